namespace nota
{
	public partial class Cp_04_00
	{
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::nota.Cp_04_00));
			this.pnCTe = new global::System.Windows.Forms.Panel();
			this.btnLocalizaCTe = new global::Meus_Controles.BotaoGrad2(this.components);
			this.txtCTe = new global::Meus_Controles.TextBox_global();
			this.btnChave = new global::Meus_Controles.Button_2();
			this.label144 = new global::System.Windows.Forms.Label();
			this.imgAtalhos = new global::System.Windows.Forms.PictureBox();
			this.pnFundo = new global::System.Windows.Forms.Panel();
			this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
			this.tbrNovo = new global::System.Windows.Forms.ToolStripButton();
			this.tbrSalvarCTe = new global::System.Windows.Forms.ToolStripButton();
			this.tbrEstornarCTe = new global::System.Windows.Forms.ToolStripButton();
			this.tbrCancelarCTe = new global::System.Windows.Forms.ToolStripButton();
			this.tabMae = new global::System.Windows.Forms.TabControl();
			this.tabCTe = new global::System.Windows.Forms.TabPage();
			this.pnDadosAdicionais = new global::System.Windows.Forms.Panel();
			this.txtObs = new global::Meus_Controles.TextBox_global();
			this.pnTopoDadosAdicionais = new global::System.Windows.Forms.Panel();
			this.lblDadosAdicionais = new global::System.Windows.Forms.Label();
			this.pnImpostos = new global::System.Windows.Forms.Panel();
			this.tabsSegMCVN = new global::System.Windows.Forms.TabControl();
			this.tabSeguros = new global::System.Windows.Forms.TabPage();
			this.btnAddSeguro = new global::Meus_Controles.BotaoGrad2(this.components);
			this.gridSeguro = new global::Meus_Controles.Grid3();
			this.dataGridViewImageColumn2 = new global::System.Windows.Forms.DataGridViewImageColumn();
			this.responsavelDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			this.seguradoraDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.apoliceDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.averbacaoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valorDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsSeguradora = new global::System.Windows.Forms.BindingSource(this.components);
			this.ds = new global::System.Data.DataSet();
			this.dsPagamentos = new global::System.Data.DataTable();
			this.dataColumn1 = new global::System.Data.DataColumn();
			this.dataColumn2 = new global::System.Data.DataColumn();
			this.dataColumn3 = new global::System.Data.DataColumn();
			this.dataColumn4 = new global::System.Data.DataColumn();
			this.dataColumn5 = new global::System.Data.DataColumn();
			this.dataColumn6 = new global::System.Data.DataColumn();
			this.dataColumn48 = new global::System.Data.DataColumn();
			this.dtNotas = new global::System.Data.DataTable();
			this.dataColumn8 = new global::System.Data.DataColumn();
			this.dataColumn9 = new global::System.Data.DataColumn();
			this.dataColumn10 = new global::System.Data.DataColumn();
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
			this.dataColumn40 = new global::System.Data.DataColumn();
			this.dataColumn41 = new global::System.Data.DataColumn();
			this.dataColumn47 = new global::System.Data.DataColumn();
			this.dataColumn79 = new global::System.Data.DataColumn();
			this.dataColumn80 = new global::System.Data.DataColumn();
			this.dataColumn51 = new global::System.Data.DataColumn();
			this.dtVeiculos = new global::System.Data.DataTable();
			this.dataColumn21 = new global::System.Data.DataColumn();
			this.dataColumn22 = new global::System.Data.DataColumn();
			this.dataColumn23 = new global::System.Data.DataColumn();
			this.dataColumn24 = new global::System.Data.DataColumn();
			this.dataColumn25 = new global::System.Data.DataColumn();
			this.dataColumn26 = new global::System.Data.DataColumn();
			this.dtTitulos = new global::System.Data.DataTable();
			this.dataColumn27 = new global::System.Data.DataColumn();
			this.dataColumn28 = new global::System.Data.DataColumn();
			this.dataColumn29 = new global::System.Data.DataColumn();
			this.dtQtdCarga = new global::System.Data.DataTable();
			this.dataColumn30 = new global::System.Data.DataColumn();
			this.dataColumn31 = new global::System.Data.DataColumn();
			this.dataColumn32 = new global::System.Data.DataColumn();
			this.dtCidades = new global::System.Data.DataTable();
			this.dataColumn33 = new global::System.Data.DataColumn();
			this.dataColumn34 = new global::System.Data.DataColumn();
			this.dataColumn35 = new global::System.Data.DataColumn();
			this.dtImpostos = new global::System.Data.DataTable();
			this.dataColumn36 = new global::System.Data.DataColumn();
			this.dataColumn37 = new global::System.Data.DataColumn();
			this.dtTipoPagamentos = new global::System.Data.DataTable();
			this.dataColumn38 = new global::System.Data.DataColumn();
			this.dataColumn39 = new global::System.Data.DataColumn();
			this.dtSeguro = new global::System.Data.DataTable();
			this.dataColumn42 = new global::System.Data.DataColumn();
			this.dataColumn43 = new global::System.Data.DataColumn();
			this.dataColumn44 = new global::System.Data.DataColumn();
			this.dataColumn45 = new global::System.Data.DataColumn();
			this.dataColumn46 = new global::System.Data.DataColumn();
			this.dtVagao = new global::System.Data.DataTable();
			this.dataColumn7 = new global::System.Data.DataColumn();
			this.dataColumn49 = new global::System.Data.DataColumn();
			this.dataColumn50 = new global::System.Data.DataColumn();
			this.dtFinanceiro = new global::System.Data.DataTable();
			this.dataColumn54 = new global::System.Data.DataColumn();
			this.dataColumn55 = new global::System.Data.DataColumn();
			this.dataColumn56 = new global::System.Data.DataColumn();
			this.dataColumn57 = new global::System.Data.DataColumn();
			this.dataColumn58 = new global::System.Data.DataColumn();
			this.dataColumn59 = new global::System.Data.DataColumn();
			this.dataColumn60 = new global::System.Data.DataColumn();
			this.dataColumn61 = new global::System.Data.DataColumn();
			this.dataColumn62 = new global::System.Data.DataColumn();
			this.dataColumn63 = new global::System.Data.DataColumn();
			this.dataColumn64 = new global::System.Data.DataColumn();
			this.dataColumn65 = new global::System.Data.DataColumn();
			this.dtVeicPrincipal = new global::System.Data.DataTable();
			this.dataColumn66 = new global::System.Data.DataColumn();
			this.dataColumn67 = new global::System.Data.DataColumn();
			this.dataColumn68 = new global::System.Data.DataColumn();
			this.dataColumn69 = new global::System.Data.DataColumn();
			this.dataColumn70 = new global::System.Data.DataColumn();
			this.dataColumn71 = new global::System.Data.DataColumn();
			this.dataColumn72 = new global::System.Data.DataColumn();
			this.dataColumn73 = new global::System.Data.DataColumn();
			this.dataColumn74 = new global::System.Data.DataColumn();
			this.dataColumn75 = new global::System.Data.DataColumn();
			this.dataColumn78 = new global::System.Data.DataColumn();
			this.dtMotorista = new global::System.Data.DataTable();
			this.dataColumn76 = new global::System.Data.DataColumn();
			this.dataColumn77 = new global::System.Data.DataColumn();
			this.tabMedidasCarga = new global::System.Windows.Forms.TabPage();
			this.gridCarga = new global::Meus_Controles.Grid3();
			this.colRemover = new global::System.Windows.Forms.DataGridViewImageColumn();
			this.codunidmedidoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			this.unidmedidaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.qtdcargaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsCarga = new global::System.Windows.Forms.BindingSource(this.components);
			this.btnAddCN = new global::Meus_Controles.BotaoGrad2(this.components);
			this.txtValCarga = new global::Meus_Controles.TextBox_Monetario();
			this.txtProdutoPred = new global::Meus_Controles.TextBox_global();
			this.label19 = new global::System.Windows.Forms.Label();
			this.lblProdPred = new global::System.Windows.Forms.Label();
			this.imageList1 = new global::System.Windows.Forms.ImageList(this.components);
			this.pnTopoImpostos = new global::System.Windows.Forms.Panel();
			this.label7 = new global::System.Windows.Forms.Label();
			this.pnDocumentos = new global::System.Windows.Forms.Panel();
			this.gridNotas = new global::Meus_Controles.Grid3();
			this.colExcluirNota = new global::System.Windows.Forms.DataGridViewImageColumn();
			this.nota = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chave_acesso = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pedido = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mod = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			this.serie = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tpDoc = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			this.nDoc = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.data_emissao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vBC = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vICMS = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vBCST = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vST = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vNF = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vProd = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nCFOP = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nPeso = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PIN = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tipoDoc = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.descOutros = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsNotas = new global::System.Windows.Forms.BindingSource(this.components);
			this.tbNotas = new global::System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new global::System.Windows.Forms.ToolStripLabel();
			this.txtNotaAdd = new global::System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel4 = new global::System.Windows.Forms.ToolStripLabel();
			this.cbTipoDoc = new global::System.Windows.Forms.ToolStripComboBox();
			this.tbrAddNota = new global::System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
			this.tbrXML = new global::System.Windows.Forms.ToolStripButton();
			this.pnTopoItensNota = new global::System.Windows.Forms.Panel();
			this.label6 = new global::System.Windows.Forms.Label();
			this.pnTransporte = new global::System.Windows.Forms.Panel();
			this.tabModal = new global::System.Windows.Forms.TabControl();
			this.tabRodoviario = new global::System.Windows.Forms.TabPage();
			this.pnRodoviario = new global::System.Windows.Forms.Panel();
			this.txtRNTRC = new global::Meus_Controles.TextBox_global();
			this.txtCIOT = new global::Meus_Controles.TextBox_global();
			this.cbIndLotação = new global::System.Windows.Forms.ComboBox();
			this.dtPrevEntrega = new global::System.Windows.Forms.DateTimePicker();
			this.label57 = new global::System.Windows.Forms.Label();
			this.label15 = new global::System.Windows.Forms.Label();
			this.label14 = new global::System.Windows.Forms.Label();
			this.label13 = new global::System.Windows.Forms.Label();
			this.tabAereo = new global::System.Windows.Forms.TabPage();
			this.pnAereo = new global::System.Windows.Forms.Panel();
			this.txtDimensaoAereo = new global::Meus_Controles.TextBox_global();
			this.label90 = new global::System.Windows.Forms.Label();
			this.txtValTarifaAereo = new global::Meus_Controles.TextBox_Monetario();
			this.cbClasseAereo = new global::System.Windows.Forms.ComboBox();
			this.txtMinutaAereo = new global::Meus_Controles.TextBox_global();
			this.dtPrevEntregaAereo = new global::System.Windows.Forms.DateTimePicker();
			this.label81 = new global::System.Windows.Forms.Label();
			this.label83 = new global::System.Windows.Forms.Label();
			this.label8 = new global::System.Windows.Forms.Label();
			this.label82 = new global::System.Windows.Forms.Label();
			this.tabAquaviario = new global::System.Windows.Forms.TabPage();
			this.pnAquaviario = new global::System.Windows.Forms.Panel();
			this.txtAdicionalFrete = new global::Meus_Controles.TextBox_Monetario();
			this.txtIdNavio = new global::Meus_Controles.TextBox_global();
			this.txtNroControleAqua = new global::Meus_Controles.TextBox_global();
			this.txtValorPrestacaoAqua = new global::Meus_Controles.TextBox_Monetario();
			this.label72 = new global::System.Windows.Forms.Label();
			this.label67 = new global::System.Windows.Forms.Label();
			this.label77 = new global::System.Windows.Forms.Label();
			this.label78 = new global::System.Windows.Forms.Label();
			this.tabFerroviario = new global::System.Windows.Forms.TabPage();
			this.pnFerroviario = new global::System.Windows.Forms.Panel();
			this.txtFluxoFerr = new global::Meus_Controles.TextBox_global();
			this.label91 = new global::System.Windows.Forms.Label();
			this.txtChaveFerrOrigem = new global::Meus_Controles.TextBox_global();
			this.label86 = new global::System.Windows.Forms.Label();
			this.txtValFreteFerr = new global::Meus_Controles.TextBox_Monetario();
			this.label85 = new global::System.Windows.Forms.Label();
			this.cbFerrEmit = new global::System.Windows.Forms.ComboBox();
			this.label84 = new global::System.Windows.Forms.Label();
			this.cbRespFatFerr = new global::System.Windows.Forms.ComboBox();
			this.label80 = new global::System.Windows.Forms.Label();
			this.cbTipoTrafegoFerr = new global::System.Windows.Forms.ComboBox();
			this.label71 = new global::System.Windows.Forms.Label();
			this.tabDutoviario = new global::System.Windows.Forms.TabPage();
			this.pnDutoviario = new global::System.Windows.Forms.Panel();
			this.txtValTarifaDuto = new global::Meus_Controles.TextBox_Monetario();
			this.dtFimDuto = new global::System.Windows.Forms.DateTimePicker();
			this.dtInicioDuto = new global::System.Windows.Forms.DateTimePicker();
			this.label87 = new global::System.Windows.Forms.Label();
			this.label88 = new global::System.Windows.Forms.Label();
			this.label76 = new global::System.Windows.Forms.Label();
			this.imageList3 = new global::System.Windows.Forms.ImageList(this.components);
			this.pnTopoTransportadora = new global::System.Windows.Forms.Panel();
			this.cbTipoTransp = new global::System.Windows.Forms.ComboBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.pnFinanceiro = new global::System.Windows.Forms.Panel();
			this.cbCodSitTrib = new global::System.Windows.Forms.ComboBox();
			this.txtBase = new global::Meus_Controles.TextBox_Monetario();
			this.txtPercRedBase = new global::Meus_Controles.TextBox_Monetario();
			this.txtAliqICMS = new global::Meus_Controles.TextBox_Monetario();
			this.txtValICMS = new global::Meus_Controles.TextBox_Monetario();
			this.txtValCred = new global::Meus_Controles.TextBox_Monetario();
			this.txtTotalPrestServico = new global::Meus_Controles.TextBox_Monetario();
			this.txtValReceber = new global::Meus_Controles.TextBox_Monetario();
			this.txtValTotTributos = new global::Meus_Controles.TextBox_Monetario();
			this.label37 = new global::System.Windows.Forms.Label();
			this.label39 = new global::System.Windows.Forms.Label();
			this.label40 = new global::System.Windows.Forms.Label();
			this.label35 = new global::System.Windows.Forms.Label();
			this.label38 = new global::System.Windows.Forms.Label();
			this.label42 = new global::System.Windows.Forms.Label();
			this.label41 = new global::System.Windows.Forms.Label();
			this.label43 = new global::System.Windows.Forms.Label();
			this.label54 = new global::System.Windows.Forms.Label();
			this.gridFaturamento = new global::Meus_Controles.Grid3();
			this.bancoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.agenciaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chequeDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.parcelaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vencimentoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valorDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tipostringDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tipoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.auxiliarDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.recordidDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomecontaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bsFinanceiro = new global::System.Windows.Forms.BindingSource(this.components);
			this.pnTopoFinanceiro = new global::System.Windows.Forms.Panel();
			this.chNaoGeraFinanceiro = new global::System.Windows.Forms.CheckBox();
			this.btnFinanceiro = new global::Meus_Controles.BotaoGrad2(this.components);
			this.lblFaturamento = new global::System.Windows.Forms.Label();
			this.pnParticipantes = new global::System.Windows.Forms.Panel();
			this.btnRemoverEmit = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnLocEmitente = new global::Meus_Controles.BotaoGrad2(this.components);
			this.txtEmitente = new global::Meus_Controles.TextBox_global();
			this.txtCgcCicEmitente = new global::Meus_Controles.TextBox_global();
			this.label3 = new global::System.Windows.Forms.Label();
			this.label10 = new global::System.Windows.Forms.Label();
			this.btnRemExpedidor = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnLocExp = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnRemoverRem = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnLocRemetente = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnRemDest = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnLocDest = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnRemRec = new global::Meus_Controles.BotaoGrad2(this.components);
			this.txtCgcCicExpedidor = new global::Meus_Controles.TextBox_global();
			this.txtCgcCicRemetente = new global::Meus_Controles.TextBox_global();
			this.txtExpedidor = new global::Meus_Controles.TextBox_global();
			this.txtRemetente = new global::Meus_Controles.TextBox_global();
			this.btnLocRec = new global::Meus_Controles.BotaoGrad2(this.components);
			this.txtCgcCicRecebedor = new global::Meus_Controles.TextBox_global();
			this.txtRecebedor = new global::Meus_Controles.TextBox_global();
			this.label27 = new global::System.Windows.Forms.Label();
			this.label28 = new global::System.Windows.Forms.Label();
			this.label24 = new global::System.Windows.Forms.Label();
			this.label20 = new global::System.Windows.Forms.Label();
			this.txtDestinatario = new global::Meus_Controles.TextBox_global();
			this.txtCgcCicDestinatario = new global::Meus_Controles.TextBox_global();
			this.label25 = new global::System.Windows.Forms.Label();
			this.label26 = new global::System.Windows.Forms.Label();
			this.label22 = new global::System.Windows.Forms.Label();
			this.label21 = new global::System.Windows.Forms.Label();
			this.pnTopoDestinatario = new global::System.Windows.Forms.Panel();
			this.lblDadosDestinario = new global::System.Windows.Forms.Label();
			this.pnCidades = new global::System.Windows.Forms.Panel();
			this.btnLocCFO = new global::Meus_Controles.BotaoGrad2(this.components);
			this.cbCidadeTermino = new global::System.Windows.Forms.ComboBox();
			this.cbCidadeInicio = new global::System.Windows.Forms.ComboBox();
			this.label30 = new global::System.Windows.Forms.Label();
			this.txtCFOP = new global::Meus_Controles.TextBox_global();
			this.txtDescricaoCFOP = new global::Meus_Controles.TextBox_global();
			this.label74 = new global::System.Windows.Forms.Label();
			this.label75 = new global::System.Windows.Forms.Label();
			this.cbUFTermino = new global::System.Windows.Forms.ComboBox();
			this.label32 = new global::System.Windows.Forms.Label();
			this.label33 = new global::System.Windows.Forms.Label();
			this.cbUFInicioPrest = new global::System.Windows.Forms.ComboBox();
			this.label29 = new global::System.Windows.Forms.Label();
			this.pnTopoCfop = new global::System.Windows.Forms.Panel();
			this.label31 = new global::System.Windows.Forms.Label();
			this.label34 = new global::System.Windows.Forms.Label();
			this.pnDadosGerais = new global::System.Windows.Forms.Panel();
			this.btnRemTomador = new global::Meus_Controles.BotaoGrad2(this.components);
			this.btnTomador = new global::Meus_Controles.BotaoGrad2(this.components);
			this.txtCgcCicTomador = new global::Meus_Controles.TextBox_global();
			this.txtTomador = new global::Meus_Controles.TextBox_global();
			this.txtChave = new global::Meus_Controles.TextBox_global();
			this.label12 = new global::System.Windows.Forms.Label();
			this.label65 = new global::System.Windows.Forms.Label();
			this.label2 = new global::System.Windows.Forms.Label();
			this.cbModeloCTe = new global::System.Windows.Forms.ComboBox();
			this.label60 = new global::System.Windows.Forms.Label();
			this.lblSituacao = new global::System.Windows.Forms.Label();
			this.label9 = new global::System.Windows.Forms.Label();
			this.txtNumeroCTe = new global::Meus_Controles.TextBox_global();
			this.txtSerie = new global::Meus_Controles.TextBox_global();
			this.cbTomador = new global::System.Windows.Forms.ComboBox();
			this.cbTipoServico = new global::System.Windows.Forms.ComboBox();
			this.cbFinalidadeEmissao = new global::System.Windows.Forms.ComboBox();
			this.dtEmissao = new global::System.Windows.Forms.DateTimePicker();
			this.label1 = new global::System.Windows.Forms.Label();
			this.label70 = new global::System.Windows.Forms.Label();
			this.label23 = new global::System.Windows.Forms.Label();
			this.label17 = new global::System.Windows.Forms.Label();
			this.label4 = new global::System.Windows.Forms.Label();
			this.label69 = new global::System.Windows.Forms.Label();
			this.pnTopoEmitente = new global::System.Windows.Forms.Panel();
			this.lblDadosEmitente = new global::System.Windows.Forms.Label();
			this.tabPreview = new global::System.Windows.Forms.TabPage();
			this.crPre = new global::CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.tabConfig = new global::System.Windows.Forms.TabPage();
			this.txtContaAuxDebito = new global::Meus_Controles.TextBox_global();
			this.label11 = new global::System.Windows.Forms.Label();
			this.btnSalvarConfig = new global::Meus_Controles.BotaoGrad2(this.components);
			this.bsVagao = new global::System.Windows.Forms.BindingSource(this.components);
			this.bsVeiculos = new global::System.Windows.Forms.BindingSource(this.components);
			this.bsImpostos = new global::System.Windows.Forms.BindingSource(this.components);
			this.btn_importXML = new global::Meus_Controles.BotaoGrad2(this.components);
			this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
			this.bsAvisos = new global::System.Windows.Forms.BindingSource(this.components);
			this.bsCaixa = new global::System.Windows.Forms.BindingSource(this.components);
			this.lblVersaoXML = new global::System.Windows.Forms.Label();
			this.label18 = new global::System.Windows.Forms.Label();
			((global::System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
			this.panel1.SuspendLayout();
			this.pnCTe.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.imgAtalhos)).BeginInit();
			this.pnFundo.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tabMae.SuspendLayout();
			this.tabCTe.SuspendLayout();
			this.pnDadosAdicionais.SuspendLayout();
			this.pnTopoDadosAdicionais.SuspendLayout();
			this.pnImpostos.SuspendLayout();
			this.tabsSegMCVN.SuspendLayout();
			this.tabSeguros.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.gridSeguro)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsSeguradora)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dsPagamentos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtNotas)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtVeiculos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtTitulos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtQtdCarga)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtCidades)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtImpostos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtTipoPagamentos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtSeguro)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtVagao)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtFinanceiro)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtVeicPrincipal)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtMotorista)).BeginInit();
			this.tabMedidasCarga.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.gridCarga)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCarga)).BeginInit();
			this.pnTopoImpostos.SuspendLayout();
			this.pnDocumentos.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.gridNotas)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsNotas)).BeginInit();
			this.tbNotas.SuspendLayout();
			this.pnTopoItensNota.SuspendLayout();
			this.pnTransporte.SuspendLayout();
			this.tabModal.SuspendLayout();
			this.tabRodoviario.SuspendLayout();
			this.pnRodoviario.SuspendLayout();
			this.tabAereo.SuspendLayout();
			this.pnAereo.SuspendLayout();
			this.tabAquaviario.SuspendLayout();
			this.pnAquaviario.SuspendLayout();
			this.tabFerroviario.SuspendLayout();
			this.pnFerroviario.SuspendLayout();
			this.tabDutoviario.SuspendLayout();
			this.pnDutoviario.SuspendLayout();
			this.pnTopoTransportadora.SuspendLayout();
			this.pnFinanceiro.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.gridFaturamento)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).BeginInit();
			this.pnTopoFinanceiro.SuspendLayout();
			this.pnParticipantes.SuspendLayout();
			this.pnTopoDestinatario.SuspendLayout();
			this.pnCidades.SuspendLayout();
			this.pnTopoCfop.SuspendLayout();
			this.pnDadosGerais.SuspendLayout();
			this.pnTopoEmitente.SuspendLayout();
			this.tabPreview.SuspendLayout();
			this.tabConfig.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bsVagao)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsVeiculos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsImpostos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsAvisos)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bsCaixa)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Controles
			// 
			this.label_Controles.Size = new global::System.Drawing.Size(123, 18);
			this.label_Controles.TabIndex = 1050;
			this.label_Controles.Text = "ENTRADA DE CT-e";
			// 
			// pic_info
			// 
			this.pic_info.Location = new global::System.Drawing.Point(1063, 852);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblVersaoXML);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.btn_importXML);
			this.panel1.Controls.Add(this.imgAtalhos);
			this.panel1.Controls.Add(this.pnCTe);
			this.panel1.Size = new global::System.Drawing.Size(1063, 45);
			this.panel1.TabIndex = 1006;
			this.panel1.Controls.SetChildIndex(this.pnCTe, 0);
			this.panel1.Controls.SetChildIndex(this.imgAtalhos, 0);
			this.panel1.Controls.SetChildIndex(this.btn_importXML, 0);
			this.panel1.Controls.SetChildIndex(this.label_Controles, 0);
			this.panel1.Controls.SetChildIndex(this.label18, 0);
			this.panel1.Controls.SetChildIndex(this.lblVersaoXML, 0);
			// 
			// pnCTe
			// 
			this.pnCTe.BackColor = global::System.Drawing.Color.RoyalBlue;
			this.pnCTe.Controls.Add(this.btnLocalizaCTe);
			this.pnCTe.Controls.Add(this.txtCTe);
			this.pnCTe.Controls.Add(this.btnChave);
			this.pnCTe.Controls.Add(this.label144);
			this.pnCTe.Location = new global::System.Drawing.Point(466, 2);
			this.pnCTe.Name = "pnCTe";
			this.pnCTe.Size = new global::System.Drawing.Size(180, 40);
			this.pnCTe.TabIndex = 216;
			// 
			// btnLocalizaCTe
			// 
			this.btnLocalizaCTe.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnLocalizaCTe.BackgroundImage")));
			this.btnLocalizaCTe.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			this.btnLocalizaCTe.CorClique = global::System.Drawing.Color.LightYellow;
			this.btnLocalizaCTe.CorFim = global::System.Drawing.Color.DodgerBlue;
			this.btnLocalizaCTe.CorFocus = global::System.Drawing.Color.DodgerBlue;
			this.btnLocalizaCTe.CorHover = global::System.Drawing.Color.LightGreen;
			this.btnLocalizaCTe.CorInicio = global::System.Drawing.Color.DodgerBlue;
			this.btnLocalizaCTe.CorPadrao = global::System.Drawing.Color.DodgerBlue;
			this.btnLocalizaCTe.Degrade = true;
			this.btnLocalizaCTe.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnLocalizaCTe.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLocalizaCTe.ForeColor = global::System.Drawing.Color.White;
			this.btnLocalizaCTe.Image = ((global::System.Drawing.Image)(resources.GetObject("btnLocalizaCTe.Image")));
			this.btnLocalizaCTe.Location = new global::System.Drawing.Point(16, 12);
			this.btnLocalizaCTe.Name = "btnLocalizaCTe";
			this.btnLocalizaCTe.Size = new global::System.Drawing.Size(25, 25);
			this.btnLocalizaCTe.TabIndex = 1301;
			this.btnLocalizaCTe.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnLocalizaCTe, "Pesquisa CT-e");
			this.btnLocalizaCTe.UseVisualStyleBackColor = true;
			this.btnLocalizaCTe.Click += new global::System.EventHandler(this.btnLocalizaCTe_Click);
			// 
			// txtCTe
			// 
			this.txtCTe.BackColor = global::System.Drawing.SystemColors.Window;
			this.txtCTe.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCTe.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
			this.txtCTe.Cor_padrao = global::System.Drawing.SystemColors.Window;
			this.txtCTe.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCTe.ForeColor = global::System.Drawing.Color.Navy;
			this.txtCTe.Location = new global::System.Drawing.Point(47, 14);
			this.txtCTe.MaxLength = 10;
			this.txtCTe.Name = "txtCTe";
			this.txtCTe.Size = new global::System.Drawing.Size(83, 21);
			this.txtCTe.TabIndex = 48;
			this.txtCTe.Tipo = Meus_Controles.TextBox_global.TipoValida.Inteiro;
			this.txtCTe.PreviewKeyDown += new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.txtCTe_PreviewKeyDown);
			// 
			// btnChave
			// 
			this.btnChave.AdjustImageLocation = new global::System.Drawing.Point(0, 0);
			this.btnChave.BackColor = global::System.Drawing.Color.Transparent;
			this.btnChave.Enabled = false;
			this.btnChave.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnChave.ForeColor = global::System.Drawing.Color.Navy;
			this.btnChave.Image = ((global::System.Drawing.Image)(resources.GetObject("btnChave.Image")));
			this.btnChave.Location = new global::System.Drawing.Point(136, 10);
			this.btnChave.Name = "btnChave";
			this.btnChave.PressedButton = false;
			this.btnChave.Size = new global::System.Drawing.Size(31, 27);
			this.btnChave.TabIndex = 203;
			this.btnChave.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.btnChave.Click += new global::System.EventHandler(this.btnChave_Click);
			// 
			// label144
			// 
			this.label144.AutoSize = true;
			this.label144.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label144.ForeColor = global::System.Drawing.Color.White;
			this.label144.Location = new global::System.Drawing.Point(68, 0);
			this.label144.Name = "label144";
			this.label144.Size = new global::System.Drawing.Size(37, 13);
			this.label144.TabIndex = 200;
			this.label144.Text = "CT-e";
			// 
			// imgAtalhos
			// 
			this.imgAtalhos.BackColor = global::System.Drawing.Color.Transparent;
			this.imgAtalhos.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.imgAtalhos.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.imgAtalhos.Image = ((global::System.Drawing.Image)(resources.GetObject("imgAtalhos.Image")));
			this.imgAtalhos.Location = new global::System.Drawing.Point(1031, 0);
			this.imgAtalhos.Name = "imgAtalhos";
			this.imgAtalhos.Size = new global::System.Drawing.Size(32, 45);
			this.imgAtalhos.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgAtalhos.TabIndex = 217;
			this.imgAtalhos.TabStop = false;
			this.imgAtalhos.Click += new global::System.EventHandler(this.imgAtalhos_Click);
			// 
			// pnFundo
			// 
			this.pnFundo.Controls.Add(this.toolStrip1);
			this.pnFundo.Controls.Add(this.tabMae);
			this.pnFundo.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.pnFundo.Location = new global::System.Drawing.Point(0, 0);
			this.pnFundo.Name = "pnFundo";
			this.pnFundo.Size = new global::System.Drawing.Size(1063, 709);
			this.pnFundo.TabIndex = 2;
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = global::System.Drawing.Color.Gainsboro;
			this.toolStrip1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.tbrNovo,
            this.tbrSalvarCTe,
            this.tbrEstornarCTe,
            this.tbrCancelarCTe});
			this.toolStrip1.Location = new global::System.Drawing.Point(0, 684);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new global::System.Drawing.Size(1063, 25);
			this.toolStrip1.TabIndex = 254;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tbrNovo
			// 
			this.tbrNovo.BackColor = global::System.Drawing.Color.DodgerBlue;
			this.tbrNovo.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrNovo.ForeColor = global::System.Drawing.Color.White;
			this.tbrNovo.Image = ((global::System.Drawing.Image)(resources.GetObject("tbrNovo.Image")));
			this.tbrNovo.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tbrNovo.Name = "tbrNovo";
			this.tbrNovo.Size = new global::System.Drawing.Size(94, 22);
			this.tbrNovo.Text = "Novo CT-e";
			this.tbrNovo.Click += new global::System.EventHandler(this.tbrNovo_Click);
			// 
			// tbrSalvarCTe
			// 
			this.tbrSalvarCTe.BackColor = global::System.Drawing.Color.DodgerBlue;
			this.tbrSalvarCTe.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrSalvarCTe.ForeColor = global::System.Drawing.Color.White;
			this.tbrSalvarCTe.Image = ((global::System.Drawing.Image)(resources.GetObject("tbrSalvarCTe.Image")));
			this.tbrSalvarCTe.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tbrSalvarCTe.Name = "tbrSalvarCTe";
			this.tbrSalvarCTe.Size = new global::System.Drawing.Size(103, 22);
			this.tbrSalvarCTe.Text = "Salvar CT-e";
			this.tbrSalvarCTe.Click += new global::System.EventHandler(this.tbrSalvarCTe_Click);
			// 
			// tbrEstornarCTe
			// 
			this.tbrEstornarCTe.BackColor = global::System.Drawing.Color.DodgerBlue;
			this.tbrEstornarCTe.Enabled = false;
			this.tbrEstornarCTe.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrEstornarCTe.ForeColor = global::System.Drawing.Color.White;
			this.tbrEstornarCTe.Image = ((global::System.Drawing.Image)(resources.GetObject("tbrEstornarCTe.Image")));
			this.tbrEstornarCTe.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tbrEstornarCTe.Name = "tbrEstornarCTe";
			this.tbrEstornarCTe.Size = new global::System.Drawing.Size(117, 22);
			this.tbrEstornarCTe.Text = "Estornar CT-e";
			this.tbrEstornarCTe.Click += new global::System.EventHandler(this.tbrEstornarCTe_Click);
			// 
			// tbrCancelarCTe
			// 
			this.tbrCancelarCTe.BackColor = global::System.Drawing.Color.DodgerBlue;
			this.tbrCancelarCTe.Enabled = false;
			this.tbrCancelarCTe.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbrCancelarCTe.ForeColor = global::System.Drawing.Color.White;
			this.tbrCancelarCTe.Image = ((global::System.Drawing.Image)(resources.GetObject("tbrCancelarCTe.Image")));
			this.tbrCancelarCTe.ImageTransparentColor = global::System.Drawing.Color.Magenta;
			this.tbrCancelarCTe.Name = "tbrCancelarCTe";
			this.tbrCancelarCTe.Size = new global::System.Drawing.Size(118, 22);
			this.tbrCancelarCTe.Text = "Cancelar CT-e";
			this.tbrCancelarCTe.Click += new global::System.EventHandler(this.tbrCancelarCTe_Click);
			// 
			// tabMae
			// 
			this.tabMae.Controls.Add(this.tabCTe);
			this.tabMae.Controls.Add(this.tabPreview);
			this.tabMae.Controls.Add(this.tabConfig);
			this.tabMae.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabMae.ImageList = this.imageList1;
			this.tabMae.Location = new global::System.Drawing.Point(0, 45);
			this.tabMae.Name = "tabMae";
			this.tabMae.SelectedIndex = 0;
			this.tabMae.Size = new global::System.Drawing.Size(1063, 636);
			this.tabMae.TabIndex = 1200;
			this.tabMae.SelectedIndexChanged += new global::System.EventHandler(this.tabMae_SelectedIndexChanged);
			// 
			// tabCTe
			// 
			this.tabCTe.AutoScroll = true;
			this.tabCTe.Controls.Add(this.pnDadosAdicionais);
			this.tabCTe.Controls.Add(this.pnImpostos);
			this.tabCTe.Controls.Add(this.pnDocumentos);
			this.tabCTe.Controls.Add(this.pnTransporte);
			this.tabCTe.Controls.Add(this.pnFinanceiro);
			this.tabCTe.Controls.Add(this.pnParticipantes);
			this.tabCTe.Controls.Add(this.pnCidades);
			this.tabCTe.Controls.Add(this.pnDadosGerais);
			this.tabCTe.ImageIndex = 0;
			this.tabCTe.Location = new global::System.Drawing.Point(4, 23);
			this.tabCTe.Name = "tabCTe";
			this.tabCTe.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabCTe.Size = new global::System.Drawing.Size(1055, 609);
			this.tabCTe.TabIndex = 0;
			this.tabCTe.Text = "CT-e";
			this.tabCTe.UseVisualStyleBackColor = true;
			// 
			// pnDadosAdicionais
			// 
			this.pnDadosAdicionais.Controls.Add(this.txtObs);
			this.pnDadosAdicionais.Controls.Add(this.pnTopoDadosAdicionais);
			this.pnDadosAdicionais.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnDadosAdicionais.Location = new global::System.Drawing.Point(3, 1254);
			this.pnDadosAdicionais.Name = "pnDadosAdicionais";
			this.pnDadosAdicionais.Size = new global::System.Drawing.Size(1032, 126);
			this.pnDadosAdicionais.TabIndex = 1211;
			// 
			// txtObs
			// 
			this.txtObs.BackColor = global::System.Drawing.Color.White;
			this.txtObs.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtObs.Cor_padrao = global::System.Drawing.SystemColors.Window;
			this.txtObs.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.txtObs.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtObs.ForeColor = global::System.Drawing.Color.RoyalBlue;
			this.txtObs.Location = new global::System.Drawing.Point(0, 25);
			this.txtObs.MaxLength = 1500;
			this.txtObs.Multiline = true;
			this.txtObs.Name = "txtObs";
			this.txtObs.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
			this.txtObs.Size = new global::System.Drawing.Size(1032, 95);
			this.txtObs.TabIndex = 45;
			// 
			// pnTopoDadosAdicionais
			// 
			this.pnTopoDadosAdicionais.BackColor = global::System.Drawing.Color.DodgerBlue;
			this.pnTopoDadosAdicionais.Controls.Add(this.lblDadosAdicionais);
			this.pnTopoDadosAdicionais.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnTopoDadosAdicionais.Location = new global::System.Drawing.Point(0, 0);
			this.pnTopoDadosAdicionais.Name = "pnTopoDadosAdicionais";
			this.pnTopoDadosAdicionais.Size = new global::System.Drawing.Size(1032, 25);
			this.pnTopoDadosAdicionais.TabIndex = 2;
			// 
			// lblDadosAdicionais
			// 
			this.lblDadosAdicionais.AutoSize = true;
			this.lblDadosAdicionais.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDadosAdicionais.ForeColor = global::System.Drawing.Color.White;
			this.lblDadosAdicionais.Location = new global::System.Drawing.Point(3, 6);
			this.lblDadosAdicionais.Name = "lblDadosAdicionais";
			this.lblDadosAdicionais.Size = new global::System.Drawing.Size(118, 13);
			this.lblDadosAdicionais.TabIndex = 1005;
			this.lblDadosAdicionais.Text = "Dados Adicionais";
			// 
			// pnImpostos
			// 
			this.pnImpostos.BackColor = global::System.Drawing.Color.Gainsboro;
			this.pnImpostos.Controls.Add(this.tabsSegMCVN);
			this.pnImpostos.Controls.Add(this.pnTopoImpostos);
			this.pnImpostos.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.pnImpostos.Location = new global::System.Drawing.Point(3, 1079);
			this.pnImpostos.Name = "pnImpostos";
			this.pnImpostos.Size = new global::System.Drawing.Size(1032, 175);
			this.pnImpostos.TabIndex = 538;
			// 
			// tabsSegMCVN
			// 
			this.tabsSegMCVN.Appearance = global::System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabsSegMCVN.Controls.Add(this.tabSeguros);
			this.tabsSegMCVN.Controls.Add(this.tabMedidasCarga);
			this.tabsSegMCVN.ImageList = this.imageList1;
			this.tabsSegMCVN.Location = new global::System.Drawing.Point(5, 31);
			this.tabsSegMCVN.Name = "tabsSegMCVN";
			this.tabsSegMCVN.SelectedIndex = 0;
			this.tabsSegMCVN.Size = new global::System.Drawing.Size(1021, 137);
			this.tabsSegMCVN.TabIndex = 3;
			// 
			// tabSeguros
			// 
			this.tabSeguros.Controls.Add(this.btnAddSeguro);
			this.tabSeguros.Controls.Add(this.gridSeguro);
			this.tabSeguros.ImageIndex = 14;
			this.tabSeguros.Location = new global::System.Drawing.Point(4, 26);
			this.tabSeguros.Name = "tabSeguros";
			this.tabSeguros.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabSeguros.Size = new global::System.Drawing.Size(1013, 107);
			this.tabSeguros.TabIndex = 0;
			this.tabSeguros.Text = "Seguros";
			this.tabSeguros.UseVisualStyleBackColor = true;
			// 
			// btnAddSeguro
			// 
			this.btnAddSeguro.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnAddSeguro.BackgroundImage")));
			this.btnAddSeguro.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			this.btnAddSeguro.CorClique = global::System.Drawing.Color.Gold;
			this.btnAddSeguro.CorFim = global::System.Drawing.Color.DodgerBlue;
			this.btnAddSeguro.CorFocus = global::System.Drawing.Color.Bisque;
			this.btnAddSeguro.CorHover = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.btnAddSeguro.CorInicio = global::System.Drawing.Color.DodgerBlue;
			this.btnAddSeguro.CorPadrao = global::System.Drawing.Color.DodgerBlue;
			this.btnAddSeguro.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.btnAddSeguro.Degrade = true;
			this.btnAddSeguro.FlatAppearance.BorderColor = global::System.Drawing.Color.White;
			this.btnAddSeguro.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.btnAddSeguro.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAddSeguro.ForeColor = global::System.Drawing.Color.White;
			this.btnAddSeguro.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAddSeguro.Image")));
			this.btnAddSeguro.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddSeguro.Location = new global::System.Drawing.Point(880, 42);
			this.btnAddSeguro.Name = "btnAddSeguro";
			this.btnAddSeguro.Size = new global::System.Drawing.Size(115, 25);
			this.btnAddSeguro.TabIndex = 517;
			this.btnAddSeguro.Text = "Adicionar";
			this.btnAddSeguro.UseVisualStyleBackColor = true;
			// 
			// gridSeguro
			// 
			this.gridSeguro.AllowUserToAddRows = false;
			this.gridSeguro.AllowUserToDeleteRows = false;
			this.gridSeguro.AlternateRowColor = global::System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle.BackColor = global::System.Drawing.Color.AliceBlue;
			this.gridSeguro.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.gridSeguro.AutoGenerateColumns = false;
			this.gridSeguro.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridSeguro.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.gridSeguro.BackgroundColor = global::System.Drawing.Color.Gainsboro;
			this.gridSeguro.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.gridSeguro.ColumnHeaderCor_Final = global::System.Drawing.Color.Lavender;
			this.gridSeguro.ColumnHeaderCor_Inicial = global::System.Drawing.Color.DodgerBlue;
			this.gridSeguro.ColumnHeaderForeColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.gridSeguro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.gridSeguro.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridSeguro.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn2,
            this.responsavelDataGridViewTextBoxColumn,
            this.seguradoraDataGridViewTextBoxColumn,
            this.apoliceDataGridViewTextBoxColumn,
            this.averbacaoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn1});
			this.gridSeguro.colunas_decimais = ((global::System.Collections.Generic.List<string>)(null));
			this.gridSeguro.colunas_numerico = ((global::System.Collections.Generic.List<string>)(null));
			this.gridSeguro.DataSource = this.bsSeguradora;
			dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.Navy;
			dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.gridSeguro.DefaultCellStyle = dataGridViewCellStyle2;
			this.gridSeguro.EnableHeadersVisualStyles = false;
			this.gridSeguro.GridColor = global::System.Drawing.Color.DodgerBlue;
			this.gridSeguro.Location = new global::System.Drawing.Point(3, 3);
			this.gridSeguro.Name = "gridSeguro";
			this.gridSeguro.RowHeaderCor_Final = global::System.Drawing.Color.DodgerBlue;
			this.gridSeguro.RowHeaderCor_Inicial = global::System.Drawing.Color.Lavender;
			dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = global::System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Verdana", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.gridSeguro.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.gridSeguro.RowHeadersWidth = 23;
			this.gridSeguro.Size = new global::System.Drawing.Size(859, 105);
			this.gridSeguro.TabIndex = 1010;
			this.gridSeguro.texto_maiusculo = true;
			this.gridSeguro.CellClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
			this.gridSeguro.DataError += new global::System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridDataError);
			// 
			// dataGridViewImageColumn2
			// 
			this.dataGridViewImageColumn2.FillWeight = 20F;
			this.dataGridViewImageColumn2.HeaderText = "";
			this.dataGridViewImageColumn2.Image = ((global::System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
			this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
			// 
			// responsavelDataGridViewTextBoxColumn
			// 
			this.responsavelDataGridViewTextBoxColumn.DataPropertyName = "responsavel";
			this.responsavelDataGridViewTextBoxColumn.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			this.responsavelDataGridViewTextBoxColumn.HeaderText = "Responsável";
			this.responsavelDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "Rementente",
            "Expedidor",
            "Recebedor",
            "Destinatário",
            "Emitente do CT-e",
            "Tomador de Serviço"});
			this.responsavelDataGridViewTextBoxColumn.Name = "responsavelDataGridViewTextBoxColumn";
			this.responsavelDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
			this.responsavelDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// seguradoraDataGridViewTextBoxColumn
			// 
			this.seguradoraDataGridViewTextBoxColumn.DataPropertyName = "seguradora";
			this.seguradoraDataGridViewTextBoxColumn.HeaderText = "Seguradora";
			this.seguradoraDataGridViewTextBoxColumn.MaxInputLength = 30;
			this.seguradoraDataGridViewTextBoxColumn.Name = "seguradoraDataGridViewTextBoxColumn";
			// 
			// apoliceDataGridViewTextBoxColumn
			// 
			this.apoliceDataGridViewTextBoxColumn.DataPropertyName = "apolice";
			this.apoliceDataGridViewTextBoxColumn.HeaderText = "Apólice";
			this.apoliceDataGridViewTextBoxColumn.MaxInputLength = 20;
			this.apoliceDataGridViewTextBoxColumn.Name = "apoliceDataGridViewTextBoxColumn";
			// 
			// averbacaoDataGridViewTextBoxColumn
			// 
			this.averbacaoDataGridViewTextBoxColumn.DataPropertyName = "averbacao";
			this.averbacaoDataGridViewTextBoxColumn.HeaderText = "Averbação";
			this.averbacaoDataGridViewTextBoxColumn.MaxInputLength = 20;
			this.averbacaoDataGridViewTextBoxColumn.Name = "averbacaoDataGridViewTextBoxColumn";
			// 
			// valorDataGridViewTextBoxColumn1
			// 
			this.valorDataGridViewTextBoxColumn1.DataPropertyName = "valor";
			dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.valorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
			this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
			this.valorDataGridViewTextBoxColumn1.MaxInputLength = 16;
			this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
			// 
			// bsSeguradora
			// 
			this.bsSeguradora.DataMember = "dtSeguro";
			this.bsSeguradora.DataSource = this.ds;
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Tables.AddRange(new global::System.Data.DataTable[] {
            this.dsPagamentos,
            this.dtNotas,
            this.dtVeiculos,
            this.dtTitulos,
            this.dtQtdCarga,
            this.dtCidades,
            this.dtImpostos,
            this.dtTipoPagamentos,
            this.dtSeguro,
            this.dtVagao,
            this.dtFinanceiro,
            this.dtVeicPrincipal,
            this.dtMotorista});
			// 
			// dsPagamentos
			// 
			this.dsPagamentos.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn48});
			this.dsPagamentos.TableName = "dsPagamentos";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "tipo";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "valor";
			this.dataColumn2.DataType = typeof(double);
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "saldo";
			this.dataColumn3.DataType = typeof(double);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "auxiliar";
			this.dataColumn4.DataType = typeof(long);
			// 
			// dataColumn5
			// 
			this.dataColumn5.ColumnName = "lanca";
			this.dataColumn5.DataType = typeof(bool);
			// 
			// dataColumn6
			// 
			this.dataColumn6.ColumnName = "nome_conta";
			// 
			// dataColumn48
			// 
			this.dataColumn48.ColumnName = "descricao";
			// 
			// dtNotas
			// 
			this.dtNotas.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn47,
            this.dataColumn79,
            this.dataColumn80,
            this.dataColumn51});
			this.dtNotas.TableName = "dtNotas";
			// 
			// dataColumn8
			// 
			this.dataColumn8.ColumnName = "pedido";
			this.dataColumn8.DataType = typeof(int);
			// 
			// dataColumn9
			// 
			this.dataColumn9.ColumnName = "mod";
			// 
			// dataColumn10
			// 
			this.dataColumn10.ColumnName = "serie";
			// 
			// dataColumn11
			// 
			this.dataColumn11.ColumnName = "nDoc";
			// 
			// dataColumn12
			// 
			this.dataColumn12.ColumnName = "data_emissao";
			this.dataColumn12.DataType = typeof(global::System.DateTime);
			// 
			// dataColumn13
			// 
			this.dataColumn13.ColumnName = "vBC";
			this.dataColumn13.DataType = typeof(double);
			// 
			// dataColumn14
			// 
			this.dataColumn14.ColumnName = "vICMS";
			this.dataColumn14.DataType = typeof(double);
			// 
			// dataColumn15
			// 
			this.dataColumn15.ColumnName = "vST";
			this.dataColumn15.DataType = typeof(double);
			// 
			// dataColumn16
			// 
			this.dataColumn16.ColumnName = "vNF";
			this.dataColumn16.DataType = typeof(double);
			// 
			// dataColumn17
			// 
			this.dataColumn17.ColumnName = "vProd";
			this.dataColumn17.DataType = typeof(double);
			// 
			// dataColumn18
			// 
			this.dataColumn18.ColumnName = "nCFOP";
			// 
			// dataColumn19
			// 
			this.dataColumn19.ColumnName = "nPeso";
			// 
			// dataColumn20
			// 
			this.dataColumn20.ColumnName = "PIN";
			// 
			// dataColumn40
			// 
			this.dataColumn40.ColumnName = "chave_acesso";
			// 
			// dataColumn41
			// 
			this.dataColumn41.ColumnName = "nota";
			this.dataColumn41.DataType = typeof(int);
			// 
			// dataColumn47
			// 
			this.dataColumn47.ColumnName = "tipoDoc";
			this.dataColumn47.DataType = typeof(int);
			// 
			// dataColumn79
			// 
			this.dataColumn79.ColumnName = "tpDoc";
			// 
			// dataColumn80
			// 
			this.dataColumn80.ColumnName = "descOutros";
			// 
			// dataColumn51
			// 
			this.dataColumn51.ColumnName = "vBCST";
			this.dataColumn51.DataType = typeof(double);
			// 
			// dtVeiculos
			// 
			this.dtVeiculos.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26});
			this.dtVeiculos.TableName = "dtVeiculos";
			// 
			// dataColumn21
			// 
			this.dataColumn21.ColumnName = "chassi";
			// 
			// dataColumn22
			// 
			this.dataColumn22.ColumnName = "codigo_cor";
			// 
			// dataColumn23
			// 
			this.dataColumn23.ColumnName = "modelo";
			// 
			// dataColumn24
			// 
			this.dataColumn24.ColumnName = "nome_cor";
			// 
			// dataColumn25
			// 
			this.dataColumn25.ColumnName = "unitario";
			this.dataColumn25.DataType = typeof(double);
			// 
			// dataColumn26
			// 
			this.dataColumn26.ColumnName = "frete";
			this.dataColumn26.DataType = typeof(double);
			// 
			// dtTitulos
			// 
			this.dtTitulos.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29});
			this.dtTitulos.TableName = "dtTitulos";
			// 
			// dataColumn27
			// 
			this.dataColumn27.ColumnName = "titulo";
			this.dataColumn27.DataType = typeof(int);
			// 
			// dataColumn28
			// 
			this.dataColumn28.ColumnName = "vencimento";
			this.dataColumn28.DataType = typeof(global::System.DateTime);
			// 
			// dataColumn29
			// 
			this.dataColumn29.ColumnName = "valor";
			this.dataColumn29.DataType = typeof(double);
			// 
			// dtQtdCarga
			// 
			this.dtQtdCarga.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32});
			this.dtQtdCarga.TableName = "dtQtdCarga";
			// 
			// dataColumn30
			// 
			this.dataColumn30.ColumnName = "cod_unid_medido";
			// 
			// dataColumn31
			// 
			this.dataColumn31.ColumnName = "unid_medida";
			// 
			// dataColumn32
			// 
			this.dataColumn32.ColumnName = "qtd_carga";
			this.dataColumn32.DataType = typeof(double);
			// 
			// dtCidades
			// 
			this.dtCidades.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35});
			this.dtCidades.TableName = "dtCidades";
			// 
			// dataColumn33
			// 
			this.dataColumn33.ColumnName = "codigo";
			// 
			// dataColumn34
			// 
			this.dataColumn34.ColumnName = "nome";
			// 
			// dataColumn35
			// 
			this.dataColumn35.ColumnName = "uf";
			// 
			// dtImpostos
			// 
			this.dtImpostos.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn36,
            this.dataColumn37});
			this.dtImpostos.TableName = "dtImpostos";
			// 
			// dataColumn36
			// 
			this.dataColumn36.ColumnName = "nome";
			// 
			// dataColumn37
			// 
			this.dataColumn37.ColumnName = "valor";
			this.dataColumn37.DataType = typeof(double);
			// 
			// dtTipoPagamentos
			// 
			this.dtTipoPagamentos.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn38,
            this.dataColumn39});
			this.dtTipoPagamentos.TableName = "dtTipoPagamentos";
			// 
			// dataColumn38
			// 
			this.dataColumn38.ColumnName = "item";
			this.dataColumn38.DataType = typeof(int);
			// 
			// dataColumn39
			// 
			this.dataColumn39.ColumnName = "descricao";
			// 
			// dtSeguro
			// 
			this.dtSeguro.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46});
			this.dtSeguro.TableName = "dtSeguro";
			// 
			// dataColumn42
			// 
			this.dataColumn42.ColumnName = "responsavel";
			// 
			// dataColumn43
			// 
			this.dataColumn43.ColumnName = "seguradora";
			// 
			// dataColumn44
			// 
			this.dataColumn44.ColumnName = "apolice";
			// 
			// dataColumn45
			// 
			this.dataColumn45.ColumnName = "averbacao";
			// 
			// dataColumn46
			// 
			this.dataColumn46.ColumnName = "valor";
			this.dataColumn46.DataType = typeof(double);
			// 
			// dtVagao
			// 
			this.dtVagao.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn49,
            this.dataColumn50});
			this.dtVagao.TableName = "dtVagao";
			// 
			// dataColumn7
			// 
			this.dataColumn7.ColumnName = "nVag";
			this.dataColumn7.DataType = typeof(int);
			// 
			// dataColumn49
			// 
			this.dataColumn49.Caption = "pesoR";
			this.dataColumn49.ColumnName = "pesoR";
			this.dataColumn49.DataType = typeof(double);
			// 
			// dataColumn50
			// 
			this.dataColumn50.ColumnName = "pesoBC";
			this.dataColumn50.DataType = typeof(double);
			// 
			// dtFinanceiro
			// 
			this.dtFinanceiro.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn61,
            this.dataColumn62,
            this.dataColumn63,
            this.dataColumn64,
            this.dataColumn65});
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
	}
}
