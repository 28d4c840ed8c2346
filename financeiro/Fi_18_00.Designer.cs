namespace financeiro
{
    partial class Fi_18_00
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the screen's controls (the layout file of this screen is not in the tree): every control the
        /// code declares, in declaration order, each inside the last container declared before it; the top level
        /// flows in fluxo. Handlers named control_Event are attached to that control's event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TableBancosEmpresa = new global::System.Data.DataTable();
            this.TableEndCobranca = new global::System.Data.DataTable();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label6 = new global::System.Windows.Forms.Label();
            this.comboContas = new global::System.Windows.Forms.ComboBox();
            this.comboAgencias = new global::System.Windows.Forms.ComboBox();
            this.comboBancos = new global::System.Windows.Forms.ComboBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label_nome = new global::System.Windows.Forms.Label();
            this.label_cpf_cnpj = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.panel4 = new global::System.Windows.Forms.Panel();
            this.label10 = new global::System.Windows.Forms.Label();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.label11 = new global::System.Windows.Forms.Label();
            this.dateTimePicker_final = new global::System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_inicial = new global::System.Windows.Forms.DateTimePicker();
            this.btn_filtrar = new global::Meus_Controles.Button_2();
            this.banco_carteirasBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.empresa_bancosBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.titulosBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.empresa_parametroBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.BancosBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.AgenciaBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.diversosBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.grid31 = new global::Meus_Controles.Grid3();
            this.vencimentoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_diretorio_arquivos = new global::Meus_Controles.mascara_validar_campos();
            this.label12 = new global::System.Windows.Forms.Label();
            this.mascara_valorTotal = new global::Meus_Controles.mascara_validar_campos();
            this.label_numeroRemessa = new global::System.Windows.Forms.Label();
            this.label14 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.mascara_titulosSelecionados = new global::Meus_Controles.mascara_validar_campos();
            this.label9 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.checkBox_selecionarTodos = new global::System.Windows.Forms.CheckBox();
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.toolStripButton_gerarRemessa = new global::System.Windows.Forms.ToolStripButton();
            this.ContaBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.empresa_clientesBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.sispagBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.comboCarteira = new global::System.Windows.Forms.ComboBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label_emite_boleto = new global::System.Windows.Forms.Label();
            this.carteirasBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.notaBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.dts1 = new global::dataset.dts1();
            this.bancoBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.dts2 = new global::dataset.dts2();
            this.dts3 = new global::dataset.dts3();
            this.dts4 = new global::dataset.dts4();
            this.rbEmissao = new global::System.Windows.Forms.RadioButton();
            this.rbVencimento = new global::System.Windows.Forms.RadioButton();
            this.btn_path_saida = new global::Meus_Controles.Button_2();
            this.imgPar = new global::System.Windows.Forms.PictureBox();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.pnEditar = new global::Meus_Controles.PainelGradiente();
            this.txtIC = new global::System.Windows.Forms.TextBox();
            this.lblIC = new global::System.Windows.Forms.Label();
            this.txtIG = new global::System.Windows.Forms.TextBox();
            this.lblIG = new global::System.Windows.Forms.Label();
            this.lblSacado = new global::System.Windows.Forms.Label();
            this.label17 = new global::System.Windows.Forms.Label();
            this.lblComplemento = new global::System.Windows.Forms.Label();
            this.label15 = new global::System.Windows.Forms.Label();
            this.panel7 = new global::System.Windows.Forms.Panel();
            this.btnFechar = new global::System.Windows.Forms.PictureBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.lblTotalCar = new global::System.Windows.Forms.Label();
            this.gridMensagens = new global::Meus_Controles.Grid3();
            this.label16 = new global::System.Windows.Forms.Label();
            this.Column1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picLogo = new global::System.Windows.Forms.PictureBox();
            this.ckMensagens = new global::System.Windows.Forms.CheckBox();
            this.Column_selecionado = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_nome = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstornar = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_instrucoes1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_instrucoes2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coltipoenvio = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fluxo = new global::System.Windows.Forms.FlowLayoutPanel();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnEditar.SuspendLayout();
            this.panel7.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.TableBancosEmpresa)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TableEndCobranca)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.banco_carteirasBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.empresa_bancosBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BancosBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.AgenciaBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ContaBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.sispagBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.carteirasBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.imgPar)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridMensagens)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.fluxo.SuspendLayout();
            this.SuspendLayout();
            // 
            // fluxo
            // 
            this.fluxo.AutoScroll = true;
            this.fluxo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.fluxo.Name = "fluxo";
            this.fluxo.Padding = new global::System.Windows.Forms.Padding(6, 50, 6, 6);
            this.fluxo.Controls.Add(this.label4);
            this.fluxo.Controls.Add(this.label5);
            this.fluxo.Controls.Add(this.label6);
            this.fluxo.Controls.Add(this.comboContas);
            this.fluxo.Controls.Add(this.comboAgencias);
            this.fluxo.Controls.Add(this.comboBancos);
            this.fluxo.Controls.Add(this.label2);
            this.fluxo.Controls.Add(this.label_nome);
            this.fluxo.Controls.Add(this.label_cpf_cnpj);
            this.fluxo.Controls.Add(this.label1);
            this.fluxo.Controls.Add(this.panel4);
            this.fluxo.Controls.Add(this.panel3);
            this.fluxo.Controls.Add(this.pnEditar);
            this.fluxo.Controls.Add(this.panel7);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label10);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.dateTimePicker_final);
            this.panel3.Controls.Add(this.dateTimePicker_inicial);
            this.panel3.Controls.Add(this.btn_filtrar);
            this.panel3.Controls.Add(this.grid31);
            this.panel3.Controls.Add(this.txt_diretorio_arquivos);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.mascara_valorTotal);
            this.panel3.Controls.Add(this.label_numeroRemessa);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.mascara_titulosSelecionados);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.checkBox_selecionarTodos);
            this.panel3.Controls.Add(this.toolStrip1);
            this.panel3.Controls.Add(this.comboCarteira);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label_emite_boleto);
            this.panel3.Controls.Add(this.rbEmissao);
            this.panel3.Controls.Add(this.rbVencimento);
            this.panel3.Controls.Add(this.btn_path_saida);
            this.panel3.Controls.Add(this.imgPar);
            // 
            // pnEditar
            // 
            this.pnEditar.Controls.Add(this.txtIC);
            this.pnEditar.Controls.Add(this.lblIC);
            this.pnEditar.Controls.Add(this.txtIG);
            this.pnEditar.Controls.Add(this.lblIG);
            this.pnEditar.Controls.Add(this.lblSacado);
            this.pnEditar.Controls.Add(this.label17);
            this.pnEditar.Controls.Add(this.lblComplemento);
            this.pnEditar.Controls.Add(this.label15);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnFechar);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.lblTotalCar);
            this.panel7.Controls.Add(this.gridMensagens);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.picLogo);
            this.panel7.Controls.Add(this.ckMensagens);
            this.label10.Location = new global::System.Drawing.Point(6, 18);
            this.label11.Location = new global::System.Drawing.Point(6, 18);
            this.dateTimePicker_final.Location = new global::System.Drawing.Point(61, 18);
            this.dateTimePicker_inicial.Location = new global::System.Drawing.Point(177, 18);
            this.btn_filtrar.Location = new global::System.Drawing.Point(6, 44);
            this.grid31.Location = new global::System.Drawing.Point(6, 77);
            this.txt_diretorio_arquivos.Location = new global::System.Drawing.Point(6, 303);
            this.label12.Location = new global::System.Drawing.Point(142, 303);
            this.mascara_valorTotal.Location = new global::System.Drawing.Point(197, 303);
            this.label_numeroRemessa.Location = new global::System.Drawing.Point(6, 329);
            this.label14.Location = new global::System.Drawing.Point(152, 329);
            this.label13.Location = new global::System.Drawing.Point(207, 329);
            this.mascara_titulosSelecionados.Location = new global::System.Drawing.Point(6, 350);
            this.label9.Location = new global::System.Drawing.Point(142, 350);
            this.label3.Location = new global::System.Drawing.Point(190, 350);
            this.checkBox_selecionarTodos.Location = new global::System.Drawing.Point(6, 376);
            this.toolStrip1.Location = new global::System.Drawing.Point(6, 402);
            this.comboCarteira.Location = new global::System.Drawing.Point(6, 433);
            this.label8.Location = new global::System.Drawing.Point(192, 433);
            this.label_emite_boleto.Location = new global::System.Drawing.Point(240, 433);
            this.rbEmissao.Location = new global::System.Drawing.Point(6, 460);
            this.rbVencimento.Location = new global::System.Drawing.Point(85, 460);
            this.btn_path_saida.Location = new global::System.Drawing.Point(185, 460);
            this.imgPar.Location = new global::System.Drawing.Point(301, 460);
            this.txtIC.Location = new global::System.Drawing.Point(6, 18);
            this.lblIC.Location = new global::System.Drawing.Point(142, 18);
            this.txtIG.Location = new global::System.Drawing.Point(178, 18);
            this.lblIG.Location = new global::System.Drawing.Point(314, 18);
            this.lblSacado.Location = new global::System.Drawing.Point(6, 44);
            this.label17.Location = new global::System.Drawing.Point(54, 44);
            this.lblComplemento.Location = new global::System.Drawing.Point(109, 44);
            this.label15.Location = new global::System.Drawing.Point(192, 44);
            this.btnFechar.Location = new global::System.Drawing.Point(6, 18);
            this.label7.Location = new global::System.Drawing.Point(36, 18);
            this.lblTotalCar.Location = new global::System.Drawing.Point(84, 18);
            this.gridMensagens.Location = new global::System.Drawing.Point(6, 48);
            this.label16.Location = new global::System.Drawing.Point(6, 274);
            this.picLogo.Location = new global::System.Drawing.Point(61, 274);
            this.ckMensagens.Location = new global::System.Drawing.Point(91, 274);
            // 
            // TableBancosEmpresa
            // 
            this.TableBancosEmpresa.TableName = "TableBancosEmpresa";
            // 
            // TableEndCobranca
            // 
            this.TableEndCobranca.TableName = "TableEndCobranca";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Label4";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Label5";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Label6";
            // 
            // comboContas
            // 
            this.comboContas.Name = "comboContas";
            this.comboContas.Size = new global::System.Drawing.Size(180, 21);
            // 
            // comboAgencias
            // 
            this.comboAgencias.Name = "comboAgencias";
            this.comboAgencias.Size = new global::System.Drawing.Size(180, 21);
            // 
            // comboBancos
            // 
            this.comboBancos.Name = "comboBancos";
            this.comboBancos.Size = new global::System.Drawing.Size(180, 21);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Label2";
            // 
            // label_nome
            // 
            this.label_nome.Name = "label_nome";
            this.label_nome.AutoSize = true;
            this.label_nome.Text = "Label nome";
            // 
            // label_cpf_cnpj
            // 
            this.label_cpf_cnpj.Name = "label_cpf_cnpj";
            this.label_cpf_cnpj.AutoSize = true;
            this.label_cpf_cnpj.Text = "Label cpf cnpj";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Label1";
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            this.panel4.Size = new global::System.Drawing.Size(120, 43);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Label10";
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(778, 497);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Label11";
            // 
            // dateTimePicker_final
            // 
            this.dateTimePicker_final.Name = "dateTimePicker_final";
            this.dateTimePicker_final.Size = new global::System.Drawing.Size(110, 20);
            // 
            // dateTimePicker_inicial
            // 
            this.dateTimePicker_inicial.Name = "dateTimePicker_inicial";
            this.dateTimePicker_inicial.Size = new global::System.Drawing.Size(110, 20);
            // 
            // btn_filtrar
            // 
            this.btn_filtrar.Name = "btn_filtrar";
            this.btn_filtrar.Size = new global::System.Drawing.Size(110, 27);
            this.btn_filtrar.Text = "Filtrar";
            this.btn_filtrar.Click += new System.EventHandler(this.btn_filtrar_Click);
            // 
            // BancosBindingSource
            // 
            this.BancosBindingSource.CurrentChanged += new System.EventHandler(this.BancosBindingSource_CurrentChanged);
            // 
            // AgenciaBindingSource
            // 
            this.AgenciaBindingSource.CurrentChanged += new System.EventHandler(this.AgenciaBindingSource_CurrentChanged);
            // 
            // binding sources
            // 
            this.titulosBindingSource.DataSource = this.dts4;
            this.titulosBindingSource.DataMember = "titulos";
            this.sispagBindingSource.DataSource = this.dts4;
            this.sispagBindingSource.DataMember = "sispag";
            this.empresa_parametroBindingSource.DataSource = this.dts3;
            this.empresa_parametroBindingSource.DataMember = "empresa_parametro";
            this.notaBindingSource.DataSource = this.dts3;
            this.notaBindingSource.DataMember = "nota";
            this.empresa_bancosBindingSource.DataSource = this.dts2;
            this.empresa_bancosBindingSource.DataMember = "empresa_bancos";
            this.empresa_clientesBindingSource.DataSource = this.dts2;
            this.empresa_clientesBindingSource.DataMember = "empresa_clientes";
            this.diversosBindingSource.DataSource = this.dts2;
            this.diversosBindingSource.DataMember = "diversos";
            this.banco_carteirasBindingSource.DataSource = this.dts1;
            this.banco_carteirasBindingSource.DataMember = "banco_carteiras";
            this.bancoBindingSource.DataSource = this.dts1;
            this.bancoBindingSource.DataMember = "banco";
            // 
            // grid31
            // 
            this.grid31.AutoGenerateColumns = false;
            this.grid31.DataSource = this.titulosBindingSource;
            this.grid31.Name = "grid31";
            this.grid31.Size = new global::System.Drawing.Size(760, 220);
            this.grid31.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.vencimentoDataGridViewTextBoxColumn, this.valorDataGridViewTextBoxColumn, this.complementoDataGridViewTextBoxColumn, this.Column_selecionado, this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3, this.Column_nome, this.colEstornar, this.Column_instrucoes1, this.Column_instrucoes2, this.coltipoenvio });
            this.grid31.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentDoubleClick);
            this.grid31.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid31_CellContentClick);
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            // 
            // txt_diretorio_arquivos
            // 
            this.txt_diretorio_arquivos.Name = "txt_diretorio_arquivos";
            this.txt_diretorio_arquivos.Size = new global::System.Drawing.Size(130, 20);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Text = "Label12";
            // 
            // mascara_valorTotal
            // 
            this.mascara_valorTotal.Name = "mascara_valorTotal";
            this.mascara_valorTotal.Size = new global::System.Drawing.Size(130, 20);
            // 
            // label_numeroRemessa
            // 
            this.label_numeroRemessa.Name = "label_numeroRemessa";
            this.label_numeroRemessa.AutoSize = true;
            this.label_numeroRemessa.Text = "Label numero Remessa";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Text = "Label14";
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Text = "Label13";
            // 
            // mascara_titulosSelecionados
            // 
            this.mascara_titulosSelecionados.Name = "mascara_titulosSelecionados";
            this.mascara_titulosSelecionados.Size = new global::System.Drawing.Size(130, 20);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "Label9";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Label3";
            // 
            // checkBox_selecionarTodos
            // 
            this.checkBox_selecionarTodos.Name = "checkBox_selecionarTodos";
            this.checkBox_selecionarTodos.AutoSize = true;
            this.checkBox_selecionarTodos.Text = "Selecionar todos";
            this.checkBox_selecionarTodos.Click += new System.EventHandler(this.checkBox_selecionarTodos_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new global::System.Drawing.Size(760, 25);
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripButton_gerarRemessa });
            // 
            // toolStripButton_gerarRemessa
            // 
            this.toolStripButton_gerarRemessa.Name = "toolStripButton_gerarRemessa";
            this.toolStripButton_gerarRemessa.Text = "Tool Strip Button gerar Remessa";
            this.toolStripButton_gerarRemessa.Click += new System.EventHandler(this.toolStripButton_gerarRemessa_Click);
            // 
            // ContaBindingSource
            // 
            this.ContaBindingSource.CurrentChanged += new System.EventHandler(this.ContaBindingSource_CurrentChanged);
            // 
            // comboCarteira
            // 
            this.comboCarteira.Name = "comboCarteira";
            this.comboCarteira.Size = new global::System.Drawing.Size(180, 21);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "Label8";
            // 
            // label_emite_boleto
            // 
            this.label_emite_boleto.Name = "label_emite_boleto";
            this.label_emite_boleto.AutoSize = true;
            this.label_emite_boleto.Text = "Label emite boleto";
            // 
            // carteirasBindingSource
            // 
            this.carteirasBindingSource.CurrentChanged += new System.EventHandler(this.carteirasBindingSource_CurrentChanged);
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            // 
            // dts4
            // 
            this.dts4.DataSetName = "dts4";
            // 
            // rbEmissao
            // 
            this.rbEmissao.Name = "rbEmissao";
            this.rbEmissao.AutoSize = true;
            this.rbEmissao.Text = "Emissao";
            // 
            // rbVencimento
            // 
            this.rbVencimento.Name = "rbVencimento";
            this.rbVencimento.AutoSize = true;
            this.rbVencimento.Text = "Vencimento";
            // 
            // btn_path_saida
            // 
            this.btn_path_saida.Name = "btn_path_saida";
            this.btn_path_saida.Size = new global::System.Drawing.Size(110, 27);
            this.btn_path_saida.Text = "Pasta de saída";
            this.btn_path_saida.Click += new System.EventHandler(this.btn_path_saida_Click);
            // 
            // imgPar
            // 
            this.imgPar.Name = "imgPar";
            this.imgPar.Size = new global::System.Drawing.Size(24, 24);
            this.imgPar.Click += new System.EventHandler(this.imgPar_Click);
            // 
            // pnEditar
            // 
            this.pnEditar.Name = "pnEditar";
            this.pnEditar.Size = new global::System.Drawing.Size(356, 69);
            // 
            // txtIC
            // 
            this.txtIC.Name = "txtIC";
            this.txtIC.Size = new global::System.Drawing.Size(130, 20);
            this.txtIC.TextChanged += new System.EventHandler(this.txtIC_TextChanged);
            // 
            // lblIC
            // 
            this.lblIC.Name = "lblIC";
            this.lblIC.AutoSize = true;
            this.lblIC.Text = "IC";
            // 
            // txtIG
            // 
            this.txtIG.Name = "txtIG";
            this.txtIG.Size = new global::System.Drawing.Size(130, 20);
            this.txtIG.TextChanged += new System.EventHandler(this.txtIG_TextChanged);
            // 
            // lblIG
            // 
            this.lblIG.Name = "lblIG";
            this.lblIG.AutoSize = true;
            this.lblIG.Text = "IG";
            // 
            // lblSacado
            // 
            this.lblSacado.Name = "lblSacado";
            this.lblSacado.AutoSize = true;
            this.lblSacado.Text = "Sacado";
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.AutoSize = true;
            this.label17.Text = "Label17";
            // 
            // lblComplemento
            // 
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.Text = "Complemento";
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label15.Text = "Label15";
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            this.panel7.Size = new global::System.Drawing.Size(778, 308);
            // 
            // btnFechar
            // 
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new global::System.Drawing.Size(24, 24);
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Label7";
            // 
            // lblTotalCar
            // 
            this.lblTotalCar.Name = "lblTotalCar";
            this.lblTotalCar.AutoSize = true;
            this.lblTotalCar.Text = "Total Car";
            // 
            // gridMensagens
            // 
            this.gridMensagens.Name = "gridMensagens";
            this.gridMensagens.Size = new global::System.Drawing.Size(760, 220);
            this.gridMensagens.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.Column1 });
            this.gridMensagens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMensagens_CellDoubleClick);
            this.gridMensagens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMensagens_KeyDown);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.AutoSize = true;
            this.label16.Text = "Label16";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "mensagem";
            this.Column1.HeaderText = "Mensagens";
            this.Column1.Name = "Column1";
            // 
            // picLogo
            // 
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new global::System.Drawing.Size(24, 24);
            // 
            // ckMensagens
            // 
            this.ckMensagens.Name = "ckMensagens";
            this.ckMensagens.AutoSize = true;
            this.ckMensagens.Text = "Mensagens";
            // 
            // Column_selecionado
            // 
            this.Column_selecionado.DataPropertyName = "selecionado";
            this.Column_selecionado.HeaderText = "Sel.";
            this.Column_selecionado.Name = "Column_selecionado";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "titulo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Título";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "cgc_cic";
            this.dataGridViewTextBoxColumn2.HeaderText = "CNPJ/CPF";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "complemento";
            this.dataGridViewTextBoxColumn3.HeaderText = "Complemento";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // Column_nome
            // 
            this.Column_nome.DataPropertyName = "nome";
            this.Column_nome.HeaderText = "Sacado";
            this.Column_nome.Name = "Column_nome";
            // 
            // colEstornar
            // 
            this.colEstornar.DataPropertyName = "estornar";
            this.colEstornar.HeaderText = "Estornar";
            this.colEstornar.Name = "colEstornar";
            // 
            // Column_instrucoes1
            // 
            this.Column_instrucoes1.DataPropertyName = "instrucoes1";
            this.Column_instrucoes1.HeaderText = "Instruções gerais";
            this.Column_instrucoes1.Name = "Column_instrucoes1";
            // 
            // Column_instrucoes2
            // 
            this.Column_instrucoes2.DataPropertyName = "instrucoes2";
            this.Column_instrucoes2.HeaderText = "Instruções do cliente";
            this.Column_instrucoes2.Name = "Column_instrucoes2";
            // 
            // coltipoenvio
            // 
            this.coltipoenvio.DataPropertyName = "tipoenvio";
            this.coltipoenvio.HeaderText = "Envio";
            this.coltipoenvio.Name = "coltipoenvio";
            // 
            // Fi_18_00
            // 
            this.ClientSize = new global::System.Drawing.Size(900, 600);
            this.Controls.Add(this.fluxo);
            this.fluxo.SendToBack();
            this.Name = "Fi_18_00";
            this.pictureBox_helpControles.Click += new System.EventHandler(this.pictureBox_helpControles_Click);
            this.Text = "REMESSA DE COBRANÇA (CNAB)";
            this.Shown += new System.EventHandler(this.Fi_18_00_Shown);
            ((global::System.ComponentModel.ISupportInitialize)(this.TableBancosEmpresa)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.TableEndCobranca)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.banco_carteirasBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.empresa_bancosBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.titulosBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.empresa_parametroBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BancosBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.AgenciaBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.diversosBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ContaBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.empresa_clientesBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.sispagBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.carteirasBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.notaBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bancoBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dts4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.imgPar)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridMensagens)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnEditar.ResumeLayout(false);
            this.pnEditar.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.fluxo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.FlowLayoutPanel fluxo;
    }
}
