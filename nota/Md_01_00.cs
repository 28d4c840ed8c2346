/*
 * Holds the fields of a partial Windows Forms class derived from Form_pai2. These include a static
 * slot for one instance of the form, a DataSet with separately held DataTable and DataColumn
 * references, and BindingSources and grids for list data. The rest are input controls laid out in
 * panels and tab pages, plus toolbar buttons. None of the fields has an initializer, so each stays
 * null until other code of the class assigns it. Public fields can be read and replaced directly
 * by any outside code, while private ones are reachable only from the class's own partial
 * declarations.
 */
using System.Data;
using System.Windows.Forms;
using Meus_Controles;

namespace nota
{ 
    public partial class Md_01_00 : Form_pai2
    {
        /// <summary>
        /// Static, so this is one reference shared by every instance of the form and by all code in
        /// the process, not one per window. Assigning a new instance overwrites the previous one.
        /// It is null until something assigns it. Code elsewhere that reads it must allow for null,
        /// and for a form that has already been closed and disposed while this field still points
        /// at it.
        /// </summary>
        public static Md_01_00 md_01_00;
        /// <summary>
        /// Public instance field of type Mestre.classes.mdfe, null until assigned. Because it is a
        /// field and not a property, any outside code can swap the object with no notification, and
        /// the form sees the replacement on its next read.
        /// </summary>
        public Mestre.classes.mdfe MontaMDFE;
        /// <summary>
        /// Array of rows, null until assigned. When assigned, it may still hold zero elements, so
        /// reading element zero needs both a null check and a length check first.
        /// </summary>
        public DataRow[] drEmitente;
        /// <summary>
        /// Keeps one DataRow rather than an array. The row stays tied to the table it came from, so
        /// if that row is later marked Deleted, reading its column values throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        public DataRow drProprietarioVeicPrincipal;
        private padrao.Ge_63_00 ge_63_00;
        private Md_02_00 md_02_00;
        public DataRow drLogo;
        private Panel pnPedido;
        public TextBox_global txtMDFe;
        private Label label143;
        /// <summary>
        /// The DataSet reaches its tables through its Tables collection, while the public DataTable
        /// fields below are separate references. Replacing ds, or a table inside it, does not
        /// update those fields, so they can end up pointing at tables that are no longer part of
        /// ds.
        /// </summary>
        public DataSet ds;
        public DataTable dtErrosXML;
        /// <summary>
        /// DataColumn references kept as fields. A DataColumn belongs to at most one table at a
        /// time, so adding the same instance to a second table's Columns collection throws
        /// ArgumentException.
        /// </summary>
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private DataColumn dataColumn210;
        private DataColumn dataColumn211;
        private DataColumn dataColumn225;
        private DataColumn dataColumn226;
        private DataColumn dataColumn227;
        public DataTable dtDiversos;
        public DataTable dtParametros;
        private DataColumn dataColumn178;
        private DataColumn dataColumn179;
        /// <summary>
        /// Images in an ImageList are fetched by index or by key. Controls that refer to images by
        /// index show a different picture if images are inserted, removed or reordered, while key
        /// lookups are unaffected.
        /// </summary>
        private ImageList imageList1;
        private PictureBox picCertificado;
        /// <summary>
        /// One ToolTip component supplies the tips for many controls. The text for each control is
        /// stored in this component through SetToolTip, not on the controls themselves.
        /// </summary>
        private ToolTip toolTip1;
        private Panel pnInferior;
        private TabControl tabInferior;
        public TabPage tabErros;
        public Grid3 gridErros;
        /// <summary>
        /// Column fields let code test a column by reference instead of by a fixed index or Name
        /// string, which keeps working if the user or code reorders the columns. For a bound grid,
        /// the column's DataPropertyName, not this field name, decides which data member the column
        /// shows.
        /// </summary>
        private DataGridViewTextBoxColumn linhaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn colunaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn notaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn controle;
        private DataGridViewTextBoxColumn tabSelected;
        private DataGridViewTextBoxColumn tabSelected2;
        private DataGridViewTextBoxColumn tabSelected3;
        private TabPage tabAvisos;
        public Grid3 gridAvisos;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn tabControle2;
        private DataGridViewTextBoxColumn tabControle3;
        /// <summary>
        /// Public, so any outside code can change SelectedTab directly. Doing so raises the
        /// control's Selecting, Selected and SelectedIndexChanged events just as a user click
        /// would.
        /// </summary>
        public TabControl tabMae;
        private Panel pnDadosAdicionais;
        /// <summary>
        /// A RichTextBox exposes plain text through Text and formatted content through Rtf. Reading
        /// Rtf into a plain-text destination carries the formatting markup along with the words.
        /// </summary>
        public RichTextBox txtDadosContribuinte;
        public RichTextBox txtDadosAdicionais;
        private Label label17;
        private Label label15;
        private Panel pnTopoDadosAdicionais;
        private Label label23;
        private Panel pnTotalizadores;
        public TextBox_global txtPesoBruto;
        public TextBox_global txtTotalValMerc;
        private Label label25;
        private Label label22;
        private Label label19;
        public TextBox_global txtTotalNFeMani;
        public TextBox_global txtTotalCTEMani;
        private Label label7;
        private Label label8;
        private Panel pnTopoTotalizadores;
        private Label label18;
        private Panel pnDocs;
        private TabControl tabDocumentos;
        private TabPage tabCTe;
        private TabPage tabNF;
        private Panel pnTopoDocs;
        private Label label5;
        private Panel pnModal;
        private TabControl tabModal;
        private TabPage tabRod;
        private Panel pnVeiculo;
        private TabControl tabControl5;
        private TabPage tabCondutores;
        private TabPage tabReboque;
        private TabPage tabValePedagio;
        public TextBox_global txtRNTCOutroProp;
        private Label label37;
        private Label label36;
        private Label label35;
        private Label label33;
        public TextBox_global txtPlacaRodo;
        private Label label32;
        public TextBox_global txtCodIntRodo;
        private Label label30;
        private Panel pnTopoVeiculo;
        private Label label38;
        /// <summary>
        /// CheckedChanged fires both on user clicks and when code assigns Checked. Setting this box
        /// while loading data therefore also runs any handler attached to that event.
        /// </summary>
        public CheckBox ckProp;
        public TextBox_global txtRNTCRodo;
        private Label label26;
        private TabPage tabAereo;
        private TabPage tabMaritimo;
        private TabPage tabFerroviario;
        private Panel pnTopoTransporte;
        /// <summary>
        /// With nothing chosen, SelectedIndex is -1 and SelectedItem is null. SelectedValue is also
        /// null whenever no DataSource is set, so reading it only gives a bound value after a
        /// DataSource (and usually a ValueMember) has been assigned.
        /// </summary>
        public ComboBox cbModal;
        private Label label16;
        private Panel pnCarregamento;
        /// <summary>
        /// SelectedIndexChanged fires when code changes the selection or replaces the DataSource,
        /// not only on user choice. Handlers that refill one list from another's selection also run
        /// during programmatic loading.
        /// </summary>
        public ComboBox cbUFDesc;
        public ComboBox cbUFPercurso;
        private Label label2;
        public ComboBox cbCidadeDestinatario;
        public ComboBox cbUFDestinatario;
        private Label label20;
        private Label label27;
        private Panel pnTopoDestinatario;
        private Label label3;
        private Label label1;
        private Label lblDadosDestinario;
        private Panel pnDadosGerais;
        /// <summary>
        /// A DateTimePicker's Value is never null. Assigning a date outside its MinDate to MaxDate
        /// range throws ArgumentOutOfRangeException, so dates loaded from data need to fall inside
        /// that range.
        /// </summary>
        public DateTimePicker dtEmissao;
        public ComboBox cbTipoEmissao;
        public TextBox_global txtNMDFe;
        public TextBox_global txtSerie;
        public ComboBox cbTipoEmitente;
        private Label label54;
        private Label label34;
        private Label label31;
        private Label label24;
        private Label label99;
        private Panel pnTopoDadosGerais;
        private Label lblDadosGerais;
        public ComboBox cbUnidPesoBruto;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        public Grid3 gridCondutores;
        /// <summary>
        /// A BindingSource sits between a grid and its list. Its Position, Filter and Sort act on
        /// the underlying list view. Edits to the current row are held pending until EndEdit is
        /// called or the position moves, so saving without EndEdit can miss the last edited row.
        /// </summary>
        private BindingSource bsCondutores;
        public Grid3 gridReboques;
        private BindingSource bsReboque;
        public Grid3 gridPedagios;
        public TextBox_global txtAerodromoDest;
        private Label label45;
        public DateTimePicker dtDataVoo;
        private Label label43;
        public TextBox_global txtAerodromoEmb;
        private Label label42;
        public TextBox_global txtNroVoo;
        private Label label41;
        public TextBox_global txtMatricula;
        private Label label40;
        public TextBox_global txtNacionalidade;
        private Label label39;
        public DateTimePicker dtDataLibTrem;
        private Label label52;
        public TextBox_global txtDestinoTrem;
        private Label label47;
        public TextBox_global txtOrigemTrem;
        private Label label49;
        public TextBox_global txtPrefixoTrem;
        private Label label51;
        public TextBox_global txtQtdVagoes;
        private Label label53;
        public Grid3 gridVagao;
        private BindingSource bsVagoes;
        public Grid3 gridConhecimentos;
        private BindingSource bsConhecimento;
        public Grid3 gridNFe;
        private BindingSource bsNFe;
        private TabPage tabLacres;
        public Grid3 gridLacres;
        private BindingSource bsLacres;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        /// <summary>
        /// A PictureBox is not selectable, so these two picture boxes cannot take keyboard focus.
        /// They respond only to mouse clicks, never to Tab or Enter.
        /// </summary>
        public PictureBox btnVoltarP;
        public PictureBox btnAvancarP;
        public TextBox_global txtSerieConfig;
        public ComboBox cbTipoEmitConfig;
        private Label label58;
        private Label label50;
        private Panel pnEmitente;
        public Label lblComplementoEmitente;
        public Label label48;
        public Label lblNumeroEmitente;
        public Label label44;
        public Label lblIEEmitente;
        public Label lblCNPJEmitente;
        public Label lblRazaoEmitente;
        public Label lblCEPEmitente;
        public Label label28;
        public Label lblBairroEmitente;
        public Label lblUFEmitente;
        public Label lblCidadeEmitente;
        public Label lblEnderecoEmitente;
        public Label label14;
        public Label label12;
        public Label label21;
        public Label label9;
        public Label label_;
        public Label label10;
        public Label label11;
        private Panel pnTopoEmitente;
        private Label lblDadosEmitente;
        public DataTable dtPais;
        public DataTable dtAvisos;
        public DataTable dtConhecimento;
        public DataTable dtNF;
        public DataTable dtLacres;
        public DataTable dtCondutor;
        public DataTable dtReboque;
        public DataTable dtPedagio;
        public DataTable dtVagoes;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        /// <summary>
        /// RadioButtons that share one parent container with AutoCheck on are mutually exclusive,
        /// so checking one clears the other. If these two sit in different containers, both can be
        /// checked at the same time.
        /// </summary>
        public RadioButton rbHomo;
        public RadioButton rbProd;
        private BindingSource bsAvisos;
        /// <summary>
        /// Public tab pages, so outside code can select them or move them. Removing a TabPage from
        /// its TabControl's TabPages collection only hides it. It is not disposed, and it shows
        /// again once it is added back.
        /// </summary>
        public TabPage tabMDFe;
        public TabPage tabConfig;
        public TabPage tabXML;
        public TabPage tabDanfe;
        public Grid3 gridLocCarr;
        public Grid3 gridUFPerc;
        private BindingSource bsUFPerc;
        private BindingSource bsLocCarr;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        public DataTable dtLocCarr;
        public DataTable dtUFPercurso;
        private BindingSource bsPedagio;
        public ComboBox cbCidadeDesc;
        private Label label55;
        public Grid3 gridCidadesDesc;
        /// <summary>
        /// Image cells raise no click of their own. Presses arrive through the grid's CellClick or
        /// CellContentClick events, carrying a column index that code compares with this column's
        /// Index.
        /// </summary>
        private DataGridViewImageColumn dataGridViewImageColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn Column1;
        private BindingSource bsLocalDesc;
        private DataGridViewImageColumn dataGridViewImageColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewImageColumn dataGridViewImageColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        public DataTable dtLocDesc;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private Label label56;
        public ComboBox cbModalConfig;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        public DateTimePicker dtIniViagem;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        public TabPage tabMonitoracao;
        public Label label4;
        public Label label57;
        private Label lblCondutorPadrao;
        private Label label59;
        public TextBox_global txtPlacaPadrao;
        private Label label60;
        public GroupBoxCustom gpVeicPadrao;
        public TextBox_global txtCodIntPadrao;
        private Label label65;
        private Label label61;
        private Label label63;
        private Label label62;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        public GroupBoxCustom groupBoxCustom1;
        public GroupBoxCustom groupBoxCustom2;
        private Label label64;
        public ComboBox cbOrientacao;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private PictureBox imgStatusSefaz;
        private PictureBox imgAtalhos;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        public TextBox_global txtCapm3Rodo;
        public TextBox_global txtCapRodo;
        public TextBox_global txtTaraRodo;
        public TextBox_global txtCapM3padrao;
        public TextBox_global txtCapKgPadrao;
        public TextBox_global txtTaraPadrao;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        /// <summary>
        /// The viewer shows whatever report object is assigned to its ReportSource, and displays
        /// nothing while ReportSource is null.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crPre;
        private ToolStrip toolStrip2;
        /// <summary>
        /// These are ToolStripButtons, not RadioButtons. With CheckOnClick each one toggles on its
        /// own, so any one-of-two behaviour between the two has to be kept by code that sets
        /// Checked on the other button.
        /// </summary>
        private ToolStripButton rbRetrato;
        private ToolStripButton rbPaisagem;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        /// <summary>
        /// Public toolbar and buttons. Setting Enabled to false on a ToolStripButton stops its
        /// Click from firing by both mouse and keyboard, which lets code outside the class gate
        /// each action.
        /// </summary>
        public ToolStrip toolStrip1;
        public ToolStripButton tbrNovo;
        public ToolStripButton tbrEnviarMDFe;
        public ToolStripButton tbrEncerrarMDFe;
        public ToolStripButton tbrEstornarMDFe;
        private Button_2 btnPesquisaSefaz;
        private Label label73;
        public ComboBox cbCidadeEncerramento;
        private Label label71;
        public ComboBox cbUFEncerramento;
        public Label label72;
        /// <summary>
        /// Private, unlike the toolbar buttons declared above it, so only the class's own partial
        /// declarations can enable, hide or handle these two buttons.
        /// </summary>
        private ToolStripButton tbrCancelarMDFe;
        private ToolStripButton tbrSalvarMDFe;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private Panel pnCidadeEncerramento;
        public TextBox_global txtChaveMDFE;
        private Label label74;
        private Label lblStatusMDFe;
        private Label label75;
        public TextBox_global txtEmailContador;
        private Label label76;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn55;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        public ComboBox cbTpPropVeicPrinc;
        private Label label77;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn cInt;
        private DataGridViewTextBoxColumn placaReb;
        private DataGridViewTextBoxColumn tara;
        private DataGridViewTextBoxColumn capKGReb;
        private DataGridViewTextBoxColumn capM3reb;
        /// <summary>
        /// When a combo box column displays a cell value that is not in its Items or DataSource,
        /// the grid raises its DataError event. Rows loaded into the grid must therefore carry
        /// values this column lists.
        /// </summary>
        private DataGridViewComboBoxColumn coCarro;
        private DataGridViewComboBoxColumn colUFlincReb;
        /// <summary>
        /// A click on a checkbox cell stays uncommitted until the cell loses focus, unless the
        /// grid's CommitEdit is called. Until then, CellValueChanged has not fired and the bound
        /// row still holds the old value.
        /// </summary>
        private DataGridViewCheckBoxColumn colProp;
        private DataGridViewImageColumn colLocalizarPropReb;
        private DataGridViewTextBoxColumn colCNPJReb;
        private DataGridViewTextBoxColumn colRNTRCReb;
        private DataGridViewTextBoxColumn colNomeReb;
        private DataGridViewTextBoxColumn colIEReb;
        private DataGridViewComboBoxColumn colUFReb;
        private DataGridViewComboBoxColumn colTpProReb;
        public BotaoGrad2 btnLocalizaMDFe;
        private Label label78;
        public BotaoGrad2 btnLocCondutor;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn58;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn59;
        public BotaoGrad2 btnAddLocDesc;
        public BotaoGrad2 btnAddUFPerc;
        public BotaoGrad2 btnAddLocPercurso;
        public BotaoGrad2 btnAddCondutor;
        public BotaoGrad2 btnAddCN;
        public BotaoGrad2 btnAddReboque;
        public BotaoGrad2 btnAddValePed;
        public BotaoGrad2 btnAddVagoes;
        public BotaoGrad2 btnAddNF;
        public BotaoGrad2 btnAddLacre;
        private BotaoGrad2 btnSalvaConfig;
        private Label label79;
        public BotaoGrad2 btnLocalizaProprietario;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn60;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn62;
        public ComboBox cbTipoTransportador;
        private Label label80;
        public BotaoGrad2 btnADDXMLNota;
        public BotaoGrad2 btnADDXMLCTe;
        /// <summary>
        /// Loading content through Navigate or DocumentText completes asynchronously. The Document
        /// property only reflects the new content after DocumentCompleted has fired.
        /// </summary>
        public WebBrowser wbXML;
        private ToolStrip toolStrip3;
        private ToolStripButton tbrCopiar;
        private ToolStripButton tbrLocalizar;
        private ToolStripButton tbrbxArq;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        public TextBox_global txtTotalMDFe;
        private Label label6;
        private TabPage tabMDFesDocs;
        public BotaoGrad2 btnAddXMLMDFe;
        public BotaoGrad2 btnAddMDFe;
        public Grid3 gridMDFe;
        private BindingSource bsMDFe;
        public DataTable dtMDFeDocs;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private TabPage tabCIOT;
        public Grid3 gridCiot;
        private BindingSource bsCiot;
        public BotaoGrad2 btnAddCiot;
        public DataTable dtCiot;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn65;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        /// <summary>
        /// Button cells raise no Click event of their own. Presses reach code through the grid's
        /// CellContentClick event, checked against this column. A cell's button shows its own value
        /// unless UseColumnTextForButtonValue is set.
        /// </summary>
        private DataGridViewButtonColumn CNPJForn;
        private DataGridViewButtonColumn CNPJPg;
        private DataGridViewTextBoxColumn nCompra;
        private DataGridViewTextBoxColumn vValePed;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private DataGridViewTextBoxColumn nLacre;
        private DataGridViewImageColumn dataGridViewImageColumn10;
        private DataGridViewTextBoxColumn mdfeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn chMDFeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn indReentregaDataGridViewTextBoxColumn;
        private DataGridViewImageColumn colRemCiot;
        private DataGridViewTextBoxColumn cIOTDataGridViewTextBoxColumn;
        private DataGridViewImageColumn colLocCiot;
        private DataGridViewTextBoxColumn cNPJDataGridViewTextBoxColumn;
        public TextBox_global txtCodPortoDestino;
        private Label label81;
        public TextBox_global txtCodPortoEmbarque;
        private Label label13;
        public TextBox_global txtNomeEmbarcacao;
        private Label label82;
        public TextBox_global txtViagemNavio;
        private Label label83;
        public TextBox_global txtEmbarcacaoNavio;
        private Label label84;
        public TextBox_global txtIrinNavio;
        private Label label85;
        public TextBox_global txtCodTipoEmb;
        private Label label86;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewTextBoxColumn colPBCFrete;
        private DataGridViewTextBoxColumn colPesoR;
        private DataGridViewTextBoxColumn colTpVagao;
        private DataGridViewTextBoxColumn serie;
        private DataGridViewTextBoxColumn nVag;
        private DataGridViewTextBoxColumn nSeq;
        private DataGridViewTextBoxColumn TU;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewTextBoxColumn nNota;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn CNPJNFe;
        private DataGridViewComboBoxColumn colUF;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn vNF;
        private DataGridViewTextBoxColumn Pin;
        private DataGridViewTextBoxColumn peso;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        public ComboBox cbUFVeiculo;
        public ComboBox cbTipoRodado;
        public ComboBox cbTipoCarroceria;
        public Label label69;
        private Label label66;
        private Label label46;
        private DataGridViewImageColumn colExcImp;
        private DataGridViewImageColumn colLocCond;
        private DataGridViewTextBoxColumn colCPFCond;
        private DataGridViewTextBoxColumn colNomeCond;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private TabPage tabSeguro;
        public Grid3 gridSeguroCarga;
        private BindingSource bsSeguroCarga;
        public BotaoGrad2 btnAddSeguro;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn66;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn67;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn68;
        public DataTable dtSeguroCarga;
        public TextBox_global txtApoliceSeg;
        private Label label67;
        public TextBox_global txtAverbacaoSeg;
        private Label label29;
        private DataGridViewImageColumn colRemSeg;
        private DataGridViewImageColumn colAddRespSeg;
        private DataGridViewTextBoxColumn colCNPJRespSeg;
        /// <summary>
        /// Declared as a combo box column even though its name ends in TextBoxColumn. Code that
        /// casts its cells must use DataGridViewComboBoxCell, and its values are subject to the
        /// same DataError rule as the other combo columns.
        /// </summary>
        private DataGridViewComboBoxColumn respSegDataGridViewTextBoxColumn;
        private DataGridViewImageColumn colAddSeguradora;
        private DataGridViewTextBoxColumn CNPJ_seguradora;
        private DataGridViewTextBoxColumn xSeg;
        public TextBox_global txtApoliceSeguro;
        private Label label68;
        private DataColumn dataColumn12;
        private TabPage tabContratante;
        public BotaoGrad2 btnAddContratante;
        public Grid3 gridContratante;
        private BindingSource bsContratante;
        public DataTable dtContratante;
        private DataGridViewImageColumn colExcluiContratante;
        private DataGridViewTextBoxColumn cnpjDataGridViewTextBoxColumn1;
        public DataTable dtCidadeEstado;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private BindingSource bsCidadeEstado;
        private Panel pnCidade;
        public Grid3 gridCidadeEstado;
        private DataGridViewImageColumn dataGridViewImageColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewTextBoxColumn nCT;
        private DataGridViewTextBoxColumn chCTe;
        private DataGridViewTextBoxColumn SegCodBarra;
        /// <summary>
        /// Button column whose presses are delivered through CellContentClick, as with the other
        /// button columns. The row index passed to that event is -1 for the header.
        /// </summary>
        private DataGridViewButtonColumn cidadeestado;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn72;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn73;
        public TextBox_global txtRNTRCPadrao;
        private Label label70;
        public CheckBox ckQRCode;
        /// <summary>
        /// A public ToolStripButton, unlike the private orientation buttons above. Outside code can
        /// therefore read or set its Checked state directly, and nothing keeps it exclusive with
        /// those other buttons.
        /// </summary>
        public ToolStripButton rbRetratoModelo20;
    }
}
