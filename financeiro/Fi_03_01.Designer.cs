namespace financeiro
{
    partial class Fi_03_01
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
            this.pnGeral = new global::System.Windows.Forms.Panel();
            this.pnCliente = new global::System.Windows.Forms.Panel();
            this.btnExcluirTitular = new global::Meus_Controles.BotaoGrad2();
            this.txtRazaoNome = new global::Meus_Controles.TextBox_global();
            this.label7 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.btnPesquisarTitular = new global::Meus_Controles.BotaoGrad2();
            this.label9 = new global::System.Windows.Forms.Label();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.dataEmissao = new global::System.Windows.Forms.DateTimePicker();
            this.groupBoxCustom4 = new global::Meus_Controles.GroupBoxCustom();
            this.comboFormaLancamento = new global::System.Windows.Forms.ComboBox();
            this.groupBoxCustom2 = new global::Meus_Controles.GroupBoxCustom();
            this.comboContaFinanceira = new global::System.Windows.Forms.ComboBox();
            this.groupBoxCustom1 = new global::Meus_Controles.GroupBoxCustom();
            this.lblDadosCliente = new global::System.Windows.Forms.Label();
            this.groupBoxCustom5 = new global::Meus_Controles.GroupBoxCustom();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.label3 = new global::System.Windows.Forms.Label();
            this.comboNParcela = new global::System.Windows.Forms.ComboBox();
            this.txtValorParcela = new global::Meus_Controles.TextBox_Monetario();
            this.btnGerarParcela = new global::Meus_Controles.BotaoGrad2();
            this.pnFinal = new global::System.Windows.Forms.Panel();
            this.toolStrip2 = new global::System.Windows.Forms.ToolStrip();
            this.btnAddParcela = new global::System.Windows.Forms.ToolStripButton();
            this.groupBoxCustom8 = new global::Meus_Controles.GroupBoxCustom();
            this.groupBoxCustom6 = new global::Meus_Controles.GroupBoxCustom();
            this.dtContaFinanceira = new global::System.Data.DataTable();
            this.dataColumn1 = new global::System.Data.DataColumn();
            this.dataColumn2 = new global::System.Data.DataColumn();
            this.dtFormaLancamento = new global::System.Data.DataTable();
            this.dataColumn3 = new global::System.Data.DataColumn();
            this.dataColumn4 = new global::System.Data.DataColumn();
            this.dataColumn5 = new global::System.Data.DataColumn();
            this.dataColumn6 = new global::System.Data.DataColumn();
            this.dataColumn7 = new global::System.Data.DataColumn();
            this.dataColumn8 = new global::System.Data.DataColumn();
            this.dtContaContabil = new global::System.Data.DataTable();
            this.dataColumn9 = new global::System.Data.DataColumn();
            this.dataColumn10 = new global::System.Data.DataColumn();
            this.coldel = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.vencimentoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuxiliarContabil = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colContaContabil = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnLimpar = new global::System.Windows.Forms.ToolStripButton();
            this.vencimentoDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contacontabilDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarcontabilDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimentoDataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contacontabilDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliarcontabilDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label13 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.dataColumn11 = new global::System.Data.DataColumn();
            this.dataColumn12 = new global::System.Data.DataColumn();
            this.dataColumn13 = new global::System.Data.DataColumn();
            this.dataColumn14 = new global::System.Data.DataColumn();
            this.dataColumn15 = new global::System.Data.DataColumn();
            this.dataColumn16 = new global::System.Data.DataColumn();
            this.dataColumn17 = new global::System.Data.DataColumn();
            this.dataColumn18 = new global::System.Data.DataColumn();
            this.dataColumn19 = new global::System.Data.DataColumn();
            this.dataColumn20 = new global::System.Data.DataColumn();
            this.dataColumn21 = new global::System.Data.DataColumn();
            this.pnNroCheque = new global::System.Windows.Forms.Panel();
            this.picFechaCheque = new global::System.Windows.Forms.PictureBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.txtNroCheque = new global::System.Windows.Forms.TextBox();
            this.dataColumn22 = new global::System.Data.DataColumn();
            this.dataColumn23 = new global::System.Data.DataColumn();
            this.dataColumn24 = new global::System.Data.DataColumn();
            this.ds = new global::System.Data.DataSet();
            this.dtGridReceitaDespesa = new global::System.Data.DataTable();
            this.dataColumn25 = new global::System.Data.DataColumn();
            this.label2 = new global::System.Windows.Forms.Label();
            this.dataColumn26 = new global::System.Data.DataColumn();
            this.dataColumn27 = new global::System.Data.DataColumn();
            this.dataColumn28 = new global::System.Data.DataColumn();
            this.dataColumn29 = new global::System.Data.DataColumn();
            this.dataColumn30 = new global::System.Data.DataColumn();
            this.dataColumn31 = new global::System.Data.DataColumn();
            this.dtImposto = new global::System.Data.DataTable();
            this.lblValorImposto = new global::System.Windows.Forms.Label();
            this.lblTotal = new global::System.Windows.Forms.Label();
            this.lblValorTitulo = new global::System.Windows.Forms.Label();
            this.dataColumn32 = new global::System.Data.DataColumn();
            this.dataColumn33 = new global::System.Data.DataColumn();
            this.dataColumn34 = new global::System.Data.DataColumn();
            this.dataColumn35 = new global::System.Data.DataColumn();
            this.dataColumn36 = new global::System.Data.DataColumn();
            this.dtGridCentroCusto = new global::System.Data.DataTable();
            this.dataColumn37 = new global::System.Data.DataColumn();
            this.dtGridGeral = new global::System.Data.DataTable();
            this.dtGridCheque = new global::System.Data.DataTable();
            this.dataColumn38 = new global::System.Data.DataColumn();
            this.chEspelhar = new global::System.Windows.Forms.CheckBox();
            this.dataColumn41 = new global::System.Data.DataColumn();
            this.dataColumn42 = new global::System.Data.DataColumn();
            this.lblCaracteres = new global::System.Windows.Forms.Label();
            this.label14 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.colExcluir = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.vencimentoDataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComplemento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuxiliar = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colContabil = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colExcluiCheque = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.colBarCode = new global::System.Windows.Forms.DataGridViewImageColumn();
            this.banco = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencia = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cheque = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnpj_cic = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorCheque = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAux = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colContaC = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
            this.gridDebitoCredito = new global::Meus_Controles.Grid3();
            this.dataColumn39 = new global::System.Data.DataColumn();
            this.label15 = new global::System.Windows.Forms.Label();
            this.dataColumn43 = new global::System.Data.DataColumn();
            this.dataColumn44 = new global::System.Data.DataColumn();
            this.dtDebitoCredito = new global::System.Data.DataTable();
            this.btnImportaXml = new global::System.Windows.Forms.Button();
            this.comboIntervaloDias = new global::System.Windows.Forms.ComboBox();
            this.rbCondicaoAPagar = new global::System.Windows.Forms.RadioButton();
            this.rbCondicaoAReceber = new global::System.Windows.Forms.RadioButton();
            this.txtComplementoTitulo = new global::System.Windows.Forms.TextBox();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.dtPlanoFixo = new global::System.Data.DataTable();
            this.dataColumn40 = new global::System.Data.DataColumn();
            this.dataColumn45 = new global::System.Data.DataColumn();
            this.dataColumn46 = new global::System.Data.DataColumn();
            this.cbPlanoFixo = new global::System.Windows.Forms.ComboBox();
            this.panel4 = new global::System.Windows.Forms.Panel();
            this.rbPlanoFixo = new global::System.Windows.Forms.RadioButton();
            this.rbIntervaloDia = new global::System.Windows.Forms.RadioButton();
            this.panel5 = new global::System.Windows.Forms.Panel();
            this.label17 = new global::System.Windows.Forms.Label();
            this.label16 = new global::System.Windows.Forms.Label();
            this.panel6 = new global::System.Windows.Forms.Panel();
            this.panel7 = new global::System.Windows.Forms.Panel();
            this.rbTodoDia = new global::System.Windows.Forms.RadioButton();
            this.txtTodoDia = new global::System.Windows.Forms.TextBox();
            this.label18 = new global::System.Windows.Forms.Label();
            this.btnLancarTitulo = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnLancarImposto = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnRatear = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.txtCnpjCpf = new global::System.Windows.Forms.TextBox();
            this.gridGeral = new global::Meus_Controles.Grid3();
            this.bsGridGeral = new global::System.Windows.Forms.BindingSource(this.components);
            this.bsCheque = new global::System.Windows.Forms.BindingSource(this.components);
            this.bsDebitoCredito = new global::System.Windows.Forms.BindingSource(this.components);
            this.gridCheque = new global::Meus_Controles.Grid3();
            this.dataColumn47 = new global::System.Data.DataColumn();
            this.tipo_conta = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome_conta = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomecontaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipocontaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auxiliar = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fluxo = new global::System.Windows.Forms.FlowLayoutPanel();
            this.pnGeral.SuspendLayout();
            this.pnCliente.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.groupBoxCustom5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnFinal.SuspendLayout();
            this.groupBoxCustom8.SuspendLayout();
            this.groupBoxCustom6.SuspendLayout();
            this.pnNroCheque.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaFinanceira)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtFormaLancamento)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabil)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picFechaCheque)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridReceitaDespesa)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtImposto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridCentroCusto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridGeral)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridCheque)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridDebitoCredito)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtDebitoCredito)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtPlanoFixo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridGeral)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsGridGeral)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsCheque)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsDebitoCredito)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridCheque)).BeginInit();
            this.fluxo.SuspendLayout();
            this.SuspendLayout();
            // 
            // fluxo
            // 
            this.fluxo.AutoScroll = true;
            this.fluxo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.fluxo.Name = "fluxo";
            this.fluxo.Padding = new global::System.Windows.Forms.Padding(6, 50, 6, 6);
            this.fluxo.Controls.Add(this.pnGeral);
            this.fluxo.Controls.Add(this.pnCliente);
            this.fluxo.Controls.Add(this.panel2);
            this.fluxo.Controls.Add(this.groupBoxCustom4);
            this.fluxo.Controls.Add(this.groupBoxCustom2);
            this.fluxo.Controls.Add(this.groupBoxCustom1);
            this.fluxo.Controls.Add(this.groupBoxCustom5);
            this.fluxo.Controls.Add(this.panel3);
            this.fluxo.Controls.Add(this.pnFinal);
            this.fluxo.Controls.Add(this.groupBoxCustom8);
            this.fluxo.Controls.Add(this.groupBoxCustom6);
            this.fluxo.Controls.Add(this.pnNroCheque);
            this.fluxo.Controls.Add(this.panel4);
            this.fluxo.Controls.Add(this.panel5);
            this.fluxo.Controls.Add(this.panel6);
            this.fluxo.Controls.Add(this.panel7);
            // 
            // pnGeral
            // 
            // 
            // pnCliente
            // 
            this.pnCliente.Controls.Add(this.btnExcluirTitular);
            this.pnCliente.Controls.Add(this.txtRazaoNome);
            this.pnCliente.Controls.Add(this.label7);
            this.pnCliente.Controls.Add(this.label8);
            this.pnCliente.Controls.Add(this.btnPesquisarTitular);
            this.pnCliente.Controls.Add(this.label9);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataEmissao);
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.Controls.Add(this.comboFormaLancamento);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.Controls.Add(this.comboContaFinanceira);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.Controls.Add(this.lblDadosCliente);
            // 
            // groupBoxCustom5
            // 
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.comboNParcela);
            this.panel3.Controls.Add(this.txtValorParcela);
            this.panel3.Controls.Add(this.btnGerarParcela);
            // 
            // pnFinal
            // 
            this.pnFinal.Controls.Add(this.toolStrip2);
            // 
            // groupBoxCustom8
            // 
            // 
            // groupBoxCustom6
            // 
            this.groupBoxCustom6.Controls.Add(this.label13);
            this.groupBoxCustom6.Controls.Add(this.label12);
            this.groupBoxCustom6.Controls.Add(this.label11);
            this.groupBoxCustom6.Controls.Add(this.label10);
            this.groupBoxCustom6.Controls.Add(this.label6);
            this.groupBoxCustom6.Controls.Add(this.label5);
            // 
            // pnNroCheque
            // 
            this.pnNroCheque.Controls.Add(this.picFechaCheque);
            this.pnNroCheque.Controls.Add(this.label1);
            this.pnNroCheque.Controls.Add(this.txtNroCheque);
            this.pnNroCheque.Controls.Add(this.label2);
            this.pnNroCheque.Controls.Add(this.lblValorImposto);
            this.pnNroCheque.Controls.Add(this.lblTotal);
            this.pnNroCheque.Controls.Add(this.lblValorTitulo);
            this.pnNroCheque.Controls.Add(this.chEspelhar);
            this.pnNroCheque.Controls.Add(this.lblCaracteres);
            this.pnNroCheque.Controls.Add(this.label14);
            this.pnNroCheque.Controls.Add(this.label4);
            this.pnNroCheque.Controls.Add(this.gridDebitoCredito);
            this.pnNroCheque.Controls.Add(this.label15);
            this.pnNroCheque.Controls.Add(this.btnImportaXml);
            this.pnNroCheque.Controls.Add(this.comboIntervaloDias);
            this.pnNroCheque.Controls.Add(this.rbCondicaoAPagar);
            this.pnNroCheque.Controls.Add(this.rbCondicaoAReceber);
            this.pnNroCheque.Controls.Add(this.txtComplementoTitulo);
            this.pnNroCheque.Controls.Add(this.cbPlanoFixo);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbPlanoFixo);
            this.panel4.Controls.Add(this.rbIntervaloDia);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.label16);
            // 
            // panel6
            // 
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbTodoDia);
            this.panel7.Controls.Add(this.txtTodoDia);
            this.panel7.Controls.Add(this.label18);
            this.panel7.Controls.Add(this.toolStrip1);
            this.panel7.Controls.Add(this.txtCnpjCpf);
            this.panel7.Controls.Add(this.gridGeral);
            this.panel7.Controls.Add(this.gridCheque);
            this.btnExcluirTitular.Location = new global::System.Drawing.Point(6, 18);
            this.txtRazaoNome.Location = new global::System.Drawing.Point(122, 18);
            this.label7.Location = new global::System.Drawing.Point(258, 18);
            this.label8.Location = new global::System.Drawing.Point(306, 18);
            this.btnPesquisarTitular.Location = new global::System.Drawing.Point(6, 51);
            this.label9.Location = new global::System.Drawing.Point(122, 51);
            this.dataEmissao.Location = new global::System.Drawing.Point(6, 18);
            this.comboFormaLancamento.Location = new global::System.Drawing.Point(6, 18);
            this.comboContaFinanceira.Location = new global::System.Drawing.Point(6, 18);
            this.lblDadosCliente.Location = new global::System.Drawing.Point(6, 18);
            this.label3.Location = new global::System.Drawing.Point(6, 18);
            this.comboNParcela.Location = new global::System.Drawing.Point(54, 18);
            this.txtValorParcela.Location = new global::System.Drawing.Point(240, 18);
            this.btnGerarParcela.Location = new global::System.Drawing.Point(6, 45);
            this.toolStrip2.Location = new global::System.Drawing.Point(6, 18);
            this.label13.Location = new global::System.Drawing.Point(6, 18);
            this.label12.Location = new global::System.Drawing.Point(61, 18);
            this.label11.Location = new global::System.Drawing.Point(116, 18);
            this.label10.Location = new global::System.Drawing.Point(171, 18);
            this.label6.Location = new global::System.Drawing.Point(226, 18);
            this.label5.Location = new global::System.Drawing.Point(274, 18);
            this.picFechaCheque.Location = new global::System.Drawing.Point(6, 18);
            this.label1.Location = new global::System.Drawing.Point(36, 18);
            this.txtNroCheque.Location = new global::System.Drawing.Point(84, 18);
            this.label2.Location = new global::System.Drawing.Point(220, 18);
            this.lblValorImposto.Location = new global::System.Drawing.Point(268, 18);
            this.lblTotal.Location = new global::System.Drawing.Point(6, 48);
            this.lblValorTitulo.Location = new global::System.Drawing.Point(47, 48);
            this.chEspelhar.Location = new global::System.Drawing.Point(137, 48);
            this.lblCaracteres.Location = new global::System.Drawing.Point(244, 48);
            this.label14.Location = new global::System.Drawing.Point(320, 48);
            this.label4.Location = new global::System.Drawing.Point(6, 74);
            this.gridDebitoCredito.Location = new global::System.Drawing.Point(6, 95);
            this.label15.Location = new global::System.Drawing.Point(6, 321);
            this.btnImportaXml.Location = new global::System.Drawing.Point(61, 321);
            this.comboIntervaloDias.Location = new global::System.Drawing.Point(177, 321);
            this.rbCondicaoAPagar.Location = new global::System.Drawing.Point(6, 354);
            this.rbCondicaoAReceber.Location = new global::System.Drawing.Point(141, 354);
            this.txtComplementoTitulo.Location = new global::System.Drawing.Point(6, 380);
            this.cbPlanoFixo.Location = new global::System.Drawing.Point(142, 380);
            this.rbPlanoFixo.Location = new global::System.Drawing.Point(6, 18);
            this.rbIntervaloDia.Location = new global::System.Drawing.Point(106, 18);
            this.label17.Location = new global::System.Drawing.Point(6, 18);
            this.label16.Location = new global::System.Drawing.Point(61, 18);
            this.rbTodoDia.Location = new global::System.Drawing.Point(6, 18);
            this.txtTodoDia.Location = new global::System.Drawing.Point(92, 18);
            this.label18.Location = new global::System.Drawing.Point(228, 18);
            this.toolStrip1.Location = new global::System.Drawing.Point(6, 44);
            this.txtCnpjCpf.Location = new global::System.Drawing.Point(6, 75);
            this.gridGeral.Location = new global::System.Drawing.Point(6, 101);
            this.gridCheque.Location = new global::System.Drawing.Point(6, 327);
            // 
            // pnGeral
            // 
            this.pnGeral.Name = "pnGeral";
            this.pnGeral.Size = new global::System.Drawing.Size(200, 60);
            // 
            // pnCliente
            // 
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Size = new global::System.Drawing.Size(360, 88);
            // 
            // btnExcluirTitular
            // 
            this.btnExcluirTitular.Name = "btnExcluirTitular";
            this.btnExcluirTitular.Size = new global::System.Drawing.Size(110, 27);
            this.btnExcluirTitular.Text = "Excluir Titular";
            this.btnExcluirTitular.Click += new System.EventHandler(this.btnExcluirTitular_Click);
            // 
            // txtRazaoNome
            // 
            this.txtRazaoNome.Name = "txtRazaoNome";
            this.txtRazaoNome.Size = new global::System.Drawing.Size(130, 20);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Label7";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "Label8";
            // 
            // btnPesquisarTitular
            // 
            this.btnPesquisarTitular.Name = "btnPesquisarTitular";
            this.btnPesquisarTitular.Size = new global::System.Drawing.Size(110, 27);
            this.btnPesquisarTitular.Text = "Pesquisar Titular";
            this.btnPesquisarTitular.Click += new System.EventHandler(this.btnPesquisarTitular_Click);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "Label9";
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(128, 48);
            // 
            // dataEmissao
            // 
            this.dataEmissao.Name = "dataEmissao";
            this.dataEmissao.Size = new global::System.Drawing.Size(110, 20);
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Size = new global::System.Drawing.Size(198, 49);
            // 
            // comboFormaLancamento
            // 
            this.comboFormaLancamento.Name = "comboFormaLancamento";
            this.comboFormaLancamento.Size = new global::System.Drawing.Size(180, 21);
            this.comboFormaLancamento.SelectedValueChanged += new System.EventHandler(this.comboFormaLancamento_SelectedValueChanged);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Size = new global::System.Drawing.Size(198, 49);
            // 
            // comboContaFinanceira
            // 
            this.comboContaFinanceira.Name = "comboContaFinanceira";
            this.comboContaFinanceira.Size = new global::System.Drawing.Size(180, 21);
            this.comboContaFinanceira.SelectionChangeCommitted += new System.EventHandler(this.comboContaFinanceira_SelectionChangeCommitted);
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Size = new global::System.Drawing.Size(120, 43);
            // 
            // lblDadosCliente
            // 
            this.lblDadosCliente.Name = "lblDadosCliente";
            this.lblDadosCliente.AutoSize = true;
            this.lblDadosCliente.Text = "Dados Cliente";
            // 
            // groupBoxCustom5
            // 
            this.groupBoxCustom5.Name = "groupBoxCustom5";
            this.groupBoxCustom5.Size = new global::System.Drawing.Size(200, 60);
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(382, 82);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Label3";
            // 
            // comboNParcela
            // 
            this.comboNParcela.Name = "comboNParcela";
            this.comboNParcela.Size = new global::System.Drawing.Size(180, 21);
            // 
            // txtValorParcela
            // 
            this.txtValorParcela.Name = "txtValorParcela";
            this.txtValorParcela.Size = new global::System.Drawing.Size(130, 20);
            // 
            // btnGerarParcela
            // 
            this.btnGerarParcela.Name = "btnGerarParcela";
            this.btnGerarParcela.Size = new global::System.Drawing.Size(110, 27);
            this.btnGerarParcela.Text = "Gerar Parcela";
            this.btnGerarParcela.Click += new System.EventHandler(this.btnGerarParcela_Click);
            // 
            // pnFinal
            // 
            this.pnFinal.Name = "pnFinal";
            this.pnFinal.Size = new global::System.Drawing.Size(778, 53);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new global::System.Drawing.Size(760, 25);
            this.toolStrip2.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.btnAddParcela, this.btnLimpar, this.btnLancarTitulo, this.toolStripSeparator1, this.btnLancarImposto, this.toolStripSeparator2, this.btnRatear, this.toolStripSeparator3 });
            // 
            // btnAddParcela
            // 
            this.btnAddParcela.Name = "btnAddParcela";
            this.btnAddParcela.Text = "Add Parcela";
            this.btnAddParcela.Click += new System.EventHandler(this.btnAddParcela_Click);
            // 
            // groupBoxCustom8
            // 
            this.groupBoxCustom8.Name = "groupBoxCustom8";
            this.groupBoxCustom8.Size = new global::System.Drawing.Size(200, 60);
            // 
            // groupBoxCustom6
            // 
            this.groupBoxCustom6.Name = "groupBoxCustom6";
            this.groupBoxCustom6.Size = new global::System.Drawing.Size(328, 43);
            // 
            // dtContaFinanceira
            // 
            this.dtContaFinanceira.TableName = "dtContaFinanceira";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "dataColumn1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "dataColumn2";
            // 
            // dtFormaLancamento
            // 
            this.dtFormaLancamento.TableName = "dtFormaLancamento";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "dataColumn3";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "dataColumn4";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "dataColumn5";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "dataColumn6";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "dataColumn7";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "dataColumn8";
            // 
            // dtContaContabil
            // 
            this.dtContaContabil.TableName = "dtContaContabil";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "dataColumn9";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "dataColumn10";
            // 
            // coldel
            // 
            this.coldel.DataPropertyName = "coldel";
            this.coldel.HeaderText = "Coldel";
            this.coldel.Name = "coldel";
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "vencimento";
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "complemento";
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            // 
            // colAuxiliarContabil
            // 
            this.colAuxiliarContabil.DataPropertyName = "auxiliarContabil";
            this.colAuxiliarContabil.HeaderText = "Auxiliar Contabil";
            this.colAuxiliarContabil.Name = "colAuxiliarContabil";
            // 
            // colContaContabil
            // 
            this.colContaContabil.DataPropertyName = "contaContabil";
            this.colContaContabil.HeaderText = "Conta Contabil";
            this.colContaContabil.Name = "colContaContabil";
            // 
            // btnLimpar
            // 
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // vencimentoDataGridViewTextBoxColumn1
            // 
            this.vencimentoDataGridViewTextBoxColumn1.DataPropertyName = "vencimentoDataGridViewTextBoxColumn1";
            this.vencimentoDataGridViewTextBoxColumn1.HeaderText = "Vencimento Data Grid View Text Box Column1";
            this.vencimentoDataGridViewTextBoxColumn1.Name = "vencimentoDataGridViewTextBoxColumn1";
            // 
            // complementoDataGridViewTextBoxColumn1
            // 
            this.complementoDataGridViewTextBoxColumn1.DataPropertyName = "complementoDataGridViewTextBoxColumn1";
            this.complementoDataGridViewTextBoxColumn1.HeaderText = "Complemento Data Grid View Text Box Column1";
            this.complementoDataGridViewTextBoxColumn1.Name = "complementoDataGridViewTextBoxColumn1";
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "valorDataGridViewTextBoxColumn1";
            this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor Data Grid View Text Box Column1";
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            // 
            // contacontabilDataGridViewTextBoxColumn
            // 
            this.contacontabilDataGridViewTextBoxColumn.DataPropertyName = "contacontabil";
            this.contacontabilDataGridViewTextBoxColumn.HeaderText = "Contacontabil";
            this.contacontabilDataGridViewTextBoxColumn.Name = "contacontabilDataGridViewTextBoxColumn";
            // 
            // auxiliarcontabilDataGridViewTextBoxColumn
            // 
            this.auxiliarcontabilDataGridViewTextBoxColumn.DataPropertyName = "auxiliarcontabil";
            this.auxiliarcontabilDataGridViewTextBoxColumn.HeaderText = "Auxiliarcontabil";
            this.auxiliarcontabilDataGridViewTextBoxColumn.Name = "auxiliarcontabilDataGridViewTextBoxColumn";
            // 
            // vencimentoDataGridViewTextBoxColumn2
            // 
            this.vencimentoDataGridViewTextBoxColumn2.DataPropertyName = "vencimentoDataGridViewTextBoxColumn2";
            this.vencimentoDataGridViewTextBoxColumn2.HeaderText = "Vencimento Data Grid View Text Box Column2";
            this.vencimentoDataGridViewTextBoxColumn2.Name = "vencimentoDataGridViewTextBoxColumn2";
            // 
            // complementoDataGridViewTextBoxColumn2
            // 
            this.complementoDataGridViewTextBoxColumn2.DataPropertyName = "complementoDataGridViewTextBoxColumn2";
            this.complementoDataGridViewTextBoxColumn2.HeaderText = "Complemento Data Grid View Text Box Column2";
            this.complementoDataGridViewTextBoxColumn2.Name = "complementoDataGridViewTextBoxColumn2";
            // 
            // valorDataGridViewTextBoxColumn2
            // 
            this.valorDataGridViewTextBoxColumn2.DataPropertyName = "valorDataGridViewTextBoxColumn2";
            this.valorDataGridViewTextBoxColumn2.HeaderText = "Valor Data Grid View Text Box Column2";
            this.valorDataGridViewTextBoxColumn2.Name = "valorDataGridViewTextBoxColumn2";
            // 
            // contacontabilDataGridViewTextBoxColumn1
            // 
            this.contacontabilDataGridViewTextBoxColumn1.DataPropertyName = "contacontabilDataGridViewTextBoxColumn1";
            this.contacontabilDataGridViewTextBoxColumn1.HeaderText = "Contacontabil Data Grid View Text Box Column1";
            this.contacontabilDataGridViewTextBoxColumn1.Name = "contacontabilDataGridViewTextBoxColumn1";
            // 
            // auxiliarcontabilDataGridViewTextBoxColumn1
            // 
            this.auxiliarcontabilDataGridViewTextBoxColumn1.DataPropertyName = "auxiliarcontabilDataGridViewTextBoxColumn1";
            this.auxiliarcontabilDataGridViewTextBoxColumn1.HeaderText = "Auxiliarcontabil Data Grid View Text Box Column1";
            this.auxiliarcontabilDataGridViewTextBoxColumn1.Name = "auxiliarcontabilDataGridViewTextBoxColumn1";
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Text = "Label13";
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Text = "Label12";
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Label11";
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Label10";
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Label6";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Label5";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "dataColumn11";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "dataColumn12";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "dataColumn13";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "dataColumn14";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "dataColumn15";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "dataColumn16";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "dataColumn17";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "dataColumn18";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dataColumn19";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "dataColumn20";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "dataColumn21";
            // 
            // pnNroCheque
            // 
            this.pnNroCheque.Name = "pnNroCheque";
            this.pnNroCheque.Size = new global::System.Drawing.Size(778, 411);
            // 
            // picFechaCheque
            // 
            this.picFechaCheque.Name = "picFechaCheque";
            this.picFechaCheque.Size = new global::System.Drawing.Size(24, 24);
            this.picFechaCheque.Click += new System.EventHandler(this.picFechaCheque_Click);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Label1";
            // 
            // txtNroCheque
            // 
            this.txtNroCheque.Name = "txtNroCheque";
            this.txtNroCheque.Size = new global::System.Drawing.Size(130, 20);
            this.txtNroCheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNroCheque_KeyPress);
            this.txtNroCheque.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtNroCheque_PreviewKeyDown);
            this.txtNroCheque.Enter += new System.EventHandler(this.txtNroCheque_Enter);
            this.txtNroCheque.Validating += new System.ComponentModel.CancelEventHandler(this.txtNroCheque_Validating);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "dataColumn22";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "dataColumn23";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "dataColumn24";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new global::System.Data.DataTable[] { this.dtGridReceitaDespesa, this.dtImposto, this.dtGridCentroCusto, this.dtGridGeral, this.dtGridCheque, this.dtDebitoCredito, this.dtPlanoFixo });
            // 
            // dtGridReceitaDespesa
            // 
            this.dtGridReceitaDespesa.TableName = "dtGridReceitaDespesa";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "dataColumn25";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Label2";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "dataColumn26";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "dataColumn27";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "dataColumn28";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "dataColumn29";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "dataColumn30";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "dataColumn31";
            // 
            // dtImposto
            // 
            this.dtImposto.TableName = "dtImposto";
            // 
            // lblValorImposto
            // 
            this.lblValorImposto.Name = "lblValorImposto";
            this.lblValorImposto.AutoSize = true;
            this.lblValorImposto.Text = "0,00";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "0,00";
            // 
            // lblValorTitulo
            // 
            this.lblValorTitulo.Name = "lblValorTitulo";
            this.lblValorTitulo.AutoSize = true;
            this.lblValorTitulo.Text = "0,00";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "dataColumn32";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "dataColumn33";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "dataColumn34";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "dataColumn35";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "dataColumn36";
            // 
            // dtGridCentroCusto
            // 
            this.dtGridCentroCusto.TableName = "dtGridCentroCusto";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "dataColumn37";
            // 
            // dtGridGeral
            // 
            this.dtGridGeral.TableName = "dtGridGeral";
            // 
            // dtGridCheque
            // 
            this.dtGridCheque.TableName = "dtGridCheque";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "dataColumn38";
            // 
            // chEspelhar
            // 
            this.chEspelhar.Name = "chEspelhar";
            this.chEspelhar.AutoSize = true;
            this.chEspelhar.Text = "Espelhar";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "dataColumn41";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "dataColumn42";
            // 
            // lblCaracteres
            // 
            this.lblCaracteres.Name = "lblCaracteres";
            this.lblCaracteres.AutoSize = true;
            this.lblCaracteres.Text = "Caracteres";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Text = "Label14";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Label4";
            // 
            // colExcluir
            // 
            this.colExcluir.DataPropertyName = "excluir";
            this.colExcluir.HeaderText = "Excluir";
            this.colExcluir.Name = "colExcluir";
            // 
            // vencimentoDataGridViewTextBoxColumn3
            // 
            this.vencimentoDataGridViewTextBoxColumn3.DataPropertyName = "vencimentoDataGridViewTextBoxColumn3";
            this.vencimentoDataGridViewTextBoxColumn3.HeaderText = "Vencimento Data Grid View Text Box Column3";
            this.vencimentoDataGridViewTextBoxColumn3.Name = "vencimentoDataGridViewTextBoxColumn3";
            // 
            // colComplemento
            // 
            this.colComplemento.DataPropertyName = "complemento";
            this.colComplemento.HeaderText = "Complemento";
            this.colComplemento.Name = "colComplemento";
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            // 
            // colAuxiliar
            // 
            this.colAuxiliar.DataPropertyName = "auxiliar";
            this.colAuxiliar.HeaderText = "Auxiliar";
            this.colAuxiliar.Name = "colAuxiliar";
            // 
            // colContabil
            // 
            this.colContabil.DataPropertyName = "contabil";
            this.colContabil.HeaderText = "Contabil";
            this.colContabil.Name = "colContabil";
            // 
            // colExcluiCheque
            // 
            this.colExcluiCheque.DataPropertyName = "excluiCheque";
            this.colExcluiCheque.HeaderText = "Exclui Cheque";
            this.colExcluiCheque.Name = "colExcluiCheque";
            // 
            // colBarCode
            // 
            this.colBarCode.DataPropertyName = "barCode";
            this.colBarCode.HeaderText = "Bar Code";
            this.colBarCode.Name = "colBarCode";
            // 
            // banco
            // 
            this.banco.DataPropertyName = "banco";
            this.banco.HeaderText = "Banco";
            this.banco.Name = "banco";
            // 
            // agencia
            // 
            this.agencia.DataPropertyName = "agencia";
            this.agencia.HeaderText = "Agencia";
            this.agencia.Name = "agencia";
            // 
            // conta
            // 
            this.conta.DataPropertyName = "conta";
            this.conta.HeaderText = "Conta";
            this.conta.Name = "conta";
            // 
            // cheque
            // 
            this.cheque.DataPropertyName = "cheque";
            this.cheque.HeaderText = "Cheque";
            this.cheque.Name = "cheque";
            // 
            // cnpj_cic
            // 
            this.cnpj_cic.DataPropertyName = "cnpj_cic";
            this.cnpj_cic.HeaderText = "Cnpj cic";
            this.cnpj_cic.Name = "cnpj_cic";
            // 
            // colValorCheque
            // 
            this.colValorCheque.DataPropertyName = "valorCheque";
            this.colValorCheque.HeaderText = "Valor Cheque";
            this.colValorCheque.Name = "colValorCheque";
            // 
            // complemento
            // 
            this.complemento.DataPropertyName = "complemento";
            this.complemento.HeaderText = "Complemento";
            this.complemento.Name = "complemento";
            // 
            // vencimento
            // 
            this.vencimento.DataPropertyName = "vencimento";
            this.vencimento.HeaderText = "Vencimento";
            this.vencimento.Name = "vencimento";
            // 
            // colAux
            // 
            this.colAux.DataPropertyName = "aux";
            this.colAux.HeaderText = "Aux";
            this.colAux.Name = "colAux";
            // 
            // colContaC
            // 
            this.colContaC.DataPropertyName = "contaC";
            this.colContaC.HeaderText = "Conta C";
            this.colContaC.Name = "colContaC";
            // 
            // gridDebitoCredito
            // 
            this.gridDebitoCredito.Name = "gridDebitoCredito";
            this.gridDebitoCredito.Size = new global::System.Drawing.Size(760, 220);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "dataColumn39";
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label15.Text = "Label15";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "dataColumn43";
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "dataColumn44";
            // 
            // dtDebitoCredito
            // 
            this.dtDebitoCredito.TableName = "dtDebitoCredito";
            // 
            // btnImportaXml
            // 
            this.btnImportaXml.Name = "btnImportaXml";
            this.btnImportaXml.Size = new global::System.Drawing.Size(110, 27);
            this.btnImportaXml.Text = "Importar XML";
            this.btnImportaXml.Click += new System.EventHandler(this.btnImportaXml_Click);
            // 
            // comboIntervaloDias
            // 
            this.comboIntervaloDias.Name = "comboIntervaloDias";
            this.comboIntervaloDias.Size = new global::System.Drawing.Size(180, 21);
            // 
            // rbCondicaoAPagar
            // 
            this.rbCondicaoAPagar.Name = "rbCondicaoAPagar";
            this.rbCondicaoAPagar.AutoSize = true;
            this.rbCondicaoAPagar.Text = "A pagar";
            this.rbCondicaoAPagar.Click += new System.EventHandler(this.rbCondicaoAPagar_Click);
            this.rbCondicaoAPagar.CheckedChanged += new System.EventHandler(this.rbCondicaoAPagar_CheckedChanged);
            // 
            // rbCondicaoAReceber
            // 
            this.rbCondicaoAReceber.Name = "rbCondicaoAReceber";
            this.rbCondicaoAReceber.AutoSize = true;
            this.rbCondicaoAReceber.Text = "A receber";
            this.rbCondicaoAReceber.Click += new System.EventHandler(this.rbCondicaoAReceber_Click);
            this.rbCondicaoAReceber.CheckedChanged += new System.EventHandler(this.rbCondicaoAReceber_CheckedChanged);
            // 
            // txtComplementoTitulo
            // 
            this.txtComplementoTitulo.Name = "txtComplementoTitulo";
            this.txtComplementoTitulo.Size = new global::System.Drawing.Size(130, 20);
            this.txtComplementoTitulo.TextChanged += new System.EventHandler(this.txtComplementoTitulo_TextChanged);
            // 
            // dtPlanoFixo
            // 
            this.dtPlanoFixo.TableName = "dtPlanoFixo";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "dataColumn40";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "dataColumn45";
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "dataColumn46";
            // 
            // cbPlanoFixo
            // 
            this.cbPlanoFixo.Name = "cbPlanoFixo";
            this.cbPlanoFixo.Size = new global::System.Drawing.Size(180, 21);
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            this.panel4.Size = new global::System.Drawing.Size(233, 48);
            // 
            // rbPlanoFixo
            // 
            this.rbPlanoFixo.Name = "rbPlanoFixo";
            this.rbPlanoFixo.AutoSize = true;
            this.rbPlanoFixo.Text = "Plano fixo";
            // 
            // rbIntervaloDia
            // 
            this.rbIntervaloDia.Name = "rbIntervaloDia";
            this.rbIntervaloDia.AutoSize = true;
            this.rbIntervaloDia.Text = "Intervalo de dias";
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            this.panel5.Size = new global::System.Drawing.Size(122, 43);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.AutoSize = true;
            this.label17.Text = "Label17";
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.AutoSize = true;
            this.label16.Text = "Label16";
            // 
            // panel6
            // 
            this.panel6.Name = "panel6";
            this.panel6.Size = new global::System.Drawing.Size(200, 60);
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            this.panel7.Size = new global::System.Drawing.Size(778, 557);
            // 
            // rbTodoDia
            // 
            this.rbTodoDia.Name = "rbTodoDia";
            this.rbTodoDia.AutoSize = true;
            this.rbTodoDia.Text = "Todo dia";
            // 
            // txtTodoDia
            // 
            this.txtTodoDia.Name = "txtTodoDia";
            this.txtTodoDia.Size = new global::System.Drawing.Size(130, 20);
            this.txtTodoDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTodoDia_KeyPress);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.AutoSize = true;
            this.label18.Text = "Label18";
            // 
            // btnLancarTitulo
            // 
            this.btnLancarTitulo.Name = "btnLancarTitulo";
            this.btnLancarTitulo.Text = "Lancar Titulo";
            this.btnLancarTitulo.Click += new System.EventHandler(this.btnLancarTitulo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btnLancarImposto
            // 
            this.btnLancarImposto.Name = "btnLancarImposto";
            this.btnLancarImposto.Text = "Lancar Imposto";
            this.btnLancarImposto.Click += new System.EventHandler(this.btnLancarImposto_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // btnRatear
            // 
            this.btnRatear.Name = "btnRatear";
            this.btnRatear.Text = "Ratear";
            this.btnRatear.Click += new System.EventHandler(this.btnRatear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new global::System.Drawing.Size(760, 25);
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.Size = new global::System.Drawing.Size(130, 20);
            this.txtCnpjCpf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCnpjCpf_KeyUp);
            this.txtCnpjCpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCnpjCpf_KeyPress);
            this.txtCnpjCpf.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCnpjCpf_PreviewKeyDown_1);
            // 
            // gridGeral
            // 
            this.gridGeral.Name = "gridGeral";
            this.gridGeral.Size = new global::System.Drawing.Size(760, 220);
            this.gridGeral.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.tipo_conta, this.nome_conta, this.tipo, this.nomecontaDataGridViewTextBoxColumn, this.tipoDataGridViewTextBoxColumn, this.tipocontaDataGridViewTextBoxColumn, this.auxiliar });
            this.gridGeral.Validating += new System.ComponentModel.CancelEventHandler(this.gridGeral_Validating);
            this.gridGeral.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridGeral_DataError);
            this.gridGeral.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGeral_CellClick);
            this.gridGeral.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridGeral_CurrentCellDirtyStateChanged);
            this.gridGeral.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridGeral_CellValueChanged);
            // 
            // gridCheque
            // 
            this.gridCheque.Name = "gridCheque";
            this.gridCheque.Size = new global::System.Drawing.Size(760, 220);
            this.gridCheque.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.colExcluir, this.vencimentoDataGridViewTextBoxColumn3, this.colComplemento, this.colValor, this.colAuxiliar, this.colContabil, this.colExcluiCheque, this.colBarCode, this.banco, this.agencia, this.conta, this.cheque, this.cnpj_cic, this.colValorCheque, this.complemento, this.vencimento, this.colAux, this.colContaC });
            this.gridCheque.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellClick);
            this.gridCheque.CurrentCellDirtyStateChanged += new System.EventHandler(this.gridCheque_CurrentCellDirtyStateChanged);
            this.gridCheque.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellValueChanged);
            this.gridCheque.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellEnter);
            this.gridCheque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridCheque_KeyPress);
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "dataColumn47";
            // 
            // tipo_conta
            // 
            this.tipo_conta.DataPropertyName = "tipo_conta";
            this.tipo_conta.HeaderText = "Tipo conta";
            this.tipo_conta.Name = "tipo_conta";
            // 
            // nome_conta
            // 
            this.nome_conta.DataPropertyName = "nome_conta";
            this.nome_conta.HeaderText = "Nome conta";
            this.nome_conta.Name = "nome_conta";
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo";
            this.tipo.HeaderText = "Tipo";
            this.tipo.Name = "tipo";
            // 
            // nomecontaDataGridViewTextBoxColumn
            // 
            this.nomecontaDataGridViewTextBoxColumn.DataPropertyName = "nomeconta";
            this.nomecontaDataGridViewTextBoxColumn.HeaderText = "Nomeconta";
            this.nomecontaDataGridViewTextBoxColumn.Name = "nomecontaDataGridViewTextBoxColumn";
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            // 
            // tipocontaDataGridViewTextBoxColumn
            // 
            this.tipocontaDataGridViewTextBoxColumn.DataPropertyName = "tipoconta";
            this.tipocontaDataGridViewTextBoxColumn.HeaderText = "Tipoconta";
            this.tipocontaDataGridViewTextBoxColumn.Name = "tipocontaDataGridViewTextBoxColumn";
            // 
            // auxiliar
            // 
            this.auxiliar.DataPropertyName = "auxiliar";
            this.auxiliar.HeaderText = "Auxiliar";
            this.auxiliar.Name = "auxiliar";
            // 
            // Fi_03_01
            // 
            this.ClientSize = new global::System.Drawing.Size(900, 600);
            this.Controls.Add(this.fluxo);
            this.fluxo.SendToBack();
            this.Name = "Fi_03_01";
            this.Text = "LANÇAMENTO DE TÍTULOS";
            this.Load += new System.EventHandler(this.Fi_03_01_Load);
            this.Shown += new System.EventHandler(this.Fi_03_01_Shown);
            this.Resize += new System.EventHandler(this.Fi_03_01_Resize);
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaFinanceira)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtFormaLancamento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtContaContabil)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.picFechaCheque)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridReceitaDespesa)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtImposto)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridCentroCusto)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridGeral)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtGridCheque)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridDebitoCredito)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtDebitoCredito)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtPlanoFixo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridGeral)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsGridGeral)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsCheque)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bsDebitoCredito)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridCheque)).EndInit();
            this.pnGeral.ResumeLayout(false);
            this.pnGeral.PerformLayout();
            this.pnCliente.ResumeLayout(false);
            this.pnCliente.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.groupBoxCustom5.ResumeLayout(false);
            this.groupBoxCustom5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnFinal.ResumeLayout(false);
            this.pnFinal.PerformLayout();
            this.groupBoxCustom8.ResumeLayout(false);
            this.groupBoxCustom8.PerformLayout();
            this.groupBoxCustom6.ResumeLayout(false);
            this.groupBoxCustom6.PerformLayout();
            this.pnNroCheque.ResumeLayout(false);
            this.pnNroCheque.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.fluxo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            this.MontarTabelas();
        }

        #endregion

        private global::System.Windows.Forms.FlowLayoutPanel fluxo;
    }
}
