/*
 * Declares the state of a Windows Forms window derived from Form_pai2: one static slot typed as
 * the class itself, private references to Nt_02_00, Ge_79_00 and custom_settings objects, and a
 * long run of controls and data components. The controls recur in a few kinds: three TabControls
 * with sixteen TabPages, sixteen Meus_Controles.Grid3 grids with sixteen BindingSources,
 * DataGridView columns of image, button, combo box, text and check box types, radio buttons, check
 * boxes, text boxes, combo boxes and toolbar buttons. Data objects are a public typed DataSet1
 * named dsConfig plus an untyped DataSet, a DataTable and two DataColumns. Apart from the static
 * field's explicit null, no field has an initializer, so every reference here starts as null until
 * assigned.
 */
using System.Windows.Forms;
using dataset;
using Meus_Controles;
using System.Data;
using Microsoft.Win32;
using Mestre;
using Mestre.classes;
using Ionic.Zip;

namespace nota
{
    public partial class Nt_03_00 : Form_pai2
    {

        #region DECLARAÇÕES
        /// <summary>
        /// Static, so one slot is shared by every Nt_03_00 instance and by any code that can see
        /// the class. It starts as null, so readers must check it before use. While it holds a
        /// form, that form stays reachable from a static root and is not garbage-collected, even
        /// after it is closed, until the field is set back to null.
        /// </summary>
        public static Nt_03_00 nt_03_00 = null;
        /// <summary>
        /// Private instance fields with no initializer: nt_02_00, ge_79_00 and configPC each start
        /// as null, so code on this form that dereferences one before assigning it throws
        /// NullReferenceException.
        /// </summary>
        Nt_02_00 nt_02_00;
        Ge_79_00 ge_79_00;
        /// <summary>
        /// configPC is an instance field, unlike the static nt_03_00 slot, so each Nt_03_00 object
        /// carries its own custom_settings reference rather than sharing one.
        /// </summary>
        custom_settings configPC;
        #endregion

        #region NOTA E IMPOSTOS


        #endregion

