/*
 * Loads reference data into in-memory tables bound to the combos and grid: banks with logos,
 * wallets with their bank code, CNAB layout items, the company's group-7 accounts, the company's
 * bank accounts, and hand-built species lists. A grid click or Nova Conta sets id_conta, enables
 * the input panels and fills the fields. txtBanco_Validating looks the typed code up, filters
 * species and wallets to that bank and calls verifica_banco for per-bank digits, field limits and
 * visibility. Saving always runs ValidarDados first, which sets boleto and mascara_mod, then
 * SalvarDados, which sends an INSERT or UPDATE with a log row and reloads the tables. The second
 * constructor opens a new account prefilled from imported bank and account identifiers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Meus_Controles;

namespace financeiro
{
    /// <summary>
    /// Formulário para manutenção de contas bancárias da empresa.
    /// Permite cadastrar, editar e remover contas bancárias com suas respectivas carteiras.
    /// </summary>
    public class Fa_01_00 : Form_pai3
    {
        /// <summary>
        /// Read once when the form is built; every query and write is scoped to this company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// 0 when the company issues the slip, 1 when the bank does; set by ValidarDados.
        /// </summary>
        public int boleto = 0;
        /// <summary>
        /// Set by ValidarDados from mascara_modalidade while that box is visible and to 0
        /// otherwise. Visible is the designer's starting state, and verifica_banco keeps it visible
        /// only for code "151". SalvarDados writes the value as modalidade_conta.
        /// </summary>
        public int mascara_mod = 0;
        /// <summary>
        /// 0 means the next save inserts; otherwise it holds the record_id being edited.
        /// </summary>
        public int id_conta = 0;
        /// <summary>
        /// Classe de prefixos indicados para utilização em comandos ao banco de dados
        /// </summary>
        /// <remarks></remarks>
        comandos_sql Consulta = new comandos_sql();
        /// <summary>
        /// busca_carteira_banco looks bank rows up by this code through bsBanco.Find.
        /// </summary>
        private string banco_ = string.Empty;
        private string dv_banco = string.Empty;
        private string agencia = string.Empty;
        private string dv_agencia = string.Empty;
        private string conta = string.Empty;
        /// <summary>
        /// Holds the box's text from the moment it gains focus, so Leave can put it back when the
        /// user declines the change. tbrNovaConta_Click empties it for a new account.
        /// </summary>
        private string nosso_numero = string.Empty;
        /// <summary>
        /// Import data must hold a BANKACCTFROM table with BANKID and ACCTID in its first row.
        /// </summary>
        public DataSet dsArqOFX = new DataSet();
        #region Declaração de variáveis do Designer
        /// <summary>
        /// Filled only in memory by CriaEspeciesBanco, never from the database. bsEspecie filters
        /// it by its three-digit banco column for cbEspecieDoc.
        /// </summary>
        private DataTable dtEspecie;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private Label label_dvconta;
        private Label label_modalidade;
        private Label label3;
        private Label label2;
        private Label label11;
        private Label label1;
        private Label label_dvagencia;
        private Label label_nomeBanco;
        public DataSet ds;
        /// <summary>
        /// Searched row by row in txtBanco_Validating and through bsBanco. Its banco column is
        /// limited to three characters, the same limit txtBanco has.
        /// </summary>
        public DataTable dtBanco;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        /// <summary>
        /// Feeds cbAuxiliar through bsContas. The designer types its auxiliar column as long.
        /// </summary>
        public DataTable dtContas;
        private DataColumn dataColumn9;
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
        private DataColumn dataColumn21;
        /// <summary>
        /// Feeds cbCnab, whose value is the item column.
        /// </summary>
        public DataTable dtTabelasItens;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        /// <summary>
        /// Holds the wallets of every bank. bsBancoCarteiras narrows them for cbDescricao, whose
        /// value is the wallet record_id.
        /// </summary>
        public DataTable dtBancoCarteiras;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        /// <summary>
        /// Source of the grid through bsEmpresaBancos. It is cleared and reloaded after every
        /// successful save or delete.
        /// </summary>
        public DataTable dtEmpresaBancos;
        private DataColumn dataColumn5;
        private DataColumn dataColumn10;
        private DataColumn dataColumn22;
        private DataColumn dataColumn27;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private DataColumn dataColumn42;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        private DataColumn dataColumn48;
        private DataColumn dataColumn49;
        private DataColumn dataColumn50;
        private DataColumn dataColumn51;
        private DataTable dtDiversos;
        private DataColumn dataColumn53;
        private DataColumn dataColumn54;
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private DataColumn dataColumn57;
        private DataColumn dataColumn58;
        private DataColumn dataColumn59;
        private DataColumn dataColumn60;
        private DataColumn dataColumn52;
        private BindingSource bsEmpresaBancos;
        /// <summary>
        /// Value is the tabelasitens item, which SalvarDados writes to seu_numero.
        /// </summary>
        private ComboBox cbCnab;
        /// <summary>
        /// Value is the contas auxiliar number, written unquoted into empresa_bancos.auxiliar.
        /// </summary>
        private ComboBox cbAuxiliar;
        /// <summary>
        /// Holds three fixed entries. Its index, not its text, is saved in cheque and read back by
        /// CellClick.
        /// </summary>
        private ComboBox cbTipo;
        private Label label4;
        private Label label20;
        private Label label19;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label9;
        private Label label15;
        private GroupBox groupBox4;
        private Label label18;
        private Label label17;
        private RadioButton radioButton_empresa_emite;
        private RadioButton radioButton_banco_emite;
        private TextBox txtLocal;
        private TextBox txtCedente;
        private Label label10;
        private Label label12;
        /// <summary>
        /// Value is the two-digit numero, which is also the first two characters of each displayed
        /// text.
        /// </summary>
        private ComboBox cbEspecieDoc;
        private Label label21;
        /// <summary>
        /// Value is the wallet record_id, saved as carteira_id. SalvarDados also uses it to find
        /// the wallet number it saves as carteira.
        /// </summary>
        private ComboBox cbDescricao;
        private Label label6;
        private Label label14;
        private Label label8;
        private Label label7;
        private Label label16;
        private Label label5;
        private Label label13;
        /// <summary>
        /// Unlocks txtNossoNumero, which every grid click and Nova Conta lock again.
        /// </summary>
        private Button_2 btn_nossoNumero;
        private BindingSource bsEspecie;
        private BindingSource bsBancoCarteiras;
        private BindingSource bsContas;
        private BindingSource bsTabelasItens;
        public Panel pnBanco;
        public TextBox_global txtDv;
        public TextBox_global txtDVagencia;
        /// <summary>
        /// Read-only grid. CellClick treats column 0 as delete and any other column as edit.
        /// </summary>
        public Grid3 gridEmpresaBancos;
        public Panel pnConta;
        public TextBox txtInstrucoes;
        public TextBox_global mascara_modalidade;
        public TextBox_global txtConta;
        public TextBox_global txtAgencia;
        /// <summary>
        /// The designer makes it read-only, so its text comes only from verifica_banco, a loaded
        /// grid row or LimparCampos.
        /// </summary>
        public TextBox_global mascara_dvBanco;
        public TextBox_global txtBanco;
        /// <summary>
        /// Numeric-only box whose Enter and Leave handlers guard edits to the stored number.
        /// </summary>
        public TextBox_global txtNossoNumero;
        public TextBox_global txtDocumento;
        public TextBox_global txtAceite;
        public TextBox_global txtOperacao;
        private ToolTip toolTip1;
        private DataColumn dataColumn61;
        private DataColumn dataColumn62;
        public ToolStrip toolStrip1;
        public ToolStripButton tbrNovaConta;
        public ToolStripButton tbrRemoverConta;
        public ToolStripButton tbrSalvarConta;
        private BindingSource bsBanco;
        private DataColumn dataColumn63;
        private PictureBox pbLogoBanco;
        private DataColumn dataColumn64;
        /// <summary>
        /// First column added to the grid, so its index 0 is what CellClick tests for deletion.
        /// </summary>
        private DataGridViewImageColumn colDel;
        private DataGridViewTextBoxColumn empresaidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bancoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dacbancoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dacagenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn daccontaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn especieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn aceiteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn carteiraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nossonumeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn instrucoesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn seunumeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cedenteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn operacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn localDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn chequeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn carteiraidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn auxiliarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emiteboletoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn modalidadecontaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agenciacruDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contacruDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden column whose value becomes id_conta on edit and the record_id in the grid delete.
        /// </summary>
        private DataGridViewTextBoxColumn recordidDataGridViewTextBoxColumn;
        /// <summary>
        /// Receives the binding sources and the tooltip created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        //-------------------------------- >
        //--- MÉTODOS
        //-------------------------------- >

        public Fa_01_00()
        {
            // InitializeComponent must run first, because every loader writes into DataTables that
            // the designer code creates.
            InitializeComponent();

            // Built after InitializeComponent. FromCurrentSynchronizationContext throws when the
            // calling thread has no synchronization context.
            var options = new ParallelOptions { TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext() };

            // The loaders fill tables bound to controls, so they are scheduled on the UI
            // synchronization context. Parallel.Invoke returns only after all six actions have
            // finished, so every table is filled before the next line runs.
            Parallel.Invoke(options, () => CarregaBancos(),
                () => CarregaContas(),
                () => CarregaCNABS(),
                () => CarregaCarteiras(),
                () => CarregaEmpresaBanco(),
                () => CriaEspeciesBanco());
            // The form's BindingContext is created here (Mono only creates it on first use, and the
            // bound combos have no items before that; .NET already has it at this point).
            BindingContext contexto = this.BindingContext;
            // Ends in the idle state, with every input area disabled and only Nova Conta usable
            // until a grid click or Nova Conta.
            LimparCampos();
        }
        /// <summary>
        /// Runs the same construction steps as the plain constructor, but ends with a prefilled new
        /// account instead of the idle state.
        /// </summary>
        public Fa_01_00(DataSet dsImport)
        {
            InitializeComponent();
            // Replaces the empty DataSet created with the field. The BANKACCTFROM table is read
            // from it below.
            dsArqOFX = dsImport;
            var options = new ParallelOptions { TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext() };

            // Runs the same six loads as the plain constructor, so the bank lookup and the combos
            // work before any field is prefilled.
            Parallel.Invoke(options, () => CarregaBancos(),
                () => CarregaContas(),
                () => CarregaCNABS(),
                () => CarregaCarteiras(),
                () => CarregaEmpresaBanco(),
                () => CriaEspeciesBanco());
            BindingContext contexto = this.BindingContext; // see the constructor above
            // Runs the new-account reset first so id_conta is 0 and the later save inserts. It
            // also clears the fields, so every prefill must come after it.
            tbrNovaConta_Click(new object(), new EventArgs());
            // BANKID goes through Int64 so leading zeros are dropped, then it is padded back to
            // three digits: "33" and "0033" both become "033". BANKACCTFROM must have at least one
            // row and BANKID must be numeric, or the constructor throws.
            txtBanco.Text = Convert.ToInt64(dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["BANKID"]).ToString().PadLeft(3, '0');
            // Looks the bank up before the account fields are filled, so the name, logo, filters
            // and per-bank field rules are already in place.
            txtBanco_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            // The Int64 round trip strips leading zeros, so "0012345" becomes "12345". A
            // non-numeric ACCTID throws out of the constructor.
            string conta_temp = Convert.ToInt64(dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"]).ToString();
            // In every branch the account check digit is the last digit of the parsed ACCTID. For
            // banks other than "033" and "341", and for short values, the account is everything
            // before it: "12345" gives account "1234" and DV "5".
            if (txtBanco.Text == "033")
            {
                // A raw ACCTID longer than 10 characters also carries the agency. The first 4 are
                // the agency and the next 8 (in a shorter value, those before the DV) the account:
                // "1234130012345" gives agency "1234", account "13001234" and DV "5".
                if (dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"].ToString().Length > 10)
                {
                    // Takes the raw text, not the zero-stripped number, so any leading zeros of
                    // the agency are kept.
                    txtAgencia.Text = dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"].ToString().Substring(0, 4);
                    // MaxLength set by verifica_banco limits only typing, so text assigned here is
                    // kept whole.
                    txtConta.Text = dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"].ToString().Substring(4, Math.Min(8, dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"].ToString().Length - 5));
                }

                else
                    txtConta.Text = conta_temp.ToString().Substring(0, conta_temp.Length - 1);
            }
            else if (txtBanco.Text == "341")
            {

                // A raw ACCTID longer than 8 characters starts with a 4-digit agency followed by a
                // 5-digit account: "1234567890" gives agency "1234", account "56789" and DV "0".
                if (dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"].ToString().Length > 8)
                {
                    // The raw text has at least nine characters here, so both Substring calls stay
                    // in range.
                    txtAgencia.Text = dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"].ToString().Substring(0, 4);
                    // Five characters are taken, the same account length verifica_banco allows for
                    // this code.
                    txtConta.Text = dsArqOFX.Tables["BANKACCTFROM"].Rows[0]["ACCTID"].ToString().Substring(4, 5);
                }
                else
                    txtConta.Text = conta_temp.ToString().Substring(0, conta_temp.Length - 1);
            }
            else
                txtConta.Text = conta_temp.ToString().Substring(0, conta_temp.Length - 1);



            // The digit is taken from the zero-stripped value; stripping leading zeros never
            // changes the last digit.
            txtDv.Text = conta_temp.ToString().Substring(conta_temp.Length - 1, 1);
            // Aceite is set to "N" again after the bank lookup, which never touches it.
            txtAceite.Text = "N";
            // Company name from the shared mestre object. txtBanco_Validating has already written
            // the same value when it found the bank.
            txtCedente.Text = Ge_00_00.mestre.nome_empresa;
            // Rebuilt here because txtBanco_Validating composed it before verifica_banco replaced
            // the bank name. For a code that verifica_banco knows, this text ends with the fixed
            // name instead of the one from dtBanco.
            txtLocal.Text = "PAGÁVEL PREFERENCIALMENTE EM QUALQUER AGÊNCIA " + label_nomeBanco.Text;



        }
        /// <summary>
        /// Wired to Shown in InitializeComponent. By then the import constructor has already
        /// enabled pnBanco through tbrNovaConta_Click.
        /// </summary>
        private void Fa_01_00_Shown(object sender, EventArgs e)
        {
            // Focus has no effect while pnBanco is disabled, as it is after the plain constructor.
            // It lands only on the import path.
            txtAgencia.Focus();

        }
        /// <summary>
        /// Método para limpar dados que serão facilitados para os usuários
        /// ao iniciar a rotina ou ao cadastrar uma nova conta
        /// </summary>
        /// <remarks></remarks>
        private void LimparCampos()
        {
            // Id_conta, txtInstrucoes, mascara_modalidade, the radio buttons and the species and
            // wallet filters are not reset here.
            tbrSalvarConta.Enabled = false;
            // Nova Conta stays usable, so a cleared form can always start a new account.
            tbrNovaConta.Enabled = true;
            // Removal needs a loaded record, and none is loaded after clearing.
            tbrRemoverConta.Enabled = false;
            // Disabling tabControl1, pnBanco and pnConta blocks all editing until a grid click or
            // Nova Conta enables them again.
            tabControl1.Enabled = false;
            pnBanco.Enabled = false;
            pnConta.Enabled = false;
            tbrSalvarConta.Enabled = false;
            // Assigning Text does not raise Validating, so no bank lookup runs for the empty code.
            txtBanco.Text = string.Empty;
            txtConta.Text = string.Empty;
            txtAgencia.Text = string.Empty;
            // The bank check digit comes back only when verifica_banco handles a known code or a
            // grid row is loaded.
            mascara_dvBanco.Text = string.Empty;
            txtDVagencia.Text = string.Empty;
            txtDv.Text = string.Empty;
            txtOperacao.Text = string.Empty;
            txtAceite.Text = string.Empty;
            txtDocumento.Text = string.Empty;
            // Left empty here. Nova Conta then writes "0", and ValidarDados refuses an empty
            // value.
            txtNossoNumero.Text = string.Empty;
            txtCedente.Text = string.Empty;
            txtLocal.Text = string.Empty;
            // Each combo goes back to its first row; an empty list (no bank account of group 7, no
            // CNAB layout in tabelasitens 41, no wallet) is left without selection, and ValidarDados
            // refuses to save then. The wallet and species lists also keep whatever filter the last
            // bank lookup set.
            foreach (ComboBox lista in new[] { cbEspecieDoc, cbDescricao, cbAuxiliar, cbTipo, cbCnab })
                lista.SelectedIndex = lista.Items.Count > 0 ? 0 : -1;
            // Drops the logo of the last bank looked up.
            pbLogoBanco.Image = null;
            // Placeholder shown until txtBanco_Validating finds a bank.
            label_nomeBanco.Text = "NOME DO BANCO";
        }
        /// <summary>
        /// Carrega os bancos cadastrados no BDGER
        /// </summary>
        /// <remarks></remarks>
        public void CarregaBancos()
        {
            // The designer types logotipo as byte[], and txtBanco_Validating relies on that when
            // it turns the value into an image.
            dtBanco.Rows.Clear();
            // Clears before merging because the tables have no primary key, so Merge appends
            // instead of matching rows; a reload without clearing would duplicate them.
            // MissingSchemaAction.Add adds any query column not declared on the table. The other
            // loaders follow the same pattern.
            dtBanco.Merge(Consulta.RetornaDataSet("SELECT * FROM banco ORDER BY nome").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Carrega todas as contas da empresa
        /// </summary>
        /// <remarks></remarks>
        public void CarregaContas()
        {
            // Empresa is an int, so the concatenated condition holds only digits.
            dtContas.Rows.Clear();
            // Only accounts of this company in group 7 feed cbAuxiliar. Its auxiliar value is
            // written into empresa_bancos.auxiliar.
            dtContas.Merge(Consulta.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa.ToString() + " AND grupo = 7").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Carrega as tabelas e itens da empresa
        /// </summary>
        /// <remarks></remarks>
        public void CarregaCNABS()
        {
            // Not filtered by company, so every item of table 41 is offered to every company.
            dtTabelasItens.Rows.Clear();
            // The chosen layout item number is stored in seu_numero by SalvarDados and selected
            // back from there by CellClick.
            dtTabelasItens.Merge(Consulta.RetornaDataSet("SELECT * FROM tabelasitens WHERE tabela_id = 41 ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);

        }
        /// <summary>
        /// Carrega as carteiras de cada banco
        /// </summary>
        /// <remarks></remarks>
        public void CarregaCarteiras()
        {
            // Not filtered by company either. bsBancoCarteiras applies the bank filter in memory.
            dtBancoCarteiras.Rows.Clear();
            // The join adds b.banco, the three-digit code, to each wallet row. It is not declared
            // on dtBancoCarteiras and arrives through MissingSchemaAction.Add. txtBanco_Validating
            // filters wallets by it.
            dtBancoCarteiras.Merge(Consulta.RetornaDataSet("SELECT bc.*, b.banco FROM banco_carteiras bc, banco b WHERE b.record_id = bc.banco_id").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Carrega as empresas cadastradas
        /// </summary>
        /// <remarks></remarks>
        public void CarregaEmpresaBanco()
        {
            // Ordered by bank code, so a company's accounts at one bank sit together in the grid.
            dtEmpresaBancos.Rows.Clear();
            // The _cru columns append the check digit: conta "12345" with dac_conta "6" gives
            // "123456". If either side is NULL, || yields NULL. The inner join drops any account
            // whose bank code has no row in banco, so such an account never appears in the grid.
            dtEmpresaBancos.Merge(Consulta.RetornaDataSet("SELECT eb.*, (eb.conta || eb.dac_conta) as conta_cru, (eb.agencia || eb.dac_agencia) as agencia_cru,  (eb.banco || eb.dac_banco) as banco_cru, b.nome FROM empresa_bancos eb, banco b WHERE empresa_id = " + Empresa.ToString() + " AND eb.banco = b.banco  ORDER BY eb.banco ASC").Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Cria as espécies de cada banco 
        /// </summary>
        /// <param name="numero"></param>
        /// <param name="sigla"></param>
        /// <param name="descricao"></param>
        /// <param name="banco"></param>
        /// <remarks></remarks>
        private void CriaEspecieDoc(string banco, string numero, string sigla, string descricao)
        {
            // NewRow takes the table's four columns, but the row stays outside the table until
            // Rows.Add.
            var newRow = dtEspecie.NewRow();
            newRow["banco"] = banco;
            // ToUpper uses the current culture.
            newRow["sigla"] = sigla.ToUpper();
            // The display text always starts with the two-digit numero and a dash: ("237", "01",
            // "dm", "Duplicata") gives "01-DM-DUPLICATA". SalvarDados stores Text.Substring(0, 2),
            // so numero must stay exactly two characters.
            newRow["descricao"] = numero + "-" + sigla.ToUpper() + "-" + descricao.ToUpper();
            // Numero is kept unchanged because it is cbEspecieDoc's ValueMember. CellClick matches
            // it against the stored especie padded to two digits.
            newRow["numero"] = numero;
            // The row becomes visible in cbEspecieDoc only once bsEspecie's filter names its bank.
            dtEspecie.Rows.Add(newRow);
        }
        /// <summary>
        /// Defines the species by hand, one call each, grouped by three-digit bank code. The order
        /// of the calls within a bank is the order the filtered list shows.
        /// </summary>
        private void CriaEspeciesBanco()
        {
            // Built in memory on every load. The banco value must equal the three-digit text in
            // txtBanco, since species are filtered by exact match. A bank with no rows here leaves
            // cbEspecieDoc empty, and ValidarDados then refuses to save.
            dtEspecie.Rows.Clear();

            // CHEQUE
            CriaEspecieDoc("001", "01", "CH", "Cheque");
            // Duplicata
            CriaEspecieDoc("001", "02", "DM", "Duplicata Mercantil");
            // Rows of one bank keep their insertion order, so this group lists its species in
            // ascending numero with "99" last.
            CriaEspecieDoc("001", "03", "DMI", "Duplicata Mercantil p/ Indicacao");
            CriaEspecieDoc("001", "04", "DS", "Duplicata de Servico");
            CriaEspecieDoc("001", "05", "DSI", "Duplicata de Servico p/ Indicacao");
            CriaEspecieDoc("001", "06", "DR", "Duplicata Rural");
            CriaEspecieDoc("001", "07", "LC", "Letra de Cambio");
            // Outros (Tente Usar um dos Principais)
            CriaEspecieDoc("001", "08", "NCC", "Nota de Credito Comercial");
            CriaEspecieDoc("001", "09", "NCE", "Nota de Credito A Exportacao");
            CriaEspecieDoc("001", "10", "NCI", "Nota de Credito Industrial");
            CriaEspecieDoc("001", "11", "NCR", "Nota de Credito Rural");
            CriaEspecieDoc("001", "12", "NP", "Nota Promissoria");
            CriaEspecieDoc("001", "13", "NPR", "Nota Promissoria Rural");
            CriaEspecieDoc("001", "14", "TM", "Triplicata Mercantil");
            CriaEspecieDoc("001", "15", "TS", "Triplicata de Servico");
            CriaEspecieDoc("001", "16", "NS", "Nota de Seguro");
            CriaEspecieDoc("001", "17", "RC", "Recibo");
            CriaEspecieDoc("001", "18", "FAT", "Fatura");
            CriaEspecieDoc("001", "19", "ND", "Nota de Debito");
            CriaEspecieDoc("001", "20", "AP", "Apolice de Seguro");
            CriaEspecieDoc("001", "21", "ME", "Mensalidade Escolar");
            CriaEspecieDoc("001", "22", "PC", "Parcela de Consorcio");
            // "99" stays two characters while the sigla is a word, so the text becomes
            // "99-OUTROS-OUTROS".
            CriaEspecieDoc("001", "99", "Outros", "Outros");

            //BANCO SANTANDER (33)
            CriaEspecieDoc("033", "02", "DM", "DUPLICATA MERCANTIL");
            // The same numero can name different species in different banks: "02" is DM here and
            // under "001", but NP under "341". Each list is read only after filtering by bank.
            CriaEspecieDoc("033", "04", "DS", "DUPLICATA DE SERVICO");
            CriaEspecieDoc("033", "12", "NP", "NOTA PROMISSORIA");
            CriaEspecieDoc("033", "13", "NR", "NOTA PROMISSORIA RURAL");
            CriaEspecieDoc("033", "17", "RC", "RECIBO");
            CriaEspecieDoc("033", "20", "AP", "APOLICE DE SEGURO");
            // Codes within a bank need not be consecutive. A stored especie such as "97" is found
            // by value, not by position.
            CriaEspecieDoc("033", "97", "CH", "CHEQUE");
            CriaEspecieDoc("033", "98", "ND", "NOTA PROMISSORIA DIRETA");

            //CAIXA ECONOMICA FEDERAL (104)
            CriaEspecieDoc("104", "01", "CH", "Cheque");
            // Uses the same numero and sigla pairs as "001" from "01" to "22", then adds "23" to
            // "25" before "99".
            CriaEspecieDoc("104", "02", "DM", "Duplicata Mercantil");
            CriaEspecieDoc("104", "03", "DMI", "Duplicata Mercantil p/ Indicação");
            CriaEspecieDoc("104", "04", "DS", "Duplicata de Serviço");
            CriaEspecieDoc("104", "05", "DSI", "Duplicata de Serviço p/ Indicação");
            CriaEspecieDoc("104", "06", "DR", "Duplicata Rural");
            CriaEspecieDoc("104", "07", "LC", "Letra de Câmbio");
            CriaEspecieDoc("104", "08", "NCC", "Nota de Crédito Comercial");
            CriaEspecieDoc("104", "09", "NCE", "Nota de Crédito a Exportação");
            CriaEspecieDoc("104", "10", "NCI", "Nota de Crédito Industrial");
            CriaEspecieDoc("104", "11", "NCR", "Nota de Crédito Rural");
            CriaEspecieDoc("104", "12", "NP", "Nota Promissória");
            CriaEspecieDoc("104", "13", "NPR", "Nota Promissória Rural");
            CriaEspecieDoc("104", "14", "TM", "Triplicata Mercantil");
            CriaEspecieDoc("104", "15", "TS", "Triplicata de Serviço");
            CriaEspecieDoc("104", "16", "NS", "Nota de Seguro");
            CriaEspecieDoc("104", "17", "RC", "Recibo");
            CriaEspecieDoc("104", "18", "FAT", "Fatura");
            CriaEspecieDoc("104", "19", "ND", "Nota de Débito");
            CriaEspecieDoc("104", "20", "AP", "Apólice de Seguro");
            CriaEspecieDoc("104", "21", "ME", "Mensalidade Escolar");
            CriaEspecieDoc("104", "22", "PC", "Parcela de Consórcio");
            CriaEspecieDoc("104", "23", "NF", "Nota Fiscal");
            CriaEspecieDoc("104", "24", "DD", "Documento de Dívida");
            CriaEspecieDoc("104", "25", "CPR", "Cédula de Produto Rural");
            // The short sigla gives "99-OU-OUTROS".
            CriaEspecieDoc("104", "99", "OU", "Outros");

            //BRADESCO (237)
            CriaEspecieDoc("237", "01", "DM", "Duplicata");
            // Here "01" is Duplicata, while under "001" and "104" it is Cheque.
            CriaEspecieDoc("237", "02", "NP", "Nota Promissória");
            CriaEspecieDoc("237", "03", "NS", "Nota de Seguro");
            CriaEspecieDoc("237", "04", "CS", "Cobrança Seriada");
            // Gives "05-REC-RECIBO".
            CriaEspecieDoc("237", "05", "REC", "Recibo");
            CriaEspecieDoc("237", "10", "LC", "Letras de Câmbio");
            CriaEspecieDoc("237", "11", "ND", "Nota de Débito");
            CriaEspecieDoc("237", "12", "DS", "Duplicata de Serv.");
            CriaEspecieDoc("237", "99", "OUTROS", "Outros");

            //ITAU (341)
            CriaEspecieDoc("341", "01", "DM", "DUPLICATA MERCANTIL");
            // As in every group, only the numero of the chosen row reaches the database.
            CriaEspecieDoc("341", "02", "NP", "NOTA PROMISSÓRIA");
            CriaEspecieDoc("341", "03", "NS", "NOTA DE SEGURO");
            CriaEspecieDoc("341", "04", "ME", "MENSALIDADE ESCOLAR");
            CriaEspecieDoc("341", "05", "REC", "RECIBO");
            // A one-letter sigla still leaves the two-character prefix intact: "06-C-CONTRATO".
            CriaEspecieDoc("341", "06", "C", "CONTRATO");
            CriaEspecieDoc("341", "07", "CS", "COSSEGUROS");
            CriaEspecieDoc("341", "08", "DS", "DUPLICATA DE SERVIÇO ");
            // The trailing space in the description stays in the display text after ToUpper.
            CriaEspecieDoc("341", "09", "LC", "LETRA DE CÂMBIO");
            CriaEspecieDoc("341", "13", "ND", "NOTA DE DÉBITOS");
            CriaEspecieDoc("341", "15", "DD", "DOCUMENTO DE DÍVIDA");
            CriaEspecieDoc("341", "16", "EC", "ENCARGOS CONDOMINIAIS");
            CriaEspecieDoc("341", "99", "DIVERSOS", "DIVERSOS");

            //ABN AMRO (748)
            CriaEspecieDoc("748", "01", "DM", "DUPLICATA MERCANTIL");

            //SICOOB (756)
            CriaEspecieDoc("756", "01", "CH", "Cheque");
            // Descriptions in this group begin with a space, so the text reads "02-DM- DUPLICATA
            // MERCANTIL". Only the first two characters are saved, so the space never reaches
            // especie.
            CriaEspecieDoc("756", "02", "DM", " Duplicata Mercantil");
            CriaEspecieDoc("756", "03", "DMI", "Duplicata Mercantil p/ Indica\u008Dção");
            CriaEspecieDoc("756", "04", "DS", " Duplicata de Servi\u008Do");
            CriaEspecieDoc("756", "05", "DSI", " Duplicata de Servi\u008Do p/ Indica\u008Dção");
            CriaEspecieDoc("756", "06", "DR", " Duplicata Rural");
            CriaEspecieDoc("756", "07", "LC", " Letra de Câmbio");
            CriaEspecieDoc("756", "08", "NCC", " Nota de Crédito Comercial");
            CriaEspecieDoc("756", "09", "NCE", " Nota de Crédito a Exporta\u008Dção");
            CriaEspecieDoc("756", "10", "NCI", " Nota de Crédito Industrial");
            CriaEspecieDoc("756", "11", "NCR", " Nota de Crédito Rural");
            CriaEspecieDoc("756", "12", "NP", " Nota Promissória");
            CriaEspecieDoc("756", "13", "NPR", " Nota Promissória Rural");
            CriaEspecieDoc("756", "14", "TM", " Triplicata Mercantil");
            CriaEspecieDoc("756", "15", "TS", " Triplicata de Serviç\u008Do");
            CriaEspecieDoc("756", "16", "NS", " Nota de Seguro");
            CriaEspecieDoc("756", "17", "RC", " Recibo");
            CriaEspecieDoc("756", "18", "FAT", " Fatura");
            CriaEspecieDoc("756", "19", "ND", " Nota de Débito");
            CriaEspecieDoc("756", "20", "AP", " Apólice de Seguro");
            CriaEspecieDoc("756", "21", "ME", " Mensalidade Escolar");
            CriaEspecieDoc("756", "22", "PC", " Parcela de Consórcio");
            CriaEspecieDoc("756", "23", "NF", " Nota Fiscal");
            CriaEspecieDoc("756", "24", "DD", " Documento de Dívida");
            // The word "Cédula" is passed as the sigla and upper-cased, giving "25-CÉDULA- DE
            // PRODUTO RURAL".
            CriaEspecieDoc("756", "25", "Cédula", " de Produto Rural");
            // "32" is the only code in this group above "25" and below "99".
            CriaEspecieDoc("756", "32", "BDP", " Boleto de Proposta");
            CriaEspecieDoc("756", "99", "Outros", " Outros");

            //BRASIL(422)
            CriaEspecieDoc("422", "01", "DM", "DUPLICATA MERCANTIL");
            // Code "422" has three species but no case in verifica_banco, so its field limits stay
            // as the previous bank left them.
            CriaEspecieDoc("422", "02", "NP", "NOTA PROMISSÓRIA");
            CriaEspecieDoc("422", "09", "DS", "DUPLICATA DE SERVIÇOS");



        }
        private void txtConta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void txtAgencia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// Busca no BD GER o cadastro do banco informado e também define regras de acordo com informado pelo cliente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void txtBanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every failure path ends in the catch below, so nothing propagates out of the
            // Validating event.
            try
            {
                bool found = false;
                if (dtBanco.Rows.Count > 0)
                {

                    // Compares the box text exactly, without trimming or padding, so a code typed
                    // as "33" finds only a row stored as "33".
                    for (int i = 0; i < dtBanco.Rows.Count; i++)
                    {
                        // Reading a field of a Deleted row throws, so such rows are skipped.
                        if (dtBanco.Rows[i].RowState != DataRowState.Deleted && dtBanco.Rows[i].RowState != DataRowState.Detached)
                        {
                            // There is no break, so if several rows share the code the last one
                            // wins.
                            if (dtBanco.Rows[i]["banco"].ToString() == txtBanco.Text)
                            {
                                // The name read here stays on screen only for codes that
                                // verifica_banco does not handle.
                                label_nomeBanco.Text = dtBanco.Rows[i]["nome"].ToString();
                                // A bank without a logo (DBNull logotipo) shows no image.
                                pbLogoBanco.Image = dtBanco.Rows[i]["logotipo"] is byte[] logo ? padrao.utilitarios.ArrayByteParaImagem(logo) : null;
                                // Cedente and local are reset on every match, so a grid click must
                                // write its stored values after this handler runs.
                                txtCedente.Text = Ge_00_00.mestre.nome_empresa;
                                txtLocal.Text = "PAGÁVEL PREFERENCIALMENTE EM QUALQUER AGÊNCIA " + label_nomeBanco.Text;
                                // Trim keeps padding spaces out of the filter value.
                                bsEspecie.Filter = "banco = '" + txtBanco.Text.Trim() + "'";
                                bsBancoCarteiras.Filter = "banco = '" + txtBanco.Text.Trim() + "'";
                                found = true;
                            }
                        }
                    }
                    // An empty box is not an error: nothing matched, no message is shown, and
                    // verifica_banco("") changes nothing.
                    if (!found & txtBanco.Text != string.Empty)
                    {
                        // Shown only when a non-empty code has no row in dtBanco.
                        MessageBox.Show("Banco não cadastrado em nossa base de dados!!! Favor entrar em contato com a Welnozo.", "Atenção !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Only the name is cleared. The logo and the species and wallet filters
                        // keep whatever the last match set.
                        label_nomeBanco.Text = "";
                        // The empty message jumps to the catch without a second message box and
                        // skips verifica_banco.
                        throw new Exception("");
                    }
                    // Runs after the loop, so for the codes it knows, its fixed name replaces the
                    // one read from dtBanco.
                    verifica_banco(txtBanco.Text, txtConta.Text);
                }
                else
                {
                    // Reached only when dtBanco has no rows.
                    throw new Exception("erro");
                }
            }
            catch (Exception ex)
            {
                // e.Cancel is never set, so focus always leaves the box, even after an error.
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    // Shows "erro" when dtBanco is empty, or the message of any unexpected
                    // exception raised inside the try.
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Each case writes conta_ back into txtConta. Callers pass txtConta.Text, so the text is
        /// rewritten unchanged, and MaxLength does not cut assigned text.
        /// </summary>
        private void verifica_banco(string banco, string conta_)
        {

            // Each case sets the bank's fixed check digit, saved as dac_banco, which DV boxes
            // show, and typing limits for account and nosso número. A code with no case leaves all
            // of these as the previous bank set them.
            switch (banco)
            {
                // "001" shows both DV boxes with their labels and allows the longest nosso número
                // of any case, 17 characters.
                case "001":
                    mascara_dvBanco.Text = "9";
                    label_dvagencia.Visible = true;
                    txtDVagencia.Visible = true;
                    txtConta.MaxLength = 8;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 17;
                    // With the box hidden, ValidarDados saves modalidade 0 for this bank.
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "BANCO DO BRASIL";
                    break;
                // "104" shows the agency DV box but hides its label.
                case "104":
                    mascara_dvBanco.Text = "0";
                    label_dvagencia.Visible = false;
                    txtDVagencia.Visible = true;
                    txtConta.MaxLength = 8;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 15;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "CAIXA ECONOMICA FEDERAL";
                    break;
                // "151" hides the agency DV box. A value typed there earlier is still saved,
                // because SalvarDados reads txtDVagencia whether or not it is visible.
                case "151":
                    mascara_dvBanco.Text = "1";
                    label_dvagencia.Visible = false;
                    txtDVagencia.Visible = false;
                    txtConta.MaxLength = 6;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 9;
                    // Only this code shows the modalidade box. ValidarDados reads it only while it
                    // is visible and otherwise saves 0.
                    mascara_modalidade.Visible = true;
                    label_modalidade.Visible = true;
                    label_nomeBanco.Text = "NOSSA CAIXA";
                    break;
                // "356" and "347" share a layout: no agency DV, an account of up to seven
                // characters, and different nosso número limits.
                case "356":
                    mascara_dvBanco.Text = "5";
                    label_dvagencia.Visible = false;
                    txtDVagencia.Visible = false;
                    txtConta.MaxLength = 7;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 14;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "BANCO REAL";
                    break;
                case "347":
                    mascara_dvBanco.Text = "6";
                    label_dvagencia.Visible = false;
                    txtDVagencia.Visible = false;
                    txtConta.MaxLength = 7;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 13;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "SUDAMERIS";
                    break;
                // "237" shows the agency DV with its label, as "001" does.
                case "237":
                    mascara_dvBanco.Text = "2";
                    label_dvagencia.Visible = true;
                    txtDVagencia.Visible = true;
                    txtConta.MaxLength = 7;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 11;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "BRADESCO";
                    break;
                // The five-character account limit matches the five characters the import
                // constructor takes for this code.
                case "341":
                    mascara_dvBanco.Text = "7";
                    label_dvagencia.Visible = false;
                    txtDVagencia.Visible = false;
                    txtConta.MaxLength = 5;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 8;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "ITAU";
                    break;
                // The eight-character limit matches the import's split for this code. The account
                // DV label is hidden while its box stays visible.
                case "033":
                    mascara_dvBanco.Text = "7";
                    label_dvagencia.Visible = false;
                    txtDVagencia.Visible = true;
                    txtConta.MaxLength = 8;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = false;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 12;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "SANTANDER";
                    break;
                // Like "151", "409" hides the agency DV and limits the account to six characters,
                // but it keeps modalidade hidden and allows 14 characters in nosso número.
                case "409":
                    mascara_dvBanco.Text = "0";
                    label_dvagencia.Visible = false;
                    txtDVagencia.Visible = false;
                    txtConta.MaxLength = 6;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 14;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "UNIBANCO";
                    break;
                // "756" allows the longest account of any case, ten characters.
                case "756":
                    mascara_dvBanco.Text = "0";
                    label_dvagencia.Visible = true;
                    txtDVagencia.Visible = true;
                    txtConta.MaxLength = 10;
                    txtConta.Text = conta_;
                    label_dvconta.Visible = true;
                    txtDv.Visible = true;
                    txtNossoNumero.MaxLength = 14;
                    mascara_modalidade.Visible = false;
                    label_modalidade.Visible = false;
                    label_nomeBanco.Text = "SISCOOB";
                    break;
            }


        }
        private void txtConta_Validated(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Método para buscar a carteira ao selecionar a conta de acordo com seu banco correspondente
        /// </summary>
        /// <remarks></remarks>
        private void busca_carteira()
        {
            try
            {
                // Any exception, such as no current row or a code missing from dtBanco, is
                // swallowed, and the steps that already ran stay applied.
                bsBanco.Position = bsBanco.Find("banco", ((System.Data.DataRowView)bsEmpresaBancos.Current)["banco"].ToString());
                bsBancoCarteiras.Filter = "banco_id=" + Convert.ToInt32(((System.Data.DataRowView)bsBanco.Current)["record_id"]).ToString();
                bsBancoCarteiras.Position = bsBancoCarteiras.Find("record_id", ((System.Data.DataRowView)bsEmpresaBancos.Current)["carteira_id"].ToString());
                string descricao = ((System.Data.DataRowView)bsEmpresaBancos.Current)["carteira"].ToString();
                // Emite_boleto 0 means the company issues the slip, and any other value means the
                // bank does.
                if (Convert.ToInt16(((System.Data.DataRowView)bsEmpresaBancos.Current)["emite_boleto"]) == 0)
                {
                    radioButton_empresa_emite.Checked = true;
                    radioButton_banco_emite.Checked = false;
                }
                else
                {
                    radioButton_empresa_emite.Checked = false;
                    radioButton_banco_emite.Checked = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Método usado para listar as carteiras relacionadas aos bancos selecionados
        /// </summary>
        /// <remarks></remarks>
        private void busca_carteira_banco()
        {
            try
            {
                bsBanco.Position = bsBanco.Find("banco", banco_);
                // Filters by banco_id, while txtBanco_Validating filters by code; through the join
                // in CarregaCarteiras both select the same bank's wallets. Failures are swallowed.
                bsBancoCarteiras.Filter = "banco_id=" + Convert.ToInt32(((System.Data.DataRowView)bsBanco.Current)["record_id"]).ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prepara um texto para ser usado entre aspas simples em um comando SQL
        /// </summary>
        private static string SqlTexto(string valor)
        {
            // Doubling single quotes keeps text inside one SQL literal: "D'OESTE" becomes
            // "D''OESTE". Null stays null, and concatenating null yields empty text, so it is
            // written as ''.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Editing nosso número is opt-in: the box stays disabled until this button is pressed.
        /// </summary>
        private void btn_nossoNumero_Click(object sender, EventArgs e)
        {
            txtNossoNumero.Enabled = true;
            // Focus raises Enter, which records the current value before anything is typed.
            txtNossoNumero.Focus();
            // Logs the value held before any edit, as soon as editing is unlocked, whether or not
            // the user later keeps a change. The user name is fixed, and the timestamp is
            // DateTime.Now in the current culture's text format.
            Consulta.RetornaUpdate("INSERT INTO logs(usuario, data_hora, comando, tabela, id_tabela, maquina, empresa_id, dados_linha, formulario, campo_principal,  campos_alterados) VALUES ('GERENTE','" + DateTime.Now.ToString() + "','INSERT','empresa_bancos',0,'" + SqlTexto(Environment.MachineName.ToString()) + "'," + Empresa.ToString() + ",'" + SqlTexto(txtNossoNumero.Text) + "','Fa_01_00','nosso_numero','') ");
        }

        private void txtNossoNumero_Enter(object sender, EventArgs e)
        {
            // Remembered so Leave can restore it if the user declines the change.
            nosso_numero = txtNossoNumero.Text;
        }

        private void txtNossoNumero_Leave(object sender, EventArgs e)
        {
            // Asks on every exit from the box, even when nothing changed. Answering No restores
            // the value saved on Enter.
            if (MessageBox.Show("Deseja realmente alterar o conteúdo do nosso número ???" + "\n" + "Essa alteração poderá gerar problemas na geração de boletos !!!", "Atenção !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                // Restores only the text. The log row written when the button was pressed stays.
                txtNossoNumero.Text = nosso_numero;
            }
            // Disabling again leaves the button as the only way back in, which keeps Enter and
            // Leave paired.
            txtNossoNumero.Enabled = false;
        }

        /// <summary>
        /// Values are read through CurrentRow rather than by e.RowIndex.
        /// </summary>
        private void gridEmpresaBancos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry index -1 and are ignored. Column 0 is the delete image column;
            // any other cell loads the row for editing.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (e.ColumnIndex != 0)
                {
                    // Enables the same three input areas that Nova Conta enables.
                    pnBanco.Enabled = true;
                    pnConta.Enabled = true;
                    tabControl1.Enabled = true;
                    // Nosso número stays locked until btn_nossoNumero unlocks it.
                    txtNossoNumero.Enabled = false;
                    // A nonzero id_conta makes SalvarDados update this record instead of
                    // inserting.
                    id_conta = Convert.ToInt32(gridEmpresaBancos.CurrentRow.Cells["recordidDataGridViewTextBoxColumn"].Value);
                    // Setting Text does not raise Validating, which is why the handler is called
                    // directly next.
                    txtBanco.Text = gridEmpresaBancos.CurrentRow.Cells["bancoDataGridViewTextBoxColumn"].Value.ToString();
                    // Must run before the assignments below. It resets cedente, local, the bank
                    // check digit and the species and wallet filters, and the stored values
                    // written next replace those defaults. The combo values are set only after the
                    // filters, so they can be found in the filtered lists.
                    txtBanco_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                    // Replaces the fixed digit that verifica_banco just wrote with the stored one.
                    mascara_dvBanco.Text = gridEmpresaBancos.CurrentRow.Cells["dacbancoDataGridViewTextBoxColumn"].Value.ToString();
                    // A DBNull cell turns into empty text through ToString.
                    txtAgencia.Text = gridEmpresaBancos.CurrentRow.Cells["agenciaDataGridViewTextBoxColumn"].Value.ToString();
                    txtDVagencia.Text = gridEmpresaBancos.CurrentRow.Cells["dacagenciaDataGridViewTextBoxColumn"].Value.ToString();
                    txtConta.Text = gridEmpresaBancos.CurrentRow.Cells["contaDataGridViewTextBoxColumn"].Value.ToString();
                    txtDv.Text = gridEmpresaBancos.CurrentRow.Cells["daccontaDataGridViewTextBoxColumn"].Value.ToString();
                    // The stored modalidade is shown even when verifica_banco has hidden the box.
                    // ValidarDados then ignores the box and saves 0.
                    mascara_modalidade.Text = gridEmpresaBancos.CurrentRow.Cells["modalidadecontaDataGridViewTextBoxColumn"].Value.ToString();
                    txtOperacao.Text = gridEmpresaBancos.CurrentRow.Cells["operacaoDataGridViewTextBoxColumn"].Value.ToString();
                    txtAceite.Text = gridEmpresaBancos.CurrentRow.Cells["aceiteDataGridViewTextBoxColumn"].Value.ToString();
                    txtDocumento.Text = gridEmpresaBancos.CurrentRow.Cells["documentoDataGridViewTextBoxColumn"].Value.ToString();
                    txtNossoNumero.Text = gridEmpresaBancos.CurrentRow.Cells["nossonumeroDataGridViewTextBoxColumn"].Value.ToString();
                    txtInstrucoes.Text = gridEmpresaBancos.CurrentRow.Cells["instrucoesDataGridViewTextBoxColumn"].Value.ToString();
                    // Especie may be stored without a leading zero; padding "2" to "02" matches
                    // the two-digit numero values.
                    cbEspecieDoc.SelectedValue = gridEmpresaBancos.CurrentRow.Cells["especieDataGridViewTextBoxColumn"].Value.ToString().PadLeft(2, '0');
                    // Looked up among the wallets that the bank filter left in the list.
                    cbDescricao.SelectedValue = gridEmpresaBancos.CurrentRow.Cells["carteiraidDataGridViewTextBoxColumn"].Value.ToString();
                    // The stored cedente and local replace the defaults that txtBanco_Validating
                    // just wrote.
                    txtCedente.Text = gridEmpresaBancos.CurrentRow.Cells["cedenteDataGridViewTextBoxColumn"].Value.ToString();
                    txtLocal.Text = gridEmpresaBancos.CurrentRow.Cells["localDataGridViewTextBoxColumn"].Value.ToString();
                    cbAuxiliar.SelectedValue = Convert.ToInt32(gridEmpresaBancos.CurrentRow.Cells["auxiliarDataGridViewTextBoxColumn"].Value);
                    // Cheque holds the cbTipo index saved by SalvarDados ("0", "1", "2"), so it
                    // maps straight back; any other number throws.
                    cbTipo.SelectedIndex = Convert.ToInt32(gridEmpresaBancos.CurrentRow.Cells["chequeDataGridViewTextBoxColumn"].Value);
                    cbCnab.SelectedValue = gridEmpresaBancos.CurrentRow.Cells["seunumeroDataGridViewTextBoxColumn"].Value.ToString();
                    // "0" means the company issues the slip, the same encoding ValidarDados writes
                    // into boleto.
                    if (gridEmpresaBancos.CurrentRow.Cells["emiteboletoDataGridViewTextBoxColumn"].Value.ToString() == "0")
                    {
                        // Both radio buttons sit in groupBox4, so checking one clears the other.
                        radioButton_empresa_emite.Checked = true;
                    }
                    else
                    {
                        radioButton_banco_emite.Checked = true;
                    }
                    // Enabled for the loaded record, although the designer keeps the button
                    // hidden.
                    tbrRemoverConta.Enabled = true;
                    // With id_conta now set, a save updates this record.
                    tbrSalvarConta.Enabled = true;

                }
                else if (e.ColumnIndex == 0)
                {
                    // Asks for confirmation, and leaves the form's fields alone until the delete
                    // succeeds.
                    if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja remover esta conta?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk))
                    {
                        string sql = "";
                        long ret = 0;
                        // The hidden record_id column identifies the row.
                        int recordid = Convert.ToInt32(gridEmpresaBancos.CurrentRow.Cells["recordidDataGridViewTextBoxColumn"].Value);
                        // Matches by record_id within the company, so only this row is deleted.
                        sql = "DELETE FROM empresa_bancos WHERE empresa_id = " + Empresa.ToString() + "  AND record_id = " + recordid;
                        // A result of 0 leaves the grid and fields unchanged, with no message.
                        ret = Consulta.RetornaUpdate(sql);
                        // se o comando DELETE foi executado corretamente
                        if (ret > 0)
                        {
                            (bsEmpresaBancos.Current as DataRowView).Delete();
                            // Runs only after a successful delete. Both tables are reloaded so the
                            // grid and wallet list match the database.
                            LimparCampos();
                            // Id_conta still holds the deleted id, but LimparCampos has disabled
                            // save, so the id goes unused until a grid click or Nova Conta
                            // replaces it.
                            dtEmpresaBancos.Rows.Clear();
                            dtBancoCarteiras.Rows.Clear();
                            CarregaEmpresaBanco();
                            CarregaCarteiras();

                        }
                    }

                }
            }
        }
        /// <summary>
        /// Método usado para validar os dados informados em tela
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ValidarDados()
        {
            // Besides checking, this sets boleto and mascara_mod, which SalvarDados reads, so a
            // save must always follow a successful validation. Each check throws to reach the
            // single message box, so only the first failure is reported.
            try
            {
                // Checks run in screen order. The bank code, agency and account are not checked.
                if (txtAceite.Text == "")
                    throw (new Exception("Preencha o campo Aceite"));
                // Nova Conta fills "0", so a new account passes this check unless the user clears
                // the value.
                if (txtNossoNumero.Text == "")
                    throw (new Exception("Preencha o campo Nosso Número"));
                if (txtCedente.Text == "")
                    throw (new Exception("Preencha o campo Cedente"));
                if (txtLocal.Text == "")
                    throw (new Exception("Preencha o campo Local"));
                // A species list filtered to a bank with no species has no selection, so the save
                // stops here.
                if (cbEspecieDoc.SelectedIndex == -1)
                    throw (new Exception("Selecione um item do campo Espécie do Documento"));
                if (cbDescricao.SelectedIndex == -1)
                    throw (new Exception("Selecione um item do campo Carteira"));
                // CbAuxiliar has no selection when the company has no group-7 account.
                if (cbAuxiliar.SelectedIndex == -1)
                    throw (new Exception("Selecione um item do campo Conta Banco"));
                if (cbTipo.SelectedIndex == -1)
                    throw (new Exception("Selecione um item do campo Tipo"));
                if (cbCnab.SelectedIndex == -1)
                    throw (new Exception("Selecione um item do campo Layout(CNAB)"));
                //Definições específicas para emissão de boleto do CNAB
                if (radioButton_empresa_emite.Checked == true)
                {
                    // The company-issues choice encodes as 0, the same value CellClick tests in
                    // emite_boleto.
                    boleto = 0;
                }
                else
                {
                    boleto = 1;
                }
                // Follows verifica_banco's visibility choice, not the bank code itself.
                if (mascara_modalidade.Visible == true)
                {
                    // Empty or non-numeric modalidade throws FormatException here; the catch shows
                    // that message and blocks the save.
                    mascara_mod = Convert.ToInt32(mascara_modalidade.Text);
                }
                else
                {
                    mascara_mod = 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
        /// <summary>
        /// Método usado para gravar os dados informados em tela
        /// </summary>
        /// <remarks></remarks>
        public void SalvarDados()
        {

            long ret = 0;
            string sql = "";
            // Filled from the wallet row whose record_id is selected in cbDescricao.
            string cod_carteira = "";
            // Holds the record command and its log entry, sent together in one call.
            List<string> listaDeComandosSQL = new List<string>();
            // aqui regrava o número da carteira como número e não id, para isso é necessário buscar nesse datatable.
            System.Data.DataRow[] matching = dtBancoCarteiras.Select("record_id = " + cbDescricao.SelectedValue?.ToString());
            // cbDescricao holds the wallet record_id, while carteira stores the wallet number from
            // that row. Record_id 7 with numero "09" saves carteira "09" and carteira_id 7. A
            // selected wallet is required, which ValidarDados checks.
            cod_carteira = matching[0]["numero"].ToString();
            // verifica se a variável de id_conta ficou zerada ou não, para que seja inserido, ou atualizado a conta cadastrada
            if (id_conta == 0)
            {
                // Especie is the first two characters of the species text, so "01-DM-DUPLICATA"
                // gives "01". Cheque is the cbTipo index. Auxiliar, emite_boleto and
                // modalidade_conta go in unquoted as numbers.
                listaDeComandosSQL.Add("INSERT INTO empresa_bancos(empresa_id, banco, agencia, conta, especie, aceite, carteira, documento, nosso_numero, instrucoes, seu_numero, cedente, operacao, local, dac_conta, dac_banco, cheque, dac_agencia, carteira_id, auxiliar, emite_boleto, modalidade_conta) VALUES (" + Empresa.ToString() + ", '" + SqlTexto(txtBanco.Text) + "', '" + SqlTexto(txtAgencia.Text) + "', '" + SqlTexto(txtConta.Text) + "', '" + SqlTexto(cbEspecieDoc.Text.Substring(0, 2)) + "', '" + SqlTexto(txtAceite.Text) + "', '" + SqlTexto(cod_carteira) + "', '" + SqlTexto(txtDocumento.Text) + "', '" + SqlTexto(txtNossoNumero.Text) + "', '" + SqlTexto(txtInstrucoes.Text) + "', '" + SqlTexto(cbCnab.SelectedValue?.ToString()) + "', '" + SqlTexto(txtCedente.Text) + "', '" + SqlTexto(txtOperacao.Text) + "', '" + SqlTexto(txtLocal.Text) + "', '" + SqlTexto(txtDv.Text) + "', '" + SqlTexto(mascara_dvBanco.Text) + "', '" + cbTipo.SelectedIndex.ToString() + "', '" + SqlTexto(txtDVagencia.Text) + "', '" + SqlTexto(cbDescricao.SelectedValue?.ToString()) + "', " + cbAuxiliar.SelectedValue?.ToString() + ", " + Convert.ToInt16(boleto).ToString() + ", " + Convert.ToInt16(mascara_mod).ToString() + " )");
                // The log row always has comando 'INSERT', id_tabela 0 and the nosso número text
                // as its data.
                listaDeComandosSQL.Add("INSERT INTO logs(usuario, data_hora, comando, tabela, id_tabela, maquina, empresa_id, dados_linha, formulario, campo_principal,  campos_alterados) VALUES ('GERENTE','" + DateTime.Now.ToString() + "','INSERT','empresa_bancos',0,'" + SqlTexto(Environment.MachineName.ToString()) + "'," + Empresa.ToString() + ",'" + SqlTexto(txtNossoNumero.Text) + "','Fa_01_00','nosso_numero','') ");
                // Both commands are sent in one call, and a result above 0 counts as success.
                // Otherwise no message is shown and the fields keep what the user typed.
                ret = Consulta.RetornaUpdate(listaDeComandosSQL);
                // se o comando INSERT foi executado corretamente
                if (ret > 0)
                {
                    MessageBox.Show("Conta bancária inserida com sucesso!!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The reload brings the new record's record_id into the grid, so a later click
                    // can edit it.
                    dtEmpresaBancos.Rows.Clear();
                    dtBancoCarteiras.Rows.Clear();
                    CarregaEmpresaBanco();
                    CarregaCarteiras();
                    tbrRemoverConta.Enabled = true;
                    // Clearing disables the panels, save and the remove button just enabled. The
                    // next edit must start from a grid click or Nova Conta, each of which sets
                    // id_conta.
                    LimparCampos();
                }
            }
            else
            {
                // Rewrites every column, including empresa_id, and matches only by record_id.
                sql = "UPDATE empresa_bancos SET" + "  empresa_id = " + Empresa.ToString() + "," + "  banco = '" + SqlTexto(txtBanco.Text) + "'," + "  agencia = '" + SqlTexto(txtAgencia.Text) + "'," + "  conta = '" + SqlTexto(txtConta.Text) + "'," + "  especie = '" + SqlTexto(cbEspecieDoc.Text.Substring(0, 2)) + "'," + "  aceite = '" + SqlTexto(txtAceite.Text) + "'," + "  carteira = '" + SqlTexto(cod_carteira) + "'," + "  documento = '" + SqlTexto(txtDocumento.Text) + "'," + "  nosso_numero = '" + SqlTexto(txtNossoNumero.Text) + "'," + "  instrucoes = '" + SqlTexto(txtInstrucoes.Text) + "'," + "  seu_numero = '" + SqlTexto(cbCnab.SelectedValue?.ToString()) + "'," + "  cedente = '" + SqlTexto(txtCedente.Text) + "'," + "  operacao = '" + SqlTexto(txtOperacao.Text) + "'," + "  local = '" + SqlTexto(txtLocal.Text) + "'," + "  dac_conta = '" + SqlTexto(txtDv.Text) + "'," + "  dac_banco = '" + SqlTexto(mascara_dvBanco.Text) + "'," + "  cheque = '" + cbTipo.SelectedIndex.ToString() + "'," + "  dac_agencia = '" + SqlTexto(txtDVagencia.Text) + "'," + "  carteira_id = '" + SqlTexto(cbDescricao.SelectedValue?.ToString()) + "'," + "  auxiliar = " + cbAuxiliar.SelectedValue?.ToString() + "," + "  emite_boleto = " + Convert.ToInt16(boleto).ToString() + "," + "  modalidade_conta = " + Convert.ToInt16(mascara_mod).ToString() + " WHERE" + "  record_id = " + id_conta;
                // Uses the same column list as the insert, with text values quoted and escaped and
                // numeric ones left bare.
                listaDeComandosSQL.Add(sql);
                // Same log text as on insert, including comando 'INSERT' and id_tabela 0.
                listaDeComandosSQL.Add("INSERT INTO logs(usuario, data_hora, comando, tabela, id_tabela, maquina, empresa_id, dados_linha, formulario, campo_principal,  campos_alterados) VALUES ('GERENTE','" + DateTime.Now.ToString() + "','INSERT','empresa_bancos',0,'" + SqlTexto(Environment.MachineName.ToString()) + "'," + Empresa.ToString() + ",'" + SqlTexto(txtNossoNumero.Text) + "','Fa_01_00','nosso_numero','') ");
                ret = Consulta.RetornaUpdate(listaDeComandosSQL);
                // se o comando UPDATE foi executado corretamente
                if (ret > 0)
                {
                    // Like the insert path, this shows a message only on success.
                    MessageBox.Show("Conta bancária atualizada com sucesso!!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtEmpresaBancos.Rows.Clear();
                    dtBancoCarteiras.Rows.Clear();
                    CarregaEmpresaBanco();
                    CarregaCarteiras();
                    tbrRemoverConta.Enabled = true;
                    LimparCampos();
                }
            }
        }
        /// <summary>
        /// Public, and the import constructor calls it directly with a dummy sender.
        /// </summary>
        public void tbrNovaConta_Click(object sender, EventArgs e)
        {
            // LimparCampos disables the input areas, so the lines below enable them again.
            LimparCampos();
            tabControl1.Enabled = true;
            tbrSalvarConta.Enabled = true;
            tbrNovaConta.Enabled = true;
            tbrRemoverConta.Enabled = false;
            // 0 marks a new record for SalvarDados.
            id_conta = 0;
            pnBanco.Enabled = true;
            pnConta.Enabled = true;
            // Index 0 is "0 - SISCOB", saved as cheque "0".
            cbTipo.SelectedIndex = 0;
            // Gives the required nosso número a value, so ValidarDados accepts a new account
            // without editing it.
            txtNossoNumero.Text = "0";
            nosso_numero = string.Empty;
            // Locked until btn_nossoNumero unlocks it.
            txtNossoNumero.Enabled = false;
            txtAceite.Text = "N";
            // Focus lands in the bank box, and leaving it runs the bank lookup.
            txtBanco.Focus();

        }
        /// <summary>
        /// Reachable only if the button is made visible, since the designer hides it.
        /// </summary>
        private void tbrRemoverConta_Click(object sender, EventArgs e)
        {
            // verifica se o evento é para remover a conta
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Deseja remover esta conta?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk))
            {
                string sql = "";
                long ret = 0;
                // aqui regrava o número da carteira como número e não id, para isso é necessário buscar nesse datatable.
                string cod_carteira = "";
                // The wallet number is needed because the delete below matches on it, not on the
                // wallet id.
                System.Data.DataRow[] matching = dtBancoCarteiras.Select("record_id = " + cbDescricao.SelectedValue?.ToString());
                cod_carteira = matching[0]["numero"].ToString();
                // monta o dele do delete para remoção
                sql = "DELETE FROM empresa_bancos WHERE empresa_id = " + Empresa.ToString() + "  AND banco = '" + SqlTexto(txtBanco.Text) + "'  AND agencia = '" + SqlTexto(txtAgencia.Text) + "'  AND conta = '" + SqlTexto(txtConta.Text) + "'  AND carteira = '" + SqlTexto(cod_carteira) + "'";
                // Matches company, bank, agency, account and wallet number, so every row sharing
                // those values is removed, unlike the grid delete, which matches record_id.
                ret = Consulta.RetornaUpdate(sql);
                // se o comando DELETE foi executado corretamente
                if (ret > 0)
                {
                    // Runs only after a successful delete, like the grid delete, and reloads both
                    // tables.
                    LimparCampos();
                    dtEmpresaBancos.Rows.Clear();
                    dtBancoCarteiras.Rows.Clear();
                    CarregaEmpresaBanco();
                    CarregaCarteiras();

                }
            }
        }

        private void tbrSalvarConta_Click(object sender, EventArgs e)
        {
            // SalvarDados depends on the boleto and mascara_mod values this call sets.
            if (ValidarDados())
            {
                // Runs only after ValidarDados returns true. A failed check has already shown its
                // message.
                SalvarDados();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components holds the binding sources and the tooltip. The form's child controls are
            // disposed by the base Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CellClick reads grid cells by column Name, and the table column names match the query
        /// columns so Merge fills them instead of adding new ones.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_01_00));
            ds = new DataSet();
            dtEspecie = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            dataColumn4 = new DataColumn();
            dtBanco = new DataTable();
            dataColumn6 = new DataColumn();
            dataColumn7 = new DataColumn();
            dataColumn8 = new DataColumn();
            dtContas = new DataTable();
            dataColumn9 = new DataColumn();
            dataColumn11 = new DataColumn();
            dataColumn12 = new DataColumn();
            dataColumn13 = new DataColumn();
            dataColumn14 = new DataColumn();
            dataColumn15 = new DataColumn();
            dataColumn16 = new DataColumn();
            dataColumn17 = new DataColumn();
            dataColumn18 = new DataColumn();
            dataColumn19 = new DataColumn();
            dataColumn20 = new DataColumn();
            dataColumn21 = new DataColumn();
            dtTabelasItens = new DataTable();
            dataColumn23 = new DataColumn();
            dataColumn24 = new DataColumn();
            dataColumn25 = new DataColumn();
            dataColumn26 = new DataColumn();
            dtBancoCarteiras = new DataTable();
            dataColumn28 = new DataColumn();
            dataColumn29 = new DataColumn();
            dataColumn30 = new DataColumn();
            dataColumn31 = new DataColumn();
            dataColumn63 = new DataColumn();
            dtEmpresaBancos = new DataTable();
            dataColumn5 = new DataColumn();
            dataColumn10 = new DataColumn();
            dataColumn22 = new DataColumn();
            dataColumn27 = new DataColumn();
            dataColumn32 = new DataColumn();
            dataColumn33 = new DataColumn();
            dataColumn34 = new DataColumn();
            dataColumn35 = new DataColumn();
            dataColumn36 = new DataColumn();
            dataColumn37 = new DataColumn();
            dataColumn38 = new DataColumn();
            dataColumn39 = new DataColumn();
            dataColumn40 = new DataColumn();
            dataColumn41 = new DataColumn();
            dataColumn42 = new DataColumn();
            dataColumn43 = new DataColumn();
            dataColumn44 = new DataColumn();
            dataColumn45 = new DataColumn();
            dataColumn46 = new DataColumn();
            dataColumn47 = new DataColumn();
            dataColumn48 = new DataColumn();
            dataColumn49 = new DataColumn();
            dataColumn50 = new DataColumn();
            dataColumn51 = new DataColumn();
            dataColumn61 = new DataColumn();
            dataColumn62 = new DataColumn();
            dataColumn64 = new DataColumn();
            dtDiversos = new DataTable();
            dataColumn53 = new DataColumn();
            dataColumn54 = new DataColumn();
            dataColumn55 = new DataColumn();
            dataColumn56 = new DataColumn();
            dataColumn57 = new DataColumn();
            dataColumn58 = new DataColumn();
            dataColumn59 = new DataColumn();
            dataColumn60 = new DataColumn();
            dataColumn52 = new DataColumn();
            pnBanco = new Panel();
            mascara_modalidade = new TextBox_global();
            txtConta = new TextBox_global();
            txtAgencia = new TextBox_global();
            txtDv = new TextBox_global();
            txtDVagencia = new TextBox_global();
            pbLogoBanco = new PictureBox();
            mascara_dvBanco = new TextBox_global();
            txtBanco = new TextBox_global();
            label_dvconta = new Label();
            label_modalidade = new Label();
            label3 = new Label();
            label2 = new Label();
            label11 = new Label();
            label1 = new Label();
            label_dvagencia = new Label();
            label_nomeBanco = new Label();
            gridEmpresaBancos = new Grid3();
            colDel = new DataGridViewImageColumn();
            empresaidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            bancoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dacbancoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            agenciaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dacagenciaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            contaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            daccontaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            especieDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            aceiteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            carteiraDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nossonumeroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            instrucoesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            seunumeroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            cedenteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            operacaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            localDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            chequeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            carteiraidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            auxiliarDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            emiteboletoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            modalidadecontaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            agenciacruDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            contacruDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            recordidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            bsEmpresaBancos = new BindingSource(components);
            pnConta = new Panel();
            cbCnab = new ComboBox();
            bsTabelasItens = new BindingSource(components);
            cbAuxiliar = new ComboBox();
            bsContas = new BindingSource(components);
            cbTipo = new ComboBox();
            label4 = new Label();
            label20 = new Label();
            label19 = new Label();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            txtNossoNumero = new TextBox_global();
            txtDocumento = new TextBox_global();
            txtAceite = new TextBox_global();
            txtOperacao = new TextBox_global();
            label14 = new Label();
            label8 = new Label();
            label7 = new Label();
            label16 = new Label();
            label5 = new Label();
            label13 = new Label();
            btn_nossoNumero = new Button_2();
            cbEspecieDoc = new ComboBox();
            bsEspecie = new BindingSource(components);
            label21 = new Label();
            cbDescricao = new ComboBox();
            bsBancoCarteiras = new BindingSource(components);
            label6 = new Label();
            txtLocal = new TextBox();
            txtCedente = new TextBox();
            label10 = new Label();
            label12 = new Label();
            groupBox4 = new GroupBox();
            label18 = new Label();
            label17 = new Label();
            radioButton_empresa_emite = new RadioButton();
            radioButton_banco_emite = new RadioButton();
            tabPage2 = new TabPage();
            label9 = new Label();
            txtInstrucoes = new TextBox();
            label15 = new Label();
            toolTip1 = new ToolTip(components);
            toolStrip1 = new ToolStrip();
            tbrNovaConta = new ToolStripButton();
            tbrRemoverConta = new ToolStripButton();
            tbrSalvarConta = new ToolStripButton();
            bsBanco = new BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(pic_info)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtEspecie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtTabelasItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBancoCarteiras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtEmpresaBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtDiversos)).BeginInit();
            pnBanco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbLogoBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridEmpresaBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsEmpresaBancos)).BeginInit();
            pnConta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bsTabelasItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsContas)).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bsEspecie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bsBancoCarteiras)).BeginInit();
            groupBox4.SuspendLayout();
            tabPage2.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bsBanco)).BeginInit();
            SuspendLayout();
            // 
            // label_Controles
            // 
            label_Controles.Size = new Size(221, 18);
            label_Controles.TabIndex = 98;
            label_Controles.Text = "MANUTENÇÃO CONTA BANCÁRIA";
            // 
            // pic_info
            // 
            pic_info.Location = new Point(0, 36);
            // 
            // panel1
            // 
            panel1.Size = new Size(784, 45);
            panel1.TabIndex = 99;
            // 
            // ds
            // 
            ds.DataSetName = "ds";
            ds.Tables.AddRange(new DataTable[] { dtEspecie, dtBanco, dtContas, dtTabelasItens, dtBancoCarteiras, dtEmpresaBancos, dtDiversos });
            // 
            // dtEspecie
            // 
            dtEspecie.Columns.AddRange(new DataColumn[] { dataColumn1, dataColumn2, dataColumn3, dataColumn4 });
            dtEspecie.TableName = "dtEspecie";
            dataColumn1.ColumnName = "sigla";
            dataColumn2.ColumnName = "descricao";
            dataColumn3.ColumnName = "banco";
            dataColumn4.ColumnName = "numero";
            // 
            // dtBanco
            // 
            dtBanco.Columns.AddRange(new DataColumn[] { dataColumn6, dataColumn7, dataColumn8 });
            dtBanco.TableName = "dtBanco";
            dataColumn6.ColumnName = "banco";
            dataColumn6.MaxLength = 3;
            dataColumn7.ColumnName = "nome";
            dataColumn7.MaxLength = 50;
            dataColumn8.ColumnName = "logotipo";
            dataColumn8.DataType = typeof(byte[]);
            // 
            // dtContas
            // 
            dtContas.Columns.AddRange(new DataColumn[] { dataColumn9, dataColumn11, dataColumn12, dataColumn13, dataColumn14, dataColumn15, dataColumn16, dataColumn17, dataColumn18, dataColumn19, dataColumn20, dataColumn21 });
            dtContas.TableName = "dtContas";
            dataColumn9.ColumnName = "empresa_id";
            dataColumn9.DataType = typeof(int);
            dataColumn11.ColumnName = "descricao";
            dataColumn11.MaxLength = 50;
            dataColumn12.ColumnName = "auxiliar";
            dataColumn12.DataType = typeof(long);
            dataColumn13.ColumnName = "filho";
            dataColumn13.DataType = typeof(int);
            dataColumn14.ColumnName = "sub_conta";
            dataColumn14.DataType = typeof(bool);
            dataColumn15.ColumnName = "tipo";
            dataColumn15.DataType = typeof(int);
            dataColumn16.ColumnName = "titulos";
            dataColumn16.DataType = typeof(bool);
            dataColumn17.ColumnName = "situacao";
            dataColumn17.DataType = typeof(int);
            dataColumn18.ColumnName = "grupo";
            dataColumn18.DataType = typeof(int);
            dataColumn19.ColumnName = "contabil";
            dataColumn19.DataType = typeof(bool);
            dataColumn20.ColumnName = "financeiro";
            dataColumn20.DataType = typeof(bool);
            dataColumn21.ColumnName = "padrao";
            dataColumn21.DataType = typeof(bool);
            // 
            // dtTabelasItens
            // 
            dtTabelasItens.Columns.AddRange(new DataColumn[] { dataColumn23, dataColumn24, dataColumn25, dataColumn26 });
            dtTabelasItens.TableName = "dtTabelasItens";
            dataColumn23.ColumnName = "tabela_id";
            dataColumn23.DataType = typeof(int);
            dataColumn24.ColumnName = "item";
            dataColumn24.DataType = typeof(int);
            dataColumn25.ColumnName = "descricao";
            dataColumn25.MaxLength = 200;
            dataColumn26.ColumnName = "comentario";
            dataColumn26.MaxLength = 1500;
            // 
            // dtBancoCarteiras
            // 
            dtBancoCarteiras.Columns.AddRange(new DataColumn[] { dataColumn28, dataColumn29, dataColumn30, dataColumn31, dataColumn63 });
            dtBancoCarteiras.TableName = "dtBancoCarteiras";
            dataColumn28.ColumnName = "banco_id";
            dataColumn28.DataType = typeof(int);
            dataColumn29.ColumnName = "descricao";
            dataColumn29.MaxLength = 70;
            dataColumn30.ColumnName = "numero";
            dataColumn30.MaxLength = 6;
            dataColumn31.ColumnName = "convenio";
            dataColumn31.DataType = typeof(short);
            dataColumn63.ColumnName = "record_id";
            dataColumn63.DataType = typeof(int);
            // 
            // dtEmpresaBancos
            // 
            dtEmpresaBancos.Columns.AddRange(new DataColumn[] { dataColumn5, dataColumn10, dataColumn22, dataColumn27, dataColumn32, dataColumn33, dataColumn34, dataColumn35, dataColumn36, dataColumn37, dataColumn38, dataColumn39, dataColumn40, dataColumn41, dataColumn42, dataColumn43, dataColumn44, dataColumn45, dataColumn46, dataColumn47, dataColumn48, dataColumn49, dataColumn50, dataColumn51, dataColumn61, dataColumn62, dataColumn64 });
            dtEmpresaBancos.TableName = "dtEmpresaBancos";
            dataColumn5.ColumnName = "empresa_id";
            dataColumn5.DataType = typeof(int);
            dataColumn10.ColumnName = "banco";
            dataColumn10.MaxLength = 3;
            dataColumn22.ColumnName = "agencia";
            dataColumn22.MaxLength = 4;
            dataColumn27.ColumnName = "conta";
            dataColumn27.MaxLength = 15;
            dataColumn32.ColumnName = "dac_banco";
            dataColumn32.MaxLength = 1;
            dataColumn33.ColumnName = "dac_agencia";
            dataColumn33.MaxLength = 1;
            dataColumn34.ColumnName = "dac_conta";
            dataColumn34.MaxLength = 1;
            dataColumn35.ColumnName = "especie";
            dataColumn35.MaxLength = 2;
            dataColumn36.ColumnName = "aceite";
            dataColumn36.MaxLength = 1;
            dataColumn37.ColumnName = "carteira";
            dataColumn37.MaxLength = 6;
            dataColumn38.ColumnName = "documento";
            dataColumn38.MaxLength = 50;
            dataColumn39.ColumnName = "nosso_numero";
            dataColumn39.MaxLength = 50;
            dataColumn40.ColumnName = "instrucoes";
            dataColumn40.MaxLength = 200;
            dataColumn41.ColumnName = "seu_numero";
            dataColumn41.MaxLength = 7;
            dataColumn42.ColumnName = "cedente";
            dataColumn42.MaxLength = 50;
            dataColumn43.ColumnName = "operacao";
            dataColumn43.MaxLength = 8;
            dataColumn44.ColumnName = "local";
            dataColumn44.MaxLength = 100;
            dataColumn45.ColumnName = "cheque";
            dataColumn45.MaxLength = 6;
            dataColumn46.ColumnName = "carteira_id";
            dataColumn46.DataType = typeof(int);
            dataColumn47.ColumnName = "auxiliar";
            dataColumn47.DataType = typeof(int);
            dataColumn48.ColumnName = "emite_boleto";
            dataColumn48.DataType = typeof(short);
            dataColumn49.ColumnName = "modalidade_conta";
            dataColumn49.DataType = typeof(short);
            dataColumn50.Caption = "agencia_cru";
            dataColumn50.ColumnName = "agencia_cru";
            dataColumn50.MaxLength = 5;
            dataColumn51.Caption = "conta_cru";
            dataColumn51.ColumnName = "conta_cru";
            dataColumn51.MaxLength = 15;
            dataColumn61.ColumnName = "banco_cru";
            dataColumn61.MaxLength = 15;
            dataColumn62.ColumnName = "nome";
            dataColumn62.MaxLength = 100;
            dataColumn64.ColumnName = "record_id";
            dataColumn64.DataType = typeof(int);
            // 
            // dtDiversos
            // 
            dtDiversos.Columns.AddRange(new DataColumn[] { dataColumn53, dataColumn54, dataColumn55, dataColumn56, dataColumn57, dataColumn58, dataColumn59, dataColumn60, dataColumn52 });
            dtDiversos.TableName = "dtDiversos";
            dataColumn53.ColumnName = "nome";
            dataColumn53.MaxLength = 50;
            dataColumn54.ColumnName = "cgc_cic";
            dataColumn54.MaxLength = 15;
            dataColumn55.ColumnName = "razao";
            dataColumn55.DataType = typeof(int);
            dataColumn56.ColumnName = "data";
            dataColumn56.DataType = typeof(DateTime);
            dataColumn57.ColumnName = "status";
            dataColumn57.DataType = typeof(bool);
            dataColumn58.ColumnName = "atividade_id";
            dataColumn58.DataType = typeof(int);
            dataColumn59.ColumnName = "tipo_cliente";
            dataColumn59.DataType = typeof(int);
            dataColumn60.ColumnName = "matriz";
            dataColumn60.DataType = typeof(int);
            dataColumn52.ColumnName = "classificacao";
            dataColumn52.DataType = typeof(bool);
            // 
            // pnBanco
            // 
            pnBanco.BackColor = Color.Gainsboro;
            pnBanco.Controls.Add(mascara_modalidade);
            pnBanco.Controls.Add(txtConta);
            pnBanco.Controls.Add(txtAgencia);
            pnBanco.Controls.Add(txtDv);
            pnBanco.Controls.Add(txtDVagencia);
            pnBanco.Controls.Add(pbLogoBanco);
            pnBanco.Controls.Add(mascara_dvBanco);
            pnBanco.Controls.Add(txtBanco);
            pnBanco.Controls.Add(label_dvconta);
            pnBanco.Controls.Add(label_modalidade);
            pnBanco.Controls.Add(label3);
            pnBanco.Controls.Add(label2);
            pnBanco.Controls.Add(label11);
            pnBanco.Controls.Add(label1);
            pnBanco.Controls.Add(label_dvagencia);
            pnBanco.Controls.Add(label_nomeBanco);
            pnBanco.Location = new Point(15, 172);
            pnBanco.Name = "pnBanco";
            pnBanco.Size = new Size(759, 57);
            pnBanco.TabIndex = 28;
            // 
            // mascara_modalidade
            // 
            mascara_modalidade.Cor_padrao = SystemColors.Window;
            mascara_modalidade.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            mascara_modalidade.ForeColor = Color.Navy;
            mascara_modalidade.Location = new Point(674, 27);
            mascara_modalidade.MaxLength = 2;
            mascara_modalidade.Name = "mascara_modalidade";
            mascara_modalidade.Size = new Size(62, 21);
            mascara_modalidade.TabIndex = 6;
            // 
            // txtConta
            // 
            txtConta.Cor_padrao = SystemColors.Window;
            txtConta.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtConta.ForeColor = Color.Navy;
            txtConta.Location = new Point(535, 27);
            txtConta.MaxLength = 8;
            txtConta.Name = "txtConta";
            txtConta.Size = new Size(107, 21);
            txtConta.TabIndex = 4;
            txtConta.Tipo = TextBox_global.TipoValida.Numerico;
            txtConta.Validating += new System.ComponentModel.CancelEventHandler(txtConta_Validating);
            txtConta.Validated += new EventHandler(txtConta_Validated);
            // 
            // txtAgencia
            // 
            txtAgencia.Cor_padrao = SystemColors.Window;
            txtAgencia.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtAgencia.ForeColor = Color.Navy;
            txtAgencia.Location = new Point(439, 27);
            txtAgencia.MaxLength = 4;
            txtAgencia.Name = "txtAgencia";
            txtAgencia.Size = new Size(59, 21);
            txtAgencia.TabIndex = 2;
            txtAgencia.Tipo = TextBox_global.TipoValida.Numerico;
            txtAgencia.Validating += new System.ComponentModel.CancelEventHandler(txtAgencia_Validating);
            // 
            // txtDv
            // 
            txtDv.BorderStyle = BorderStyle.FixedSingle;
            txtDv.CharacterCasing = CharacterCasing.Upper;
            txtDv.Cor_padrao = SystemColors.Window;
            txtDv.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtDv.ForeColor = Color.Navy;
            txtDv.Location = new Point(648, 27);
            txtDv.MaxLength = 1;
            txtDv.Name = "txtDv";
            txtDv.Size = new Size(16, 21);
            txtDv.TabIndex = 5;
            txtDv.Tipo = TextBox_global.TipoValida.Numerico;
            // 
            // txtDVagencia
            // 
            txtDVagencia.BorderStyle = BorderStyle.FixedSingle;
            txtDVagencia.CharacterCasing = CharacterCasing.Upper;
            txtDVagencia.Cor_padrao = SystemColors.Window;
            txtDVagencia.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtDVagencia.ForeColor = Color.Navy;
            txtDVagencia.Location = new Point(504, 27);
            txtDVagencia.MaxLength = 1;
            txtDVagencia.Name = "txtDVagencia";
            txtDVagencia.Size = new Size(16, 21);
            txtDVagencia.TabIndex = 3;
            txtDVagencia.Tipo = TextBox_global.TipoValida.Numerico;
            // 
            // pbLogoBanco
            // 
            pbLogoBanco.Location = new Point(14, 11);
            pbLogoBanco.Name = "pbLogoBanco";
            pbLogoBanco.Size = new Size(116, 35);
            pbLogoBanco.SizeMode = PictureBoxSizeMode.StretchImage;
            pbLogoBanco.TabIndex = 108;
            pbLogoBanco.TabStop = false;
            // 
            // mascara_dvBanco
            // 
            mascara_dvBanco.Cor_padrao = SystemColors.Window;
            mascara_dvBanco.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            mascara_dvBanco.ForeColor = Color.Navy;
            mascara_dvBanco.Location = new Point(185, 25);
            mascara_dvBanco.MaxLength = 1;
            mascara_dvBanco.Name = "mascara_dvBanco";
            mascara_dvBanco.ReadOnly = true;
            mascara_dvBanco.Size = new Size(18, 21);
            mascara_dvBanco.TabIndex = 1;
            mascara_dvBanco.Tipo = TextBox_global.TipoValida.Numerico;
            // 
            // txtBanco
            // 
            txtBanco.Cor_padrao = SystemColors.Window;
            txtBanco.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtBanco.ForeColor = Color.Navy;
            txtBanco.Location = new Point(136, 25);
            txtBanco.MaxLength = 3;
            txtBanco.Name = "txtBanco";
            txtBanco.Size = new Size(45, 21);
            txtBanco.TabIndex = 0;
            txtBanco.Tipo = TextBox_global.TipoValida.Numerico;
            txtBanco.Validating += new System.ComponentModel.CancelEventHandler(txtBanco_Validating);
            // 
            // label_dvconta
            // 
            label_dvconta.AutoSize = true;
            label_dvconta.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label_dvconta.ForeColor = Color.RoyalBlue;
            label_dvconta.Location = new Point(644, 13);
            label_dvconta.Name = "label_dvconta";
            label_dvconta.Size = new Size(24, 13);
            label_dvconta.TabIndex = 106;
            label_dvconta.Text = "Dv";
            label_dvconta.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_modalidade
            // 
            label_modalidade.AutoSize = true;
            label_modalidade.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label_modalidade.ForeColor = Color.RoyalBlue;
            label_modalidade.Location = new Point(673, 12);
            label_modalidade.Name = "label_modalidade";
            label_modalidade.Size = new Size(81, 13);
            label_modalidade.TabIndex = 107;
            label_modalidade.Text = "Modalidade";
            label_modalidade.TextAlign = ContentAlignment.BottomRight;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = Color.RoyalBlue;
            label3.Location = new Point(532, 12);
            label3.Name = "label3";
            label3.Size = new Size(44, 13);
            label3.TabIndex = 105;
            label3.Text = "Conta";
            label3.TextAlign = ContentAlignment.BottomRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.RoyalBlue;
            label2.Location = new Point(436, 12);
            label2.Name = "label2";
            label2.Size = new Size(59, 13);
            label2.TabIndex = 103;
            label2.Text = "Agência";
            label2.TextAlign = ContentAlignment.BottomRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = Color.RoyalBlue;
            label11.Location = new Point(183, 8);
            label11.Name = "label11";
            label11.Size = new Size(24, 13);
            label11.TabIndex = 101;
            label11.Text = "Dv";
            label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.RoyalBlue;
            label1.Location = new Point(133, 8);
            label1.Name = "label1";
            label1.Size = new Size(46, 13);
            label1.TabIndex = 100;
            label1.Text = "Banco";
            label1.TextAlign = ContentAlignment.BottomRight;
            // 
            // label_dvagencia
            // 
            label_dvagencia.AutoSize = true;
            label_dvagencia.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label_dvagencia.ForeColor = Color.RoyalBlue;
            label_dvagencia.Location = new Point(501, 12);
            label_dvagencia.Name = "label_dvagencia";
            label_dvagencia.Size = new Size(24, 13);
            label_dvagencia.TabIndex = 104;
            label_dvagencia.Text = "Dv";
            label_dvagencia.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_nomeBanco
            // 
            label_nomeBanco.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label_nomeBanco.ForeColor = Color.Green;
            label_nomeBanco.Location = new Point(209, 27);
            label_nomeBanco.Name = "label_nomeBanco";
            label_nomeBanco.Size = new Size(260, 19);
            label_nomeBanco.TabIndex = 102;
            label_nomeBanco.Text = "NOME DO BANCO";
            // 
            // gridEmpresaBancos
            // 
            gridEmpresaBancos.AllowUserToAddRows = false;
            gridEmpresaBancos.AllowUserToDeleteRows = false;
            gridEmpresaBancos.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            gridEmpresaBancos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            gridEmpresaBancos.AutoGenerateColumns = false;
            gridEmpresaBancos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridEmpresaBancos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            gridEmpresaBancos.BackgroundColor = Color.Gainsboro;
            gridEmpresaBancos.BorderStyle = BorderStyle.None;
            gridEmpresaBancos.ColumnHeaderCor_Final = Color.Lavender;
            gridEmpresaBancos.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            gridEmpresaBancos.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            gridEmpresaBancos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            gridEmpresaBancos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridEmpresaBancos.Columns.AddRange(new DataGridViewColumn[] { colDel, empresaidDataGridViewTextBoxColumn, bancoDataGridViewTextBoxColumn, dacbancoDataGridViewTextBoxColumn, agenciaDataGridViewTextBoxColumn, dacagenciaDataGridViewTextBoxColumn, contaDataGridViewTextBoxColumn, daccontaDataGridViewTextBoxColumn, especieDataGridViewTextBoxColumn, aceiteDataGridViewTextBoxColumn, carteiraDataGridViewTextBoxColumn, documentoDataGridViewTextBoxColumn, nossonumeroDataGridViewTextBoxColumn, instrucoesDataGridViewTextBoxColumn, seunumeroDataGridViewTextBoxColumn, cedenteDataGridViewTextBoxColumn, operacaoDataGridViewTextBoxColumn, localDataGridViewTextBoxColumn, chequeDataGridViewTextBoxColumn, carteiraidDataGridViewTextBoxColumn, auxiliarDataGridViewTextBoxColumn, emiteboletoDataGridViewTextBoxColumn, modalidadecontaDataGridViewTextBoxColumn, agenciacruDataGridViewTextBoxColumn, contacruDataGridViewTextBoxColumn, recordidDataGridViewTextBoxColumn });
            gridEmpresaBancos.colunas_decimais = null;
            gridEmpresaBancos.colunas_numerico = null;
            gridEmpresaBancos.DataSource = bsEmpresaBancos;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            gridEmpresaBancos.DefaultCellStyle = dataGridViewCellStyle3;
            gridEmpresaBancos.EnableHeadersVisualStyles = false;
            gridEmpresaBancos.GridColor = Color.DodgerBlue;
            gridEmpresaBancos.Location = new Point(15, 51);
            gridEmpresaBancos.Name = "gridEmpresaBancos";
            gridEmpresaBancos.ReadOnly = true;
            gridEmpresaBancos.RowHeaderCor_Final = Color.DodgerBlue;
            gridEmpresaBancos.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            gridEmpresaBancos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            gridEmpresaBancos.RowHeadersWidth = 23;
            gridEmpresaBancos.ScrollBars = ScrollBars.Vertical;
            gridEmpresaBancos.Size = new Size(759, 115);
            gridEmpresaBancos.TabIndex = 29;
            gridEmpresaBancos.TabStop = false;
            gridEmpresaBancos.texto_maiusculo = true;
            gridEmpresaBancos.CellClick += new DataGridViewCellEventHandler(gridEmpresaBancos_CellClick);
            // 
            // colDel
            // 
            colDel.FillWeight = 15F;
            colDel.HeaderText = "";
            colDel.Image = ((Image)(resources.GetObject("colDel.Image")));
            colDel.Name = "colDel";
            colDel.ReadOnly = true;
            // 
            // empresaidDataGridViewTextBoxColumn
            // 
            empresaidDataGridViewTextBoxColumn.DataPropertyName = "empresa_id";
            empresaidDataGridViewTextBoxColumn.FillWeight = 179.6777F;
            empresaidDataGridViewTextBoxColumn.HeaderText = "empresa_id";
            empresaidDataGridViewTextBoxColumn.Name = "empresaidDataGridViewTextBoxColumn";
            empresaidDataGridViewTextBoxColumn.ReadOnly = true;
            empresaidDataGridViewTextBoxColumn.Visible = false;
            // 
            // bancoDataGridViewTextBoxColumn
            // 
            bancoDataGridViewTextBoxColumn.DataPropertyName = "banco";
            bancoDataGridViewTextBoxColumn.FillWeight = 30F;
            bancoDataGridViewTextBoxColumn.HeaderText = "Banco";
            bancoDataGridViewTextBoxColumn.Name = "bancoDataGridViewTextBoxColumn";
            bancoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dacbancoDataGridViewTextBoxColumn
            // 
            dacbancoDataGridViewTextBoxColumn.DataPropertyName = "dac_banco";
            dacbancoDataGridViewTextBoxColumn.FillWeight = 30F;
            dacbancoDataGridViewTextBoxColumn.HeaderText = "DV Banco";
            dacbancoDataGridViewTextBoxColumn.Name = "dacbancoDataGridViewTextBoxColumn";
            dacbancoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // agenciaDataGridViewTextBoxColumn
            // 
            agenciaDataGridViewTextBoxColumn.DataPropertyName = "agencia";
            agenciaDataGridViewTextBoxColumn.FillWeight = 30F;
            agenciaDataGridViewTextBoxColumn.HeaderText = "Agência";
            agenciaDataGridViewTextBoxColumn.Name = "agenciaDataGridViewTextBoxColumn";
            agenciaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dacagenciaDataGridViewTextBoxColumn
            // 
            dacagenciaDataGridViewTextBoxColumn.DataPropertyName = "dac_agencia";
            dacagenciaDataGridViewTextBoxColumn.FillWeight = 30F;
            dacagenciaDataGridViewTextBoxColumn.HeaderText = "DV Agência";
            dacagenciaDataGridViewTextBoxColumn.Name = "dacagenciaDataGridViewTextBoxColumn";
            dacagenciaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contaDataGridViewTextBoxColumn
            // 
            contaDataGridViewTextBoxColumn.DataPropertyName = "conta";
            contaDataGridViewTextBoxColumn.FillWeight = 30F;
            contaDataGridViewTextBoxColumn.HeaderText = "Conta";
            contaDataGridViewTextBoxColumn.Name = "contaDataGridViewTextBoxColumn";
            contaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // daccontaDataGridViewTextBoxColumn
            // 
            daccontaDataGridViewTextBoxColumn.DataPropertyName = "dac_conta";
            daccontaDataGridViewTextBoxColumn.FillWeight = 30F;
            daccontaDataGridViewTextBoxColumn.HeaderText = "DV Conta";
            daccontaDataGridViewTextBoxColumn.Name = "daccontaDataGridViewTextBoxColumn";
            daccontaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // especieDataGridViewTextBoxColumn
            // 
            especieDataGridViewTextBoxColumn.DataPropertyName = "especie";
            especieDataGridViewTextBoxColumn.FillWeight = 94.54234F;
            especieDataGridViewTextBoxColumn.HeaderText = "especie";
            especieDataGridViewTextBoxColumn.Name = "especieDataGridViewTextBoxColumn";
            especieDataGridViewTextBoxColumn.ReadOnly = true;
            especieDataGridViewTextBoxColumn.Visible = false;
            // 
            // aceiteDataGridViewTextBoxColumn
            // 
            aceiteDataGridViewTextBoxColumn.DataPropertyName = "aceite";
            aceiteDataGridViewTextBoxColumn.FillWeight = 86.24357F;
            aceiteDataGridViewTextBoxColumn.HeaderText = "aceite";
            aceiteDataGridViewTextBoxColumn.Name = "aceiteDataGridViewTextBoxColumn";
            aceiteDataGridViewTextBoxColumn.ReadOnly = true;
            aceiteDataGridViewTextBoxColumn.Visible = false;
            // 
            // carteiraDataGridViewTextBoxColumn
            // 
            carteiraDataGridViewTextBoxColumn.DataPropertyName = "carteira";
            carteiraDataGridViewTextBoxColumn.FillWeight = 86.21039F;
            carteiraDataGridViewTextBoxColumn.HeaderText = "carteira";
            carteiraDataGridViewTextBoxColumn.Name = "carteiraDataGridViewTextBoxColumn";
            carteiraDataGridViewTextBoxColumn.ReadOnly = true;
            carteiraDataGridViewTextBoxColumn.Visible = false;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            documentoDataGridViewTextBoxColumn.DataPropertyName = "documento";
            documentoDataGridViewTextBoxColumn.FillWeight = 80.40794F;
            documentoDataGridViewTextBoxColumn.HeaderText = "documento";
            documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            documentoDataGridViewTextBoxColumn.ReadOnly = true;
            documentoDataGridViewTextBoxColumn.Visible = false;
            // 
            // nossonumeroDataGridViewTextBoxColumn
            // 
            nossonumeroDataGridViewTextBoxColumn.DataPropertyName = "nosso_numero";
            nossonumeroDataGridViewTextBoxColumn.FillWeight = 82.0651F;
            nossonumeroDataGridViewTextBoxColumn.HeaderText = "nosso_numero";
            nossonumeroDataGridViewTextBoxColumn.Name = "nossonumeroDataGridViewTextBoxColumn";
            nossonumeroDataGridViewTextBoxColumn.ReadOnly = true;
            nossonumeroDataGridViewTextBoxColumn.Visible = false;
            // 
            // instrucoesDataGridViewTextBoxColumn
            // 
            instrucoesDataGridViewTextBoxColumn.DataPropertyName = "instrucoes";
            instrucoesDataGridViewTextBoxColumn.FillWeight = 78.01302F;
            instrucoesDataGridViewTextBoxColumn.HeaderText = "instrucoes";
            instrucoesDataGridViewTextBoxColumn.Name = "instrucoesDataGridViewTextBoxColumn";
            instrucoesDataGridViewTextBoxColumn.ReadOnly = true;
            instrucoesDataGridViewTextBoxColumn.Visible = false;
            // 
            // seunumeroDataGridViewTextBoxColumn
            // 
            seunumeroDataGridViewTextBoxColumn.DataPropertyName = "seu_numero";
            seunumeroDataGridViewTextBoxColumn.FillWeight = 77.74979F;
            seunumeroDataGridViewTextBoxColumn.HeaderText = "seu_numero";
            seunumeroDataGridViewTextBoxColumn.Name = "seunumeroDataGridViewTextBoxColumn";
            seunumeroDataGridViewTextBoxColumn.ReadOnly = true;
            seunumeroDataGridViewTextBoxColumn.Visible = false;
            // 
            // cedenteDataGridViewTextBoxColumn
            // 
            cedenteDataGridViewTextBoxColumn.DataPropertyName = "cedente";
            cedenteDataGridViewTextBoxColumn.FillWeight = 81.29648F;
            cedenteDataGridViewTextBoxColumn.HeaderText = "cedente";
            cedenteDataGridViewTextBoxColumn.Name = "cedenteDataGridViewTextBoxColumn";
            cedenteDataGridViewTextBoxColumn.ReadOnly = true;
            cedenteDataGridViewTextBoxColumn.Visible = false;
            // 
            // operacaoDataGridViewTextBoxColumn
            // 
            operacaoDataGridViewTextBoxColumn.DataPropertyName = "operacao";
            operacaoDataGridViewTextBoxColumn.FillWeight = 78.94328F;
            operacaoDataGridViewTextBoxColumn.HeaderText = "operacao";
            operacaoDataGridViewTextBoxColumn.Name = "operacaoDataGridViewTextBoxColumn";
            operacaoDataGridViewTextBoxColumn.ReadOnly = true;
            operacaoDataGridViewTextBoxColumn.Visible = false;
            // 
            // localDataGridViewTextBoxColumn
            // 
            localDataGridViewTextBoxColumn.DataPropertyName = "local";
            localDataGridViewTextBoxColumn.FillWeight = 83.4904F;
            localDataGridViewTextBoxColumn.HeaderText = "local";
            localDataGridViewTextBoxColumn.Name = "localDataGridViewTextBoxColumn";
            localDataGridViewTextBoxColumn.ReadOnly = true;
            localDataGridViewTextBoxColumn.Visible = false;
            // 
            // chequeDataGridViewTextBoxColumn
            // 
            chequeDataGridViewTextBoxColumn.DataPropertyName = "cheque";
            chequeDataGridViewTextBoxColumn.FillWeight = 81.86333F;
            chequeDataGridViewTextBoxColumn.HeaderText = "cheque";
            chequeDataGridViewTextBoxColumn.Name = "chequeDataGridViewTextBoxColumn";
            chequeDataGridViewTextBoxColumn.ReadOnly = true;
            chequeDataGridViewTextBoxColumn.Visible = false;
            // 
            // carteiraidDataGridViewTextBoxColumn
            // 
            carteiraidDataGridViewTextBoxColumn.DataPropertyName = "carteira_id";
            carteiraidDataGridViewTextBoxColumn.FillWeight = 87.29002F;
            carteiraidDataGridViewTextBoxColumn.HeaderText = "carteira_id";
            carteiraidDataGridViewTextBoxColumn.Name = "carteiraidDataGridViewTextBoxColumn";
            carteiraidDataGridViewTextBoxColumn.ReadOnly = true;
            carteiraidDataGridViewTextBoxColumn.Visible = false;
            // 
            // auxiliarDataGridViewTextBoxColumn
            // 
            auxiliarDataGridViewTextBoxColumn.DataPropertyName = "auxiliar";
            auxiliarDataGridViewTextBoxColumn.FillWeight = 86.17667F;
            auxiliarDataGridViewTextBoxColumn.HeaderText = "auxiliar";
            auxiliarDataGridViewTextBoxColumn.Name = "auxiliarDataGridViewTextBoxColumn";
            auxiliarDataGridViewTextBoxColumn.ReadOnly = true;
            auxiliarDataGridViewTextBoxColumn.Visible = false;
            // 
            // emiteboletoDataGridViewTextBoxColumn
            // 
            emiteboletoDataGridViewTextBoxColumn.DataPropertyName = "emite_boleto";
            emiteboletoDataGridViewTextBoxColumn.FillWeight = 92.41436F;
            emiteboletoDataGridViewTextBoxColumn.HeaderText = "emite_boleto";
            emiteboletoDataGridViewTextBoxColumn.Name = "emiteboletoDataGridViewTextBoxColumn";
            emiteboletoDataGridViewTextBoxColumn.ReadOnly = true;
            emiteboletoDataGridViewTextBoxColumn.Visible = false;
            // 
            // modalidadecontaDataGridViewTextBoxColumn
            // 
            modalidadecontaDataGridViewTextBoxColumn.DataPropertyName = "modalidade_conta";
            modalidadecontaDataGridViewTextBoxColumn.FillWeight = 91.66661F;
            modalidadecontaDataGridViewTextBoxColumn.HeaderText = "modalidade_conta";
            modalidadecontaDataGridViewTextBoxColumn.Name = "modalidadecontaDataGridViewTextBoxColumn";
            modalidadecontaDataGridViewTextBoxColumn.ReadOnly = true;
            modalidadecontaDataGridViewTextBoxColumn.Visible = false;
            // 
            // agenciacruDataGridViewTextBoxColumn
            // 
            agenciacruDataGridViewTextBoxColumn.DataPropertyName = "agencia_cru";
            agenciacruDataGridViewTextBoxColumn.FillWeight = 98.68479F;
            agenciacruDataGridViewTextBoxColumn.HeaderText = "agencia_cru";
            agenciacruDataGridViewTextBoxColumn.Name = "agenciacruDataGridViewTextBoxColumn";
            agenciacruDataGridViewTextBoxColumn.ReadOnly = true;
            agenciacruDataGridViewTextBoxColumn.Visible = false;
            // 
            // contacruDataGridViewTextBoxColumn
            // 
            contacruDataGridViewTextBoxColumn.DataPropertyName = "conta_cru";
            contacruDataGridViewTextBoxColumn.FillWeight = 98.19966F;
            contacruDataGridViewTextBoxColumn.HeaderText = "conta_cru";
            contacruDataGridViewTextBoxColumn.Name = "contacruDataGridViewTextBoxColumn";
            contacruDataGridViewTextBoxColumn.ReadOnly = true;
            contacruDataGridViewTextBoxColumn.Visible = false;
            // 
            // recordidDataGridViewTextBoxColumn
            // 
            recordidDataGridViewTextBoxColumn.DataPropertyName = "record_id";
            recordidDataGridViewTextBoxColumn.HeaderText = "record_id";
            recordidDataGridViewTextBoxColumn.Name = "recordidDataGridViewTextBoxColumn";
            recordidDataGridViewTextBoxColumn.ReadOnly = true;
            recordidDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsEmpresaBancos
            // 
            bsEmpresaBancos.DataMember = "dtEmpresaBancos";
            bsEmpresaBancos.DataSource = ds;
            // 
            // pnConta
            // 
            pnConta.BackColor = Color.Gainsboro;
            pnConta.Controls.Add(cbCnab);
            pnConta.Controls.Add(cbAuxiliar);
            pnConta.Controls.Add(cbTipo);
            pnConta.Controls.Add(label4);
            pnConta.Controls.Add(label20);
            pnConta.Controls.Add(label19);
            pnConta.Location = new Point(15, 536);
            pnConta.Name = "pnConta";
            pnConta.Size = new Size(754, 49);
            pnConta.TabIndex = 30;
            // 
            // cbCnab
            // 
            cbCnab.DataSource = bsTabelasItens;
            cbCnab.DisplayMember = "descricao";
            cbCnab.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCnab.FlatStyle = FlatStyle.Flat;
            cbCnab.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbCnab.ForeColor = Color.RoyalBlue;
            cbCnab.FormattingEnabled = true;
            cbCnab.Location = new Point(629, 16);
            cbCnab.Name = "cbCnab";
            cbCnab.Size = new Size(107, 21);
            cbCnab.TabIndex = 28;
            cbCnab.ValueMember = "item";
            // 
            // bsTabelasItens
            // 
            bsTabelasItens.DataMember = "dtTabelasItens";
            bsTabelasItens.DataSource = ds;
            // 
            // cbAuxiliar
            // 
            cbAuxiliar.DataSource = bsContas;
            cbAuxiliar.DisplayMember = "descricao";
            cbAuxiliar.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAuxiliar.FlatStyle = FlatStyle.Flat;
            cbAuxiliar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbAuxiliar.ForeColor = Color.RoyalBlue;
            cbAuxiliar.FormattingEnabled = true;
            cbAuxiliar.Location = new Point(9, 16);
            cbAuxiliar.Name = "cbAuxiliar";
            cbAuxiliar.Size = new Size(434, 21);
            cbAuxiliar.TabIndex = 21;
            cbAuxiliar.ValueMember = "auxiliar";
            // 
            // bsContas
            // 
            bsContas.DataMember = "dtContas";
            bsContas.DataSource = ds;
            // 
            // cbTipo
            // 
            cbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTipo.FlatStyle = FlatStyle.Flat;
            cbTipo.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbTipo.ForeColor = Color.RoyalBlue;
            cbTipo.FormattingEnabled = true;
            cbTipo.Items.AddRange(new object[] { "0 - SISCOB", "1 - SISPAG", "2 - AMBOS" });
            cbTipo.Location = new Point(490, 16);
            cbTipo.Name = "cbTipo";
            cbTipo.Size = new Size(103, 21);
            cbTipo.TabIndex = 30;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.RoyalBlue;
            label4.Location = new Point(491, 0);
            label4.Name = "label4";
            label4.Size = new Size(35, 13);
            label4.TabIndex = 30;
            label4.Text = "Tipo";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = Color.RoyalBlue;
            label20.Location = new Point(626, 0);
            label20.Name = "label20";
            label20.Size = new Size(97, 13);
            label20.TabIndex = 30;
            label20.Text = "Layout(CNAB)";
            label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = Color.RoyalBlue;
            label19.Location = new Point(11, 0);
            label19.Name = "label19";
            label19.Size = new Size(87, 13);
            label19.TabIndex = 29;
            label19.Text = "Conta Banco";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tabControl1.Location = new Point(15, 257);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(759, 277);
            tabControl1.TabIndex = 31;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.Gainsboro;
            tabPage1.Controls.Add(txtNossoNumero);
            tabPage1.Controls.Add(txtDocumento);
            tabPage1.Controls.Add(txtAceite);
            tabPage1.Controls.Add(txtOperacao);
            tabPage1.Controls.Add(label14);
            tabPage1.Controls.Add(label8);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(label16);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(label13);
            tabPage1.Controls.Add(btn_nossoNumero);
            tabPage1.Controls.Add(cbEspecieDoc);
            tabPage1.Controls.Add(label21);
            tabPage1.Controls.Add(cbDescricao);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(txtLocal);
            tabPage1.Controls.Add(txtCedente);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(label12);
            tabPage1.Controls.Add(groupBox4);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(751, 251);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Dados do Boleto";
            // 
            // txtNossoNumero
            // 
            txtNossoNumero.Cor_padrao = SystemColors.Window;
            txtNossoNumero.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtNossoNumero.ForeColor = Color.Navy;
            txtNossoNumero.Location = new Point(502, 34);
            txtNossoNumero.MaxLength = 13;
            txtNossoNumero.Name = "txtNossoNumero";
            txtNossoNumero.Size = new Size(130, 21);
            txtNossoNumero.TabIndex = 10;
            txtNossoNumero.Tipo = TextBox_global.TipoValida.Numerico;
            txtNossoNumero.Enter += new EventHandler(txtNossoNumero_Enter);
            txtNossoNumero.Leave += new EventHandler(txtNossoNumero_Leave);
            // 
            // txtDocumento
            // 
            txtDocumento.CharacterCasing = CharacterCasing.Upper;
            txtDocumento.Cor_padrao = SystemColors.Window;
            txtDocumento.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtDocumento.ForeColor = Color.Navy;
            txtDocumento.Location = new Point(317, 34);
            txtDocumento.MaxLength = 20;
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Size = new Size(179, 21);
            txtDocumento.TabIndex = 9;
            // 
            // txtAceite
            // 
            txtAceite.CharacterCasing = CharacterCasing.Upper;
            txtAceite.Cor_padrao = SystemColors.Window;
            txtAceite.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtAceite.ForeColor = Color.Navy;
            txtAceite.Location = new Point(207, 34);
            txtAceite.Name = "txtAceite";
            txtAceite.Size = new Size(100, 21);
            txtAceite.TabIndex = 8;
            // 
            // txtOperacao
            // 
            txtOperacao.BackColor = SystemColors.Window;
            txtOperacao.CharacterCasing = CharacterCasing.Upper;
            txtOperacao.Cor_padrao = SystemColors.Window;
            txtOperacao.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtOperacao.ForeColor = Color.Navy;
            txtOperacao.Location = new Point(94, 34);
            txtOperacao.MaxLength = 8;
            txtOperacao.Name = "txtOperacao";
            txtOperacao.Size = new Size(100, 21);
            txtOperacao.TabIndex = 7;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = Color.RoyalBlue;
            label14.Location = new Point(94, 19);
            label14.Name = "label14";
            label14.Size = new Size(79, 13);
            label14.TabIndex = 709;
            label14.Text = "Convênio *";
            label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = Color.RoyalBlue;
            label8.Location = new Point(499, 18);
            label8.Name = "label8";
            label8.Size = new Size(101, 13);
            label8.TabIndex = 113;
            label8.Text = "Nosso Número";
            label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = Color.RoyalBlue;
            label7.Location = new Point(314, 4);
            label7.Name = "label7";
            label7.Size = new Size(92, 13);
            label7.TabIndex = 111;
            label7.Text = "Documento /";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = Color.RoyalBlue;
            label16.Location = new Point(314, 18);
            label16.Name = "label16";
            label16.Size = new Size(75, 13);
            label16.TabIndex = 112;
            label16.Text = "Contrato *";
            label16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.RoyalBlue;
            label5.Location = new Point(204, 18);
            label5.Name = "label5";
            label5.Size = new Size(48, 13);
            label5.TabIndex = 110;
            label5.Text = "Aceite";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = Color.RoyalBlue;
            label13.Location = new Point(93, 6);
            label13.Name = "label13";
            label13.Size = new Size(81, 13);
            label13.TabIndex = 108;
            label13.Text = "Operação /";
            label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btn_nossoNumero
            // 
            btn_nossoNumero.AdjustImageLocation = new Point(0, 0);
            btn_nossoNumero.BackColor = Color.Transparent;
            btn_nossoNumero.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btn_nossoNumero.Image = ((Image)(resources.GetObject("btn_nossoNumero.Image")));
            btn_nossoNumero.Location = new Point(638, 33);
            btn_nossoNumero.Name = "btn_nossoNumero";
            btn_nossoNumero.PressedButton = false;
            btn_nossoNumero.Size = new Size(22, 23);
            btn_nossoNumero.TabIndex = 45;
            btn_nossoNumero.TextAlign = ContentAlignment.MiddleCenter;
            btn_nossoNumero.Click += new EventHandler(btn_nossoNumero_Click);
            // 
            // cbEspecieDoc
            // 
            cbEspecieDoc.DataSource = bsEspecie;
            cbEspecieDoc.DisplayMember = "descricao";
            cbEspecieDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEspecieDoc.FlatStyle = FlatStyle.Flat;
            cbEspecieDoc.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbEspecieDoc.ForeColor = Color.RoyalBlue;
            cbEspecieDoc.FormattingEnabled = true;
            cbEspecieDoc.Location = new Point(95, 85);
            cbEspecieDoc.Name = "cbEspecieDoc";
            cbEspecieDoc.Size = new Size(565, 21);
            cbEspecieDoc.TabIndex = 36;
            cbEspecieDoc.ValueMember = "numero";
            // 
            // bsEspecie
            // 
            bsEspecie.DataMember = "dtEspecie";
            bsEspecie.DataSource = ds;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = Color.RoyalBlue;
            label21.Location = new Point(92, 68);
            label21.Name = "label21";
            label21.Size = new Size(154, 13);
            label21.TabIndex = 114;
            label21.Text = "Espécie do Documento";
            label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbDescricao
            // 
            cbDescricao.DataSource = bsBancoCarteiras;
            cbDescricao.DisplayMember = "descricao";
            cbDescricao.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDescricao.FlatStyle = FlatStyle.Flat;
            cbDescricao.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbDescricao.ForeColor = Color.RoyalBlue;
            cbDescricao.FormattingEnabled = true;
            cbDescricao.Location = new Point(94, 128);
            cbDescricao.Name = "cbDescricao";
            cbDescricao.Size = new Size(566, 21);
            cbDescricao.TabIndex = 34;
            cbDescricao.ValueMember = "record_id";
            // 
            // bsBancoCarteiras
            // 
            bsBancoCarteiras.DataMember = "dtBancoCarteiras";
            bsBancoCarteiras.DataSource = ds;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = Color.RoyalBlue;
            label6.Location = new Point(91, 111);
            label6.Name = "label6";
            label6.Size = new Size(72, 13);
            label6.TabIndex = 115;
            label6.Text = "Carteira *";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtLocal
            // 
            txtLocal.BorderStyle = BorderStyle.FixedSingle;
            txtLocal.CharacterCasing = CharacterCasing.Upper;
            txtLocal.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtLocal.ForeColor = Color.Navy;
            txtLocal.Location = new Point(94, 206);
            txtLocal.MaxLength = 100;
            txtLocal.Name = "txtLocal";
            txtLocal.Size = new Size(566, 21);
            txtLocal.TabIndex = 12;
            // 
            // txtCedente
            // 
            txtCedente.BorderStyle = BorderStyle.FixedSingle;
            txtCedente.CharacterCasing = CharacterCasing.Upper;
            txtCedente.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtCedente.ForeColor = Color.Navy;
            txtCedente.Location = new Point(94, 166);
            txtCedente.MaxLength = 50;
            txtCedente.Name = "txtCedente";
            txtCedente.Size = new Size(566, 21);
            txtCedente.TabIndex = 11;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = Color.RoyalBlue;
            label10.Location = new Point(92, 150);
            label10.Name = "label10";
            label10.Size = new Size(60, 13);
            label10.TabIndex = 116;
            label10.Text = "Cedente";
            label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = Color.RoyalBlue;
            label12.Location = new Point(93, 190);
            label12.Name = "label12";
            label12.Size = new Size(138, 13);
            label12.TabIndex = 117;
            label12.Text = "Local de pagamento";
            label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.Transparent;
            groupBox4.Controls.Add(label18);
            groupBox4.Controls.Add(label17);
            groupBox4.Controls.Add(radioButton_empresa_emite);
            groupBox4.Controls.Add(radioButton_banco_emite);
            groupBox4.Location = new Point(162, 217);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(419, 35);
            groupBox4.TabIndex = 28;
            groupBox4.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = Color.RoyalBlue;
            label18.Location = new Point(395, 14);
            label18.Name = "label18";
            label18.Size = new Size(14, 13);
            label18.TabIndex = 29;
            label18.Text = "*";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ForeColor = Color.RoyalBlue;
            label17.Location = new Point(175, 14);
            label17.Name = "label17";
            label17.Size = new Size(14, 13);
            label17.TabIndex = 28;
            label17.Text = "*";
            // 
            // radioButton_empresa_emite
            // 
            radioButton_empresa_emite.AutoSize = true;
            radioButton_empresa_emite.Checked = true;
            radioButton_empresa_emite.ForeColor = Color.RoyalBlue;
            radioButton_empresa_emite.Location = new Point(12, 13);
            radioButton_empresa_emite.Name = "radioButton_empresa_emite";
            radioButton_empresa_emite.Size = new Size(150, 17);
            radioButton_empresa_emite.TabIndex = 13;
            radioButton_empresa_emite.TabStop = true;
            radioButton_empresa_emite.Text = "Empresa emite boleto";
            radioButton_empresa_emite.UseVisualStyleBackColor = true;
            // 
            // radioButton_banco_emite
            // 
            radioButton_banco_emite.AutoSize = true;
            radioButton_banco_emite.ForeColor = Color.RoyalBlue;
            radioButton_banco_emite.Location = new Point(249, 12);
            radioButton_banco_emite.Name = "radioButton_banco_emite";
            radioButton_banco_emite.Size = new Size(135, 17);
            radioButton_banco_emite.TabIndex = 14;
            radioButton_banco_emite.Text = "Banco emite boleto";
            radioButton_banco_emite.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.Gainsboro;
            tabPage2.Controls.Add(label9);
            tabPage2.Controls.Add(txtInstrucoes);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(751, 251);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Instruções";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = Color.DodgerBlue;
            label9.Location = new Point(15, 9);
            label9.Name = "label9";
            label9.Size = new Size(140, 13);
            label9.TabIndex = 3;
            label9.Text = "INSTRUÇÕES GERAIS";
            // 
            // txtInstrucoes
            // 
            txtInstrucoes.BorderStyle = BorderStyle.FixedSingle;
            txtInstrucoes.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtInstrucoes.ForeColor = Color.RoyalBlue;
            txtInstrucoes.Location = new Point(18, 25);
            txtInstrucoes.MaxLength = 200;
            txtInstrucoes.Multiline = true;
            txtInstrucoes.Name = "txtInstrucoes";
            txtInstrucoes.ScrollBars = ScrollBars.Vertical;
            txtInstrucoes.Size = new Size(727, 220);
            txtInstrucoes.TabIndex = 2;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Verdana", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = Color.DodgerBlue;
            label15.Location = new Point(13, 242);
            label15.Name = "label15";
            label15.Size = new Size(196, 12);
            label15.TabIndex = 32;
            label15.Text = "(*) Campos utilizados no SISPAG ";
            // 
            // toolTip1
            // 
            toolTip1.Active = false;
            toolTip1.BackColor = Color.IndianRed;
            toolTip1.IsBalloon = true;
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.Gainsboro;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Items.AddRange(new ToolStripItem[] { tbrNovaConta, tbrRemoverConta, tbrSalvarConta });
            toolStrip1.Location = new Point(0, 589);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(784, 25);
            toolStrip1.TabIndex = 255;
            toolStrip1.Text = "toolStrip1";
            // 
            // tbrNovaConta
            // 
            tbrNovaConta.BackColor = Color.DodgerBlue;
            tbrNovaConta.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbrNovaConta.ForeColor = Color.White;
            tbrNovaConta.Image = ((Image)(resources.GetObject("tbrNovaConta.Image")));
            tbrNovaConta.ImageTransparentColor = Color.Magenta;
            tbrNovaConta.Name = "tbrNovaConta";
            tbrNovaConta.Size = new Size(101, 22);
            tbrNovaConta.Text = "Nova Conta";
            tbrNovaConta.Click += new EventHandler(tbrNovaConta_Click);
            // 
            // tbrRemoverConta
            // 
            tbrRemoverConta.BackColor = Color.DodgerBlue;
            tbrRemoverConta.Enabled = false;
            tbrRemoverConta.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbrRemoverConta.ForeColor = Color.White;
            tbrRemoverConta.Image = ((Image)(resources.GetObject("tbrRemoverConta.Image")));
            tbrRemoverConta.ImageTransparentColor = Color.Magenta;
            tbrRemoverConta.Name = "tbrRemoverConta";
            tbrRemoverConta.Size = new Size(126, 22);
            tbrRemoverConta.Text = "Remover Conta";
            tbrRemoverConta.Visible = false;
            tbrRemoverConta.Click += new EventHandler(tbrRemoverConta_Click);
            // 
            // tbrSalvarConta
            // 
            tbrSalvarConta.BackColor = Color.DodgerBlue;
            tbrSalvarConta.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbrSalvarConta.ForeColor = Color.White;
            tbrSalvarConta.Image = ((Image)(resources.GetObject("tbrSalvarConta.Image")));
            tbrSalvarConta.ImageTransparentColor = Color.Magenta;
            tbrSalvarConta.Name = "tbrSalvarConta";
            tbrSalvarConta.Size = new Size(110, 22);
            tbrSalvarConta.Text = "Salvar Conta";
            tbrSalvarConta.Click += new EventHandler(tbrSalvarConta_Click);
            // 
            // bsBanco
            // 
            bsBanco.DataMember = "dtBanco";
            bsBanco.DataSource = ds;
            // 
            // Fa_01_00
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 614);
            Controls.Add(toolStrip1);
            Controls.Add(label15);
            Controls.Add(tabControl1);
            Controls.Add(pnConta);
            Controls.Add(gridEmpresaBancos);
            Controls.Add(pnBanco);
            Name = "Fa_01_00";
            Shown += new EventHandler(Fa_01_00_Shown);
            Controls.SetChildIndex(pnBanco, 0);
            Controls.SetChildIndex(gridEmpresaBancos, 0);
            Controls.SetChildIndex(pnConta, 0);
            Controls.SetChildIndex(tabControl1, 0);
            Controls.SetChildIndex(label15, 0);
            Controls.SetChildIndex(pic_info, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(toolStrip1, 0);
            ((System.ComponentModel.ISupportInitialize)(pic_info)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtEspecie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtTabelasItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBancoCarteiras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtEmpresaBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtDiversos)).EndInit();
            pnBanco.ResumeLayout(false);
            pnBanco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pbLogoBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridEmpresaBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsEmpresaBancos)).EndInit();
            pnConta.ResumeLayout(false);
            pnConta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bsTabelasItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsContas)).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bsEspecie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bsBancoCarteiras)).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(bsBanco)).EndInit();
            ResumeLayout(false);
            PerformLayout();
            // DataMember again, now that the tables exist (Mono clears it when the DataSource is set before the table is added)
            this.bsBanco.DataMember = "dtBanco";
            this.bsBancoCarteiras.DataMember = "dtBancoCarteiras";
            this.bsContas.DataMember = "dtContas";
            this.bsEmpresaBancos.DataMember = "dtEmpresaBancos";
            this.bsEspecie.DataMember = "dtEspecie";
            this.bsTabelasItens.DataMember = "dtTabelasItens";
        }
    }
}
