using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using System.Web;
using System.IO.Compression;

using Newtonsoft.Json;
using nota;
using compras;
using Meus_Controles;

namespace padrao
{
    public partial class Ge_04_00 : Form_pai2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager rp = new System.ComponentModel.ComponentResourceManager(typeof(Ge_04_00));
            this.bsListaContatos = new System.Windows.Forms.BindingSource(this.components);
            this.ds = new System.Data.DataSet();
            this.Tipo = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.RazaoSocial = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.TipoRua = new System.Data.DataTable();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dtPorteEmpresa = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dtTipoEndereco = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dtTipoContato = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dtVinculo = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dtTabelaVenda = new System.Data.DataTable();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dtTransportadora = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dtVendedor = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dtPlano = new System.Data.DataTable();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dtContatosLista = new System.Data.DataTable();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dtEnderecosLista = new System.Data.DataTable();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dtPais = new System.Data.DataTable();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dtEstado = new System.Data.DataTable();
            this.dtCidade = new System.Data.DataTable();
            this.dtDepartamento = new System.Data.DataTable();
            this.dtEstado2 = new System.Data.DataTable();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dtCidade2 = new System.Data.DataTable();
            this.dtEstatisticas = new System.Data.DataTable();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dtTitulos = new System.Data.DataTable();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dtContasBancarias = new System.Data.DataTable();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn56 = new System.Data.DataColumn();
            this.dataColumn59 = new System.Data.DataColumn();
            this.dataColumn60 = new System.Data.DataColumn();
            this.dataColumn61 = new System.Data.DataColumn();
            this.dtBancos = new System.Data.DataTable();
            this.dataColumn57 = new System.Data.DataColumn();
            this.dataColumn58 = new System.Data.DataColumn();
            this.dataColumn62 = new System.Data.DataColumn();
            this.dtBancos2 = new System.Data.DataTable();
            this.dataColumn63 = new System.Data.DataColumn();
            this.dataColumn64 = new System.Data.DataColumn();
            this.dataColumn65 = new System.Data.DataColumn();
            this.bsListaEndereco = new System.Windows.Forms.BindingSource(this.components);
            this.txtNome = new Meus_Controles.TextBox_global();
            this.lblRazaoNome = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtComplemento = new Meus_Controles.TextBox_global();
            this.txtNumero = new Meus_Controles.TextBox_global();
            this.txtCep = new Meus_Controles.mascara_validar_campos();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCidade = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFone = new Meus_Controles.TextBox_global();
            this.txtEmail = new Meus_Controles.TextBox_global();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbRazao = new System.Windows.Forms.ComboBox();
            this.txtEndereco = new Meus_Controles.TextBox_global();
            this.txtBairro = new Meus_Controles.TextBox_global();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.pnCliente = new System.Windows.Forms.Panel();
            this.txtIDCarteira = new Meus_Controles.TextBox_global();
            this.label51 = new System.Windows.Forms.Label();
            this.btnExterior = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCgcCic = new Meus_Controles.TextBox_global();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnReceita = new Meus_Controles.BotaoGrad2(this.components);
            this.btnLocalizar = new Meus_Controles.BotaoGrad2(this.components);
            this.txtFantasia = new Meus_Controles.TextBox_global();
            this.lblFantasia = new System.Windows.Forms.Label();
            this.pnEnderecoPrincipal = new System.Windows.Forms.Panel();
            this.cbPais = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.gridEnderecos = new Meus_Controles.Grid3();
            this.colRemoverEndereco = new System.Windows.Forms.DataGridViewImageColumn();
            this.tipoenderecoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBairro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComplemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIDEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tbrNovoEndereco = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cbDepartamento = new System.Windows.Forms.ComboBox();
            this.cbAtividade = new System.Windows.Forms.ComboBox();
            this.cbVinculo = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label_departamento = new System.Windows.Forms.Label();
            this.picAtalhos = new System.Windows.Forms.PictureBox();
            this.imgImagem = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label_resolucaoImagem = new System.Windows.Forms.Label();
            this.pnContatos = new System.Windows.Forms.Panel();
            this.txtEmailNFe = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.gridContatos = new Meus_Controles.Grid3();
            this.colTipoContato = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDescricaoContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDContato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExcluirContato = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tbrAddNovoContato = new System.Windows.Forms.ToolStripButton();
            this.pnDadosAdicionais = new System.Windows.Forms.Panel();
            this.txtDiaVencimento = new Meus_Controles.TextBox_global();
            this.cbBancoPadrao = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtCFPResponsavel = new Meus_Controles.TextBox_global();
            this.btnExcluirResp = new Meus_Controles.BotaoGrad2(this.components);
            this.btnLocalizarResponsavel = new Meus_Controles.BotaoGrad2(this.components);
            this.txtNomeResponsavel = new Meus_Controles.TextBox_global();
            this.label52 = new System.Windows.Forms.Label();
            this.lblSenha = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtHorarioEntrega = new Meus_Controles.TextBox_global();
            this.txtRntrc = new Meus_Controles.TextBox_global();
            this.ckCooperado = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.ckBloqueioWeb = new System.Windows.Forms.CheckBox();
            this.txtIEST = new Meus_Controles.TextBox_global();
            this.label29 = new System.Windows.Forms.Label();
            this.txtAuxiliarContabil = new Meus_Controles.TextBox_global();
            this.txtLimiteCredito = new Meus_Controles.TextBox_Monetario();
            this.cbTabelaPreco = new System.Windows.Forms.ComboBox();
            this.btnLocCFOEntrada = new Meus_Controles.BotaoGrad2(this.components);
            this.painel_com_bordas3 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.txtMotivoBloqueio = new System.Windows.Forms.TextBox();
            this.ckBloqueio = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.painel_com_bordas2 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtObservacao = new System.Windows.Forms.TextBox();
            this.txtObservacao2 = new System.Windows.Forms.TextBox();
            this.cbContribuinteICMS = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cbRegras = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbPlanoPadrao = new System.Windows.Forms.ComboBox();
            this.txtCfo = new System.Windows.Forms.MaskedTextBox();
            this.txtPercComissao = new Meus_Controles.TextBox_Monetario();
            this.cbTransportadoraPadrao = new System.Windows.Forms.ComboBox();
            this.cbVendedor = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.pnCPF = new System.Windows.Forms.Panel();
            this.txtCnh = new Meus_Controles.TextBox_global();
            this.label48 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCRC = new Meus_Controles.TextBox_global();
            this.label46 = new System.Windows.Forms.Label();
            this.txtRg = new Meus_Controles.TextBox_global();
            this.txtNascimento = new Meus_Controles.mascara_validar_campos();
            this.txtInsricaoProdRural = new Meus_Controles.mascara_validar_campos();
            this.txtCarteira = new Meus_Controles.TextBox_global();
            this.label33 = new System.Windows.Forms.Label();
            this.lblIProdRual = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cbPorteEmpresa = new System.Windows.Forms.ComboBox();
            this.bsPorteEmpresa = new System.Windows.Forms.BindingSource(this.components);
            this.pnCNPJ = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSuframa = new Meus_Controles.TextBox_global();
            this.txtCnaeFiscal = new Meus_Controles.TextBox_global();
            this.btnLocalizaCNAE = new Meus_Controles.Button_2();
            this.txtInscricaoEstadual = new Meus_Controles.TextBox_global();
            this.txtInscricaoMunicipal = new Meus_Controles.TextBox_global();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.btnPesquisaSuframa = new Meus_Controles.Button_2();
            this.lblClienteDesde = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnInserirImagem = new Meus_Controles.BotaoGrad2(this.components);
            this.btnExcluirImagem = new Meus_Controles.BotaoGrad2(this.components);
            this.lblSolicitaAlteração = new Meus_Controles.BotaoGrad2(this.components);
            this.btnFichaFinanceira = new Meus_Controles.BotaoGrad2(this.components);
            this.btnPedidos = new Meus_Controles.BotaoGrad2(this.components);
            this.btnContratos = new Meus_Controles.BotaoGrad2(this.components);
            this.btnTOP10 = new Meus_Controles.BotaoGrad2(this.components);
            this.btnTrocaNumeroVendedor = new Meus_Controles.BotaoGrad2(this.components);
            this.tbrSalvarDados = new Meus_Controles.BotaoGrad2(this.components);
            this.tbrImportaXML = new Meus_Controles.BotaoGrad2(this.components);
            this.tbrMapa = new Meus_Controles.BotaoGrad2(this.components);
            this.btnTutorial = new Meus_Controles.BotaoGrad2(this.components);
            this.btnSalvarEFrete = new Meus_Controles.BotaoGrad2(this.components);
            this.btnClonar = new Meus_Controles.BotaoGrad2(this.components);
            this.txtNomePaiMilitar = new Meus_Controles.TextBox_global();
            this.txtNomeMaeMilitar = new Meus_Controles.TextBox_global();
            this.txtNumeroCNSMilitar = new Meus_Controles.TextBox_global();
            this.txtREMilitar = new Meus_Controles.TextBox_global();
            this.txtNumSPPREVMilitar = new Meus_Controles.TextBox_global();
            this.txtMatricPensionista = new Meus_Controles.TextBox_global();
            this.txtNomePensionista = new Meus_Controles.TextBox_global();
            this.cbGrupoAssoMilitar = new System.Windows.Forms.ComboBox();
            this.cbGraduacaoMilitar = new System.Windows.Forms.ComboBox();
            this.cbSituacaoMilitar = new System.Windows.Forms.ComboBox();
            this.gridTitulos = new Meus_Controles.Grid3();
            this.tituloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label36 = new System.Windows.Forms.Label();
            this.gridEstatisticasGerais = new Meus_Controles.Grid3();
            this.campoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPrincipal = new Meus_Controles.FlatTabControl();
            this.tabDadosPrincipais = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabControl2 = new Meus_Controles.FlatTabControl();
            this.tabContatoPrincipal = new System.Windows.Forms.TabPage();
            this.tabOutrosContatos = new System.Windows.Forms.TabPage();
            this.tabOutras = new System.Windows.Forms.TabPage();
            this.txtDataFalecido = new System.Windows.Forms.MaskedTextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.ckFalecido = new System.Windows.Forms.CheckBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new Meus_Controles.FlatTabControl();
            this.tabEnderecoPrincipal = new System.Windows.Forms.TabPage();
            this.tabOutrosEnderecos = new System.Windows.Forms.TabPage();
            this.tabSecundarios = new System.Windows.Forms.TabPage();
            this.tabContas = new System.Windows.Forms.TabPage();
            this.gridContasBancarias = new Meus_Controles.Grid3();
            this.colRemoverContasBancarias = new System.Windows.Forms.DataGridViewImageColumn();
            this.tipostringDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bancoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.agenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.digagenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.digcontaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_chave_pix = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chave_pix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.record_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsContasBancarias = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbrAddContaBancaria = new System.Windows.Forms.ToolStripButton();
            this.tabEstat = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.tabMilitar = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.ckDebitoAutoMilitar = new System.Windows.Forms.CheckBox();
            this.painel_com_bordas5 = new Meus_Controles.painel_com_bordas(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.painel_com_bordas4 = new Meus_Controles.painel_com_bordas(this.components);
            this.cbEstadoCivilMilitar = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lblIdade = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.ckSPPREVMilitar = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.pnOutros = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.lblClienteDesde2 = new System.Windows.Forms.Label();
            this.painel_com_bordas1 = new Meus_Controles.painel_com_bordas(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox_helpControles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaContatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RazaoSocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoRua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPorteEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoEndereco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTipoContato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVinculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabelaVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransportadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContatosLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnderecosLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstado2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCidade2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEstatisticas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBancos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaEndereco)).BeginInit();
            this.pnCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnEnderecoPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEnderecos)).BeginInit();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAtalhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImagem)).BeginInit();
            this.pnContatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContatos)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.pnDadosAdicionais.SuspendLayout();
            this.painel_com_bordas3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.painel_com_bordas2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnCPF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPorteEmpresa)).BeginInit();
            this.pnCNPJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTitulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstatisticasGerais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tabDadosPrincipais.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabContatoPrincipal.SuspendLayout();
            this.tabOutrosContatos.SuspendLayout();
            this.tabOutras.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabEnderecoPrincipal.SuspendLayout();
            this.tabOutrosEnderecos.SuspendLayout();
            this.tabSecundarios.SuspendLayout();
            this.tabContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContasBancarias)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabEstat.SuspendLayout();
            this.tabMilitar.SuspendLayout();
            this.panel2.SuspendLayout();
            this.painel_com_bordas5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.painel_com_bordas4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.pnOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.painel_com_bordas1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.BackgroundImage = ((System.Drawing.Image)(rp.GetObject("painelGradiente_Controles.BackgroundImage")));
            this.painelGradiente_Controles.Controls.Add(this.btnTutorial);
            this.painelGradiente_Controles.Controls.Add(this.picAtalhos);
            this.painelGradiente_Controles.CorFim = System.Drawing.Color.DodgerBlue;
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Size = new System.Drawing.Size(1005, 32);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.label_Controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.checkBox_controles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.pictureBox_helpControles, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.picAtalhos, 0);
            this.painelGradiente_Controles.Controls.SetChildIndex(this.btnTutorial, 0);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.Location = new System.Drawing.Point(936, 0);
            this.pictureBox_helpControles.Visible = false;
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(307, 18);
            this.label_Controles.Text = "CADASTRO CLIENTE, FORNECEDOR \\ DIVERSOS";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.Checked = true;
            this.checkBox_controles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_controles.Location = new System.Drawing.Point(862, 10);
            this.checkBox_controles.Visible = false;
            // 
            // bsListaContatos
            // 
            this.bsListaContatos.DataSource = this.ds;
            this.bsListaContatos.DataMember = "dtContatosLista";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.Tipo,
            this.RazaoSocial,
            this.TipoRua,
            this.dtPorteEmpresa,
            this.dtTipoEndereco,
            this.dtTipoContato,
            this.dtVinculo,
            this.dtTabelaVenda,
            this.dtTransportadora,
            this.dtVendedor,
            this.dtPlano,
            this.dtContatosLista,
            this.dtEnderecosLista,
            this.dtPais,
            this.dtEstado,
            this.dtCidade,
            this.dtDepartamento,
            this.dtEstado2,
            this.dtCidade2,
            this.dtEstatisticas,
            this.dtTitulos,
            this.dtContasBancarias,
            this.dtBancos,
            this.dtBancos2});
            // 
            // Tipo
            // 
            this.Tipo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14});
            this.Tipo.TableName = "Tipo";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "item";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "descricao";
            // 
            // RazaoSocial
            // 
            this.RazaoSocial.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16});
            this.RazaoSocial.TableName = "Razao";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "item";
            this.dataColumn15.DataType = typeof(int);
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "descricao";
            // 
            // TipoRua
            // 
            this.TipoRua.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn17,
            this.dataColumn18});
            this.TipoRua.TableName = "TipoRua";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "item";
            this.dataColumn17.DataType = typeof(int);
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "descricao";
            // 
            // dtPorteEmpresa
            // 
            this.dtPorteEmpresa.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dtPorteEmpresa.TableName = "dtPorteEmpresa";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "item";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "descricao";
            // 
            // dtTipoEndereco
            // 
            this.dtTipoEndereco.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4});
            this.dtTipoEndereco.TableName = "dtTipoEndereco";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "item";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "descricao";
            // 
            // dtTipoContato
            // 
            this.dtTipoContato.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6});
            this.dtTipoContato.TableName = "dtTipoContato";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "item";
            this.dataColumn5.DataType = typeof(int);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "descricao";
            // 
            // dtVinculo
            // 
            this.dtVinculo.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.dtVinculo.TableName = "dtVinculo";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "item";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "descricao";
            // 
            // dtTabelaVenda
            // 
            this.dtTabelaVenda.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn21});
            this.dtTabelaVenda.TableName = "dtTabelaVenda";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "tabela";
            this.dataColumn21.DataType = typeof(short);
            // 
            // dtTransportadora
            // 
            this.dtTransportadora.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.dtTransportadora.TableName = "dtTransportadora";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "record_id";
            this.dataColumn9.DataType = typeof(int);
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "nome";
            // 
            // dtVendedor
            // 
            this.dtVendedor.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12});
            this.dtVendedor.TableName = "dtVendedor";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "numero";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "nome";
            // 
            // dtPlano
            // 
            this.dtPlano.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn22});
            this.dtPlano.TableName = "dtPlano";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "dias";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "record_id";
            this.dataColumn20.DataType = typeof(long);
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "plano_id";
            this.dataColumn22.DataType = typeof(int);
            // 
            // dtContatosLista
            // 
            this.dtContatosLista.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn38});
            this.dtContatosLista.TableName = "dtContatosLista";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "tipo";
            this.dataColumn23.DataType = typeof(int);
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "descricao";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "complemento";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "record_id";
            this.dataColumn38.DataType = typeof(int);
            // 
            // dtEnderecosLista
            // 
            this.dtEnderecosLista.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn37,
            this.dataColumn42,
            this.dataColumn49});
            this.dtEnderecosLista.TableName = "dtEnderecosLista";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "tipo_endereco";
            this.dataColumn26.DataType = typeof(int);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "cep";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "endereco";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "numero_imovel";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "bairro";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "cidade";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "estado";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "pais";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "record_id";
            this.dataColumn37.DataType = typeof(int);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "item";
            this.dataColumn42.DataType = typeof(int);
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "complemento";
            // 
            // dtPais
            // 
            this.dtPais.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn34,
            this.dataColumn35});
            this.dtPais.TableName = "dtPais";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "record_id";
            this.dataColumn34.DataType = typeof(int);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "nome";
            // 
            // dtEstado
            // 
            this.dtEstado.TableName = "dtEstado";
            // 
            // dtCidade
            // 
            this.dtCidade.TableName = "dtCidade";
            // 
            // dtDepartamento
            // 
            this.dtDepartamento.TableName = "dtDepartamento";
            // 
            // dtEstado2
            // 
            this.dtEstado2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn36});
            this.dtEstado2.TableName = "dtEstado2";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "dtEstado2";
            // 
            // dtCidade2
            // 
            this.dtCidade2.TableName = "dtCidade2";
            // 
            // dtEstatisticas
            // 
            this.dtEstatisticas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn39,
            this.dataColumn40});
            this.dtEstatisticas.TableName = "dtEstatisticas";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "campo";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "descricao";
            // 
            // dtTitulos
            // 
            this.dtTitulos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn41,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47,
            this.dataColumn48});
            this.dtTitulos.TableName = "dtTitulos";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "titulo";
            this.dataColumn41.DataType = typeof(long);
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "valor";
            this.dataColumn43.DataType = typeof(double);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "emissao";
            this.dataColumn44.DataType = typeof(System.DateTime);
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "dias";
            this.dataColumn45.DataType = typeof(int);
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "tipo";
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "complemento";
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "vencimento";
            this.dataColumn48.DataType = typeof(System.DateTime);
            // 
            // dtContasBancarias
            // 
            this.dtContasBancarias.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn50,
            this.dataColumn51,
            this.dataColumn52,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn61});
            this.dtContasBancarias.TableName = "dtContasBancarias";
            // 
            // dataColumn50
            // 
            this.dataColumn50.ColumnName = "banco";
            // 
            // dataColumn51
            // 
            this.dataColumn51.ColumnName = "agencia";
            // 
            // dataColumn52
            // 
            this.dataColumn52.ColumnName = "dig_agencia";
            // 
            // dataColumn53
            // 
            this.dataColumn53.ColumnName = "conta";
            // 
            // dataColumn54
            // 
            this.dataColumn54.Caption = "dig_conta";
            this.dataColumn54.ColumnName = "dig_conta";
            // 
            // dataColumn55
            // 
            this.dataColumn55.ColumnName = "tipo_string";
            // 
            // dataColumn56
            // 
            this.dataColumn56.ColumnName = "informacao";
            // 
            // dataColumn59
            // 
            this.dataColumn59.AutoIncrement = true;
            this.dataColumn59.AutoIncrementSeed = -1;
            this.dataColumn59.AutoIncrementStep = -1;
            this.dataColumn59.ColumnName = "record_id";
            this.dataColumn59.DataType = typeof(int);
            // 
            // dataColumn60
            // 
            this.dataColumn60.ColumnName = "chave_pix";
            // 
            // dataColumn61
            // 
            this.dataColumn61.ColumnName = "tipo_chave_pix";
            // 
            // dtBancos
            // 
            this.dtBancos.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn62});
            this.dtBancos.TableName = "dtBancos";
            // 
            // dataColumn57
            // 
            this.dataColumn57.ColumnName = "banco";
            // 
            // dataColumn58
            // 
            this.dataColumn58.ColumnName = "nome";
            // 
            // dataColumn62
            // 
            this.dataColumn62.ColumnName = "record_id";
            this.dataColumn62.DataType = typeof(int);
            // 
            // dtBancos2
            // 
            this.dtBancos2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn63,
            this.dataColumn64,
            this.dataColumn65});
            this.dtBancos2.TableName = "dtBancos2";
            // 
            // dataColumn63
            // 
            this.dataColumn63.ColumnName = "record_id";
            this.dataColumn63.DataType = typeof(int);
            // 
            // dataColumn64
            // 
            this.dataColumn64.ColumnName = "banco";
            // 
            // dataColumn65
            // 
            this.dataColumn65.ColumnName = "nome";
            // 
            // bsListaEndereco
            // 
            this.bsListaEndereco.DataSource = this.ds;
            this.bsListaEndereco.DataMember = "dtEnderecosLista";
            // 
            // txtNome
            // 
            this.txtNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.Navy;
            this.txtNome.Location = new System.Drawing.Point(282, 33);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(570, 21);
            this.txtNome.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtNome, "Nome ou Razão Social");
            this.txtNome.TextChanged += new System.EventHandler(this.txtNome_TextChanged);
            // 
            // lblRazaoNome
            // 
            this.lblRazaoNome.AutoSize = true;
            this.lblRazaoNome.BackColor = System.Drawing.Color.Transparent;
            this.lblRazaoNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRazaoNome.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblRazaoNome.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblRazaoNome.Location = new System.Drawing.Point(274, 14);
            this.lblRazaoNome.Name = "lblRazaoNome";
            this.lblRazaoNome.Size = new System.Drawing.Size(44, 13);
            this.lblRazaoNome.TabIndex = 47;
            this.lblRazaoNome.Text = "Nome";
            this.lblRazaoNome.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblRazaoNome.Click += new System.EventHandler(this.lblRazaoNome_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Location = new System.Drawing.Point(38, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "CNPJ/CPF";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtComplemento
            // 
            this.txtComplemento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComplemento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComplemento.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtComplemento.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtComplemento.ForeColor = System.Drawing.Color.Navy;
            this.txtComplemento.Location = new System.Drawing.Point(371, 59);
            this.txtComplemento.MaxLength = 30;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(414, 21);
            this.txtComplemento.TabIndex = 17;
            this.toolTip1.SetToolTip(this.txtComplemento, "Complemento");
            // 
            // txtNumero
            // 
            this.txtNumero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumero.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtNumero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtNumero.ForeColor = System.Drawing.Color.Navy;
            this.txtNumero.Location = new System.Drawing.Point(704, 17);
            this.txtNumero.MaxLength = 60;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(81, 21);
            this.txtNumero.TabIndex = 15;
            this.toolTip1.SetToolTip(this.txtNumero, "Número do Imóvel");
            // 
            // txtCep
            // 
            this.txtCep.BackColor = System.Drawing.Color.White;
            this.txtCep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCep.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtCep.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtCep.ForeColor = System.Drawing.Color.Navy;
            this.txtCep.Location = new System.Drawing.Point(5, 17);
            this.txtCep.Mask = "99999999";
            this.txtCep.Name = "txtCep";
            this.txtCep.Prench_obrigatorio = false;
            this.txtCep.Size = new System.Drawing.Size(79, 21);
            this.txtCep.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtCep, "Inserir o CEP(Código de Endereçamento Postal). O Sistema é integrado com os corre" +
        "ios, portanto se o correio encontrar o CEP digitado, os demais campos de endere" +
        "ços serão preenchidos.");
            this.txtCep.Valor = "A";
            this.txtCep.Enter += new System.EventHandler(this.txtCep_Enter);
            this.txtCep.Validating += new System.ComponentModel.CancelEventHandler(this.txtCep_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label6.Location = new System.Drawing.Point(247, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "UF";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cbCidade
            // 
            this.cbCidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCidade.Enabled = false;
            this.cbCidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbCidade.ForeColor = System.Drawing.Color.Navy;
            this.cbCidade.FormattingEnabled = true;
            this.cbCidade.Location = new System.Drawing.Point(313, 99);
            this.cbCidade.Name = "cbCidade";
            this.cbCidade.Size = new System.Drawing.Size(326, 21);
            this.cbCidade.TabIndex = 20;
            this.toolTip1.SetToolTip(this.cbCidade, "Selecione a cidade, caso não exista, entre em contato com a Welnozo");
            this.cbCidade.Click += new System.EventHandler(this.comboCidade_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "C.E.P.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Location = new System.Drawing.Point(90, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 57;
            this.label4.Text = "Endereço";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label13.Location = new System.Drawing.Point(701, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 59;
            this.label13.Text = "Número";
            this.label13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label14.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label14.Location = new System.Drawing.Point(368, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "Complemento";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label5.Location = new System.Drawing.Point(3, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 63;
            this.label5.Text = "Bairro";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Location = new System.Drawing.Point(310, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 62;
            this.label8.Text = "Cidade";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label20.Location = new System.Drawing.Point(166, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 67;
            this.label20.Text = "Atividade";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label10.Location = new System.Drawing.Point(11, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "Razão";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // txtFone
            // 
            this.txtFone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFone.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtFone.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtFone.ForeColor = System.Drawing.Color.Navy;
            this.txtFone.Location = new System.Drawing.Point(4, 22);
            this.txtFone.MaxLength = 15;
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(151, 21);
            this.txtFone.TabIndex = 23;
            this.txtFone.Text = "S\\N";
            this.toolTip1.SetToolTip(this.txtFone, "Telefone Principal da Pessoa");
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmail.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.Navy;
            this.txtEmail.Location = new System.Drawing.Point(162, 22);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(622, 21);
            this.txtEmail.TabIndex = 24;
            this.toolTip1.SetToolTip(this.txtEmail, "E-Mail Principal da Pessoa");
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Gainsboro;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label15.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label15.Location = new System.Drawing.Point(1, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 70;
            this.label15.Text = "Fone";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Gainsboro;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label16.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label16.Location = new System.Drawing.Point(159, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 71;
            this.label16.Text = "E-mail";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cbRazao
            // 
            this.cbRazao.DataSource = this.RazaoSocial;
            this.cbRazao.DisplayMember = "descricao";
            this.cbRazao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRazao.Enabled = false;
            this.cbRazao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRazao.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbRazao.ForeColor = System.Drawing.Color.Navy;
            this.cbRazao.FormattingEnabled = true;
            this.cbRazao.Location = new System.Drawing.Point(12, 42);
            this.cbRazao.Name = "cbRazao";
            this.cbRazao.Size = new System.Drawing.Size(148, 21);
            this.cbRazao.TabIndex = 27;
            this.toolTip1.SetToolTip(this.cbRazao, "Tipo de Pessoa");
            this.cbRazao.ValueMember = "item";
            // 
            // txtEndereco
            // 
            this.txtEndereco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtEndereco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtEndereco.ForeColor = System.Drawing.Color.Navy;
            this.txtEndereco.Location = new System.Drawing.Point(90, 17);
            this.txtEndereco.MaxLength = 80;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(608, 21);
            this.txtEndereco.TabIndex = 14;
            this.toolTip1.SetToolTip(this.txtEndereco, "Endereço do Cliente");
            // 
            // txtBairro
            // 
            this.txtBairro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBairro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtBairro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBairro.ForeColor = System.Drawing.Color.Navy;
            this.txtBairro.Location = new System.Drawing.Point(5, 59);
            this.txtBairro.MaxLength = 50;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(355, 21);
            this.txtBairro.TabIndex = 16;
            this.toolTip1.SetToolTip(this.txtBairro, "Bairro");
            // 
            // cbEstado
            // 
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.Enabled = false;
            this.cbEstado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEstado.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cbEstado.ForeColor = System.Drawing.Color.Navy;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(250, 99);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(52, 21);
            this.cbEstado.TabIndex = 19;
            this.toolTip1.SetToolTip(this.cbEstado, "Selecione o Estado");
            this.cbEstado.SelectedIndexChanged += new System.EventHandler(this.combo_UF_SelectedIndexChanged);
            this.cbEstado.Click += new System.EventHandler(this.combo_UF_Click);
            // 
            // pnCliente
            // 
            this.pnCliente.BackColor = System.Drawing.Color.Transparent;
            this.pnCliente.Controls.Add(this.txtIDCarteira);
            this.pnCliente.Controls.Add(this.label51);
            this.pnCliente.Controls.Add(this.btnExterior);
            this.pnCliente.Controls.Add(this.txtCgcCic);
            this.pnCliente.Controls.Add(this.pictureBox1);
            this.pnCliente.Controls.Add(this.txtNome);
            this.pnCliente.Controls.Add(this.btnReceita);
            this.pnCliente.Controls.Add(this.btnLocalizar);
            this.pnCliente.Controls.Add(this.lblRazaoNome);
            this.pnCliente.Controls.Add(this.label1);
            this.pnCliente.Location = new System.Drawing.Point(0, 21);
            this.pnCliente.Name = "pnCliente";
            this.pnCliente.Size = new System.Drawing.Size(1004, 65);
            this.pnCliente.TabIndex = 0;
            this.pnCliente.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
            // 
            // txtIDCarteira
            // 
            this.txtIDCarteira.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDCarteira.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIDCarteira.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtIDCarteira.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtIDCarteira.ForeColor = System.Drawing.Color.Navy;
            this.txtIDCarteira.Location = new System.Drawing.Point(858, 32);
            this.txtIDCarteira.MaxLength = 80;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
