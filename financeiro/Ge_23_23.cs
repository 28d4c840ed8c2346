/*
 * Declares the fields of a partial Windows Forms class derived from Form_pai2. They cover the
 * form's controls (grids with typed columns, tab pages, panels, buttons, text boxes, menus), its
 * components (a timer, a background worker, tooltips, image lists) and its data objects
 * (BindingSource instances, loose DataTable and DataColumn sets, and the typed datasets dts1 to
 * dts5). No field has an initializer, so each reference starts as null and IdClienteAtual starts
 * at 0 until something assigns them. Many fields are public, so any class can read or replace
 * them, and renaming or removing one can break code outside this declaration.
 */
#region

using global::Meus_Controles;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Data;
using global::System.Diagnostics;
using global::System.Drawing;
using global::System.IO;
using global::System.Linq;
using global::System.Net;
using global::System.Net.Mail;
using global::System.Security.Cryptography;
using global::System.Text;
using global::System.Text.RegularExpressions;
using global::System.Windows.Forms;
using global::System.Xml;
using compras;
using dataset;
using Mestre;
using nota;

using Npgsql;

#endregion

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        /// <summary>
        /// Because this field is static, every instance of Ge_23_23 shares this single slot, and it
        /// keeps whatever reference was stored in it, even after that form is closed, until
        /// something overwrites it or sets it to null.
        /// </summary>
        public static Ge_23_23 ge_23_00;
        /// <summary>
        /// As a public int this defaults to 0, so 0 is indistinguishable from an explicit
        /// assignment of 0 unless code tracks that separately; any class may write it directly.
        /// </summary>
        public int IdClienteAtual;
        public BindingSource comissaoBindingSource;
        /// <summary>
        /// The typed dataset fields are public and unassigned here, so any caller that touches dts1
        /// before it is set gets a NullReferenceException.
        /// </summary>
        public dts1 dts1;

        private BindingSource diversosBindingSource;
        private dts2 dts2;

        private BindingSource caixa_movimentoBindingSource;
        private BindingSource produtos_receitaBindingSource;

        private ImageList imageList1;
        private BindingSource empresa_clientesBindingSource;
        private BindingSource FormaPagtoBindingSource;

        private BindingSource chequeBindingSource;
        private BindingSource dadosNotaBindingSource;
        public dts3 dts3;
        /// <summary>
        /// With System.Windows.Forms imported and neither System.Threading nor System.Timers
        /// imported, Timer resolves to the Windows Forms timer, whose Tick runs on the UI thread
        /// through the message loop; a slow Tick handler freezes the form for its whole duration.
        /// </summary>
        private Timer timer1;
        private BindingSource empresa_parametroBindingSource;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread, so controls declared in this class
        /// must not be touched from DoWork; ProgressChanged and RunWorkerCompleted are raised on
        /// the thread that called RunWorkerAsync when that thread has a WinForms synchronization
        /// context.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// A single ToolTip component can hold text for many controls at once, each set through
        /// SetToolTip, so one field is enough for the whole form.
        /// </summary>
        private ToolTip toolTip1;
        private Label label_online;
        private ImageList imageList2;
        public BindingSource cb_clientesBindingSource;
        public BindingSource cb_vendedores_BindingSource;
        public BindingSource pedido_itemBindingSource;

        public BindingSource pedidoBindingSource;

        public dts4 dts4;
        public dts5 dts5;
        private BindingSource cfoBindingSource;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem btn_retrato;
        private ToolStripMenuItem btn_paisagem;

        /// <summary>
        /// The full qualification pins this to System.Data.DataSet no matter which other imported
        /// namespaces declare a type of the same name.
        /// </summary>
        public System.Data.DataSet ds;
        /// <summary>
        /// Each DataColumn can belong to at most one DataTable; adding a column that is already in
        /// another table's Columns collection throws, so these column fields cannot be shared
        /// between tables.
        /// </summary>
        private DataTable TipoTela;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataTable TipoProduto;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataTable TipoPedido;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataTable dsUnidade;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        /// <summary>
        /// Public DataTable fields let outside code add, remove or clear rows directly, which
        /// raises the table's change events and updates any BindingSource bound to it.
        /// </summary>
        public DataTable dsProdutosReceita;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem btn_colunas;
        private ToolStripMenuItem btn_ordem;
        private ToolStripMenuItem btn_duas_vias;
        public Label lblUso;
        private PictureBox picAtalhos;
        private ToolStripMenuItem btn_bematechMP4200TH;
        public PainelGradiente painelGradiente1;
        private Label label23;
        public PainelGradiente panel_lixeira;
        public BotaoGrad2 btnLiberaPedido;
        private painel_com_bordas panelUserSenha;
        private ComboBox comboUsuario;
        private TextBox_global txtSenha;
        private Label btnFecharGerente;
        private Label label1;
        private PictureBox pictureBox2;
        private Label label52;
        public BotaoGrad2 btnOk;
        private Label label51;
        /// <summary>
        /// A MaskedTextBox's Text may include or omit the mask's literal and prompt characters
        /// depending on TextMaskFormat, so parsing its value depends on that setting.
        /// </summary>
        public MaskedTextBox txtcomissaoVendedor;
        private Label label53;
        private PictureBox pictureBox12;
        private Panel panel_botoes_grid;
        public BotaoGrad2 btn_cupom;
        public BotaoGrad2 btnNovoPedido;
        public BotaoGrad2 btnAddItem;
        public painel_com_bordas panelDesconto;
        public TextBox_Monetario txtDescPerc;
        public TextBox_Monetario txtDesconto;
        /// <summary>
        /// RadioButtons that share the same parent container uncheck each other automatically;
        /// placing this pair in different containers would let both be checked at once.
        /// </summary>
        private RadioButton radioPorcento;
        private RadioButton radioValor;
        private Label label25;
        private painel_com_bordas pnRegras;
        private Panel panel2;
        private Label picFecharRegras;
        private Label label22;
        public BotaoGrad2 btnGeraPrecos;
        public ComboBox cbRegras;
        private painel_com_bordas panel_notas_ref;
        private Meus_Controles.Grid3 grid_notas_ref;
        private DataGridViewTextBoxColumn nota_ref;
        private DataGridViewTextBoxColumn quantidade_ref;
        private Panel panel1;
        private Label picNtEntradaFechar;
        private Label label21;
        private PictureBox pictureBox3;
        public painel_com_bordas panelCpfCupom;
        public BotaoGrad2 btnCpf;
        public BotaoGrad2 btnCancelar;
        public BotaoGrad2 btnNaoEnvia;
        public BotaoGrad2 btnEnvia;
        public mascara_validar_campos txtCupomCpf;
        private Panel panel3;
        private Label btnXCupom;
        private Label label19;
        private painel_com_bordas panel_botoes;
        private painel_com_bordas painel_com_bordas4;
        public Meus_Controles.TextBox_global txtCodigoBarra;
        private Label label49;
        private Label label48;
        public BotaoGrad2 btn_financeiro_pedido;
        public checkbox_padrao ck_entregue;
        private Label label24;
        public checkbox_padrao ckAtualizaEstoque;
        public BotaoGrad2 btn_comissao;
        public BotaoGrad2 btn_estornar;
        private painel_com_bordas painel_com_bordas5;
        private Label lbl_situacao;
        private Label lbl_tipo;
        public CheckBox ckSaida;
        private CheckBox ckFaturado;
        private CheckBox ckConsignacao;
        private CheckBox ckOrcamento;
        public BotaoGrad2 btnPDF;
        public BotaoGrad2 btnEnviarEmail;
        private Label label54;
        public BotaoGrad2 btn_danfe;
        private Label label59;
        public BotaoGrad2 btnImpLaser;
        private Label label60;
        public BotaoGrad2 btnFechaPedido;
        public BotaoGrad2 btnOrcamento;
        private Label lbl_estornar;
        public BotaoGrad2 btn_remover_cupom;
        private Label label63;
        private BotaoGrad2 btnGerar;
        private BotaoGrad2 btnImporta;
        private Label label64;
        private BotaoGrad2 btnCampos;
        private BotaoGrad2 btn_agrupamento;
        private Label lbl_comissao;
        private FlatTabControl tabControlNota;
        private TabPage tabPagePedido;
        public MaskedTextBox txtNumeroVendedor;
        public Meus_Controles.mascara_validar_campos txtCgc;
        public BotaoGrad2 btnOpcoesVendedor;
        public BotaoGrad2 btnVendedor;
        public ComboBox cb_vendedores;
        private Label label9;
        private Label label10;
        public ComboBox cb_clientes;
        private Label lbl_dados;
        public BotaoGrad2 btnCliente;
        private Label label_cnpj;
        private Label label8;
        public painel_com_bordas painel_com_bordas3;
        private BotaoGrad2 button_24;
        /// <summary>
        /// As with the other MaskedTextBox fields, an incomplete entry leaves MaskCompleted false
        /// while Text still returns the partial input, so callers must check completeness before
        /// converting.
        /// </summary>
        public MaskedTextBox txtNota;
        private PictureBox btnVoltarN;
        private PictureBox btnAvancarN;
        /// <summary>
        /// radioRps, radioNfe and radioNfA1 are mutually exclusive only if they sit in the same
        /// container; otherwise each behaves independently.
        /// </summary>
        public RadioButton radioRps;
        public RadioButton radioNfe;
        private PictureBox pictureBox1;
        public painel_com_bordas painel_com_bordas1;
        private PictureBox pictureBox6;
        private BotaoGrad2 btnPesquisaPedido;
        public PictureBox btnVoltarP;
        private Label label2;
        public PictureBox btnAvancarP;
        public MaskedTextBox txtPedido;
        private painel_com_bordas painel_com_bordas2;

        public MaskedTextBox txtOP;

        public TextBox txtPo;

        public MaskedTextBox txtEmissao;

        public DateTimePicker dateEntrega;

        public MaskedTextBox txtCupom;

        public MaskedTextBox txtOs;

        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label58;
        private Label label11;
        private TabPage tabRodape;
        public TextBox txtRodapePedido;
        private Label label47;
        private TabPage tabConfig;
        public BotaoGrad2 btnSalvaRodape;
        public TextBox txtRodapePadrao;
        private Panel panel19;
        private Panel panel20;
        public CheckBox ckImpostos;
        public TextBox_global txtCFOP;
        private Label label50;
        public CheckBox ckOcultaValores;
        private Label label_rdp;
        private TabPage tabTransportadora;
        private painel_com_bordas painel_com_bordas6;
        public BotaoGrad2 btnTransp;

        public mascara_validar_campos txtCnpjTransp;
        private Label label57;
        private Label label55;
        public TextBox_global txtDescricaoTransportadora;
        private TabPage tabPageNota;
        private PainelGradiente panelServico;
        private TextBox_global textBox_global17;
        private TextBox_global textBox_global15;
        private TextBox_global textBox_global16;

        private Label label73;
        private Label label74;
        private Label label71;
        private TextBox_global textBox_global11;

        private Label label93;
        private Label label87;
        private TextBox_global textBox_global10;

        private Label label95;
        private Label label78;
        /// <summary>
        /// Written with its full name so it refers to the Windows Forms TextBox even though
        /// Meus_Controles is also imported.
        /// </summary>
        private System.Windows.Forms.TextBox txtTransportadoraNota;
        private TextBox_global textBox_global7;

        private Label label94;
        private TextBox_global textBox_global6;

        public Label label96;
        private Label label89;
        public Label label_eviada_sefaz;
        private TextBox_global textBox_global4;

        private System.Windows.Forms.TextBox txtChave;
        private Label label82;
        private LinkLabel linkLabel_sefaz;
        private TextBox_global textBox_global2;

        private System.Windows.Forms.TextBox textBox3;
        private Label label84;
        private Label label86;
        private Label label80;
        private TextBox_global textBox_global12;

        private Label label76;
        private TextBox_global textBox_global8;

        private Label label88;
        private TextBox_global textBox_global9;

        private Label label91;
        private TextBox_global textBox_global3;

        private Label label90;
        private TextBox_global textBox_global5;
        private PictureBox pictureBox9;
        private TabPage tabForma;
        private Panel panelCheque;
        /// <summary>
        /// Grid3 is used for several separate grids here (grid31, grid32, grid_notas_ref,
        /// gridLotes, grid1), and each one owns its own column objects; a DataGridViewColumn cannot
        /// be added to two grids at once.
        /// </summary>
        private Meus_Controles.Grid3 grid32;
        private DataGridViewTextBoxColumn bancoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn agenciaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn chequeDataGridViewTextBoxColumn1;

        private Label label45;
        private Meus_Controles.Grid3 grid31;

        private DataGridViewTextBoxColumn tipo;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn parcelaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn parcelasDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricao;
        private BotaoGrad2 btnRegras;
        private Label label12;
        private Panel pnAtualizacao;
        private Label label13;
        private Label label20;
        private PictureBox pictureBox10;
        public TextBox_Monetario txtFrete;
        public Grid3 grid1;
        public Label label7;
        private Label label15;
        public Label lblProdutos;
        private Label label17;
        public Label lblTotalQtde;
        private Label label18;
        public Label lblPeso;
        private Label label26;
        private Label label27;
        public System.Windows.Forms.ComboBox cb_frete;
        private ToolStripMenuItem compactoToolStripMenuItem;
        public BotaoGrad2 btnTutorial;
        private BotaoGrad2 btnLibUnitario;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private TabControlGradient tabMae;
        private TabPage tabItens;
        private TabPage tabLotes;
        private Meus_Controles.Grid3 gridLotes;
        /// <summary>
        /// This binding source is public alongside dtProdutosLote, so replacing either from outside
        /// silently detaches any control bound through the old instance.
        /// </summary>
        public BindingSource bsProdutosLote;
        public DataTable dtProdutosLote;
        private DataColumn dataColumn24;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem compactoTrocaToolStripMenuItem;
        private ToolStripMenuItem elginToolStripMenuItem;
        private ToolStripMenuItem bematechToolStripMenuItem;
        private DataColumn dataColumn25;
        public TextBox_global txtQntdBarra;
        public RadioButton radioNfA1;
        public DateTimePicker dtHoraEntrega;
        private TabPage tabEnderecos;
        private Label lblEnderecoEntrega;
        private ComboBox cbTipoEndereco;
        private Label label14;
        private DataTable dtTipoEndereco;
        private DataColumn dataColumn26;
        private DataColumn dataColumn27;
        private ComboBox cbEnderecos;
        private Label label16;
        private DataTable dtEndEntrega;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private BotaoGrad2 btnImportarXML;
        public BotaoGrad2 btnTrocar;
        private Label label28;
        private CheckBox ckBalanca;
        private Panel pnDesconto;
        private BotaoGrad2 btnOkDesconto;
        /// <summary>
        /// rbDescPerc and rbDescValor follow the same container rule as the other radio pairs; only
        /// one can be checked if they share a parent.
        /// </summary>
        private RadioButton rbDescPerc;
        private RadioButton rbDescValor;
        private Panel panel5;
        private Label label31;
        private Label label29;
        private Label label30;
        private PictureBox pictureBox4;
        public TextBox_Monetario txtDescValor;
        public TextBox_Monetario txtDescPercent;
        public CheckBox ckHoraServidor;
        public BotaoGrad2 btnSalvarRastreio;
        private System.Windows.Forms.TextBox txtRastreio;
        private Label label32;
        private Panel pnPagSeguro;
        private Label lblStatusPagSeguro;
        private Label label33;
        public BotaoGrad2 btnExcluirTransp;
        public CheckBox ckEntrada;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        public CheckBox ckMostrarEstoqueMenor;
        public Meus_Controles.BotaoGrad2 btnDevolver;
        private Label label42;
        private Label label40;
        private Label label41;
        private DataColumn dataColumn31;
        /// <summary>
        /// A click on a DataGridViewImageColumn cell shows no built-in effect, so deleting rows
        /// through this column depends entirely on a handler for the grid's cell click events.
        /// </summary>
        private DataGridViewImageColumn colDel;
        private DataGridViewTextBoxColumn pedItem;
        private DataGridViewTextBoxColumn codigoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn loteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn validadeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TabPage tabCambio;
        public Meus_Controles.TextBox_Monetario txtCotacaoDia;
        public System.Windows.Forms.ComboBox cbCambio;
        private Label label43;
        private Label label44;
        private BindingSource bsMoedas;
        private DataTable dtListaMoedas;
        private DataTable dtMoedas;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        public BotaoGrad2 btnAtualizarCotacao;
        public BotaoGrad2 btnAtualizarPrecoProduto;
        private Panel panel4;
        public System.Windows.Forms.CheckBox ckDadosTecProd;
        private DataColumn dataColumn39;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private DataColumn dataColumn42;
        private DataColumn dataColumn44;
        private DataColumn dataColumn43;
        public DataTable dtIngrediente;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        private ToolStripMenuItem imprimirIngredientesToolStripMenuItem;
        private ToolStripMenuItem bematechToolStripMenuItem1;
        /// <summary>
        /// C# accepts non-ASCII letters in identifiers, so this name compiles as written and must
        /// be referenced with the same accented characters.
        /// </summary>
        private ToolStripMenuItem consignaçãoDeMateriaisPermanenteToolStripMenuItem;
        private ToolStripMenuItem balançaToolStripMenuItem;

        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem qrCodeWelnozoToolStripMenuItem;
        public BotaoGrad2 btnMudaIntCod;
        private DataGridViewImageColumn excluir_item;
        private DataGridViewTextBoxColumn item;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn produto;
        /// <summary>
        /// Clicking a DataGridViewButtonColumn cell raises the grid's CellContentClick event, not a
        /// Click event on the column, so any action for this column must be handled at grid level.
        /// </summary>
        private DataGridViewButtonColumn unidade1;
        /// <summary>
        /// A DataGridViewComboBoxColumn raises the grid's DataError event when a cell's value is
        /// not among the column's items or data source values, so bound data must stay within that
        /// list.
        /// </summary>
        private DataGridViewComboBoxColumn unidade;
        private DataGridViewTextBoxColumn marca;
        private DataGridViewComboBoxColumn tipo_produto;
        private DataGridViewTextBoxColumn tipo1;
        private DataGridViewTextBoxColumn quantidade;
        private DataGridViewTextBoxColumn unitario;
        private DataGridViewButtonColumn desconto;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        /// <summary>
        /// A DataGridViewCheckBoxColumn commits a toggled value only when the edit ends, so
        /// CellValueChanged fires late unless CommitEdit is called when
        /// CurrentCellDirtyStateChanged is raised; custo has the same behavior.
        /// </summary>
        private DataGridViewCheckBoxColumn operacao;
        private DataGridViewCheckBoxColumn custo;
        private DataGridViewTextBoxColumn despesa;
        private DataGridViewTextBoxColumn grade;
        private DataGridViewTextBoxColumn cfo;
        private DataGridViewTextBoxColumn imp_vii;
        private DataGridViewTextBoxColumn icms_percentual;
        private DataGridViewTextBoxColumn pis;
        private DataGridViewTextBoxColumn cofins;
        private DataGridViewTextBoxColumn ipi;
        private DataGridViewTextBoxColumn observacao;
        private DataGridViewTextBoxColumn frete;
        private DataGridViewTextBoxColumn estrutura;
        private DataGridViewTextBoxColumn estrutura_filho;
        private DataGridViewTextBoxColumn nova_quantidade;
        private DataGridViewTextBoxColumn custo_mercadoria;
        private DataGridViewTextBoxColumn local;
        private DataGridViewTextBoxColumn total;
        /// <summary>
        /// colEstrutura, centro_de_custo, colRegras and ColLotes are image columns too, so whatever
        /// action they offer likewise comes from cell click handling on the grid.
        /// </summary>
        private DataGridViewImageColumn colEstrutura;
        private DataGridViewImageColumn centro_de_custo;
        private DataGridViewTextBoxColumn cf_codigo;
        private DataGridViewTextBoxColumn icmsv;
        private DataGridViewTextBoxColumn aliquota;
        private DataGridViewButtonColumn notas_ref;
        private DataGridViewImageColumn colRegras;
        private DataGridViewTextBoxColumn lixeira;
        private DataGridViewImageColumn ColLotes;
        private DataGridViewTextBoxColumn lote_troca;
        private DataGridViewTextBoxColumn impostos;
        private DataGridViewTextBoxColumn qtd_estoque;
        private DataGridViewTextBoxColumn conta_despesa;
        /// <summary>
        /// As with the other column fields, the grid looks up cell values by column instance or
        /// Name, so renaming the field alone does not change the name used in code that indexes
        /// cells by string.
        /// </summary>
        private DataGridViewTextBoxColumn colTetoDesconto;
        public CheckBox ckMostrarDescImpPedido;
        public BotaoGrad2 btnDesbloquearConfig;
        private ToolStripMenuItem pedidoComImpostoToolStripMenuItem;
    }
}