        /// <summary>
        /// An ImageList serves images by index or key. A control that takes its image from it shows
        /// nothing for an index or key the list lacks, so removing or reordering images can
        /// silently change what such controls display.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// A TabPage is shown only while it sits in some TabControl's TabPages collection. Removing
        /// a page hides it, but the field keeps the page object alive and it can be added back
        /// later.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNFe;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// cbOrientacao and every other public control here can be read and changed by any code
        /// holding a reference to this form, for example through the static nt_03_00 slot. Making
        /// such a field private or renaming it breaks that outside access at compile time.
        /// </summary>
        public System.Windows.Forms.ComboBox cbOrientacao;
        private System.Windows.Forms.Label label93;
        /// <summary>
        /// A CheckBox's Checked is true for both the Checked and the Indeterminate state when
        /// ThreeState is on, so code that must tell those two apart has to read CheckState instead.
        /// </summary>
        public System.Windows.Forms.CheckBox ckImprimirVencimentos;
        public System.Windows.Forms.CheckBox ckGerarFinanceiro;
        public System.Windows.Forms.CheckBox ckMonitoracao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Windows Forms groups RadioButtons by parent container. With AutoCheck on, which is the
        /// default, checking one button clears the others that share its parent. Moving one of
        /// these buttons into a different Panel therefore changes which choices exclude each other.
        /// </summary>
        private System.Windows.Forms.RadioButton rbLucroReal;
        private System.Windows.Forms.RadioButton rbSimples2;
        private System.Windows.Forms.RadioButton rbSimples;
        private System.Windows.Forms.Panel pnTopoEmitente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabImpostos;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbICMSTabInt;
        private System.Windows.Forms.RadioButton rbICMSCalcProd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabMsg;
        private Meus_Controles.Grid3 gridMsgCFOP;
        public System.Windows.Forms.CheckBox ckImprimirEndEntrega;
        public System.Windows.Forms.TextBox txtMsgPadrao;
        public System.Windows.Forms.CheckBox ckNMostrarMsgCFOP;
        public System.Windows.Forms.CheckBox ckImprimeMsgCliente;
        private System.Windows.Forms.TabPage tabFinanceiro;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// ckFinNada is a RadioButton despite its ck prefix. It has Checked and CheckedChanged but
        /// no CheckState or three-state mode, and it takes part in its parent container's radio
        /// grouping together with rbValImp and rbFinParcImp if they share that parent.
        /// </summary>
        private System.Windows.Forms.RadioButton ckFinNada;
        private System.Windows.Forms.RadioButton rbValImp;
        private System.Windows.Forms.RadioButton rbFinParcImp;
        private Meus_Controles.Grid3 gridCFOPFinanceiro;
        /// <summary>
        /// A BindingSource sits between a data source and the controls bound to it and tracks a
        /// current position. Over a DataTable or DataView, row edits go through to that table, and
        /// setting Filter or Sort changes the rows that every control bound to the same
        /// BindingSource sees.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCFOFin;
        /// <summary>
        /// The order in which rbICMSCalcCFO, rbICMSNCalc, rbICMSTabInt, rbICMSCalcProd and
        /// rbICMSPers are declared has no bearing on which of them exclude each other. Only their
        /// parent containers decide that.
        /// </summary>
        private System.Windows.Forms.RadioButton rbICMSCalcCFO;
        private System.Windows.Forms.RadioButton rbICMSNCalc;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton rbNCalcIPI;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rbCalcProd;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton rbSubstCalcPers;
        private System.Windows.Forms.RadioButton rbSubstNCalc;
        private System.Windows.Forms.RadioButton rbSubstCalcProd;
        private System.Windows.Forms.TabPage tabCSTs;
        private Meus_Controles.Grid3 gridCSTs;
        private System.Windows.Forms.BindingSource bsCST;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton rbISSQNNC;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton rbISSQNCalc;
        private System.Windows.Forms.Label label15;
        private Meus_Controles.Grid3 gridSubstTrib;
        private System.Windows.Forms.BindingSource bsSubst;
        private Meus_Controles.Grid3 gridCFOPICMS;
        private System.Windows.Forms.BindingSource bsCFOPICMS;
        private System.Windows.Forms.BindingSource bsMensagens;
        /// <summary>
        /// colExcluirCFOP is an image column. Its cells display an image and cannot be edited by
        /// typing, and a DataGridViewColumn raises no click event of its own. Any action taken when
        /// a user clicks one of its cells has to be handled by an event of the grid that owns it.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn colExcluirCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFOPDataGridViewTextBoxColumn1;
        private System.Windows.Forms.Panel pnPermSN;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton rbNaoPerm;
        private System.Windows.Forms.RadioButton rbSimPerm;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnTopoSN;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel pnCFOPPerm;
        private System.Windows.Forms.Label label20;
        private Meus_Controles.Grid3 gridCFOPPerm;
        private System.Windows.Forms.BindingSource bsCFOPPerm;
        public Meus_Controles.TextBox_Monetario txtAliquotaICMS;
        public Meus_Controles.TextBox_Monetario txtPercISSQN;
        public Meus_Controles.TextBox_global txtSerie;
        public Meus_Controles.TextBox_global txtCFOP;
        /// <summary>
        /// toolTip1 is a component, not a control. A tip is attached to each control through
        /// SetToolTip, and one ToolTip instance can serve every control on the form.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.CheckBox ckICMSPessoaFisica;
        public Meus_Controles.TextBox_Monetario txtPercICMSPF;
        private System.Windows.Forms.Label label18;
        private Meus_Controles.Grid3 gridICMSporCFO;
        private System.Windows.Forms.BindingSource bsICMSporCFO;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.CheckBox ckEnviarXMLPDF;
        private System.Windows.Forms.Label lblValidadeCertificado;
        private Meus_Controles.Button_2 btnLocCert;
        private Meus_Controles.TextBox_global txtCertificado;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.CheckBox ckDesabilitarEspCFOP;
        public System.Windows.Forms.CheckBox ckICMSIPI;
        /// <summary>
        /// A ComboBox's SelectedIndex is -1 and its SelectedItem is null when nothing is selected.
        /// Code reading cbTipoNotaPadrao or the other public combo boxes must allow for both.
        /// </summary>
        public System.Windows.Forms.ComboBox cbTipoNotaPadrao;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.CheckBox ckImprimirDataSaida;
        private System.Windows.Forms.Panel pnCNPJAut;
        private Meus_Controles.Grid3 gridCNPJAut;
        private System.Windows.Forms.BindingSource bsCNPJAut;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnpjDataGridViewTextBoxColumn;
        public System.Windows.Forms.TextBox txtMsgFisco;
        public System.Windows.Forms.CheckBox ckFCI;
        public System.Windows.Forms.CheckBox ckCNAEMT;
        public System.Windows.Forms.CheckBox ckEndEntrega;
        public System.Windows.Forms.CheckBox ckEndRetirada;
        /// <summary>
        /// tabControl2 and tabControl3 are separate TabControls. Each keeps its own SelectedIndex,
        /// which is -1 only while it has no pages. Switching pages raises Deselecting, Selecting
        /// and SelectedIndexChanged on that control alone.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabIPI;
        private System.Windows.Forms.RadioButton rbIPIPers;
        private System.Windows.Forms.TabPage tabICMS;
        private System.Windows.Forms.TabPage tabSubst;
        private System.Windows.Forms.TabPage tabISSQN;
        private Meus_Controles.Grid3 gridCFOPIPI;
        private System.Windows.Forms.BindingSource bsCFOPIPI;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfopDataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.ComboBox cbEnderecoPadrao;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.ComboBox cbISSRetido;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.ComboBox cbIncentivoFiscal;
        public System.Windows.Forms.ComboBox cbExigINSS;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel pnCSLL;
        public Meus_Controles.TextBox_Monetario txtPercCSLL;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RadioButton rbNCCSLL;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.RadioButton rbCalcCSLL;
        private System.Windows.Forms.Panel pnIRRF;
        public Meus_Controles.TextBox_Monetario txtIRRF;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.RadioButton rbNCIRRF;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.RadioButton rbCalcIRRF;
        private System.Windows.Forms.Panel pnINSS;
        public Meus_Controles.TextBox_Monetario txtPercINSS;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RadioButton rbNCINSS;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.RadioButton rbCalcINSS;
        public System.Windows.Forms.ComboBox cbCodRegTribISSQN;
        private System.Windows.Forms.Label label37;
        private Meus_Controles.Grid3 gridSomatoria;
        private System.Windows.Forms.BindingSource bsSomatoria;
        /// <summary>
        /// dsConfig is a public typed DataSet1 from the dataset namespace. Its name differs by one
        /// letter from the private untyped dsConfigs further down, but the two fields are distinct
        /// objects of different types.
        /// </summary>
        public dataset.DataSet1 dsConfig;
        private System.Windows.Forms.TabPage tabFormulas;
        private Meus_Controles.Button_2 btnAddFormula;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label40;
        private Meus_Controles.Button_2 btnNovaSoma;
        private Meus_Controles.Grid3 gridFormulas;
        private System.Windows.Forms.BindingSource bsFormula;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn7;
        /// <summary>
        /// Button columns such as nomeDataGridViewTextBoxColumn draw a button in each cell despite
        /// the TextBox in the name. A press on one reaches code only through the grid's
        /// CellContentClick or CellClick event. Those events report RowIndex and ColumnIndex, and a
        /// RowIndex of -1 means the header row.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn nomeDataGridViewTextBoxColumn;
        /// <summary>
        /// A DataGridViewComboBoxColumn displays only values found in its Items or its DataSource.
        /// A bound cell holding any other value makes the grid raise its DataError event, and with
        /// no handler attached the grid shows a default error dialog.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSomaCFOPs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemSomaCFOPs;
        private System.Windows.Forms.TabPage tabOutros;
        private System.Windows.Forms.Panel panel26;
        private Meus_Controles.Grid3 gridCFOPsBloqueados;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.BindingSource bsCFOPBloq;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage TabMsbPadrao;
        private System.Windows.Forms.TabPage tabMsgFisco;
        private System.Windows.Forms.Panel panel28;
        private Meus_Controles.Grid3 gridOpcoes;
        private System.Windows.Forms.BindingSource bsOpcoes;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfopDataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewButtonColumn colCNPJOpt;
        private System.Windows.Forms.DataGridViewComboBoxColumn estadoDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn consumidorDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn calc_ipi;
        private System.Windows.Forms.DataGridViewComboBoxColumn calc_icms;
        private System.Windows.Forms.DataGridViewComboBoxColumn calc_subst;
        private System.Windows.Forms.DataGridViewComboBoxColumn calc_issqn;
        private System.Windows.Forms.DataGridViewImageColumn colDelCFOPBloq;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFOPDataGridViewTextBoxColumn6;
        private System.Windows.Forms.Panel panel30;
        /// <summary>
        /// rbParcOF, rbParcPP and rbParValNota follow the same container rule as the other radio
        /// buttons. Whether they exclude one another, or the financial options declared earlier,
        /// depends only on which Panel each one is placed in.
        /// </summary>
        private System.Windows.Forms.RadioButton rbParcOF;
        private System.Windows.Forms.RadioButton rbParcPP;
        private System.Windows.Forms.RadioButton rbParValNota;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel32;
        private Meus_Controles.Grid3 gridCFOPPermIpi;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource bsCFOPPermIPI;
        private Meus_Controles.Grid3 gridCFOPSubst;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.BindingSource bsCFOPSubst;
        private System.Windows.Forms.DataGridViewImageColumn colRemFormula;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemFormula;
        private System.Windows.Forms.DataGridViewButtonColumn nomeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormula;
        private System.Windows.Forms.DataGridViewButtonColumn condicao;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// A ToolStripButton is a ToolStripItem, not a Control. It shows only after it is added to
        /// a ToolStrip's Items collection, such as that of toolStrip1, and it has no Controls
        /// collection or tab-order place of its own.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tbrPrimeiroIPI;
        private System.Windows.Forms.ToolStripButton tbrAnteriorIPI;
        private System.Windows.Forms.ToolStripButton tbrProximoIPI;
        private System.Windows.Forms.ToolStripButton tbrUltimoIPI;
        public Meus_Controles.TextBox_global txtEmailContador;
        private System.Windows.Forms.Label label25;
        public Meus_Controles.TextBox_global txtSerieNFCe;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.RadioButton rbFPPreCrediario;
        private System.Windows.Forms.RadioButton rbFPPreAVista;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabSAT;
        public Meus_Controles.TextBox_global txtCaixaSAT;
        private System.Windows.Forms.Label label45;
        public Meus_Controles.TextBox_global txtCodAtivacaoSAT;
        private System.Windows.Forms.Label label44;
        public Meus_Controles.TextBox_global txtVersaoSAT;
        private System.Windows.Forms.Label label46;
        public Meus_Controles.TextBox_global txtDadosAdicionaisCupom;
        private System.Windows.Forms.Label label47;
        public Meus_Controles.TextBox_global txtSerieSat;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.ComboBox cbNaturezaOperacao;
        private System.Windows.Forms.Label label49;
        public Meus_Controles.TextBox_global txtAssinaturaACSat;
        private System.Windows.Forms.Label lblAssApCom;
        public System.Windows.Forms.CheckBox ckAtivarSat;
        private System.Windows.Forms.ComboBox cbModeloSAT;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel pnSAT;
        public System.Windows.Forms.CheckBox ckImpressaoDireta;
        public Meus_Controles.TextBox_global txtSerieEquip;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cbTipoImpressoraSAT;
        private System.Windows.Forms.Label label53;
        /// <summary>
        /// btnLog and the other BotaoGrad2 fields are public, so outside code can reach them
        /// directly. Private buttons such as btnLocCert, btnAddFormula and btnNovaSoma are Button_2
        /// controls and can be reached only from inside the class.
        /// </summary>
        public Meus_Controles.BotaoGrad2 btnLog;
        private System.Windows.Forms.ComboBox cbPortaImpressora;
        private System.Windows.Forms.Label label54;
        public Meus_Controles.BotaoGrad2 btnAddCFOPerm;
        public Meus_Controles.BotaoGrad2 btnAddMsgCFOP;
        private System.Windows.Forms.Label label9;
        public Meus_Controles.BotaoGrad2 btnAddCFOPBloq;
        public Meus_Controles.BotaoGrad2 btnAddOpcoes;
        public Meus_Controles.BotaoGrad2 btnAutCNPJAut;
        public Meus_Controles.BotaoGrad2 btnAddPermIPI;
        public Meus_Controles.BotaoGrad2 btnClonarIPI;
        public Meus_Controles.BotaoGrad2 btnAddCFOPIPI;
        public Meus_Controles.BotaoGrad2 btnAddCFOPICMS;
        public Meus_Controles.BotaoGrad2 btnClonarSubst;
        public Meus_Controles.BotaoGrad2 btnAddSubst;
        public Meus_Controles.BotaoGrad2 btnCFOPSubst;
        public Meus_Controles.BotaoGrad2 btnAddCFOPFinanceiro;
        private System.Windows.Forms.Label label55;
        public Meus_Controles.BotaoGrad2 btnClonarCST;
        public Meus_Controles.BotaoGrad2 btnAddCst;
        public Meus_Controles.BotaoGrad2 btnClonarIcms;
        public Meus_Controles.BotaoGrad2 btnICMSporCFOP;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn tipo_cfop;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfopDataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewButtonColumn ncmDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewButtonColumn produto;
        private System.Windows.Forms.DataGridViewComboBoxColumn estadoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemIPi;
        private System.Windows.Forms.RadioButton rbICMSPers;
        public Meus_Controles.BotaoGrad2 btnSalvaConfig;
        private System.Windows.Forms.Panel panel36;
        public System.Windows.Forms.CheckBox ckSubDescBaseIPI;
        public System.Windows.Forms.CheckBox ckSomaDespBaseIPI;
        private System.Windows.Forms.Panel panel38;
        public System.Windows.Forms.CheckBox ckSubDescBaseICMS;
        public System.Windows.Forms.CheckBox ckSomaDespBaseICMS;
        private System.Windows.Forms.TabPage tabPISCOFINS;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label label57;
        public System.Windows.Forms.CheckBox ckSubDespBaseCOFINS;
        public System.Windows.Forms.CheckBox ckSomaDespBaseCOFINS;
        private System.Windows.Forms.RadioButton rbNaoCalcCofins;
        private System.Windows.Forms.RadioButton rbCalcCofins;
        public System.Windows.Forms.CheckBox ckSubDespBasePIS;
        private System.Windows.Forms.RadioButton rbNaoCalcPIS;
        private System.Windows.Forms.RadioButton rbCalcPIS;
        public System.Windows.Forms.CheckBox ckSomaDespBasePIS;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label56;
        public System.Windows.Forms.CheckBox ckSubDespBaseSubst;
        public System.Windows.Forms.CheckBox ckSomaDespBaseSubst;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox1;
        public Meus_Controles.BotaoGrad2 btnAtualizarAssinatura;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn regime;
        private System.Windows.Forms.DataGridViewComboBoxColumn pessoa;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn cod_produto;
        private System.Windows.Forms.DataGridViewButtonColumn ncmDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn estadoDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn7;
        private System.Windows.Forms.DataGridViewComboBoxColumn contribuinteICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn reducaoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn perSobRed;
        private System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn contribuinte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.ComboBox cbImpressoras;
        private System.Windows.Forms.Label lblImpressoraPadrao;
        private System.Windows.Forms.TabPage tabEmail;
        private Meus_Controles.mascara_validar_campos txtPorta;
        private Meus_Controles.TextBox_global txtSMTP;
        private Meus_Controles.TextBox_global txtUsuarioEmail;
        private Meus_Controles.TextBox_global txtSenhaEmail;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.CheckBox ckSSL;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cbTipoCFOFin;
        public Meus_Controles.BotaoGrad2 btnExcluiCFOPFin;
        public System.Windows.Forms.CheckBox ckSubICMSCofins;
        public System.Windows.Forms.CheckBox ckSubICMSPIS;
        public Meus_Controles.TextBox_global txtCSC;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.DataGridViewImageColumn colExcluirCSt;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFOPDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewButtonColumn nCMDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn estadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn nacional;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn8;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn9;
        private System.Windows.Forms.DataGridViewComboBoxColumn contribuinteICMSCST;
        private System.Windows.Forms.DataGridViewComboBoxColumn origem_CstICMS;
        private System.Windows.Forms.DataGridViewComboBoxColumn colCbCstICMS;
        private System.Windows.Forms.DataGridViewComboBoxColumn cstipiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn cbCodEnq;
        private System.Windows.Forms.DataGridViewComboBoxColumn cstpisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn percpisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn cstcofinsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn perccofinsDataGridViewTextBoxColumn;
        public Meus_Controles.BotaoGrad2 btnAtualizaDlls;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFOPDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewButtonColumn colNCMSub;
        private System.Windows.Forms.DataGridViewButtonColumn colProdSubst;
        private System.Windows.Forms.DataGridViewComboBoxColumn estadoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reducaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn percsubstDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn redbaseicmsvendaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn red_sob_base;
        private System.Windows.Forms.DataGridViewTextBoxColumn icmsvendaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn contribuinteDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn colClienteSubst;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        public System.Windows.Forms.CheckBox ckContabilImpostos;
        public System.Windows.Forms.CheckBox ckImprimirEndDadosAdic;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentual;
        public Meus_Controles.BotaoGrad2 btnConfiguracoes;
        private System.Windows.Forms.Panel pnAparelhosSat;
        private Meus_Controles.Grid3 grid31;
        private System.Windows.Forms.BindingSource bsSats;
        /// <summary>
        /// dsConfigs, dtConfigSat, dataColumn1 and dataColumn2 are plain System.Data objects held
        /// by the form. A DataColumn can belong to at most one DataTable and a DataTable to at most
        /// one DataSet. Adding either one to a second owner throws ArgumentException.
        /// </summary>
        private System.Data.DataSet dsConfigs;
        private System.Data.DataTable dtConfigSat;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Label label69;
        public Meus_Controles.BotaoGrad2 btnAddNewSat;
        private System.Windows.Forms.Label lblConfiguracao;
        /// <summary>
        /// btnFecharPnSat is a PictureBox, not a button. It raises Click but is not selectable, so
        /// it cannot take focus, is skipped by the Tab key and does not respond to Enter or Space.
        /// </summary>
        private System.Windows.Forms.PictureBox btnFecharPnSat;
        private System.Windows.Forms.ComboBox cbConfigPadrao;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.DataGridViewImageColumn colExcluiSat;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomecalculoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        /// <summary>
        /// colEditarCalc and colExcluiSat are image columns like colExcluirCFOP. A click on their
        /// cells reaches code only through an event of the owning grid, with RowIndex identifying
        /// the row to act on.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn colEditarCalc;
        private System.Windows.Forms.RadioButton rbFinSomaFrete;
        private System.Windows.Forms.DataGridViewImageColumn colExcluirMsg;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFOPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn nCMDataGridViewTextBoxColumn;
        /// <summary>
        /// colCstIcmsMsg, colMsgUf and Origem are combo box columns, so the DataError rule for
        /// values missing from Items or DataSource applies to their cells as well.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colCstIcmsMsg;
        private System.Windows.Forms.DataGridViewButtonColumn cnpj;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn5;
        private System.Windows.Forms.DataGridViewComboBoxColumn colMsgUf;
        private System.Windows.Forms.DataGridViewComboBoxColumn Origem;
        private System.Windows.Forms.DataGridViewTextBoxColumn mensagemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        /// <summary>
        /// CheckedChanged on ckImprimirPedAgrup, as on every CheckBox here, fires on each change to
        /// Checked, including changes made from code. Handlers therefore cannot assume that a user
        /// click caused the change.
        /// </summary>
        public System.Windows.Forms.CheckBox ckImprimirPedAgrup;
    }
}
