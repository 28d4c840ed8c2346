/*
 * Drives a WinForms registration form whose lookup lists and parameters are loaded from a
 * PostgreSQL database for the company in the application settings. The constructor stores the
 * instance in a static field, adjusts controls from settings and menu rows, and removes the
 * military tab when the company's empresa_clientes row has militar false. On Load, the fields are
 * cleared and a batch of loader methods runs through Parallel.Invoke, filling shared DataTable
 * fields such as dtTabelasItens, dtRegras and dtParametros. Only after that batch ends are the
 * per-category tables split out of dtTabelasItens, the rules and department combos built, and
 * parameters 108 and 22 read. Shown then removes or enables controls by the logged-in user's type.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Meus_Controles;
using Mestre.classes;
using Mestre;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Net.Mail;
using Npgsql;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace padrao
{
    public partial class Ge_04_00 : Meus_Controles.Form_pai2
    {
        #region Controles
        /// <summary>
        /// Designer container for the non-visual components created in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bsListaContatos;
        private System.Windows.Forms.BindingSource bsListaEndereco;
        private System.Windows.Forms.Label lblRazaoNome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Designer DataSet that holds the typed lookup tables declared below; the Load handler
        /// fills several of them at run time.
        /// </summary>
        private System.Data.DataSet ds;
        private System.Data.DataTable Tipo;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataTable RazaoSocial;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataTable TipoRua;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        public System.Windows.Forms.ComboBox cbRazao;
        public System.Windows.Forms.ComboBox cbPais;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_departamento;
        private System.Windows.Forms.PictureBox picAtalhos;
        public System.Windows.Forms.PictureBox imgImagem;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label_resolucaoImagem;
        private System.Windows.Forms.Label lblFantasia;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblIProdRual;
        public System.Windows.Forms.MaskedTextBox txtCfo;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ComboBox cbDepartamento;
        public System.Windows.Forms.ComboBox cbPorteEmpresa;
        public Meus_Controles.Button_2 btnPesquisaSuframa;
        public Meus_Controles.TextBox_global txtCarteira;
        public Meus_Controles.mascara_validar_campos txtNascimento;
        public System.Windows.Forms.ComboBox cbTabelaPreco;
        public System.Windows.Forms.ComboBox cbTransportadoraPadrao;
        public System.Windows.Forms.ComboBox cbPlanoPadrao;
        public System.Windows.Forms.ComboBox cbVendedor;
        public System.Windows.Forms.CheckBox ckBloqueio;
        public System.Windows.Forms.TextBox txtMotivoBloqueio;
        public Meus_Controles.TextBox_Monetario txtLimiteCredito;
        public Meus_Controles.TextBox_global txtAuxiliarContabil;
        public Meus_Controles.TextBox_Monetario txtPercComissao;
        /// <summary>
        /// Receives the rows of tabelasitens group 9 in Load through SepararaTabelasItens.
        /// </summary>
        private System.Data.DataTable dtPorteEmpresa;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.BindingSource bsPorteEmpresa;
        /// <summary>
        /// Filled in Load from tabelasitens group 4, then loses its first row whose item is "1".
        /// </summary>
        private System.Data.DataTable dtTipoEndereco;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        /// <summary>
        /// Filled in Load from tabelasitens group 6, then loses its first row whose item is "7".
        /// </summary>
        private System.Data.DataTable dtTipoContato;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        /// <summary>
        /// Filled in Load from tabelasitens group 17, with an extra row item "0" / "NENHUM"
        /// appended afterwards.
        /// </summary>
        private System.Data.DataTable dtVinculo;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataTable dtTabelaVenda;
        private System.Data.DataTable dtTransportadora;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataTable dtVendedor;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataTable dtPlano;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        public System.Windows.Forms.Panel pnCliente;
        public System.Windows.Forms.Panel pnEnderecoPrincipal;
        public System.Windows.Forms.Panel pnContatos;
        public System.Windows.Forms.Label lblClienteDesde;
        private System.Data.DataColumn dataColumn33;
        /// <summary>
        /// When this table has any rows after loading, Load sets cbPais to "BRASIL".
        /// </summary>
        private System.Data.DataTable dtPais;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Data.DataTable dtEstado;
        private System.Data.DataTable dtCidade;
        /// <summary>
        /// Each row's descricao becomes one entry of cbDepartamento, after a leading blank entry.
        /// </summary>
        private System.Data.DataTable dtDepartamento;
        private System.Data.DataTable dtEstado2;
        private System.Data.DataColumn dataColumn36;
        private System.Data.DataTable dtCidade2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Data.DataColumn dataColumn37;
        private System.Data.DataColumn dataColumn38;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtObservacao2;
        public System.Windows.Forms.TextBox txtObservacao;
        private System.Windows.Forms.Label label34;
        public Meus_Controles.Grid3 gridTitulos;
        private System.Windows.Forms.Label label36;
        public Meus_Controles.Grid3 gridEstatisticasGerais;
        private System.Data.DataTable dtEstatisticas;
        private System.Data.DataColumn dataColumn39;
        private System.Data.DataColumn dataColumn40;
        private System.Data.DataTable dtTitulos;
        private System.Data.DataColumn dataColumn41;
        private System.Data.DataColumn dataColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn campoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Data.DataColumn dataColumn44;
        private System.Data.DataColumn dataColumn45;
        private System.Data.DataColumn dataColumn46;
        private System.Data.DataColumn dataColumn47;
        private System.Data.DataColumn dataColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn tituloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn complemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Data.DataColumn dataColumn42;
        private System.Windows.Forms.Panel pnDadosAdicionais;
        private System.Windows.Forms.Label label3;
        public Meus_Controles.Button_2 btnLocalizaCNAE;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public Meus_Controles.Grid3 gridContatos;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tbrAddNovoContato;
        public Meus_Controles.Grid3 gridEnderecos;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tbrNovoEndereco;
        private System.Data.DataColumn dataColumn49;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.DataGridViewImageColumn colExcluirContato;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTipoContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricaoContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDContato;
        public Meus_Controles.TextBox_global txtSuframa;
        public Meus_Controles.TextBox_global txtRg;
        /// <summary>
        /// Lists "1-NENHUMA" first, then one "code-description" entry per rule row that Load can
        /// split.
        /// </summary>
        public System.Windows.Forms.ComboBox cbRegras;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridViewImageColumn colRemoverEndereco;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipoenderecoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndereco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBairro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPais;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComplemento;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColIDEndereco;
        public System.Windows.Forms.ComboBox cbContribuinteICMS;
        private System.Windows.Forms.Label label47;
        /// <summary>
        /// Tab pages declared here can be removed at run time: tabMilitar in the constructor and
        /// tabContas in Shown.
        /// </summary>
        private System.Windows.Forms.TabPage tabDadosPrincipais;
        private Meus_Controles.FlatTabControl tabControl2;
        private System.Windows.Forms.TabPage tabContatoPrincipal;
        private System.Windows.Forms.TabPage tabOutrosContatos;
        private System.Windows.Forms.ImageList imageList2;
        private Meus_Controles.FlatTabControl tabControl1;
        private System.Windows.Forms.TabPage tabEnderecoPrincipal;
        private System.Windows.Forms.TabPage tabOutrosEnderecos;
        private System.Windows.Forms.TabPage tabEstat;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        public Meus_Controles.BotaoGrad2 btnLocalizar;
        public Meus_Controles.BotaoGrad2 btnInserirImagem;
        public Meus_Controles.painel_com_bordas pnOutros;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox1;
        public Meus_Controles.BotaoGrad2 btnExcluirImagem;
        public Meus_Controles.painel_com_bordas painel_com_bordas1;
        public Meus_Controles.BotaoGrad2 lblSolicitaAlteração;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblClienteDesde2;
        public Meus_Controles.painel_com_bordas painel_com_bordas2;
        private System.Windows.Forms.PictureBox pictureBox3;
        public Meus_Controles.painel_com_bordas painel_com_bordas3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pictureBox5;
        public Meus_Controles.BotaoGrad2 btnLocCFOEntrada;
        public Meus_Controles.BotaoGrad2 btnTrocaNumeroVendedor;
        public Meus_Controles.BotaoGrad2 tbrImportaXML;
        public Meus_Controles.BotaoGrad2 btnTutorial;
        public Meus_Controles.BotaoGrad2 btnExterior;
        public Meus_Controles.TextBox_global txtIEST;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.CheckBox ckBloqueioWeb;
        public Meus_Controles.TextBox_global txtHorarioEntrega;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.CheckBox ckCooperado;
        private System.Windows.Forms.Label label48;
        public Meus_Controles.TextBox_global txtCnh;
        public Meus_Controles.TextBox_global txtRntrc;
        private System.Windows.Forms.Label label49;
        public Meus_Controles.BotaoGrad2 btnSalvarEFrete;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// Removed in Shown for any user whose TipoUsuario is not 2.
        /// </summary>
        private System.Windows.Forms.TabPage tabContas;
        private System.Data.DataTable dtContasBancarias;
        private System.Data.DataColumn dataColumn50;
        private System.Data.DataColumn dataColumn51;
        private System.Data.DataColumn dataColumn52;
        private System.Data.DataColumn dataColumn53;
        private System.Data.DataColumn dataColumn54;
        private System.Data.DataColumn dataColumn55;
        private System.Data.DataColumn dataColumn56;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbrAddContaBancaria;
        private System.Windows.Forms.BindingSource bsContasBancarias;
        private System.Data.DataTable dtBancos;
        private System.Data.DataColumn dataColumn57;
        private System.Data.DataColumn dataColumn58;
        private System.Data.DataColumn dataColumn59;
        private Meus_Controles.Grid3 gridContasBancarias;
        public Meus_Controles.TextBox_global txtIDCarteira;
        private System.Windows.Forms.Label label51;
        private System.Data.DataColumn dataColumn60;
        public Meus_Controles.TextBox_global txtCFPResponsavel;
        public Meus_Controles.BotaoGrad2 btnExcluirResp;
        public Meus_Controles.BotaoGrad2 btnLocalizarResponsavel;
        public Meus_Controles.TextBox_global txtNomeResponsavel;
        private System.Windows.Forms.Label label52;
        private System.Data.DataColumn dataColumn61;
        public System.Windows.Forms.ComboBox cbBancoPadrao;
        private System.Windows.Forms.Label label53;
        public Meus_Controles.TextBox_global txtDiaVencimento;
        private System.Windows.Forms.Label label54;
        private System.Data.DataColumn dataColumn62;
        private System.Data.DataTable dtBancos2;
        private System.Data.DataColumn dataColumn63;
        private System.Data.DataColumn dataColumn64;
        private System.Data.DataColumn dataColumn65;
        /// <summary>
        /// Public list tables, reachable from outside the form through its public fields or the
        /// static instance.
        /// </summary>
        public System.Data.DataTable dtEnderecosLista;
        public System.Data.DataTable dtContatosLista;
        /// <summary>
        /// Removed in the constructor when the company's empresa_clientes row has militar set to
        /// false; kept when no row is found.
        /// </summary>
        private System.Windows.Forms.TabPage tabMilitar;
        public Meus_Controles.TextBox_global txtNomeMaeMilitar;
        private System.Windows.Forms.Label label56;
        public Meus_Controles.TextBox_global txtNomePaiMilitar;
        private System.Windows.Forms.Label label55;
        public Meus_Controles.TextBox_global txtNumeroCNSMilitar;
        private System.Windows.Forms.Label label57;
        public Meus_Controles.TextBox_global txtREMilitar;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cbEstadoCivilMilitar;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox cbGraduacaoMilitar;
        public Meus_Controles.TextBox_global txtMatricPensionista;
        private System.Windows.Forms.Label label63;
        public Meus_Controles.TextBox_global txtNumSPPREVMilitar;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox cbGrupoAssoMilitar;
        public Meus_Controles.TextBox_global txtNomePensionista;
        private System.Windows.Forms.Label label66;
        public System.Windows.Forms.CheckBox ckSPPREVMilitar;
        public System.Windows.Forms.CheckBox ckDebitoAutoMilitar;
        private System.Windows.Forms.Label lblIdade;
        private System.Windows.Forms.Label label58;
        public Meus_Controles.painel_com_bordas painel_com_bordas4;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.PictureBox pictureBox6;
        public Meus_Controles.painel_com_bordas painel_com_bordas5;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.ComboBox cbSituacaoMilitar;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewImageColumn colRemoverContasBancarias;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipostringDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn bancoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agenciaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn digagenciaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn digcontaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipo_chave_pix;
        private System.Windows.Forms.DataGridViewTextBoxColumn chave_pix;
        private System.Windows.Forms.DataGridViewTextBoxColumn informacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.TabPage tabOutras;
        private System.Windows.Forms.MaskedTextBox txtDataFalecido;
        private System.Windows.Forms.CheckBox ckFalecido;
        private System.Windows.Forms.Label label68;
        #endregion

        #region Variáveis Públicas
        /// <summary>
        /// Set to the most recently constructed form, so other code can reach the open instance
        /// without holding a reference.
        /// </summary>
        public static Ge_04_00 ge_04_00;
        public bool Fechar = false;
        public bool abrir = false;
        /// <summary>
        /// When true, Shown skips giving focus to txtCgcCic.
        /// </summary>
        public bool externo = false;
        public bool vendedor = false;
        public bool vendedor_consumidor_web = false;

        public bool gera_log = false;
        public bool possui_cadastro = false;
        /// <summary>
        /// True only when the configured CNPJ setting equals one fixed value; in that case the
        /// constructor widens txtCgcCic to 15 characters and shows btnExterior.
        /// </summary>
        public bool e_welnozo = false;
        /// <summary>
        /// Set to true in Load just before AtivaDesativaTudo runs with every argument false.
        /// </summary>
        public bool liberar_campos = false;
        public bool nao_limpar = false;
        private Ge_63_00 ge_63_00;
        private Ge_74_00 ge_74_00;

        /// <summary>
        /// Company id read once from application settings at construction; every query in this file
        /// filters by it.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public int Numero_Vendedor = 0;
        public int id_diversos = 0;
        public int id_departamento = 0;
        public int atividade_id = 0;
        public int razao_id = 0;
        public int vinculo_id = 0;
        int vinculo_original = 0;
        public int id_transportadora = 0;
        public int id_diversos_enderecos_principal = 0;
        public int id_diversos_contatos_principal = 0;
        public int vendedor_relacionado = 0;
        bool bloqueio_original = false;
        /// <summary>
        /// Mirrors the status column of parameter item 108, or false when that parameter row did
        /// not exist at load time.
        /// </summary>
        bool verifica_financeiro = false;
        /// <summary>
        /// Shared query helper for the form; PreencheTabelasItens creates its own local instance
        /// instead of using this one.
        /// </summary>
        comandos_sql Consulta_SQL = new comandos_sql();
        sql_padrao1 sql_padrao_ = new sql_padrao1();
        log_empresa log_ = new log_empresa();
        public wsConsumirImagens wsConsumirImagens = new wsConsumirImagens();

        string str_sql = "";
        /// <summary>
        /// Company parameter rows filled by CarregaParametros during Load; Load reads items 108 and
        /// 22 from it.
        /// </summary>
        public DataTable dtParametros = new DataTable();
        public DataTable dtDiversos = new DataTable();
        public DataTable dtDiversosEnderecos = new DataTable();
        public DataTable dtDiversosContatos = new DataTable();
        public DataTable dtDiversosFisica = new DataTable();
        public DataTable dtDiversosJuridica = new DataTable();
        public DataTable dtEmpresaClientes = new DataTable();
        /// <summary>
        /// Raw rows of tabelasitens for groups 4, 6, 9 and 17; SepararaTabelasItens splits it into
        /// the per-group lookup tables.
        /// </summary>
        public DataTable dtTabelasItens = new DataTable();
        public DataTable dtLogListaEnderecos = new DataTable();
        public DataTable dtLogListaContatos = new DataTable();
        DataTable dtUltimas = new DataTable();
        DataTable dtNumeros = new DataTable();
        DataTable dtMaior = new DataTable();
        /// <summary>
        /// Replaced wholesale by CarregaRegras; its descricao values are semicolon-separated and
        /// feed cbRegras.
        /// </summary>
        DataTable dtRegras = new DataTable();
        AutoCompleteStringCollection autoPaises = new AutoCompleteStringCollection();
        AutoCompleteStringCollection autoEstados = new AutoCompleteStringCollection();
        AutoCompleteStringCollection autoCidades = new AutoCompleteStringCollection();
        /// <summary>
        /// Number parsed from the campo_string of parameter item 22; stays 0 when that row is
        /// missing or its string is empty.
        /// </summary>
        int dias_bloqueio = 0;

        #endregion
        /// <summary>
        /// Builds the controls, then tunes them from the settings CNPJ, the company id, the menu
        /// table and the company's militar flag, querying the database synchronously.
        /// </summary>
        public Ge_04_00()
        {

            InitializeComponent();
            // Publishes this instance through the static field; the assignment below repeats the
            // same value.
            ge_04_00 = this;

            ge_04_00 = this;
            // Compares the configured CNPJ with a fixed string; only an exact match sets the flag.
            e_welnozo = Mestre.Properties.Settings.Default.SettingCnpj == "02153546000108" ? true : false;
            if (e_welnozo)
            {
                // Raises the input limit to 15 characters for this case.
                txtCgcCic.MaxLength = 15;
                btnExterior.Visible = true;
            }
            // This company id hides the btnReceita button; all other ids leave it as the designer
            // set it.
            if (Empresa == 7484)
                btnReceita.Visible = false;

            // Looks for a menu item whose programa is Fi_01_00; the financial sheet button is
            // shown only when at least one such row exists.
            DataRow[] drsFichaFinanceira = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fi_01_00'");
            btnFichaFinanceira.Visible = drsFichaFinanceira.Length > 0;
            // Starts the responsible-person field with an integer 0 in Tag.
            txtCFPResponsavel.Tag = 0;

            // Reads the militar flag from the empresa_clientes row that links id 1 to this
            // company.
            DataTable dt_pescoco = new DataTable();
            dt_pescoco.Merge(Consulta_SQL.RetornaDataSet("SELECT militar " +
                " FROM empresa_clientes WHERE empresa_id = 1 " +
                " AND cliente_id = " + Empresa).Tables[0]);
            // With no matching row the military tab stays visible.
            if (dt_pescoco.Rows.Count > 0)
            {
                // Convert.ToBoolean on a DBNull value throws InvalidCastException, so a null
                // militar would stop the constructor here.
                if (!Convert.ToBoolean(dt_pescoco.Rows[0]["militar"]))
                {
                    tabPrincipal.TabPages.Remove(tabMilitar);
                }
            }

        }

        /// <summary>
        /// Runs when the form first appears; sets focus and applies permissions that depend on the
        /// logged-in user's type.
        /// </summary>
        private void Ge_04_00_Shown(object sender, EventArgs e)
        {            

            // Puts the cursor in the CNPJ/CPF box unless the form was opened with externo set.
            if (!externo)
                txtCgcCic.Focus();

            // Only users with TipoUsuario 2 keep the bank accounts tab and may edit the block
            // checkbox and its reason; any other type loses the tab and has both controls
            // disabled.
            if (Mestre.Ge_00_00.mestre.TipoUsuario != 2)
            {
                tabPrincipal.TabPages.Remove(tabContas);
                ckBloqueio.Enabled = false;
                txtMotivoBloqueio.Enabled = false;
            }
            else
            {
                // Explicitly re-enables both controls for type 2, so the designer's Enabled value
                // does not decide.
                ckBloqueio.Enabled = true;
                txtMotivoBloqueio.Enabled = true;
            }
        }

        /// <summary>
        /// Loads every lookup list and parameter before the user edits anything; the order matters
        /// because the splitting below reads tables that the loaders fill.
        /// </summary>
        private void Ge_04_00_Load(object sender, EventArgs e)
        {
            // Clears the fields first, so the lists loaded next are not mixed with stale values.
            LimparCampos();

            List<string> records = new List<string>();
            records.Add("SELECT pp.record_id, ARRAY_agg(pc.dias) FROM planos_condicoes pc, planos_pagamento pp " +
                " WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa + " GROUP BY pp.record_id " +
                " ORDER BY pp.record_id");
            records.Add("SELECT array_agg( DISTINCT tabela) as tabelas, " +
                " array(SELECT split_part(descricao, ';', 1) || ' - ' || split_part(descricao, ';', 2) as regra " +
                " FROM nota_calculos WHERE tipo_nota = 16 AND " +
                " empresa_id = " + Empresa + " ORDER BY numero) as regras " +
                " FROM  estoque_venda WHERE empresa_id = " + Empresa + ";");
            // The scheduler is taken from the current synchronization context, so the loader
            // actions are tied to the UI thread that raised Load and can touch controls.
            ParallelOptions options = new ParallelOptions();
            options.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            // Parallel.Invoke returns only after every action has finished, which is what lets the
            // lines after it read dtTabelasItens, dtRegras, dtDepartamento, dtPais and
            // dtParametros. An exception in any action surfaces here as an AggregateException.
            Parallel.Invoke(options,
                    //Tabelas Itens
                    () =>
                        PreencheTabelasItens(),
                    //Log
                    () =>
                        VerificaLog(),
                    //Bancos
                    () =>
                        CarregarBancos(),
                    //Departamentos
                    () =>
                        PreencheDepartamentos(),
                    //Países
                    () =>
                        PreenchePaises(),
                    //Estados
                    () =>
                        PreencheEstados(),
                    //Parâmetros
                    () =>
                        CarregaParametros(),
                    () =>
                        VerificaEfrete(),
                    () =>
                        PreencheTabelasExterno(),
                    () =>
                        CarregaTransportadoras(),
                    () =>
                        CarregaVendedores(),
                    () =>
                        CarregaPlanos(),
                    () =>
                        CarregaTabelasVenda(),
                    () =>
                        CarregaRegras()
                    );
            // Each call copies the rows of one tabelasitens group into its own table; for example,
            // group 4 rows go to dtTipoEndereco.
            dtTipoEndereco.Merge(SepararaTabelasItens(4));
            dtTipoContato.Merge(SepararaTabelasItens(6));
            dtPorteEmpresa.Merge(SepararaTabelasItens(9));
            dtVinculo.Merge(SepararaTabelasItens(17));
            //Remove de dtTipoEndereco o item 1 - PRINCIPAL               
            for (int i = 0; i < dtTipoEndereco.Rows.Count; i++)
            {
                // Matches on the string form of item, so only the value "1" matches; break stops
                // after the first such row, leaving any later duplicate.
                if (dtTipoEndereco.Rows[i]["item"].ToString() == "1")
                {
                    // Delete marks the row, or drops it when the row is newly added, so it no
                    // longer shows in bound lists.
                    dtTipoEndereco.Rows[i].Delete();
                    break;
                }
            }
            //Remove de dtTipoContato o item 7 - GERAL
            for (int i = 0; i < dtTipoContato.Rows.Count; i++)
            {
                // Same rule as above for item "7": only the first matching row is deleted.
                if (dtTipoContato.Rows[i]["item"].ToString() == "7")
                {
                    dtTipoContato.Rows[i].Delete();
                    break;
                }
            }
            //Separa regras
            cbRegras.Items.Clear();
            // This fixed entry always comes first, ahead of the rules loaded from nota_calculos.
            cbRegras.Items.Add("1-NENHUMA");
            for (int i = 0; i < dtRegras.Rows.Count; i++)
            {
                // Splits descricao on semicolons; for example "3;DESCONTO;x" gives the entry
                // "3-DESCONTO", while a description with no semicolon yields one part and is
                // skipped.
                string[] regras = dtRegras.Rows[i]["descricao"].ToString().Split(';');
                if(regras.Length > 1)
                {
                    cbRegras.Items.Add(regras[0] + "-" + regras[1]);
                }
            }
            //Adiciona em dtVinculo o item 0 - NENHUM
            DataRow dr = dtVinculo.NewRow();
            // Adds a "0 - NENHUM" choice to the vinculo list; it exists only in dtVinculo, not in
            // the database table.
            dr["item"] = "0";
            dr["descricao"] = "NENHUM";
            dtVinculo.Rows.Add(dr);
            //Departamentos
            cbDepartamento.Items.Insert(0, "");
            for (int i = 0; i < dtDepartamento.Rows.Count; i++)
            {
                cbDepartamento.Items.Insert(i + 1, dtDepartamento.Rows[i]["descricao"].ToString());
            }
            for (var i = 0; i < dtTabelasItens.Rows.Count; i++)
            {
                // Runs after dtVinculo was filled from a separate table, so renaming item 7 of
                // group 17 to "NENHUM" changes only dtTabelasItens.
                if (Convert.ToInt32(dtTabelasItens.Rows[i]["item"]) == 7 && dtTabelasItens.Rows[i]["tabela_id"].ToString() == "17")
                    dtTabelasItens.Rows[i]["descricao"] = "NENHUM";
            }
            // Preselects the vinculo entry whose value is 7.
            cbVinculo.SelectedValue = 7;
            // Defaults the country only when the country list loaded at least one row.
            if (dtPais.Rows.Count > 0)
                cbPais.Text = "BRASIL";
            liberar_campos = true;
            AtivaDesativaTudo(false, false, false, false, false, false, false, false);
            // The password label pair is visible only for TipoUsuario 2.
            if (Mestre.Ge_00_00.mestre.TipoUsuario == 2)
            {
                label50.Visible = true;
                lblSenha.Visible = true;
            }
            else
            {
                label50.Visible = false;
                lblSenha.Visible = false;
            }

            // Parameter 108 supplies verifica_financeiro through its status column.
            DataRow[] drs = dtParametros.Select("item = 108");
            if (drs.Length > 0)
            {
                verifica_financeiro = Convert.ToBoolean(drs[0]["status"]);
            }
            else
            {
                // When the company has no item 108 row, one is inserted with status false, so
                // later loads find it; this session keeps false because dtParametros is not
                // reloaded.
                verifica_financeiro = false;
                Consulta_SQL.RetornaUpdate("INSERT INTO public.empresa_parametro( empresa_id, item, campo_valor, campo_string, status) " +
                "VALUES (" + Empresa + ", 108, 0, '', false)");
            }   
            
            // Parameter 22 stores its value as text in campo_string.
            DataRow[] drs2 = dtParametros.Select("item = 22");
            if (drs2.Length > 0)
            {
                // An empty string leaves dias_bloqueio at 0; a non-numeric string makes
                // Convert.ToInt32 throw FormatException.
                if (!string.IsNullOrEmpty(drs2[0]["campo_string"].ToString()))
                {
                    dias_bloqueio = Convert.ToInt32(drs2[0]["campo_string"]);
                }
            }
        }

        private void Ge_04_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Replaces dtRegras with the company's nota_calculos descriptions of tipo_nota 16, ordered
        /// by numero, which Load then splits into cbRegras entries.
        /// </summary>
        public void CarregaRegras()
        {
            // Clears the rows of the current table object before the field is pointed at the new
            // query result.
            dtRegras.Rows.Clear();
            dtRegras = Consulta_SQL.RetornaDataSet("SELECT descricao FROM nota_calculos WHERE tipo_nota = 16 AND " +
                " empresa_id = " + Empresa + " ORDER BY numero").Tables[0];
        }
        //Captura os itens de acordo com a tabela
        public DataTable SepararaTabelasItens(int tabela)
        {
            // Filters dtTabelasItens by tabela_id and returns the matches as a new table; for
            // example tabela 17 returns only the vinculo rows, and an id with no rows returns an
            // empty table with the same columns.
            DataView dw = new DataView(dtTabelasItens);
            dw.RowFilter = "tabela_id = " + tabela;
            // ToTable builds a separate table, so changes made to the returned rows do not touch
            // dtTabelasItens.
            return dw.ToTable();
        }
        //Seleciona todas as tabelas de itens
        public void PreencheTabelasItens()
        {
            // Uses a local comandos_sql instance rather than the form's field.
            comandos_sql Consulta_SQL = new comandos_sql();
            // MissingSchemaAction.Add lets the first merge create the columns in the empty
            // dtTabelasItens. Rows arrive sorted by tabela_id, then descricao, then item, and each
            // call adds the query's rows to those already present.
            dtTabelasItens.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id in (4, 6, 9, 17) " +
                                    "ORDER BY tabela_id,descricao, item").Tables[0], true, MissingSchemaAction.Add);        
        }
    }
}
