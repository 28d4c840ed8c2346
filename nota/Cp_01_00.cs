/*
 * Declares the state of the Cp_01_00 window, a System.Windows.Forms Form split with the partial
 * keyword: its controls, the components beside them, the System.Data objects that hold its data,
 * and one static reference to a form of the same type. Data lives in the DataRow, DataTable,
 * DataSet and DataColumn fields, while the TextBox_global, TextBox_Monetario, ComboBox,
 * DateTimePicker and Grid3 fields display it, and the BindingSource fields are the kind of object
 * that can sit between a table and a grid. No field has an initializer, so every reference starts
 * as null and must be assigned before use. Public fields can be read or replaced by any code that
 * holds the form, so other classes can reach its controls and tables directly.
 */
namespace nota
{
    using financeiro;
    using Mestre;
    using Meus_Controles;
    using System.Data;
    using System.Windows.Forms;
    using System.Xml.Schema;

    public partial class Cp_01_00 : Form
    {
        /// <summary>
        /// Both helper types are written with the padrao namespace prefix because no using
        /// directive names that namespace here. They are private, so only this class can assign
        /// them, and they stay null until it does.
        /// </summary>
        private padrao.Ge_63_00 ge_63_00;
        private padrao.Ge_74_00 ge_74_00;
        /// <summary>
        /// Six public DataRow fields, each holding one row rather than a whole table. Assigning a
        /// row stores a reference and not a copy, so edits made through these fields change the row
        /// inside its DataTable as well. Until a field is set it is null, and indexing it for a
        /// column value throws NullReferenceException, so any reader must handle the unset case.
        /// </summary>
        public DataRow drEmitente;
        public DataRow drRemetente;
        public DataRow drExpedidor;
        public DataRow drRecebedor;
        public DataRow drDestinatario;
        public DataRow drTomador;
        private Cp_02_00 cp_02_00;
        private Panel painelGradiente_Controles;
        private PictureBox imgStatusSefaz;
        private PictureBox imgAtalhos;
        /// <summary>
        /// Public, unlike the panel and picture boxes around it, so outside code can change this
        /// label's text without going through the form.
        /// </summary>
        public Label label_Controles;
        private PictureBox picNFe;
        private PictureBox picCertificado;
        private BindingSource bsAvisos;
        private ImageList imageList1;
        /// <summary>
        /// One of the public BindingSource fields, along with bsCaixa and bsNotas; the other
        /// binding sources are private. A BindingSource keeps a current position and raises change
        /// notifications for bound controls, so outside code holding a public one can move that
        /// position or swap its DataSource and affect whatever is bound to it.
        /// </summary>
        public BindingSource bsFinanceiro;
        private ToolTip toolTip1;
        /// <summary>
        /// An ErrorProvider shows its icon beside a control once SetError receives non-empty text,
        /// and the icon stays until SetError is called again with an empty string for that control.
        /// </summary>
        private ErrorProvider errorProvider1;
        private Panel pnInferior;
        private TabControl tabControl1;
        /// <summary>
        /// tabErros is public while tabAvisos is private, so outside code can select or change the
        /// errors page through this field but cannot reach the warnings page this way.
        /// </summary>
        public TabPage tabErros;
        public Grid3 gridErros;
        private TabPage tabAvisos;
        public Grid3 gridAvisos;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn tabControle2;
        private DataGridViewTextBoxColumn tabControle3;
        /// <summary>
        /// Static, so one value is shared by every Cp_01_00 instance and can be reached without an
        /// instance. It starts as null, and if more than one form is opened, a later assignment
        /// replaces the earlier reference.
        /// </summary>
        public static Cp_01_00 cp_01_00;
        public TabControl tabMae;
        public TabPage tabCTe;
        public Panel pnFundo;
        private Panel pnDadosAdicionais;
        private Panel pnTopoDadosAdicionais;
        private Label lblDadosAdicionais;
        public Panel pnImpostos;
        public Panel pnTopoImpostos;
        private Label label7;
        private Panel pnDocumentos;
        public Panel pnTopoItensNota;
        private Label label6;
        public Panel pnTransportadora;
        public Panel pnTopoTransportadora;
        public Panel pnFaturamento;
        public Grid3 gridFaturamento;
        private Panel pnTopoFinanceiro;
        private Label lblFaturamento;
        private Panel pnParticipantes;
        private Panel pnTopoDestinatario;
        private Label lblDadosDestinario;
        private Panel pnCidades;
        private Panel pnTopoCfop;
        private Panel pnDadosGerais;
        private Panel pnTopoEmitente;
        private Label lblDadosEmitente;
        public TabPage tabPreview;
        /// <summary>
        /// Named by its full namespace because no using directive imports
        /// CrystalDecisions.Windows.Forms; the class compiles only if the assembly holding that
        /// viewer is referenced.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crPre;
        private Panel pnFundoPredanfe;
        private ToolStrip toolStrip2;
        private ToolStripButton rbRetrato;
        private ToolStripButton rbPaisagem;
        private ToolStripButton tbrNFCeA4;
        private ToolStripButton tbrNFCeContinuo;
        public TabPage tabXML;
        public TabPage tabMonitoracao;
        public TabPage tabConfig;
        private Panel pnCTe;
        private Button_2 btnChave;
        public TextBox_global txtCTe;
        private Label label144;
        /// <summary>
        /// The dt prefix is used both for DateTimePicker fields such as this one and for DataTable
        /// fields such as dtNotas, so check the declared type before using a dt field. A
        /// DateTimePicker Value is a DateTime and is never null, and setting it outside the MinDate
        /// to MaxDate range throws ArgumentOutOfRangeException.
        /// </summary>
        public DateTimePicker dtEmissao;
        private Label label69;
        public TextBox_global txtNumeroCTe;
        private Label label1;
        public TextBox_global txtSerie;
        private Label label70;
        private Label label23;
        private Label label3;
        private Label label17;
        private Label label4;
        public TextBox_global txtChave;
        private Label label2;
        private Label label34;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label29;
        private Label label5;
        private TabControl tabModal;
        private TabPage tabRodoviario;
        private Panel pnRodoviario;
        public TextBox_global txtRNTRC;
        public TextBox_global txtCIOT;
        public DateTimePicker dtPrevEntrega;
        private Label label57;
        private Label label15;
        private Label label14;
        private Label label13;
        private TabPage tabAereo;
        private Panel panel11;
        private Panel pnAereo;
        public TextBox_Monetario txtValTarifaAereo;
        public TextBox_global txtMinutaAereo;
        public DateTimePicker dtPrevEntregaAereo;
        private Label label81;
        private Label label83;
        private Label label8;
        private Label label82;
        private TabPage tabAquaviario;
        private Panel pnAquaviario;
        public TextBox_Monetario txtAdicionalFrete;
        public TextBox_global txtIdNavio;
        public TextBox_global txtNroControleAqua;
        public TextBox_Monetario txtValorPrestacaoAqua;
        private Label label72;
        private Label label67;
        private Label label77;
        private Label label78;
        private TabPage tabFerroviario;
        private Panel pnFerroviario;
        private Label label71;
        private TabPage tabDutoviario;
        private Panel pnDutoviario;
        public TextBox_Monetario txtValTarifaDuto;
        public DateTimePicker dtFimDuto;
        public DateTimePicker dtInicioDuto;
        private Label label87;
        private Label label88;
        private Label label76;
        private ImageList imageList3;
        /// <summary>
        /// ds is the only DataSet field. A DataColumn can belong to only one DataTable at a time,
        /// and adding one that already has a table to a second table throws ArgumentException, so
        /// every DataColumn field below must end up in just one table.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// The numeric suffixes on these DataColumn fields are out of order (dataColumn48 comes
        /// after dataColumn6, and dataColumn7 after dataColumn46), so a suffix tells nothing about
        /// where the column sits in any table.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn48;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private DataColumn dataColumn47;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private DataColumn dataColumn42;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private DataColumn dataColumn7;
        private DataColumn dataColumn49;
        private DataColumn dataColumn50;
        private DataColumn dataColumn51;
        private DataColumn dataColumn52;
        private DataColumn dataColumn53;
        /// <summary>
        /// Five of the six parties with a dr row, all except the emitente, also have a name text
        /// box and a txtCgcCic text box. A row and its text boxes are separate objects, so changing
        /// one leaves the others as they were unless code copies the values across.
        /// </summary>
        public TextBox_global txtCgcCicTomador;
        public TextBox_global txtTomador;
        private Label label12;
        private Label label65;
        public TextBox_global txtCgcCicRemetente;
        public TextBox_global txtRemetente;
        private Label label22;
        private Label label21;
        public TextBox_global txtDestinatario;
        public TextBox_global txtCgcCicDestinatario;
        private Label label25;
        private Label label26;
        public TextBox_global txtCgcCicExpedidor;
        public TextBox_global txtExpedidor;
        private Label label24;
        private Label label20;
        public TextBox_global txtCgcCicRecebedor;
        public TextBox_global txtRecebedor;
        private Label label27;
        private Label label28;
        public TextBox_global txtCFOP;
        public TextBox_global txtDescricaoCFOP;
        private Label label74;
        private Label label75;
        private BindingSource bsVeiculos;
        private BindingSource bsSeguradora;
        public BindingSource bsCaixa;
        private BindingSource bsVagao;
        private BindingSource bsImpostos;
        public Grid3 gridNotas;
        public Grid3 gridSeguro;
        private Label label37;
        public TextBox_Monetario txtPercRedBase;
        private Label label38;
        public TextBox_Monetario txtBase;
        private Label label39;
        public TextBox_Monetario txtAliqICMS;
        private Label label40;
        public TextBox_Monetario txtValICMS;
        private Label label41;
        public TextBox_Monetario txtValCred;
        private Label label54;
        public TextBox_Monetario txtValCarga;
        public TextBox_global txtProdutoPred;
        private Label lblProdPred;
        private Label label19;
        public TextBox_global txtObs;
        private GroupBoxCustom gpCTe;
        public TextBox_global txtContaAuxConh;
        private Label label66;
        private Label label64;
        public TextBox_global txtCFOPadrao;
        private Label label55;
        public ComboBox cbCidadeTermino;
        public ComboBox cbCidadeInicio;
        private Label label30;
        public Grid3 gridVeiculos;
        private BindingSource bsCarga;
        public Grid3 gridCarga;
        private TabControl tabOutrasEmissoes;
        private TabPage tabComplemento;
        private Panel pnCteComplemento;
        /// <summary>
        /// The 2 suffix marks controls that are separate from the txtValCred, txtBase, txtAliqICMS,
        /// txtPercRedBase and txtValICMS fields declared earlier; writing to one set does not
        /// change the other.
        /// </summary>
        public TextBox_Monetario txtValCred2;
        private Label label106;
        public TextBox_Monetario txtValPrestServicos;
        public TextBox_Monetario txtValICMS2;
        public TextBox_global txtConhComp;
        public TextBox_Monetario txtAliqICMS2;
        public TextBox_global txtChaveAcessoComplementado;
        public TextBox_Monetario txtBase2;
        private Label label103;
        public TextBox_Monetario txtPercRedBase2;
        private Label label107;
        private Label label108;
        private Label label102;
        private Label label109;
        private Label label105;
        private Label label110;
        private Label label111;
        private TabPage tabAnulacao;
        private Panel pnCTeAnulacao;
        public TextBox_global txtConhAnu;
        public TextBox_global txtChaveAcessoAnular;
        private Label label100;
        private Label label101;
        private Label label104;
        public DateTimePicker dtEmissAnulacao;
        private Label label35;
        public TextBox_Monetario txtTotalPrestServico;
        private Label label42;
        public TextBox_Monetario txtValReceber;
        private Label label43;
        public TextBox_Monetario txtValTotTributos;
        public TextBox_global txtSeriePadrao;
        private Label label44;
        private Label label45;
        private Label label46;
        public TextBox_global txtEmailContador;
        private Label label47;
        public ToolStrip toolStrip1;
        /// <summary>
        /// tbrNovo, tbrEnviarCTe and tbrEstornarCTe are public, and so is tbrCancelarCTe further
        /// down, but tbrSalvarCTe is private. Outside code can therefore enable, hide or click-test
        /// those buttons but not the save button.
        /// </summary>
        public ToolStripButton tbrNovo;
        private ToolStripButton tbrSalvarCTe;
        public ToolStripButton tbrEnviarCTe;
        public ToolStripButton tbrEstornarCTe;
        private ToolStrip tbNotas;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton tbrAddNota;
        private DataColumn dataColumn54;
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private DataColumn dataColumn57;
        private DataColumn dataColumn58;
        private Label label89;
        private TabControl tabsSegMCVN;
        private TabPage tabSeguros;
        private TabPage tabMedidasCarga;
        private TabPage tabVeiculos;
        public Grid3 gridVagao;
        /// <summary>
        /// For these public ComboBox fields, SelectedIndex is -1 and SelectedItem is null while
        /// nothing is chosen, so any code that reads a selection must handle that state before
        /// using the value.
        /// </summary>
        public ComboBox cbTomador;
        public ComboBox cbFormaPagto;
        public ComboBox cbTipoServico;
        public ComboBox cbFinalidadeEmissao;
        public ComboBox cbUFTermino;
        public ComboBox cbUFInicioPrest;
        public ComboBox cbTipoTransp;
        /// <summary>
        /// This identifier contains the non-ASCII letter ç, which C# allows, so every reference
        /// must spell it exactly, including the accent.
        /// </summary>
        public ComboBox cbIndLotação;
        public ComboBox cbClasseAereo;
        public ComboBox cbTipoTrafegoFerr;
        public ComboBox cbCodSitTrib2;
        /// <summary>
        /// txtNotaAdd and cbTipoDoc are toolbar items, not Control subclasses. Their TextBox and
        /// ComboBox properties expose the hosted control when Control-level members are needed.
        /// </summary>
        public ToolStripTextBox txtNotaAdd;
        public ToolStripComboBox cbTipoDoc;
        public ComboBox cbOrientacao;
        public ComboBox cbTipoTranspPadrao;
        public ComboBox cbTomadorPadrao;
        public ComboBox cbFormaEmissao;
        /// <summary>
        /// rbHomo and its counterpart rbProducao are both public RadioButtons but are declared far
        /// apart. Which of them is checked can be set from outside the form.
        /// </summary>
        public RadioButton rbHomo;
        /// <summary>
        /// Public DataTable fields that any code holding the form can read, fill or replace.
        /// Replacing a table object does not rebind controls that still point at the old table.
        /// </summary>
        public DataTable dtCidades;
        /// <summary>
        /// Despite its ds prefix, this field is a DataTable and not a DataSet.
        /// </summary>
        public DataTable dsPagamentos;
        public DataTable dtNotas;
        public DataTable dtVeiculos;
        public DataTable dtTitulos;
        public DataTable dtQtdCarga;
        public DataTable dtImpostos;
        public DataTable TipoPagamentos;
        public DataTable dtSeguro;
        public DataTable dtVagao;
        public DataTable dtErros;
        public DataTable dtFinanceiro;
        public DataTable dtAvisos;
        public ComboBox cbCodSitTrib;
        public PictureBox btnVoltarP;
        public PictureBox btnAvancarP;
        private DataColumn dataColumn59;
        private DataColumn dataColumn60;
        private DataColumn dataColumn61;
        private DataColumn dataColumn62;
        private DataColumn dataColumn63;
        private DataColumn dataColumn64;
        private DataColumn dataColumn65;
        private DataGridViewTextBoxColumn banco;
        private DataGridViewTextBoxColumn agencia;
        private DataGridViewTextBoxColumn conta;
        private DataGridViewTextBoxColumn cheque;
        private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipo_string;
        private DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomecontaDataGridViewTextBoxColumn;
        public RadioButton rbProducao;
        public ToolStripButton tbrCancelarCTe;
        public BindingSource bsNotas;
        private ToolStripButton tbrXML;
        private DataColumn dataColumn66;
        private DataColumn dataColumn67;
        private DataColumn dataColumn68;
        private DataColumn dataColumn69;
        private DataColumn dataColumn70;
        private DataColumn dataColumn71;
        private DataColumn dataColumn72;
        private DataColumn dataColumn73;
        private DataColumn dataColumn74;
        private DataColumn dataColumn75;
        private DataColumn dataColumn76;
        private DataColumn dataColumn77;
        /// <summary>
        /// Two more public DataTable fields. Like the others, they are null until assigned, and
        /// DataTable members called on them before that throw NullReferenceException.
        /// </summary>
        public DataTable dtVeicPrincipal;
        public DataTable dtMotorista;
        private DataColumn dataColumn78;
        /// <summary>
        /// Grid column fields of three kinds: image columns (this one, colExcluir, colRemover,
        /// colExcluirNota and the other numbered image columns), combo box columns, and text box
        /// columns. For a DataGridViewComboBoxColumn, a cell value that is missing from the
        /// column's items makes the grid raise its DataError event instead of showing the value.
        /// </summary>
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewComboBoxColumn responsavelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn seguradoraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn apoliceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn averbacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn2;
        private DataGridViewImageColumn colExcluir;
        private DataGridViewTextBoxColumn chassiDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codigocorDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn nomecorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modeloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewTextBoxColumn freteDataGridViewTextBoxColumn;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewTextBoxColumn nVagDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pesoRDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pesoBCDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn linhaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colunaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn controle;
        private DataGridViewTextBoxColumn tabSelected;
        private DataGridViewTextBoxColumn tabSelected2;
        private DataGridViewTextBoxColumn tabSelected3;
        private Label label9;
        public Label lblSituacao;
        private TabPage tabICMSDest;
        public TextBox_Monetario txtPartilhaICMS;
        private Label label36;
        public TextBox_Monetario txtAliqInterUF;
        private Label label16;
        public TextBox_Monetario txtAliqIntUFFim;
        private Label label11;
        public TextBox_Monetario txtBCIcmsUfFim;
        private Label label10;
        public TextBox_Monetario txtValIcmsPartInicio;
        private Label label49;
        public TextBox_Monetario txtValICMSPartFim;
        private Label label48;
        public CheckBox ckPrestServTransp;
        public TextBox_Monetario txtICMSCombPobreza;
        private Label label50;
        public TextBox_Monetario txtValICMSCombPobreza;
        private Label label51;
        /// <summary>
        /// The BotaoGrad2 buttons are split by access: the locate buttons and the Rem buttons are
        /// private, while the add, save-config, financial, other-data, schema and key-search
        /// buttons are public and can be driven from other classes.
        /// </summary>
        private BotaoGrad2 btnLocalizaCTe;
        private BotaoGrad2 btnLocRec;
        private BotaoGrad2 btnLocExp;
        private BotaoGrad2 btnLocDest;
        private BotaoGrad2 btnLocRemetente;
        private BotaoGrad2 btnTomador;
        private BotaoGrad2 btnLocCFO;
        public BotaoGrad2 btnAddCN;
        public BotaoGrad2 btnAddVeiculosNovos;
        public BotaoGrad2 btnAddSeguro;
        public BotaoGrad2 btnSalvarConfig;
        private Label label52;
        public BotaoGrad2 btnFinanceiro;
        public BotaoGrad2 btnOutrosDados;
        /// <summary>
        /// A standard WinForms CheckBox, unlike the three private checkbox_padrao fields; its
        /// Checked value is a plain bool.
        /// </summary>
        public CheckBox ckNaoGerarFinanceiro;
        private ToolStripSeparator toolStripSeparator1;
        public TextBox_Monetario txtPercPadraoTrib;
        private Label label53;
        public ComboBox cbFormaPagtoPadrao;
        private Label label56;
        public ComboBox cbCodSitTribPadrao;
        private Label label58;
        public TextBox_global txtMsgImpostoAproximado;
        private Label label59;
        public ComboBox cbModeloCTe;
        private Label label60;
        public ComboBox cbModeloCTePadrao;
        private Label label61;
        public ComboBox cbVersaoCte;
        private Label label62;
        public BotaoGrad2 btnAddVagao;
        private TabPage tabRodoviarioOS;
        public TextBox_global txtRenavamRodOS;
        private Label label79;
        public TextBox_global txtPlacaRodOS;
        public TextBox_global txtNumRegEst;
        public TextBox_global txtTaF;
        private Label label73;
        private Label label68;
        private Label label63;
        public TextBox_global txtTomaICMS;
        private Label lblChaveNFeEmitTomador;
        public BotaoGrad2 btnBuscaChaveToma;
        public Label lblVersaoXML;
        private Label label18;
        /// <summary>
        /// A WebBrowser control must be created and used on a single-threaded-apartment thread, and
        /// like every control on this form it should be touched only from the thread that created
        /// it.
        /// </summary>
        public WebBrowser wbXML;
        private ToolStrip toolStrip3;
        private ToolStripButton tbrCopiar;
        private ToolStripButton tbrLocalizar;
        private ToolStripButton tbrbxArq;
        public TextBox_Monetario txtValFreteFerr;
        private Label label85;
        public ComboBox cbFerrEmit;
        private Label label84;
        public ComboBox cbRespFatFerr;
        private Label label80;
        public TextBox_global txtChaveFerrOrigem;
        private Label label86;
        public TextBox_global txtDimensaoAereo;
        private Label label90;
        public TextBox_global txtFluxoFerr;
        private Label label91;
        private DataGridViewImageColumn colRemover;
        private DataGridViewComboBoxColumn codunidmedidoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn unidmedidaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn qtdcargaDataGridViewTextBoxColumn;
        /// <summary>
        /// Private remove buttons, one for each of five parties; the emitente has none here, just
        /// as it has no name text box.
        /// </summary>
        private BotaoGrad2 btnRemRec;
        private BotaoGrad2 btnRemDest;
        private BotaoGrad2 btnRemExpedidor;
        private BotaoGrad2 btnRemoverRem;
        private BotaoGrad2 btnRemTomador;
        private DataColumn dataColumn79;
        private DataColumn dataColumn80;
        private DataColumn dataColumn81;
        /// <summary>
        /// The nota grid's value columns are plain DataGridViewTextBoxColumn fields, so the type a
        /// cell holds depends on the bound source and not on the column type.
        /// </summary>
        private DataGridViewImageColumn colExcluirNota;
        private DataGridViewTextBoxColumn nota;
        private DataGridViewTextBoxColumn chave_acesso;
        private DataGridViewTextBoxColumn pedido;
        private DataGridViewComboBoxColumn mod;
        private DataGridViewTextBoxColumn serie;
        private DataGridViewComboBoxColumn tpDoc;
        private DataGridViewTextBoxColumn nDoc;
        private DataGridViewTextBoxColumn dataemissao;
        private DataGridViewTextBoxColumn vBC;
        private DataGridViewTextBoxColumn vICMS;
        private DataGridViewTextBoxColumn vBCST;
        private DataGridViewTextBoxColumn vST;
        private DataGridViewTextBoxColumn vNF;
        private DataGridViewTextBoxColumn vProd;
        private DataGridViewTextBoxColumn nCFOP;
        private DataGridViewTextBoxColumn nPeso;
        private DataGridViewTextBoxColumn pIN;
        private DataGridViewTextBoxColumn descOutros;
        public TextBox_global txtOutrasCaracteristicas;
        private Label label92;
        /// <summary>
        /// Three private checkbox_padrao fields, a different type from the ckPrestServTransp and
        /// ckNaoGerarFinanceiro CheckBox fields, so members available on one kind may not exist on
        /// the other.
        /// </summary>
        private checkbox_padrao ckDiversos;
        private checkbox_padrao ckDiversosRem;
        private checkbox_padrao ckEmailCte;
        /// <summary>
        /// Percentage and value boxes for INSS, CSLL, PIS, Cofins and IR are declared as separate
        /// TextBox_Monetario fields. Nothing in these declarations links a percentage to its value,
        /// so any calculation between them has to be written and kept in step by other code.
        /// </summary>
        public TextBox_Monetario txtPerINSS;
        public TextBox_Monetario txtPerCSLL;
        private Label label96;
        private Label label97;
        public TextBox_Monetario txtPerPis;
        public TextBox_Monetario txtPerCofins;
        public TextBox_Monetario txtPerIR;
        private Label label93;
        private Label label94;
        private Label label95;
        public TextBox_Monetario txtValINSS;
        public TextBox_Monetario txtValCSLL;
        private Label label98;
        private Label label99;
        public TextBox_Monetario txtValPIS;
        public TextBox_Monetario txtValCofins;
        public TextBox_Monetario txtValIR;
        private Label label112;
        private Label label113;
        private Label label114;
        private ToolStripButton tbrImportaXML;
        public BotaoGrad2 btnAtSchemas;
        public TextBox_global txtApoliceSeguro;
        private Label label115;
        public ComboBox cbTipoFretamento;
        private Label label116;
        private Label label118;
        public DateTimePicker dtHoraViagemOS;
        public DateTimePicker dtViagemOS;
        private Label label117;
        private Panel pnRodoOS;
        public ComboBox cbUFVeicOS;
        private Label label119;
        /// <summary>
        /// A separate field from txtPerINSS above, so the two percentages can hold different values
        /// and must be read and written on their own.
        /// </summary>
        public TextBox_Monetario txtPercINSSSobNota;
        private Label label120;
        private ToolStripButton tbrImportarCTe;
        private ToolStripButton tbrCiot;
        /// <summary>
        /// Private, unlike the public dtNotas table, so only this class can reach it through this
        /// field.
        /// </summary>
        private DataTable dtNotasFiscais;
        private DataColumn dataColumn82;
        private DataColumn dataColumn83;
        private DataColumn dataColumn84;
        private DataColumn dataColumn85;
        private DataColumn dataColumn86;
        private DataColumn dataColumn87;
        private DataColumn dataColumn88;
        private DataColumn dataColumn89;
        private DataColumn dataColumn90;
        private DataColumn dataColumn91;
        private DataColumn dataColumn92;
        private DataColumn dataColumn93;
        private DataColumn dataColumn94;
        private DataColumn dataColumn95;
        private DataColumn dataColumn96;
        private DataColumn dataColumn97;
        private DataColumn dataColumn98;
        private DataColumn dataColumn99;
        private DataColumn dataColumn100;
        private DataColumn dataColumn101;
        private DataColumn dataColumn102;
        private DataColumn dataColumn103;
        private DataColumn dataColumn104;
        public TextBox_global txtRNTRCPadrao;
        private Label label121;
        public ComboBox cbEndDest;
        private Label label122;
        /// <summary>
        /// A private DataTable. The two DataColumn fields after it are only declared by these
        /// lines, and are not yet added to this or any other table.
        /// </summary>
        private DataTable dtTipoEndereco;
        private DataColumn dataColumn105;
        private DataColumn dataColumn106;
    }
}
