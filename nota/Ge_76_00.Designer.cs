namespace nota
{
    public partial class Ge_76_00 : Meus_Controles.Form_pai2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(nota.Ge_76_00));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_adicionais = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Impostos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_tranaportadora = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_plano = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_espelho = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_imprimir = new System.Windows.Forms.ToolStripButton();
            this.panel_impostos = new System.Windows.Forms.Panel();
            this.checkBox_GeraFinanceiro = new System.Windows.Forms.CheckBox();
            this.masked_percentualISS = new System.Windows.Forms.MaskedTextBox();
            this.masked_percentualINSS = new System.Windows.Forms.MaskedTextBox();
            this.masked_pertcentualIRRF = new System.Windows.Forms.MaskedTextBox();
            this.masked_percentualIR = new System.Windows.Forms.MaskedTextBox();
            this.masked_percentualSeguro = new System.Windows.Forms.MaskedTextBox();
            this.masked_percentualIPI = new System.Windows.Forms.MaskedTextBox();
            this.masked_percentualICMS = new System.Windows.Forms.MaskedTextBox();
            this.checkBox_imprimeDulicata = new System.Windows.Forms.CheckBox();
            this.label_percentualIRRF = new System.Windows.Forms.Label();
            this.label_percentualISS = new System.Windows.Forms.Label();
            this.label_percentualINSS = new System.Windows.Forms.Label();
            this.label_percentualIR = new System.Windows.Forms.Label();
            this.label_percentualSeguro = new System.Windows.Forms.Label();
            this.label_percentualIPI = new System.Windows.Forms.Label();
            this.label_percentual_icms = new System.Windows.Forms.Label();
            this.checkBox_calculaPisCofinsCsll = new System.Windows.Forms.CheckBox();
            this.checkBox_calculaISS = new System.Windows.Forms.CheckBox();
            this.checkBox_calculaINSS = new System.Windows.Forms.CheckBox();
            this.checkBox_calculaIRRF = new System.Windows.Forms.CheckBox();
            this.checkBox_calculaSeguro = new System.Windows.Forms.CheckBox();
            this.checkBox_calculaIR = new System.Windows.Forms.CheckBox();
            this.checkBox_calculaIPI = new System.Windows.Forms.CheckBox();
            this.checkBox_calculaIcms = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_fechar_panelimpostos = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_cliente = new System.Windows.Forms.GroupBox();
            this.label_nota = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_cliente = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.notaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts3 = new dataset.dts3();
            this.panel_dadosadicionais = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_mensagem7 = new System.Windows.Forms.TextBox();
            this.label_textoFixo = new System.Windows.Forms.Label();
            this.textBox_mensagem5 = new System.Windows.Forms.TextBox();
            this.textBox_mensagem6 = new System.Windows.Forms.TextBox();
            this.label_mensagem1 = new System.Windows.Forms.Label();
            this.label_mensagem6 = new System.Windows.Forms.Label();
            this.textBox_mensagem1 = new System.Windows.Forms.TextBox();
            this.label_mensagem2 = new System.Windows.Forms.Label();
            this.label_mensagem5 = new System.Windows.Forms.Label();
            this.textBox_mensagem2 = new System.Windows.Forms.TextBox();
            this.textBox_mensagem4 = new System.Windows.Forms.TextBox();
            this.label_mensagem3 = new System.Windows.Forms.Label();
            this.label_mensagem4 = new System.Windows.Forms.Label();
            this.textBox_mensagem3 = new System.Windows.Forms.TextBox();
            this.panel_seleciona_nota = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox_cfo = new System.Windows.Forms.GroupBox();
            this.label_naturezaOperacao = new System.Windows.Forms.Label();
            this.btn_localizarCfo = new Meus_Controles.Button_2();
            this.label7 = new System.Windows.Forms.Label();
            this.masked_cfo = new System.Windows.Forms.MaskedTextBox();
            this.panel_transportadora = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_ufVeiculo = new System.Windows.Forms.ComboBox();
            this.textBox_quantidadeTransportadora = new Meus_Controles.TextBox_Monetario();
            this.textBox_pesoliquidotransportadora = new Meus_Controles.TextBox_Monetario();
            this.textBox_pesobrutoTransportadora = new Meus_Controles.TextBox_Monetario();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.masked_numeroTransportadora = new System.Windows.Forms.MaskedTextBox();
            this.textBox_marcaTransportadora = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_especieTransportadora = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_placaTransportadora = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.masked_freteporconta = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_cancelar_transportadora = new Meus_Controles.Button_2();
            this.button_localizarTransportadora = new Meus_Controles.Button_2();
            this.label_ufTransportadora = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_ieTransportadora = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_cnpjcpfTranportadora = new System.Windows.Forms.Label();
            this.label_ = new System.Windows.Forms.Label();
            this.label_cidadeTransportadora = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_enderecoTransportadora = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_nomeTransportadora = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label_numero_nota = new System.Windows.Forms.Label();
            this.nota_calculosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nota_setupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nota_posicaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new dataset.dts1();
            this.diversosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new dataset.dts2();
            this.nota_itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.caixa_movimentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.correnteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contrapartidaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.titulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dts4 = new dataset.dts4();
            this.empresa_parametroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estoqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.produtosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contatitulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mensagensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.caixaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBox_espelharCFO = new System.Windows.Forms.CheckBox();
            this.groupBox_TotaisImpostos = new System.Windows.Forms.GroupBox();
            this.txtValorFrete = new Meus_Controles.TextBox_Monetario();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_seguro = new Meus_Controles.TextBox_Monetario();
            this.txt_outras = new Meus_Controles.TextBox_Monetario();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.diversos_enderecosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox_totais_impostos = new System.Windows.Forms.GroupBox();
            this.radioButton_calculo_manual = new System.Windows.Forms.RadioButton();
            this.radioButton_calculo_automatico = new System.Windows.Forms.RadioButton();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox_helpControles)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel_impostos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_cliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.notaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts3)).BeginInit();
            this.panel_dadosadicionais.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_seleciona_nota.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox_cfo.SuspendLayout();
            this.panel_transportadora.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nota_calculosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nota_setupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nota_posicaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.diversosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nota_itemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.caixa_movimentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.correnteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.contrapartidaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.titulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.empresa_parametroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.estoqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.produtosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.contatitulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.mensagensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.caixaBindingSource)).BeginInit();
            this.groupBox_TotaisImpostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.diversos_enderecosBindingSource)).BeginInit();
            this.groupBox_totais_impostos.SuspendLayout();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Size = new System.Drawing.Size(824, 36);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(781, 1);
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(171, 18);
            this.label_Controles.Text = "IMPRESSÃO NOTA FISCAL";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Location = new System.Drawing.Point(726, 9);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripButton_adicionais, this.toolStripSeparator1, this.toolStripButton_Impostos, this.toolStripSeparator2, this.toolStripButton_tranaportadora, this.toolStripSeparator3, this.toolStripButton_plano, this.toolStripSeparator4, this.toolStripButton_espelho, this.toolStripSeparator5, this.toolStripButton_imprimir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 533);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(843, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_adicionais
            // 
            this.toolStripButton_adicionais.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_adicionais.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton_adicionais.Image = (System.Drawing.Image) resources.GetObject("toolStripButton_adicionais.Image");
            this.toolStripButton_adicionais.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_adicionais.Name = "toolStripButton_adicionais";
            this.toolStripButton_adicionais.Size = new System.Drawing.Size(117, 22);
            this.toolStripButton_adicionais.Text = "Dados adicionais";
            this.toolStripButton_adicionais.Click += new System.EventHandler(this.toolStripButton_adicionais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Impostos
            // 
            this.toolStripButton_Impostos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_Impostos.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton_Impostos.Image = (System.Drawing.Image) resources.GetObject("toolStripButton_Impostos.Image");
            this.toolStripButton_Impostos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Impostos.Name = "toolStripButton_Impostos";
            this.toolStripButton_Impostos.Size = new System.Drawing.Size(78, 22);
            this.toolStripButton_Impostos.Text = "Impostos";
            this.toolStripButton_Impostos.Click += new System.EventHandler(this.toolStripButton_Impostos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_tranaportadora
            // 
            this.toolStripButton_tranaportadora.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_tranaportadora.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton_tranaportadora.Image = (System.Drawing.Image) resources.GetObject("toolStripButton_tranaportadora.Image");
            this.toolStripButton_tranaportadora.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_tranaportadora.Name = "toolStripButton_tranaportadora";
            this.toolStripButton_tranaportadora.Size = new System.Drawing.Size(111, 22);
            this.toolStripButton_tranaportadora.Text = "Transportadora";
            this.toolStripButton_tranaportadora.Click += new System.EventHandler(this.toolStripButton_tranaportadora_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_plano
            // 
            this.toolStripButton_plano.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_plano.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton_plano.Image = (System.Drawing.Image) resources.GetObject("toolStripButton_plano.Image");
            this.toolStripButton_plano.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_plano.Name = "toolStripButton_plano";
            this.toolStripButton_plano.Size = new System.Drawing.Size(123, 22);
            this.toolStripButton_plano.Text = "Plano Pagamento";
            this.toolStripButton_plano.Click += new System.EventHandler(this.toolStripButton_plano_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_espelho
            // 
            this.toolStripButton_espelho.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_espelho.ForeColor = System.Drawing.Color.Navy;
            this.toolStripButton_espelho.Image = (System.Drawing.Image) resources.GetObject("toolStripButton_espelho.Image");
            this.toolStripButton_espelho.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_espelho.Name = "toolStripButton_espelho";
            this.toolStripButton_espelho.Size = new System.Drawing.Size(69, 22);
            this.toolStripButton_espelho.Text = "Espelho";
            this.toolStripButton_espelho.Visible = false;
            this.toolStripButton_espelho.Click += new System.EventHandler(this.toolStripButton_espelho_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_imprimir
            // 
            this.toolStripButton_imprimir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripButton_imprimir.ForeColor = System.Drawing.Color.Green;
            this.toolStripButton_imprimir.Image = (System.Drawing.Image) resources.GetObject("toolStripButton_imprimir.Image");
            this.toolStripButton_imprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_imprimir.Name = "toolStripButton_imprimir";
            this.toolStripButton_imprimir.Size = new System.Drawing.Size(119, 22);
            this.toolStripButton_imprimir.Text = "IMPRIMIR NOTA";
            this.toolStripButton_imprimir.Click += new System.EventHandler(this.toolStripButton_imprimir_Click);
            // 
            // panel_impostos
            // 
            this.panel_impostos.BackColor = System.Drawing.Color.White;
            this.panel_impostos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_impostos.Controls.Add(this.checkBox_GeraFinanceiro);
            this.panel_impostos.Controls.Add(this.masked_percentualISS);
            this.panel_impostos.Controls.Add(this.masked_percentualINSS);
            this.panel_impostos.Controls.Add(this.masked_pertcentualIRRF);
            this.panel_impostos.Controls.Add(this.masked_percentualIR);
            this.panel_impostos.Controls.Add(this.masked_percentualSeguro);
            this.panel_impostos.Controls.Add(this.masked_percentualIPI);
            this.panel_impostos.Controls.Add(this.masked_percentualICMS);
            this.panel_impostos.Controls.Add(this.checkBox_imprimeDulicata);
            this.panel_impostos.Controls.Add(this.label_percentualIRRF);
            this.panel_impostos.Controls.Add(this.label_percentualISS);
            this.panel_impostos.Controls.Add(this.label_percentualINSS);
            this.panel_impostos.Controls.Add(this.label_percentualIR);
            this.panel_impostos.Controls.Add(this.label_percentualSeguro);
            this.panel_impostos.Controls.Add(this.label_percentualIPI);
            this.panel_impostos.Controls.Add(this.label_percentual_icms);
            this.panel_impostos.Controls.Add(this.checkBox_calculaPisCofinsCsll);
            this.panel_impostos.Controls.Add(this.checkBox_calculaISS);
            this.panel_impostos.Controls.Add(this.checkBox_calculaINSS);
            this.panel_impostos.Controls.Add(this.checkBox_calculaIRRF);
            this.panel_impostos.Controls.Add(this.checkBox_calculaSeguro);
            this.panel_impostos.Controls.Add(this.checkBox_calculaIR);
            this.panel_impostos.Controls.Add(this.checkBox_calculaIPI);
            this.panel_impostos.Controls.Add(this.checkBox_calculaIcms);
            this.panel_impostos.Controls.Add(this.panel1);
            this.panel_impostos.Location = new System.Drawing.Point(236, 131);
            this.panel_impostos.Name = "panel_impostos";
            this.panel_impostos.Size = new System.Drawing.Size(348, 285);
            this.panel_impostos.TabIndex = 2;
            this.panel_impostos.Visible = false;
            // 
            // checkBox_GeraFinanceiro
            // 
            this.checkBox_GeraFinanceiro.AutoSize = true;
            this.checkBox_GeraFinanceiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_GeraFinanceiro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_GeraFinanceiro.Location = new System.Drawing.Point(19, 258);
            this.checkBox_GeraFinanceiro.Name = "checkBox_GeraFinanceiro";
            this.checkBox_GeraFinanceiro.Size = new System.Drawing.Size(139, 17);
            this.checkBox_GeraFinanceiro.TabIndex = 24;
            this.checkBox_GeraFinanceiro.Text = "GERA FINANCEIRO";
            this.checkBox_GeraFinanceiro.UseVisualStyleBackColor = true;
            this.checkBox_GeraFinanceiro.Visible = false;
            // 
            // masked_percentualISS
            // 
            this.masked_percentualISS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_percentualISS.Location = new System.Drawing.Point(269, 185);
            this.masked_percentualISS.Mask = "99.99";
            this.masked_percentualISS.Name = "masked_percentualISS";
            this.masked_percentualISS.Size = new System.Drawing.Size(38, 21);
            this.masked_percentualISS.TabIndex = 23;
            this.masked_percentualISS.Visible = false;
            // 
            // masked_percentualINSS
            // 
            this.masked_percentualINSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_percentualINSS.Location = new System.Drawing.Point(269, 162);
            this.masked_percentualINSS.Mask = "99.99";
            this.masked_percentualINSS.Name = "masked_percentualINSS";
            this.masked_percentualINSS.Size = new System.Drawing.Size(38, 21);
            this.masked_percentualINSS.TabIndex = 22;
            this.masked_percentualINSS.Visible = false;
            // 
            // masked_pertcentualIRRF
            // 
            this.masked_pertcentualIRRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_pertcentualIRRF.Location = new System.Drawing.Point(269, 136);
            this.masked_pertcentualIRRF.Mask = "99.99";
            this.masked_pertcentualIRRF.Name = "masked_pertcentualIRRF";
            this.masked_pertcentualIRRF.Size = new System.Drawing.Size(38, 21);
            this.masked_pertcentualIRRF.TabIndex = 21;
            this.masked_pertcentualIRRF.Visible = false;
            // 
            // masked_percentualIR
            // 
            this.masked_percentualIR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_percentualIR.Location = new System.Drawing.Point(269, 112);
            this.masked_percentualIR.Mask = "99.99";
            this.masked_percentualIR.Name = "masked_percentualIR";
            this.masked_percentualIR.Size = new System.Drawing.Size(38, 21);
            this.masked_percentualIR.TabIndex = 20;
            this.masked_percentualIR.Visible = false;
            // 
            // masked_percentualSeguro
            // 
            this.masked_percentualSeguro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_percentualSeguro.Location = new System.Drawing.Point(269, 85);
            this.masked_percentualSeguro.Mask = "99.99";
            this.masked_percentualSeguro.Name = "masked_percentualSeguro";
            this.masked_percentualSeguro.Size = new System.Drawing.Size(38, 21);
            this.masked_percentualSeguro.TabIndex = 19;
            this.masked_percentualSeguro.Visible = false;
            // 
            // masked_percentualIPI
            // 
            this.masked_percentualIPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_percentualIPI.Location = new System.Drawing.Point(269, 60);
            this.masked_percentualIPI.Mask = "99.99";
            this.masked_percentualIPI.Name = "masked_percentualIPI";
            this.masked_percentualIPI.Size = new System.Drawing.Size(38, 21);
            this.masked_percentualIPI.TabIndex = 18;
            this.masked_percentualIPI.Visible = false;
            // 
            // masked_percentualICMS
            // 
            this.masked_percentualICMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_percentualICMS.Location = new System.Drawing.Point(269, 35);
            this.masked_percentualICMS.Mask = "99.99";
            this.masked_percentualICMS.Name = "masked_percentualICMS";
            this.masked_percentualICMS.Size = new System.Drawing.Size(38, 21);
            this.masked_percentualICMS.TabIndex = 17;
            this.masked_percentualICMS.Visible = false;
            // 
            // checkBox_imprimeDulicata
            // 
            this.checkBox_imprimeDulicata.AutoSize = true;
            this.checkBox_imprimeDulicata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_imprimeDulicata.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_imprimeDulicata.Location = new System.Drawing.Point(19, 234);
            this.checkBox_imprimeDulicata.Name = "checkBox_imprimeDulicata";
            this.checkBox_imprimeDulicata.Size = new System.Drawing.Size(157, 17);
            this.checkBox_imprimeDulicata.TabIndex = 16;
            this.checkBox_imprimeDulicata.Text = "IMPRIMIR DUPLICATA";
            this.checkBox_imprimeDulicata.UseVisualStyleBackColor = true;
            this.checkBox_imprimeDulicata.Visible = false;
            // 
            // label_percentualIRRF
            // 
            this.label_percentualIRRF.AutoSize = true;
            this.label_percentualIRRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_percentualIRRF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_percentualIRRF.Location = new System.Drawing.Point(129, 139);
            this.label_percentualIRRF.Name = "label_percentualIRRF";
            this.label_percentualIRRF.Size = new System.Drawing.Size(144, 13);
            this.label_percentualIRRF.TabIndex = 15;
            this.label_percentualIRRF.Text = "--> Percentual(%)..........";
            this.label_percentualIRRF.Visible = false;
            // 
            // label_percentualISS
            // 
            this.label_percentualISS.AutoSize = true;
            this.label_percentualISS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_percentualISS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_percentualISS.Location = new System.Drawing.Point(119, 188);
            this.label_percentualISS.Name = "label_percentualISS";
            this.label_percentualISS.Size = new System.Drawing.Size(160, 13);
            this.label_percentualISS.TabIndex = 14;
            this.label_percentualISS.Text = "--> Percentual(%)..............";
            this.label_percentualISS.Visible = false;
            // 
            // label_percentualINSS
            // 
            this.label_percentualINSS.AutoSize = true;
            this.label_percentualINSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_percentualINSS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_percentualINSS.Location = new System.Drawing.Point(129, 165);
            this.label_percentualINSS.Name = "label_percentualINSS";
            this.label_percentualINSS.Size = new System.Drawing.Size(160, 13);
            this.label_percentualINSS.TabIndex = 13;
            this.label_percentualINSS.Text = "--> Percentual(%)..............";
            this.label_percentualINSS.Visible = false;
            // 
            // label_percentualIR
            // 
            this.label_percentualIR.AutoSize = true;
            this.label_percentualIR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_percentualIR.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_percentualIR.Location = new System.Drawing.Point(113, 114);
            this.label_percentualIR.Name = "label_percentualIR";
            this.label_percentualIR.Size = new System.Drawing.Size(184, 13);
            this.label_percentualIR.TabIndex = 12;
            this.label_percentualIR.Text = "--> Percentual(%)....................";
            this.label_percentualIR.Visible = false;
            // 
            // label_percentualSeguro
            // 
            this.label_percentualSeguro.AutoSize = true;
            this.label_percentualSeguro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_percentualSeguro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_percentualSeguro.Location = new System.Drawing.Point(152, 89);
            this.label_percentualSeguro.Name = "label_percentualSeguro";
            this.label_percentualSeguro.Size = new System.Drawing.Size(128, 13);
            this.label_percentualSeguro.TabIndex = 11;
            this.label_percentualSeguro.Text = "--> Percentual(%)......";
            this.label_percentualSeguro.Visible = false;
            // 
            // label_percentualIPI
            // 
            this.label_percentualIPI.AutoSize = true;
            this.label_percentualIPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_percentualIPI.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_percentualIPI.Location = new System.Drawing.Point(117, 63);
            this.label_percentualIPI.Name = "label_percentualIPI";
            this.label_percentualIPI.Size = new System.Drawing.Size(152, 13);
            this.label_percentualIPI.TabIndex = 10;
            this.label_percentualIPI.Text = "--> Percentual(%)............";
            this.label_percentualIPI.Visible = false;
            // 
            // label_percentual_icms
            // 
            this.label_percentual_icms.AutoSize = true;
            this.label_percentual_icms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_percentual_icms.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_percentual_icms.Location = new System.Drawing.Point(132, 38);
            this.label_percentual_icms.Name = "label_percentual_icms";
            this.label_percentual_icms.Size = new System.Drawing.Size(152, 13);
            this.label_percentual_icms.TabIndex = 9;
            this.label_percentual_icms.Text = "--> Percentual(%)............";
            this.label_percentual_icms.Visible = false;
            // 
            // checkBox_calculaPisCofinsCsll
            // 
            this.checkBox_calculaPisCofinsCsll.AutoSize = true;
            this.checkBox_calculaPisCofinsCsll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaPisCofinsCsll.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaPisCofinsCsll.Location = new System.Drawing.Point(19, 211);
            this.checkBox_calculaPisCofinsCsll.Name = "checkBox_calculaPisCofinsCsll";
            this.checkBox_calculaPisCofinsCsll.Size = new System.Drawing.Size(192, 17);
            this.checkBox_calculaPisCofinsCsll.TabIndex = 8;
            this.checkBox_calculaPisCofinsCsll.Text = "CALCULA PIS/COFINS/CSLL";
            this.checkBox_calculaPisCofinsCsll.UseVisualStyleBackColor = true;
            this.checkBox_calculaPisCofinsCsll.Visible = false;
            // 
            // checkBox_calculaISS
            // 
            this.checkBox_calculaISS.AutoSize = true;
            this.checkBox_calculaISS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaISS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaISS.Location = new System.Drawing.Point(19, 188);
            this.checkBox_calculaISS.Name = "checkBox_calculaISS";
            this.checkBox_calculaISS.Size = new System.Drawing.Size(105, 17);
            this.checkBox_calculaISS.TabIndex = 7;
            this.checkBox_calculaISS.Text = "CALCULA ISS";
            this.checkBox_calculaISS.UseVisualStyleBackColor = true;
            this.checkBox_calculaISS.Visible = false;
            // 
            // checkBox_calculaINSS
            // 
            this.checkBox_calculaINSS.AutoSize = true;
            this.checkBox_calculaINSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaINSS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaINSS.Location = new System.Drawing.Point(19, 164);
            this.checkBox_calculaINSS.Name = "checkBox_calculaINSS";
            this.checkBox_calculaINSS.Size = new System.Drawing.Size(114, 17);
            this.checkBox_calculaINSS.TabIndex = 6;
            this.checkBox_calculaINSS.Text = "CALCULA INSS";
            this.checkBox_calculaINSS.UseVisualStyleBackColor = true;
            this.checkBox_calculaINSS.Visible = false;
            // 
            // checkBox_calculaIRRF
            // 
            this.checkBox_calculaIRRF.AutoSize = true;
            this.checkBox_calculaIRRF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaIRRF.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaIRRF.Location = new System.Drawing.Point(19, 139);
            this.checkBox_calculaIRRF.Name = "checkBox_calculaIRRF";
            this.checkBox_calculaIRRF.Size = new System.Drawing.Size(114, 17);
            this.checkBox_calculaIRRF.TabIndex = 5;
            this.checkBox_calculaIRRF.Text = "CALCULA IRRF";
            this.checkBox_calculaIRRF.UseVisualStyleBackColor = true;
            this.checkBox_calculaIRRF.Visible = false;
            // 
            // checkBox_calculaSeguro
            // 
            this.checkBox_calculaSeguro.AutoSize = true;
            this.checkBox_calculaSeguro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaSeguro.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaSeguro.Location = new System.Drawing.Point(19, 89);
            this.checkBox_calculaSeguro.Name = "checkBox_calculaSeguro";
            this.checkBox_calculaSeguro.Size = new System.Drawing.Size(137, 17);
            this.checkBox_calculaSeguro.TabIndex = 4;
            this.checkBox_calculaSeguro.Text = "CALCULA SEGURO";
            this.checkBox_calculaSeguro.UseVisualStyleBackColor = true;
            this.checkBox_calculaSeguro.Visible = false;
            // 
            // checkBox_calculaIR
            // 
            this.checkBox_calculaIR.AutoSize = true;
            this.checkBox_calculaIR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaIR.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaIR.Location = new System.Drawing.Point(19, 114);
            this.checkBox_calculaIR.Name = "checkBox_calculaIR";
            this.checkBox_calculaIR.Size = new System.Drawing.Size(98, 17);
            this.checkBox_calculaIR.TabIndex = 3;
            this.checkBox_calculaIR.Text = "CALCULA IR";
            this.checkBox_calculaIR.UseVisualStyleBackColor = true;
            this.checkBox_calculaIR.Visible = false;
            // 
            // checkBox_calculaIPI
            // 
            this.checkBox_calculaIPI.AutoSize = true;
            this.checkBox_calculaIPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaIPI.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaIPI.Location = new System.Drawing.Point(19, 63);
            this.checkBox_calculaIPI.Name = "checkBox_calculaIPI";
            this.checkBox_calculaIPI.Size = new System.Drawing.Size(101, 17);
            this.checkBox_calculaIPI.TabIndex = 2;
            this.checkBox_calculaIPI.Text = "CALCULA IPI";
            this.checkBox_calculaIPI.UseVisualStyleBackColor = true;
            this.checkBox_calculaIPI.Visible = false;
            // 
            // checkBox_calculaIcms
            // 
            this.checkBox_calculaIcms.AutoSize = true;
            this.checkBox_calculaIcms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.checkBox_calculaIcms.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_calculaIcms.Location = new System.Drawing.Point(19, 38);
            this.checkBox_calculaIcms.Name = "checkBox_calculaIcms";
            this.checkBox_calculaIcms.Size = new System.Drawing.Size(115, 17);
            this.checkBox_calculaIcms.TabIndex = 1;
            this.checkBox_calculaIcms.Text = "CALCULA ICMS";
            this.checkBox_calculaIcms.UseVisualStyleBackColor = true;
            this.checkBox_calculaIcms.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.button_fechar_panelimpostos);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 27);
            this.panel1.TabIndex = 0;
            // 
            // button_fechar_panelimpostos
            // 
            this.button_fechar_panelimpostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.button_fechar_panelimpostos.ForeColor = System.Drawing.Color.Red;
            this.button_fechar_panelimpostos.Location = new System.Drawing.Point(304, 1);
            this.button_fechar_panelimpostos.Name = "button_fechar_panelimpostos";
            this.button_fechar_panelimpostos.Size = new System.Drawing.Size(39, 24);
            this.button_fechar_panelimpostos.TabIndex = 1;
            this.button_fechar_panelimpostos.Text = "X";
            this.button_fechar_panelimpostos.UseVisualStyleBackColor = true;
            this.button_fechar_panelimpostos.Click += new System.EventHandler(this.button_fechar_panelimpostos_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(123, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "IMPOSTOS";
            // 
            // groupBox_cliente
            // 
            this.groupBox_cliente.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_cliente.Controls.Add(this.label_nota);
            this.groupBox_cliente.Controls.Add(this.label3);
            this.groupBox_cliente.Controls.Add(this.label_cliente);
            this.groupBox_cliente.Controls.Add(this.label2);
            this.groupBox_cliente.Location = new System.Drawing.Point(4, 33);
            this.groupBox_cliente.Name = "groupBox_cliente";
            this.groupBox_cliente.Size = new System.Drawing.Size(814, 37);
            this.groupBox_cliente.TabIndex = 3;
            this.groupBox_cliente.TabStop = false;
            // 
            // label_nota
            // 
            this.label_nota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_nota.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_nota.Location = new System.Drawing.Point(597, 14);
            this.label_nota.Name = "label_nota";
            this.label_nota.Size = new System.Drawing.Size(210, 15);
            this.label_nota.TabIndex = 3;
            this.label_nota.Text = "NOTA";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(522, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Tipo Nota:";
            // 
            // label_cliente
            // 
            this.label_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_cliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_cliente.Location = new System.Drawing.Point(58, 13);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(463, 15);
            this.label_cliente.TabIndex = 1;
            this.label_cliente.Text = "CLIENTE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Cliente:";
            // 
            // notaBindingSource
            // 
            this.notaBindingSource.DataMember = "nota";
            this.notaBindingSource.DataSource = this.dts3;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel_dadosadicionais
            // 
            this.panel_dadosadicionais.BackColor = System.Drawing.Color.White;
            this.panel_dadosadicionais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_dadosadicionais.Controls.Add(this.panel2);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem7);
            this.panel_dadosadicionais.Controls.Add(this.label_textoFixo);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem5);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem6);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem1);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem6);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem1);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem2);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem5);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem2);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem4);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem3);
            this.panel_dadosadicionais.Controls.Add(this.label_mensagem4);
            this.panel_dadosadicionais.Controls.Add(this.textBox_mensagem3);
            this.panel_dadosadicionais.Location = new System.Drawing.Point(104, 125);
            this.panel_dadosadicionais.Name = "panel_dadosadicionais";
            this.panel_dadosadicionais.Size = new System.Drawing.Size(634, 379);
            this.panel_dadosadicionais.TabIndex = 4;
            this.panel_dadosadicionais.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(632, 27);
            this.panel2.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.button1.ForeColor = System.Drawing.Color.Red;
            this.button1.Location = new System.Drawing.Point(588, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 24);
            this.button1.TabIndex = 1;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(276, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 18);
            this.label5.TabIndex = 0;
            this.label5.Text = "MENSAGENS";
            // 
            // textBox_mensagem7
            // 
            this.textBox_mensagem7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_mensagem7.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem7.Location = new System.Drawing.Point(11, 340);
            this.textBox_mensagem7.Name = "textBox_mensagem7";
            this.textBox_mensagem7.Size = new System.Drawing.Size(612, 20);
            this.textBox_mensagem7.TabIndex = 12;
            this.textBox_mensagem7.Visible = false;
            // 
            // label_textoFixo
            // 
            this.label_textoFixo.AutoSize = true;
            this.label_textoFixo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_textoFixo.Location = new System.Drawing.Point(11, 319);
            this.label_textoFixo.Name = "label_textoFixo";
            this.label_textoFixo.Size = new System.Drawing.Size(56, 13);
            this.label_textoFixo.TabIndex = 13;
            this.label_textoFixo.Text = "Texto Fixo";
            this.label_textoFixo.Visible = false;
            // 
            // textBox_mensagem5
            // 
            this.textBox_mensagem5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_mensagem5.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem5.Location = new System.Drawing.Point(11, 241);
            this.textBox_mensagem5.Name = "textBox_mensagem5";
            this.textBox_mensagem5.Size = new System.Drawing.Size(612, 20);
            this.textBox_mensagem5.TabIndex = 8;
            this.textBox_mensagem5.Visible = false;
            // 
            // textBox_mensagem6
            //
            this.textBox_mensagem6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_mensagem6.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem6.Location = new System.Drawing.Point(10, 289);
            this.textBox_mensagem6.Name = "textBox_mensagem6";
            this.textBox_mensagem6.Size = new System.Drawing.Size(612, 20);
            this.textBox_mensagem6.TabIndex = 10;
            this.textBox_mensagem6.Visible = false;
            // 
            // label_mensagem1
            // 
            this.label_mensagem1.AutoSize = true;
            this.label_mensagem1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem1.Location = new System.Drawing.Point(10, 37);
            this.label_mensagem1.Name = "label_mensagem1";
            this.label_mensagem1.Size = new System.Drawing.Size(65, 13);
            this.label_mensagem1.TabIndex = 1;
            this.label_mensagem1.Text = "Mensagem1";
            this.label_mensagem1.Visible = false;
            // 
            // label_mensagem6
            //
            this.label_mensagem6.AutoSize = true;
            this.label_mensagem6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem6.Location = new System.Drawing.Point(10, 269);
            this.label_mensagem6.Name = "label_mensagem6";
            this.label_mensagem6.Size = new System.Drawing.Size(65, 13);
            this.label_mensagem6.TabIndex = 11;
            this.label_mensagem6.Text = "Mensagem6";
            this.label_mensagem6.Visible = false;
            // 
            // textBox_mensagem1
            // 
            this.textBox_mensagem1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_mensagem1.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem1.Location = new System.Drawing.Point(10, 57);
            this.textBox_mensagem1.Name = "textBox_mensagem1";
            this.textBox_mensagem1.Size = new System.Drawing.Size(612, 20);
            this.textBox_mensagem1.TabIndex = 0;
            this.textBox_mensagem1.Visible = false;
            // 
            // label_mensagem2
            // 
            this.label_mensagem2.AutoSize = true;
            this.label_mensagem2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem2.Location = new System.Drawing.Point(10, 81);
            this.label_mensagem2.Name = "label_mensagem2";
            this.label_mensagem2.Size = new System.Drawing.Size(65, 13);
            this.label_mensagem2.TabIndex = 3;
            this.label_mensagem2.Text = "Mensagem2";
            this.label_mensagem2.Visible = false;
            // 
            // label_mensagem5
            // 
            this.label_mensagem5.AutoSize = true;
            this.label_mensagem5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem5.Location = new System.Drawing.Point(11, 218);
            this.label_mensagem5.Name = "label_mensagem5";
            this.label_mensagem5.Size = new System.Drawing.Size(65, 13);
            this.label_mensagem5.TabIndex = 9;
            this.label_mensagem5.Text = "Mensagem5";
            this.label_mensagem5.Visible = false;
            // 
            // textBox_mensagem2
            // 
            this.textBox_mensagem2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_mensagem2.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem2.Location = new System.Drawing.Point(10, 101);
            this.textBox_mensagem2.Name = "textBox_mensagem2";
            this.textBox_mensagem2.Size = new System.Drawing.Size(612, 20);
            this.textBox_mensagem2.TabIndex = 2;
            this.textBox_mensagem2.Visible = false;
            // 
            // textBox_mensagem4
            //
            this.textBox_mensagem4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_mensagem4.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem4.Location = new System.Drawing.Point(10, 191);
            this.textBox_mensagem4.Name = "textBox_mensagem4";
            this.textBox_mensagem4.Size = new System.Drawing.Size(612, 20);
            this.textBox_mensagem4.TabIndex = 6;
            this.textBox_mensagem4.Visible = false;
            // 
            // label_mensagem3
            // 
            this.label_mensagem3.AutoSize = true;
            this.label_mensagem3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem3.Location = new System.Drawing.Point(10, 125);
            this.label_mensagem3.Name = "label_mensagem3";
            this.label_mensagem3.Size = new System.Drawing.Size(65, 13);
            this.label_mensagem3.TabIndex = 5;
            this.label_mensagem3.Text = "Mensagem3";
            this.label_mensagem3.Visible = false;
            // 
            // label_mensagem4
            //
            this.label_mensagem4.AutoSize = true;
            this.label_mensagem4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_mensagem4.Location = new System.Drawing.Point(10, 170);
            this.label_mensagem4.Name = "label_mensagem4";
            this.label_mensagem4.Size = new System.Drawing.Size(65, 13);
            this.label_mensagem4.TabIndex = 7;
            this.label_mensagem4.Text = "Mensagem4";
            this.label_mensagem4.Visible = false;
            // 
            // textBox_mensagem3
            // 
            this.textBox_mensagem3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_mensagem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_mensagem3.ForeColor = System.Drawing.Color.Navy;
            this.textBox_mensagem3.Location = new System.Drawing.Point(10, 145);
            this.textBox_mensagem3.Name = "textBox_mensagem3";
            this.textBox_mensagem3.Size = new System.Drawing.Size(612, 20);
            this.textBox_mensagem3.TabIndex = 4;
            this.textBox_mensagem3.Visible = false;
            // 
            // panel_seleciona_nota
            // 
            this.panel_seleciona_nota.BackColor = System.Drawing.Color.White;
            this.panel_seleciona_nota.Controls.Add(this.panel4);
            this.panel_seleciona_nota.Location = new System.Drawing.Point(270, 150);
            this.panel_seleciona_nota.Name = "panel_seleciona_nota";
            this.panel_seleciona_nota.Size = new System.Drawing.Size(280, 195);
            this.panel_seleciona_nota.TabIndex = 5;
            this.panel_seleciona_nota.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(1, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(279, 27);
            this.panel4.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(24, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(232, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "Selecione o modelo da nota";
            // 
            // groupBox_cfo
            // 
            this.groupBox_cfo.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_cfo.Controls.Add(this.label_naturezaOperacao);
            this.groupBox_cfo.Controls.Add(this.btn_localizarCfo);
            this.groupBox_cfo.Controls.Add(this.label7);
            this.groupBox_cfo.Controls.Add(this.masked_cfo);
            this.groupBox_cfo.ForeColor = System.Drawing.Color.Navy;
            this.groupBox_cfo.Location = new System.Drawing.Point(153, 76);
            this.groupBox_cfo.Name = "groupBox_cfo";
            this.groupBox_cfo.Size = new System.Drawing.Size(501, 44);
            this.groupBox_cfo.TabIndex = 6;
            this.groupBox_cfo.TabStop = false;
            this.groupBox_cfo.Visible = false;
            // 
            // label_naturezaOperacao
            // 
            this.label_naturezaOperacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_naturezaOperacao.ForeColor = System.Drawing.Color.Red;
            this.label_naturezaOperacao.Location = new System.Drawing.Point(132, 16);
            this.label_naturezaOperacao.Name = "label_naturezaOperacao";
            this.label_naturezaOperacao.Size = new System.Drawing.Size(359, 16);
            this.label_naturezaOperacao.TabIndex = 4;
            this.label_naturezaOperacao.Text = "NATUREZA DA OPERAÇÃO";
            // 
            // btn_localizarCfo
            // 
            this.btn_localizarCfo.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_localizarCfo.BackColor = System.Drawing.Color.Transparent;
            this.btn_localizarCfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btn_localizarCfo.Image = (System.Drawing.Image) resources.GetObject("btn_localizarCfo.Image");
            this.btn_localizarCfo.Location = new System.Drawing.Point(96, 11);
            this.btn_localizarCfo.Name = "btn_localizarCfo";
            this.btn_localizarCfo.PressedButton = false;
            this.btn_localizarCfo.Size = new System.Drawing.Size(30, 25);
            this.btn_localizarCfo.TabIndex = 7;
            this.btn_localizarCfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_localizarCfo.Click += new System.EventHandler(this.btn_localizarCfo_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label7.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label7.Location = new System.Drawing.Point(6, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "CFO:";
            // 
            // masked_cfo
            // 
            this.masked_cfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_cfo.ForeColor = System.Drawing.Color.Navy;
            this.masked_cfo.Location = new System.Drawing.Point(53, 13);
            this.masked_cfo.Mask = "9999";
            this.masked_cfo.Name = "masked_cfo";
            this.masked_cfo.Size = new System.Drawing.Size(41, 21);
            this.masked_cfo.TabIndex = 0;
            this.masked_cfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masked_cfo_KeyDown);
            this.masked_cfo.Validating += new System.ComponentModel.CancelEventHandler(this.masked_cfo_Validating);
            // 
            // panel_transportadora
            // 
            this.panel_transportadora.BackColor = System.Drawing.Color.White;
            this.panel_transportadora.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_transportadora.Controls.Add(this.groupBox2);
            this.panel_transportadora.Controls.Add(this.groupBox1);
            this.panel_transportadora.Controls.Add(this.panel5);
            this.panel_transportadora.Location = new System.Drawing.Point(86, 184);
            this.panel_transportadora.Name = "panel_transportadora";
            this.panel_transportadora.Size = new System.Drawing.Size(670, 270);
            this.panel_transportadora.TabIndex = 7;
            this.panel_transportadora.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_ufVeiculo);
            this.groupBox2.Controls.Add(this.textBox_quantidadeTransportadora);
            this.groupBox2.Controls.Add(this.textBox_pesoliquidotransportadora);
            this.groupBox2.Controls.Add(this.textBox_pesobrutoTransportadora);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.masked_numeroTransportadora);
            this.groupBox2.Controls.Add(this.textBox_marcaTransportadora);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.textBox_especieTransportadora);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.textBox_placaTransportadora);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.masked_freteporconta);
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(9, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(653, 118);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dados";
            // 
            // comboBox_ufVeiculo
            // 
            this.comboBox_ufVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ufVeiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.comboBox_ufVeiculo.ForeColor = System.Drawing.Color.Navy;
            this.comboBox_ufVeiculo.FormattingEnabled = true;
            this.comboBox_ufVeiculo.Items.AddRange(new object[] {"AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO"});
            this.comboBox_ufVeiculo.Location = new System.Drawing.Point(472, 14);
            this.comboBox_ufVeiculo.Name = "comboBox_ufVeiculo";
            this.comboBox_ufVeiculo.Size = new System.Drawing.Size(45, 21);
            this.comboBox_ufVeiculo.TabIndex = 2;
            // 
            // textBox_quantidadeTransportadora
            // 
            this.textBox_quantidadeTransportadora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_quantidadeTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.textBox_quantidadeTransportadora.Location = new System.Drawing.Point(80, 51);
            this.textBox_quantidadeTransportadora.Name = "textBox_quantidadeTransportadora";
            this.textBox_quantidadeTransportadora.Size = new System.Drawing.Size(98, 21);
            this.textBox_quantidadeTransportadora.TabIndex = 3;
            this.textBox_quantidadeTransportadora.Text = "0";
            // 
            // textBox_pesoliquidotransportadora
            //
            this.textBox_pesoliquidotransportadora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_pesoliquidotransportadora.ForeColor = System.Drawing.Color.Navy;
            this.textBox_pesoliquidotransportadora.Location = new System.Drawing.Point(510, 81);
            this.textBox_pesoliquidotransportadora.Name = "textBox_pesoliquidotransportadora";
            this.textBox_pesoliquidotransportadora.Size = new System.Drawing.Size(98, 21);
            this.textBox_pesoliquidotransportadora.TabIndex = 8;
            this.textBox_pesoliquidotransportadora.Text = "0";
            // 
            // textBox_pesobrutoTransportadora
            //
            this.textBox_pesobrutoTransportadora.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_pesobrutoTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.textBox_pesobrutoTransportadora.Location = new System.Drawing.Point(277, 81);
            this.textBox_pesobrutoTransportadora.Name = "textBox_pesobrutoTransportadora";
            this.textBox_pesobrutoTransportadora.Size = new System.Drawing.Size(98, 21);
            this.textBox_pesobrutoTransportadora.TabIndex = 7;
            this.textBox_pesobrutoTransportadora.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(432, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 13);
            this.label20.TabIndex = 17;
            this.label20.Text = "Peso Líquido:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(212, 87);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 13);
            this.label19.TabIndex = 15;
            this.label19.Text = "Peso Bruto:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Número:";
            // 
            // masked_numeroTransportadora
            //
            this.masked_numeroTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_numeroTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.masked_numeroTransportadora.Location = new System.Drawing.Point(59, 84);
            this.masked_numeroTransportadora.Mask = "999999";
            this.masked_numeroTransportadora.Name = "masked_numeroTransportadora";
            this.masked_numeroTransportadora.Size = new System.Drawing.Size(50, 20);
            this.masked_numeroTransportadora.TabIndex = 6;
            // 
            // textBox_marcaTransportadora
            //
            this.textBox_marcaTransportadora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_marcaTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_marcaTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.textBox_marcaTransportadora.Location = new System.Drawing.Point(485, 47);
            this.textBox_marcaTransportadora.MaxLength = 15;
            this.textBox_marcaTransportadora.Name = "textBox_marcaTransportadora";
            this.textBox_marcaTransportadora.Size = new System.Drawing.Size(117, 20);
            this.textBox_marcaTransportadora.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(442, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Marca:";
            // 
            // textBox_especieTransportadora
            //
            this.textBox_especieTransportadora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_especieTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_especieTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.textBox_especieTransportadora.Location = new System.Drawing.Point(265, 49);
            this.textBox_especieTransportadora.MaxLength = 15;
            this.textBox_especieTransportadora.Name = "textBox_especieTransportadora";
            this.textBox_especieTransportadora.Size = new System.Drawing.Size(117, 20);
            this.textBox_especieTransportadora.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(213, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Espécie:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Quantidade:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(444, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "UF:";
            // 
            // textBox_placaTransportadora
            //
            this.textBox_placaTransportadora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_placaTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_placaTransportadora.ForeColor = System.Drawing.Color.Navy;
            this.textBox_placaTransportadora.Location = new System.Drawing.Point(254, 17);
            this.textBox_placaTransportadora.MaxLength = 7;
            this.textBox_placaTransportadora.Name = "textBox_placaTransportadora";
            this.textBox_placaTransportadora.Size = new System.Drawing.Size(100, 20);
            this.textBox_placaTransportadora.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(215, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Placa:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Frete por conta:";
            // 
            // masked_freteporconta
            //
            this.masked_freteporconta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.masked_freteporconta.ForeColor = System.Drawing.Color.Navy;
            this.masked_freteporconta.Location = new System.Drawing.Point(95, 17);
            this.masked_freteporconta.Mask = "9";
            this.masked_freteporconta.Name = "masked_freteporconta";
            this.masked_freteporconta.Size = new System.Drawing.Size(18, 20);
            this.masked_freteporconta.TabIndex = 0;
            this.masked_freteporconta.Validating += new System.ComponentModel.CancelEventHandler(this.masked_freteporconta_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_cancelar_transportadora);
            this.groupBox1.Controls.Add(this.button_localizarTransportadora);
            this.groupBox1.Controls.Add(this.label_ufTransportadora);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label_ieTransportadora);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label_cnpjcpfTranportadora);
            this.groupBox1.Controls.Add(this.label_);
            this.groupBox1.Controls.Add(this.label_cidadeTransportadora);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label_enderecoTransportadora);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label_nomeTransportadora);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(9, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(653, 100);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dados Transportadora";
            // 
            // btn_cancelar_transportadora
            // 
            this.btn_cancelar_transportadora.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_cancelar_transportadora.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancelar_transportadora.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.btn_cancelar_transportadora.Image = (System.Drawing.Image) resources.GetObject("btn_cancelar_transportadora.Image");
            this.btn_cancelar_transportadora.Location = new System.Drawing.Point(12, 18);
            this.btn_cancelar_transportadora.Name = "btn_cancelar_transportadora";
            this.btn_cancelar_transportadora.PressedButton = false;
            this.btn_cancelar_transportadora.Size = new System.Drawing.Size(32, 24);
            this.btn_cancelar_transportadora.TabIndex = 15;
            this.btn_cancelar_transportadora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancelar_transportadora.Click += new System.EventHandler(this.btn_cancelar_transportadora_Click);
            // 
            // button_localizarTransportadora
            // 
            this.button_localizarTransportadora.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.button_localizarTransportadora.BackColor = System.Drawing.Color.Transparent;
            this.button_localizarTransportadora.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.button_localizarTransportadora.Image = (System.Drawing.Image) resources.GetObject("button_localizarTransportadora.Image");
            this.button_localizarTransportadora.Location = new System.Drawing.Point(50, 17);
            this.button_localizarTransportadora.Name = "button_localizarTransportadora";
            this.button_localizarTransportadora.PressedButton = false;
            this.button_localizarTransportadora.Size = new System.Drawing.Size(32, 24);
            this.button_localizarTransportadora.TabIndex = 14;
            this.button_localizarTransportadora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.button_localizarTransportadora.Click += new System.EventHandler(this.button_localizarTransportadora_Click);
            // 
            // label_ufTransportadora
            // 
            this.label_ufTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_ufTransportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_ufTransportadora.Location = new System.Drawing.Point(613, 50);
            this.label_ufTransportadora.Name = "label_ufTransportadora";
            this.label_ufTransportadora.Size = new System.Drawing.Size(25, 14);
            this.label_ufTransportadora.TabIndex = 13;
            this.label_ufTransportadora.Text = "UF";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(588, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "UF:";
            // 
            // label_ieTransportadora
            // 
            this.label_ieTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_ieTransportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_ieTransportadora.Location = new System.Drawing.Point(429, 76);
            this.label_ieTransportadora.Name = "label_ieTransportadora";
            this.label_ieTransportadora.Size = new System.Drawing.Size(200, 14);
            this.label_ieTransportadora.TabIndex = 11;
            this.label_ieTransportadora.Text = "I.E DA TRANSPORTADORA";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(402, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "I.E:";
            // 
            // label_cnpjcpfTranportadora
            // 
            this.label_cnpjcpfTranportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_cnpjcpfTranportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_cnpjcpfTranportadora.Location = new System.Drawing.Point(66, 76);
            this.label_cnpjcpfTranportadora.Name = "label_cnpjcpfTranportadora";
            this.label_cnpjcpfTranportadora.Size = new System.Drawing.Size(217, 12);
            this.label_cnpjcpfTranportadora.TabIndex = 9;
            this.label_cnpjcpfTranportadora.Text = "CNPJ/CPF DA TRANSPORTADORA";
            // 
            // label_
            // 
            this.label_.AutoSize = true;
            this.label_.Location = new System.Drawing.Point(5, 76);
            this.label_.Name = "label_";
            this.label_.Size = new System.Drawing.Size(62, 13);
            this.label_.TabIndex = 8;
            this.label_.Text = "CNPJ/CPF:";
            // 
            // label_cidadeTransportadora
            // 
            this.label_cidadeTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_cidadeTransportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_cidadeTransportadora.Location = new System.Drawing.Point(402, 52);
            this.label_cidadeTransportadora.Name = "label_cidadeTransportadora";
            this.label_cidadeTransportadora.Size = new System.Drawing.Size(181, 14);
            this.label_cidadeTransportadora.TabIndex = 7;
            this.label_cidadeTransportadora.Text = "CIDADE DA TRANSPORTADORA";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(360, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Cidade:";
            // 
            // label_enderecoTransportadora
            // 
            this.label_enderecoTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_enderecoTransportadora.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_enderecoTransportadora.Location = new System.Drawing.Point(64, 53);
            this.label_enderecoTransportadora.Name = "label_enderecoTransportadora";
            this.label_enderecoTransportadora.Size = new System.Drawing.Size(283, 12);
            this.label_enderecoTransportadora.TabIndex = 3;
            this.label_enderecoTransportadora.Text = "ENDEREÇO DA TRANSPORTADORA";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Endereço:";
            // 
            // label_nomeTransportadora
            // 
            this.label_nomeTransportadora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_nomeTransportadora.ForeColor = System.Drawing.Color.Red;
            this.label_nomeTransportadora.Location = new System.Drawing.Point(87, 22);
            this.label_nomeTransportadora.Name = "label_nomeTransportadora";
            this.label_nomeTransportadora.Size = new System.Drawing.Size(534, 17);
            this.label_nomeTransportadora.TabIndex = 1;
            this.label_nomeTransportadora.Text = "NOME DA TRANSPORTADORA";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel5.Controls.Add(this.button2);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(1, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(668, 27);
            this.panel5.TabIndex = 14;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.button2.ForeColor = System.Drawing.Color.Red;
            this.button2.Location = new System.Drawing.Point(626, 1);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(39, 24);
            this.button2.TabIndex = 1;
            this.button2.Text = "X";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(248, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(172, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "TRANSPORTADORA";
            // 
            // label_numero_nota
            // 
            this.label_numero_nota.AutoSize = true;
            this.label_numero_nota.BackColor = System.Drawing.Color.Transparent;
            this.label_numero_nota.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_numero_nota.ForeColor = System.Drawing.Color.Green;
            this.label_numero_nota.Location = new System.Drawing.Point(307, 266);
            this.label_numero_nota.Name = "label_numero_nota";
            this.label_numero_nota.Size = new System.Drawing.Size(207, 31);
            this.label_numero_nota.TabIndex = 8;
            this.label_numero_nota.Text = "NOTA: 123456";
            this.label_numero_nota.Visible = false;
            // 
            // nota_calculosBindingSource
            // 
            this.nota_calculosBindingSource.DataMember = "nota_calculos";
            this.nota_calculosBindingSource.DataSource = this.dts3;
            // 
            // nota_setupBindingSource
            // 
            this.nota_setupBindingSource.DataMember = "nota_setup";
            this.nota_setupBindingSource.DataSource = this.dts3;
            // 
            // nota_posicaoBindingSource
            // 
            this.nota_posicaoBindingSource.DataMember = "nota_posicao";
            this.nota_posicaoBindingSource.DataSource = this.dts3;
            // 
            // cfoBindingSource
            // 
            this.cfoBindingSource.DataMember = "cfo";
            this.cfoBindingSource.DataSource = this.dts1;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // diversosBindingSource
            // 
            this.diversosBindingSource.DataMember = "diversos";
            this.diversosBindingSource.DataSource = this.dts2;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // nota_itemBindingSource
            // 
            this.nota_itemBindingSource.DataMember = "nota_item";
            this.nota_itemBindingSource.DataSource = this.dts3;
            // 
            // caixa_movimentoBindingSource
            // 
            this.caixa_movimentoBindingSource.DataMember = "caixa_movimento";
            this.caixa_movimentoBindingSource.DataSource = this.dts1;
            // 
            // correnteBindingSource
            // 
            this.correnteBindingSource.DataMember = "corrente";
            this.correnteBindingSource.DataSource = this.dts1;
            // 
            // contrapartidaBindingSource
            // 
            this.contrapartidaBindingSource.DataMember = "contrapartida";
            this.contrapartidaBindingSource.DataSource = this.dts1;
            // 
            // titulosBindingSource
            // 
            this.titulosBindingSource.DataMember = "titulos";
            this.titulosBindingSource.DataSource = this.dts4;
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            this.dts4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // empresa_parametroBindingSource
            // 
            this.empresa_parametroBindingSource.DataMember = "empresa_parametro";
            this.empresa_parametroBindingSource.DataSource = this.dts3;
            // 
            // estoqueBindingSource
            // 
            this.estoqueBindingSource.DataMember = "estoque";
            this.estoqueBindingSource.DataSource = this.dts3;
            // 
            // produtosBindingSource
            // 
            this.produtosBindingSource.DataMember = "produtos";
            // 
            // contatitulosBindingSource
            // 
            this.contatitulosBindingSource.DataMember = "contatitulos";
            this.contatitulosBindingSource.DataSource = this.dts1;
            // 
            // mensagensBindingSource
            // 
            this.mensagensBindingSource.DataMember = "mensagens";
            this.mensagensBindingSource.DataSource = this.dts3;
            // 
            // caixaBindingSource
            // 
            this.caixaBindingSource.DataMember = "caixa";
            this.caixaBindingSource.DataSource = this.dts1;
            // 
            // checkBox_espelharCFO
            // 
            this.checkBox_espelharCFO.AutoSize = true;
            this.checkBox_espelharCFO.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_espelharCFO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_espelharCFO.Location = new System.Drawing.Point(661, 93);
            this.checkBox_espelharCFO.Name = "checkBox_espelharCFO";
            this.checkBox_espelharCFO.Size = new System.Drawing.Size(155, 17);
            this.checkBox_espelharCFO.TabIndex = 182;
            this.checkBox_espelharCFO.Text = "Espelhar CFO nos produtos";
            this.checkBox_espelharCFO.UseVisualStyleBackColor = false;
            // 
            // groupBox_TotaisImpostos
            // 
            this.groupBox_TotaisImpostos.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_TotaisImpostos.Controls.Add(this.txtValorFrete);
            this.groupBox_TotaisImpostos.Controls.Add(this.label11);
            this.groupBox_TotaisImpostos.Controls.Add(this.txt_seguro);
            this.groupBox_TotaisImpostos.Controls.Add(this.txt_outras);
            this.groupBox_TotaisImpostos.Controls.Add(this.label44);
            this.groupBox_TotaisImpostos.Controls.Add(this.label42);
            this.groupBox_TotaisImpostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox_TotaisImpostos.ForeColor = System.Drawing.Color.Navy;
            this.groupBox_TotaisImpostos.Location = new System.Drawing.Point(11, 454);
            this.groupBox_TotaisImpostos.Name = "groupBox_TotaisImpostos";
            this.groupBox_TotaisImpostos.Size = new System.Drawing.Size(503, 67);
            this.groupBox_TotaisImpostos.TabIndex = 185;
            this.groupBox_TotaisImpostos.TabStop = false;
            this.groupBox_TotaisImpostos.Text = "Campos Impostos (Somente na opção cálculo automático)";
            this.groupBox_TotaisImpostos.Visible = false;
            // 
            // txtValorFrete
            // 
            this.txtValorFrete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorFrete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtValorFrete.ForeColor = System.Drawing.Color.Navy;
            this.txtValorFrete.Location = new System.Drawing.Point(276, 38);
            this.txtValorFrete.Name = "txtValorFrete";
            this.txtValorFrete.Size = new System.Drawing.Size(117, 21);
            this.txtValorFrete.TabIndex = 187;
            this.txtValorFrete.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(273, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 188;
            this.label11.Text = "Frete";
            // 
            // txt_seguro
            // 
            this.txt_seguro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_seguro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txt_seguro.ForeColor = System.Drawing.Color.Navy;
            this.txt_seguro.Location = new System.Drawing.Point(18, 38);
            this.txt_seguro.Name = "txt_seguro";
            this.txt_seguro.Size = new System.Drawing.Size(117, 21);
            this.txt_seguro.TabIndex = 183;
            this.txt_seguro.Text = "0";
            // 
            // txt_outras
            // 
            this.txt_outras.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_outras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txt_outras.ForeColor = System.Drawing.Color.Navy;
            this.txt_outras.Location = new System.Drawing.Point(149, 38);
            this.txt_outras.Name = "txt_outras";
            this.txt_outras.Size = new System.Drawing.Size(117, 21);
            this.txt_outras.TabIndex = 185;
            this.txt_outras.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label44.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label44.Location = new System.Drawing.Point(146, 22);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(107, 13);
            this.label44.TabIndex = 186;
            this.label44.Text = "Outras Despesas Ac.";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label42.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label42.Location = new System.Drawing.Point(15, 22);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 13);
            this.label42.TabIndex = 184;
            this.label42.Text = "Seguro";
            // 
            // diversos_enderecosBindingSource
            // 
            this.diversos_enderecosBindingSource.DataMember = "diversos_enderecos";
            this.diversos_enderecosBindingSource.DataSource = this.dts2;
            // 
            // groupBox_totais_impostos
            // 
            this.groupBox_totais_impostos.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_totais_impostos.Controls.Add(this.radioButton_calculo_manual);
            this.groupBox_totais_impostos.Controls.Add(this.radioButton_calculo_automatico);
            this.groupBox_totais_impostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox_totais_impostos.ForeColor = System.Drawing.Color.Navy;
            this.groupBox_totais_impostos.Location = new System.Drawing.Point(13, 329);
            this.groupBox_totais_impostos.Name = "groupBox_totais_impostos";
            this.groupBox_totais_impostos.Size = new System.Drawing.Size(204, 79);
            this.groupBox_totais_impostos.TabIndex = 186;
            this.groupBox_totais_impostos.TabStop = false;
            this.groupBox_totais_impostos.Text = "Cálculo dos Totais dos Impostos";
            // 
            // radioButton_calculo_manual
            // 
            this.radioButton_calculo_manual.AutoSize = true;
            this.radioButton_calculo_manual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioButton_calculo_manual.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_calculo_manual.Location = new System.Drawing.Point(12, 50);
            this.radioButton_calculo_manual.Name = "radioButton_calculo_manual";
            this.radioButton_calculo_manual.Size = new System.Drawing.Size(60, 17);
            this.radioButton_calculo_manual.TabIndex = 1;
            this.radioButton_calculo_manual.Text = "Manual";
            this.radioButton_calculo_manual.UseVisualStyleBackColor = true;
            this.radioButton_calculo_manual.Click += new System.EventHandler(this.radioButton_calculo_manual_Click);
            // 
            // radioButton_calculo_automatico
            // 
            this.radioButton_calculo_automatico.AutoSize = true;
            this.radioButton_calculo_automatico.Checked = true;
            this.radioButton_calculo_automatico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioButton_calculo_automatico.ForeColor = System.Drawing.Color.RoyalBlue;
            this.radioButton_calculo_automatico.Location = new System.Drawing.Point(12, 23);
            this.radioButton_calculo_automatico.Name = "radioButton_calculo_automatico";
            this.radioButton_calculo_automatico.Size = new System.Drawing.Size(78, 17);
            this.radioButton_calculo_automatico.TabIndex = 0;
            this.radioButton_calculo_automatico.TabStop = true;
            this.radioButton_calculo_automatico.Text = "Automático";
            this.radioButton_calculo_automatico.UseVisualStyleBackColor = true;
            // 
            // Ge_76_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 558);
            this.Controls.Add(this.checkBox_espelharCFO);
            this.Controls.Add(this.panel_impostos);
            this.Controls.Add(this.panel_transportadora);
            this.Controls.Add(this.panel_seleciona_nota);
            this.Controls.Add(this.groupBox_cliente);
            this.Controls.Add(this.groupBox_cfo);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel_dadosadicionais);
            this.Controls.Add(this.groupBox_totais_impostos);
            this.Controls.Add(this.groupBox_TotaisImpostos);
            this.Controls.Add(this.label_numero_nota);
            this.Name = "Ge_76_00";
            this.Shown += new System.EventHandler(this.Ge_76_00_Shown);
            this.Controls.SetChildIndex(this.label_numero_nota, 0);
            this.Controls.SetChildIndex(this.groupBox_TotaisImpostos, 0);
            this.Controls.SetChildIndex(this.groupBox_totais_impostos, 0);
            this.Controls.SetChildIndex(this.panel_dadosadicionais, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.groupBox_cfo, 0);
            this.Controls.SetChildIndex(this.groupBox_cliente, 0);
            this.Controls.SetChildIndex(this.painelGradiente_Controles, 0);
            this.Controls.SetChildIndex(this.panel_seleciona_nota, 0);
            this.Controls.SetChildIndex(this.panel_transportadora, 0);
            this.Controls.SetChildIndex(this.panel_impostos, 0);
            this.Controls.SetChildIndex(this.checkBox_espelharCFO, 0);
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox_helpControles)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel_impostos.ResumeLayout(false);
            this.panel_impostos.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_cliente.ResumeLayout(false);
            this.groupBox_cliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.notaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts3)).EndInit();
            this.panel_dadosadicionais.ResumeLayout(false);
            this.panel_dadosadicionais.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_seleciona_nota.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox_cfo.ResumeLayout(false);
            this.groupBox_cfo.PerformLayout();
            this.panel_transportadora.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nota_calculosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nota_setupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nota_posicaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.diversosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nota_itemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.caixa_movimentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.correnteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.contrapartidaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.titulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dts4)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.empresa_parametroBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.estoqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.produtosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.contatitulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.mensagensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.caixaBindingSource)).EndInit();
            this.groupBox_TotaisImpostos.ResumeLayout(false);
            this.groupBox_TotaisImpostos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.diversos_enderecosBindingSource)).EndInit();
            this.groupBox_totais_impostos.ResumeLayout(false);
            this.groupBox_totais_impostos.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
