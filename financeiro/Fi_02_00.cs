/*
 * Loads the lookup data for a Windows Forms title-settlement window and keeps its totals and help
 * dialogs in step. Private loaders each run a SQL query built from the company id. They merge or
 * copy the result into form-owned DataTables or typed dataset tables, which the grids, combos and
 * binding sources read. carrega_parametros parses the stored settlement settings into public
 * fields. It checks those fields against the account tables, so the account loaders must have
 * filled those tables first. somar recomputes the footer totals from dt_titulos, and the help
 * pictures hide the form while a modal help dialog is open.
 */
using Mestre;
using classes = Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using padrao;
using dataset;
using System.Linq;
using System.ComponentModel;

namespace financeiro
{
    public partial class Fi_02_00 : Meus_Controles.Form_pai2
    {
        public RadioButton radioReceber;
        public RadioButton radioPagar;
        private Meus_Controles.GroupBoxCustom groupBoxCustom2;
        private Meus_Controles.GroupBoxCustom groupBoxCustom3;
        private Panel panel4;
        public DateTimePicker dataInicial;
        private Label label10;
        private Panel panel5;
        public DateTimePicker dataFinal;
        private Label label9;
        private Meus_Controles.GroupBoxCustom groupBoxCustom1;
        public RadioButton rb_todos_titular;
        public RadioButton rb_titular;
        private Meus_Controles.GroupBoxCustom group_titular;
        private Label lblDescricao;
        private Label lblCnpj;
        public Meus_Controles.mascara_validar_campos txtCnpjCpf;
        private Label lbl_vencidos;
        private Label lbl_titulos_vencidos;
        private BindingSource vencidos_receberBindingSource;
        private Label label2;
        private Label label3;
        private Label lbl_receber;
        private Label lbl_pagar;
        public dataset.dts1 dts1;
        private BindingSource vencidos_pagarBindingSource;
        public Meus_Controles.Grid3 grid_titulos;
        private Meus_Controles.Grid3 grid_tipo_pagto;
        private BindingSource titulos_gridBindingSource;
        private Panel panel_vencidos;
        private Meus_Controles.GroupBoxCustom groupBoxCustom4;
        private Label label4;
        private dataset.dts2 dts2;
        private Label lbl_fecha_filtros;
        public RadioButton rb_sem_filtro;
        public RadioButton rb_valor;
        public RadioButton rb_cheque;
        public RadioButton rb_nota;
        public RadioButton rb_pedido;
        public RadioButton rb_complemento;
        private Label label11;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label12;
        private PictureBox pic_info;
        private Label label1;
        private BindingSource tipo_pagtoBindingSource;
        public dataset.dts3 dts3;
        private ImageList imageList1;
        public BackgroundWorker backgroundWorker;
        public Label lbl_filtro;
        public Label lbl_encontrados;
        public CheckBox ck_selecionar_todos;
        public ToolTip toolTip1;
        public Meus_Controles.combo_help cb_titulares;
        public Meus_Controles.combo_help cb_clientes;
        private BindingSource cb_clientesBindingSource;
        private PictureBox pic_sem_filtros;
        private ComboBox cb_ordem;
        private ComboBox cb_tipo_ordem;
        private Meus_Controles.painel_com_bordas panel_ordem;
        private Label lbl_fecha_ordem;
        private Label label20;
        private Label label19;
        private PictureBox pictureBox1;
        public RadioButton radioVencimento;
        public RadioButton radioEmissao;
        private DataGridViewTextBoxColumn titular;
        private DataGridViewTextBoxColumn complemento;
        private DataGridViewImageColumn editar;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewCheckBoxColumn selecionado;
        private DataGridViewButtonColumn cheque;
        private DataGridViewButtonColumn pedido;
        private DataGridViewButtonColumn nota;
        private DataGridViewButtonColumn juros;
        private DataGridViewButtonColumn Desconto;
        private DataGridViewTextBoxColumn emissao;
        private DataGridViewTextBoxColumn vencimento;
        private DataGridViewTextBoxColumn tipo;
        private DataGridViewTextBoxColumn titulo;
        private DataGridViewTextBoxColumn numero;
        private DataGridViewCheckBoxColumn p_cheque;
        private DataGridViewTextBoxColumn editado;
        private DataGridViewTextBoxColumn cnpj_cpf;
        private Panel panel1;
        private DataGridViewTextBoxColumn descricao;
        private DataGridViewCheckBoxColumn st;
        private DataGridViewTextBoxColumn item;
        public Meus_Controles.BotaoGrad2 btnFiltrar;
        public Meus_Controles.BotaoGrad2 btn_filtros;
        public Meus_Controles.BotaoGrad2 btnPesquisa;
        public Meus_Controles.BotaoGrad2 btn_ordem;
        private Label label17;
        public Meus_Controles.BotaoGrad2 btn_baixar;
        public Meus_Controles.BotaoGrad2 botaoGrad21;
        private Meus_Controles.painel_com_bordas painel_com_bordas1;
        private Label label21;
        private PictureBox pictureBox2;
        private Meus_Controles.painel_com_bordas painel_com_bordas2;
        public Label lbl_editado;
        private Label label16;
        private Label label13;
        private Label label15;
        private Label label14;
        public Label lblTotal;
        public Label lblTotSel;
        public Label lbl_count_selecionados;
        private Label label18;
        private PictureBox pictureBox3;
        private Meus_Controles.BotaoGrad2 btn_config;
        private DataSet ds;
        private DataTable dtEmpresaSenhas;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        public DataTable dtContaContabilDesconto;
        public DataTable dtContaContabilJuros;
        private Meus_Controles.TextBox_global txt_valor;
        private Meus_Controles.TextBox_global txt_nota;
        private Meus_Controles.TextBox_global txt_cheque;
        private Meus_Controles.TextBox_global txt_pedido;
        private Meus_Controles.TextBox_global txt_complemento;
        public DataTable dtOperadora;
        private DataColumn dataColumn8;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        public DataTable dtContaContabilDescontoOperadora;
        private DataColumn dataColumn15;
        public RadioButton rbNumeroTitulo;
        private Label label22;
        public Meus_Controles.TextBox_global txtNumeroTitulo;
        public Meus_Controles.GroupBoxCustom group_filtros;
        private IContainer components = null;

        /// <summary>
        /// Empresa_id and Empresa both copy the same saved company setting once, when the form is
        /// created; later changes to the setting do not reach an open form.
        /// </summary>
        public int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        public int cliente_id = 0;
        public int tamanho_w = 0;
        public int tamanho_H = 0;
        private DataTable dt_vencidos_receber = new DataTable();
        private DataTable dt_vencidos_pagar = new DataTable();
        private DataTable dt_TipoPagto = new DataTable();
        private DataTable dt_cheques = new DataTable();
        private DataTable dt_selecionados = new DataTable();
        private DataTable dt_Clientes = new DataTable();
        public DataTable dt_titulos = new DataTable();
        public DataTable dt_conta_juro_desconto = new DataTable();
        /// <summary>
        /// Static handle to the most recently constructed instance, assigned in the constructor so
        /// code elsewhere can reach the open window.
        /// </summary>
        public static Fi_02_00 fi_02_00;
        double soma = 0;
        double soma_editados = 0;
        int conta_juro = 0;
        int conta_desconto = 0;
        private bool Fechar = false;
        private bool passou_entrada = false;
        public bool recebimento = true;
        public bool chamando_fa_10 = false;
        private string filtro_ = string.Empty;
        private string str_filtro_label = string.Empty;
        public int tipo_usuario = Mestre.Ge_00_00.mestre.TipoUsuario;
        /// <summary>
        /// Two separate comandos_sql instances exist: Consulta_SQL serves the Carrega* loaders,
        /// while ConsultaSQL runs the insert of the default parameter row.
        /// </summary>
        private classes.comandos_sql Consulta_SQL = new classes.comandos_sql(); 
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public classes.comandos_sql ConsultaSQL = new classes.comandos_sql();
        public double percent_juros_param_87 = 0;
        public bool status_param_87 = false;
        /// <summary>
        /// The percentages stay as text with a comma decimal separator, exactly as split out of the
        /// stored parameter string, for example "0,00".
        /// </summary>
        public string percentual_juros = "0,00";
        public int aux_contabil_juros = 0;
        public string percentual_desconto = "0,00";
        public int aux_contabil_desconto = 0;
        public int aux_contabil_desconto_operadora = 0;
        public string cnpj_operadora = "";
        public string nome_nomerazao_operadora = "";
        public string percentual_desconto_cartao_debito = "0,00";
        public string percentual_desconto_cartao_credito = "0,000";
        /// <summary>
        /// rbAtivar and rbDesativar hold the two boolean flags stored at positions 4 and 5 of the
        /// parameter string; their defaults match the "false|true" pair written into a new
        /// parameter row.
        /// </summary>
        public bool rbAtivar = false;
        public bool rbDesativar = true;
        public string BancoConciliacao = "";
        public string FITIDConciliacao = "";
        /// <summary>
        /// Collects title ids together with BancoConciliacao and FITIDConciliacao; the list starts
        /// empty for each new form.
        /// </summary>
        public List<int> titulo_conciliacao = new List<int>();

        /// <summary>
        /// Sizes the form from the main window, publishes the instance, and attaches the handlers
        /// and tooltips that the designer does not set.
        /// </summary>
        public Fi_02_00()
        {
            InitializeComponent();

            // Height and width follow the main window at construction time: with a 1000×800 main
            // window the form becomes 950×700, placed 15 pixels from the left.
            this.Left = 15;
            this.Height = Ge_00_00.mestre.Height - 100;
            this.Width = Ge_00_00.mestre.Width - 50;

            fi_02_00 = this;

            // Changing the value in the titulares combo forwards to
            // cb_titulares_SelectedIndexChanged. Its help picture is tagged "titulares" here so
            // pic_help_Click can pick the matching text.
            cb_titulares.comboBox_help.SelectedValueChanged += new EventHandler(comboBox_help_SelectedValueChanged);
            cb_titulares.comboBox_help.AutoCompleteSource = AutoCompleteSource.ListItems;
            cb_titulares.comboBox_help.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cb_titulares.pic_help.Click += new EventHandler(pic_help_Click);
            cb_titulares.pic_help.Tag = "titulares";
             cb_clientes.pic_help.Click += new EventHandler(pic_help_Click);
             // SelectionChangeCommitted fires only on a user choice, not on programmatic changes,
             // so filling the CPF/CNPJ box from the client list is driven by the user's pick.
             cb_clientes.comboBox_help.SelectionChangeCommitted += new EventHandler(comboBox_help_SelectionChangeCommitted);
             this.toolTip1.SetToolTip(this.cb_clientes.comboBox_help, "Selecione o cliente na lista, ou digite o nome para filtrar");
             this.toolTip1.SetToolTip(this.cb_clientes.pic_help, "Clique para visualizar uma descrição detalhada");
             this.toolTip1.SetToolTip(txt_complemento, "Pesquisa títulos cujo complemento contenha o texto digitado neste campo");
            this.toolTip1.SetToolTip(txt_cheque, "Pesquisa títulos que contenham o número de cheque digitado neste campo");
            this.toolTip1.SetToolTip(txt_nota, "Pesquisa títulos que tenham sido emitidos pelo número de nota digitado neste campo");
            this.toolTip1.SetToolTip(txt_pedido, "Pesquisa títulos que tenham sido emitidos pelo número de pedido digitado neste campo");
            this.toolTip1.SetToolTip(txt_valor, "Pesquisa títulos com saldo igual ao valor digitado neste campo");
        }
        /// <summary>
        /// Refills dtContaContabilDescontoOperadora with the company's accounts of situacao 7.
        /// carrega_parametros later looks up aux_contabil_desconto_operadora in this table.
        /// </summary>
        private void CarregaContaContabilDescontoOperadora()
        {
            dtContaContabilDescontoOperadora.Rows.Clear();
            string sql = "SELECT descricao, auxiliar, situacao FROM contas WHERE empresa_id = " + Empresa.ToString() + " AND situacao = 7";
            // Merge with preserveChanges true and MissingSchemaAction.Add keeps any pending edits
            // and adds any returned column the designed table lacks; the rows were cleared just
            // before, so the result is the fresh query.
            dtContaContabilDescontoOperadora.Merge(Consulta_SQL.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Fills the discount-account table from the same situacao 7 query as the operator discount
        /// table. carrega_parametros validates aux_contabil_desconto against it.
        /// </summary>
        private void CarregaContaContabilDesconto()
        {
            dtContaContabilDesconto.Rows.Clear();
            string sql = "SELECT descricao, auxiliar, situacao FROM contas WHERE empresa_id = " + Empresa.ToString() + " AND situacao = 7";
            dtContaContabilDesconto.Merge(Consulta_SQL.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Fills the interest-account table with situacao 6 accounts; carrega_parametros validates
        /// aux_contabil_juros against it.
        /// </summary>
        private void CarregaContaContabilJuros()
        {
            dtContaContabilJuros.Rows.Clear();
            string sql = "SELECT descricao, auxiliar, situacao FROM contas WHERE empresa_id = " + Empresa.ToString() + " AND situacao = 6";
            dtContaContabilJuros.Merge(Consulta_SQL.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Refills dtEmpresaSenhas with the company's users of tipo_usuario 2, selecting only the
        /// column list given by the shared comandos_sql constant.
        /// </summary>
        private void CarregaEmpresaSenhas()
        {
            dtEmpresaSenhas.Rows.Clear();
            string sql = "SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa.ToString() + " AND tipo_usuario = 2";
            dtEmpresaSenhas.Merge(Consulta_SQL.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Picks the help text by the Tag of the clicked picture, opens Ge_61_00 modally and hides
        /// this form until the dialog closes. A click on an untagged picture would fail on
        /// Tag.ToString() in the first test.
        /// </summary>
        private void pic_help_Click(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Tag.ToString() == "clientes")
            {
                string mensagem = "Ao abrir a tela de baixa o sistema automáticamente carrega toda sua lista de clientes/fornecedores/diversos em ordem alfabética para melhor visualização!" + Environment.NewLine + Environment.NewLine +
                                    "Ao expandir a lista e clicar sobre o nome de algum titular, o sistema já realiza a busca dos títulos relacionados ao mesmo no período selecionado!" + Environment.NewLine + Environment.NewLine +
                                    "É possível também realizar a busca através de pesquisa, digitando as letras iniciais do nome do titular na lista, o sistema realiza um filtro, facilitando assim encontrar o titular desejado!";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "SELEÇÃO DE TITULAR");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                // The form is hidden before ShowDialog blocks; g_FormClosing, attached to the
                // dialog just above, makes it visible again.
                this.Visible = false;
                ajuda.ShowDialog();
            }
            else
                if (((PictureBox)sender).Tag == "titulares")
            {
                string mensagem = "Esta lista é criada cada vez que gerar uma nova pesquisa de títulos, ela traz os títulares correspondentes aos títulos do período selecionado! " + Environment.NewLine + Environment.NewLine +
                                   "Ao expandir a lista e clicar sobre o nome de algum titular, o sistema exibe apenas os títulos referentes ao titular selecionado!" + Environment.NewLine + Environment.NewLine +
                                   "É possível também realizar a busca através de pesquisa, digitando as letras iniciais do nome do titular na lista, o sistema realiza um filtro, facilitando assim encontrar o titular desejado!" + Environment.NewLine + Environment.NewLine +
                                   "Esta opção é apenas para facilitar a visualização por titular, e não descarta títulos selecionados e editados que correspondem a outros titulares, poderá verificar que os totais e quantidade selecionados permanecem inalterados durante a seleção do titular!";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "FILTRO DE TITULAR NA GRADE");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                this.Visible = false;
                ajuda.ShowDialog();
            }
            else
                if (((PictureBox)sender).Tag == "complemento")
            {
                // For the filter branches, the matching text box is focused and fully selected
                // before the dialog opens, so the user can type straight into it after closing
                // help.
                txt_complemento.Focus();
                txt_complemento.SelectAll();

                string mensagem = "Este campo, quando selecionado, permite realizar um filtro por complemento, pesquisando todos os títulos em aberto que CONTENHAM o texto inserido, independente do período selecionado." +
                                    "Mas será respeitada a seleção PAGAR ou RECEBER" + Environment.NewLine + "O filtro apenas será realizado ao clicar no botão 'PESQUISAR'";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "FILTROS: COMPLEMENTO");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                this.Visible = false;
                ajuda.ShowDialog();
            }
            else
                    if (((PictureBox)sender).Tag == "nota")
            {
                txt_nota.Focus();
                txt_nota.SelectAll();

                string mensagem = "Este campo, quando selecionado, permite realizar um filtro por número de nota, pesquisando todos os títulos em aberto que tenham sido emitidos pelo número da nota inserida, independente do período selecionado. Mas será respeitada a seleção PAGAR ou RECEBER" + Environment.NewLine +
                                    "O filtro apenas será realizado ao clicar no botão 'PESQUISAR'";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "FILTROS: NOTA");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                this.Visible = false;
                ajuda.ShowDialog();
            }
            else
                        if (((PictureBox)sender).Tag == "cheque")
            {
                txt_cheque.Focus();
                txt_cheque.SelectAll();


                string mensagem = "Este campo, quando selecionado, permite realizar um filtro por número de cheque, pesquisando todos os títulos em aberto que tenham sido emitidos como cheque, e o número corresponda ao inserido neste campo, independente do período selecionado. Mas será respeitada a seleção PAGAR ou RECEBER" + Environment.NewLine +
                                    "O filtro apenas será realizado ao clicar no botão 'PESQUISAR'";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "FILTROS: CHEQUE");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                this.Visible = false;
                ajuda.ShowDialog();
            }
            else
                            if (((PictureBox)sender).Tag == "pedido")
            {
                txt_pedido.Focus();
                txt_pedido.SelectAll();

                string mensagem = "Este campo, quando selecionado, permite realizar um filtro por número de pedido, pesquisando todos os títulos em aberto que tenham sido emitidos pelo número de pedido inserido, independente do período selecionado. Mas será respeitada a seleção PAGAR ou RECEBER" + Environment.NewLine +
                                    "O filtro apenas será realizado ao clicar no botão 'PESQUISAR'";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "FILTROS: PEDIDO");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                this.Visible = false;
                ajuda.ShowDialog();
            }
            else
                                if (((PictureBox)sender).Tag == "valor")
            {
                txt_valor.Focus();
                txt_valor.SelectAll();

                string mensagem = "Este campo, quando selecionado, permite realizar um filtro por valor de saldo, pesquisando todos os títulos em aberto que tenham o valor de saldo inserido, independente do período selecionado. Mas será respeitada a seleção PAGAR ou RECEBER" + Environment.NewLine +
                                    "O filtro apenas será realizado ao clicar no botão 'PESQUISAR'";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "FILTROS: VALOR");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                this.Visible = false;
                ajuda.ShowDialog();
            }
            else
                if (((PictureBox)sender).Tag == "sem_filtro")
            {
                // The "sem_filtro" branch has no field of its own, so it focuses and selects the
                // value box, as the "valor" branch does.
                txt_valor.Focus();
                txt_valor.SelectAll();

                string mensagem = "Esta opção, quando selecionada, permite apenas o filtro por datas, respeitando a seleção PAGAR ou RECEBER, se TODOS ou TITULAR e se POR VENCIMENTO ou EMISSÃO!" + Environment.NewLine +
                                    "O filtro apenas será realizado ao clicar no botão 'PESQUISAR'";
                Ge_61_00 ajuda = new Ge_61_00("BAIXA DE TÍTULOS", mensagem, "FILTROS: SEM FILTRO");
                ajuda.FormClosing += new FormClosingEventHandler(g_FormClosing);
                this.Visible = false;
                ajuda.ShowDialog();
            }
        }
        /// <summary>
        /// Shared FormClosing handler for every help dialog opened by pic_help_Click; it restores
        /// the visibility those branches removed.
        /// </summary>
        private void g_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = true;
        }
        /// <summary>
        /// Takes the client id from the committed combo selection and copies that client's cgc_cic,
        /// trimmed, into txtCnpjCpf. Nothing happens until passou_entrada is true or while no item
        /// is selected (index -1).
        /// </summary>
        private void comboBox_help_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (passou_entrada)
            {
                if (cb_clientes.comboBox_help.SelectedIndex > -1)
                {
                    // The cast to int assumes the combo's ValueMember resolves to the integer
                    // record_id column of dt_Clientes.
                    cliente_id = (int)cb_clientes.comboBox_help.SelectedValue;
                    // The id is quoted in the filter expression; DataTable.Select converts it to
                    // the column type, so client 42 becomes record_id='42' and matches the row
                    // with record_id 42.
                    DataRow[] linha = dt_Clientes.Select("record_id='" + cliente_id.ToString() + "'");
                    if (linha.Count() > 0)
                    {
                        txtCnpjCpf.Text = linha[0]["cgc_cic"].ToString().Trim();
                    }
                }
            }
        }
        /// <summary>
        /// Routes value changes from the titulares combo to the same handler used for index
        /// changes.
        /// </summary>
        private void comboBox_help_SelectedValueChanged(object sender, EventArgs e)
        {
            cb_titulares_SelectedIndexChanged(sender, e);
        }
        #region carrega tipo_pagto
        /// <summary>
        /// Reloads the payment types that the company has enabled (opcao 'true'), joining
        /// empresa_pagamentos with tabelasitens rows of tabela_id 25 to get each description.
        /// </summary>
        private void carrega_tipo_pagto()
        {
            classes.comandos_sql consulta_s = new classes.comandos_sql();
            dt_TipoPagto.Clear();
            // The "st" column is added only on the first call, so repeated reloads do not hit a
            // duplicate-column error; it defaults to true.
            if (!dt_TipoPagto.Columns.Contains("st"))
                dt_TipoPagto.Columns.Add("st", typeof(bool)).DefaultValue = true;
            string sql = "SELECT e.item, e.opcao, t.descricao " +
             "FROM empresa_pagamentos e, tabelasitens t " +
             "WHERE e.item = t.item AND t.tabela_id = 25 AND e.empresa_id = " + Empresa_id.ToString() + " AND e.opcao = 'true'";

            dt_TipoPagto.Merge(consulta_s.RetornaDataSet(sql).Tables[0]);
        }
        #endregion
        #region carrega parametros
        /// <summary>
        /// Reads the company's settlement parameters into dts3.empresa_parametro and, from item 87,
        /// into the public percentage and account fields. The auxiliary-account checks need the
        /// three account tables loaded first; otherwise their lookups come back empty and the form
        /// is closed.
        /// </summary>
        private void carrega_parametros()
        {
            try
            {
                classes.comandos_sql consulta_s = new classes.comandos_sql();
                string s = "SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa_id.ToString() + " AND item IN (19, 23, 24, 26, 29, 30, 67, 38, 87) ORDER BY item";


                dts3.empresa_parametro.Clear();
                dts3.empresa_parametro.Merge(consulta_s.RetornaDataSet(s).Tables[0]);
                // Item 87 alone feeds the fields below; the other listed items are only stored in
                // dts3 for the rest of the form to read.
                DataRow[] linha2 = dts3.empresa_parametro.Select(@"item = 87");
                // When the company has no item 87 row, one is inserted with a status of false and
                // the default string, and the fields are reset to zeros and a deactivated state.
                if (linha2.Length == 0)
                {
                    ConsultaSQL.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item,status,usuario,grupo,tabela,campo_valor,campo_string) " +
                    "VALUES(" + Empresa_id + ", 87, false, 4, 1, 2, 0,'0,00|0|0,00|0|false|true|0')");
                    status_param_87 = false;
                    rbAtivar = false;
                    rbDesativar = true;
                    percentual_desconto = "0,00";
                    aux_contabil_desconto = 0;
                    percentual_juros = "0,00";
                    aux_contabil_juros = 0;
                    aux_contabil_desconto_operadora = 0;
                }
                else
                {
                    // Layout of campo_string is "settings¥operators". Settings are seven '|'
                    // parts: discount %, discount account, interest %, interest account, rbAtivar,
                    // rbDesativar, operator discount account. Operators are ';'-separated entries,
                    // each of the form "cgc|name|debit%|credit%[|credit cash%]".
                    string[] parametro = linha2[0]["campo_string"].ToString().Split('¥');//Separa o campo string do status do campo operadoras
                    string[] campoString = parametro[0].Split('|');//Separa as infromações do campo string do status
                    // Fields, including status_param_87, are read only when a '¥' part exists. The
                    // default string written above has none, so a freshly created row leaves every
                    // field at its initial value.
                    if (parametro.Length > 1)
                    {
                        string[] operadoras = parametro[1].Split(';');//Separa as operadoras do campo string para o array operadoras
                        // For example "1,50|12|2,00|15|true|false|20¥A|B|1,0|2,5" gives discount
                        // "1,50" with account 12, interest "2,00" with account 15, rbAtivar true,
                        // rbDesativar false and operator account 20, plus one operator row with
                        // cgc A and name B.
                        status_param_87 = Convert.ToBoolean(linha2[0]["status"]);
                        rbAtivar = Convert.ToBoolean(campoString[4]);
                        rbDesativar = Convert.ToBoolean(campoString[5]);
                        percentual_desconto = campoString[0];
                        aux_contabil_desconto = Convert.ToInt32(campoString[1]);
                        percentual_juros = campoString[2];
                        aux_contabil_juros = Convert.ToInt32(campoString[3]);
                        aux_contabil_desconto_operadora = Convert.ToInt32(campoString[6]);

                        //Carrega as operadoras
                        if (operadoras.Length > 0 && !string.IsNullOrEmpty(operadoras[0].ToString()))
                        {
                            // One dtOperadora row is appended per entry; the fifth value, the
                            // credit cash percentage, is set only when the entry has it, so
                            // four-part entries still load.
                            for (int i = 0; i < operadoras.Length; i++)
                            {
                                string[] dados_operadora = operadoras[i].Split('|');
                                DataRow row = dtOperadora.NewRow();
                                row["cgc_cic"] = dados_operadora[0];
                                row["nome"] = dados_operadora[1];
                                row["percentual_debito"] = dados_operadora[2];
                                row["percentual_credito"] = dados_operadora[3];
                                if (dados_operadora.Length > 4)
                                    row["percentual_credito_avista"] = dados_operadora[4];

                                dtOperadora.Rows.Add(row);

                            }
                        }
                    }
                }
                // Checks run only when the parameter is active. In that case each configured
                // auxiliary number must exist in its account table, or the user is warned and the
                // form closes.
                if (status_param_87)
                {
                    DataRow[] linha_aux_desconto = dtContaContabilDesconto.Select("auxiliar = " + aux_contabil_desconto.ToString() + " ");
                    DataRow[] linha_aux_juros = dtContaContabilJuros.Select("auxiliar = " + aux_contabil_juros.ToString() + " ");
                    DataRow[] linha_aux_desconto_operadora = dtContaContabilDescontoOperadora.Select("auxiliar = " + aux_contabil_desconto_operadora.ToString() + " ");

                    // The checks are chained with else, so at most one missing account is reported
                    // per load: discount first, then interest, then operator discount.
                    if (linha_aux_desconto.Length == 0)
                    {
                        MessageBox.Show("O auxiliar contábil de número " + aux_contabil_desconto.ToString() + " definido como desconto para aplicação do percentual de desconto para baixa de título foi removido ou alterado. Verifique o cadastro de plano de contas analíticas!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                    else
                        if (linha_aux_juros.Length == 0)
                    {
                        MessageBox.Show("O auxiliar contábil de número " + aux_contabil_juros.ToString() + " definido como juros para aplicação do percentual de juros configurada para baixa de título foi removido ou alterado. Verifique o cadastro de plano de contas analíticas!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                    else
                        if (linha_aux_desconto_operadora.Length == 0)
                    {
                        MessageBox.Show("O auxiliar contábil de número " + aux_contabil_desconto_operadora.ToString() + " definido como desconto para aplicação do percentual de desconto da operadora do cartão de débito/crédito configurada para baixa de título foi removido ou alterado. Verifique o cadastro de plano de contas analíticas!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                    }
                }
            }
            catch (Exception erro)
            {
                // Any failure while reading or parsing the parameters, such as a short
                // campo_string or a non-numeric account number, only shows the message. Fields
                // assigned before the failure keep their new values.
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion
        #region somar
        /// <summary>
        /// Recomputes the four footer totals over every row of dt_titulos, not only the rows the
        /// titular filter shows. Each row must have a bool "opcao" and double "total" and "saldo",
        /// or the casts throw.
        /// </summary>
        public   void somar()
        {
            int soma_selecionados = 0;
            double valor_selecionados = 0;
            double valor_editados = 0;
            double valor_saldo = 0;
            for (int i = 0; i < dt_titulos.Rows.Count; i++)
            {
                // Example: row one selected with total 100 and saldo 120, row two unselected with
                // total 50 and saldo 60. The count is 1, the selected total 100,00, lbl_editado
                // 150,00 and lblTotal 180,00, formatted with the current culture.
                if ((bool)dt_titulos.Rows[i]["opcao"])
                {
                    valor_selecionados = valor_selecionados + (double)dt_titulos.Rows[i]["total"];
                    soma_selecionados = soma_selecionados + 1;
                }
                // The edited total and the balance total take every row, selected or not.
                valor_editados = valor_editados + (double)dt_titulos.Rows[i]["total"];
                valor_saldo = valor_saldo + (double)dt_titulos.Rows[i]["saldo"];
            }
            lbl_count_selecionados.Text = soma_selecionados.ToString();
            lblTotSel.Text = valor_selecionados.ToString("n2");
            lbl_editado.Text = valor_editados.ToString("n2");
            lblTotal.Text = valor_saldo.ToString("n2");
            
        }
        #endregion

        #region carrega_conta_juro_desconto
        /// <summary>
        /// Loads both interest (6) and discount (7) accounts of the company in one query.
        /// </summary>
        private void carrega_conta_juro_desconto()
        {
            classes.comandos_sql consulta_s = new classes.comandos_sql();
            dt_conta_juro_desconto.Clear();
            string sql = "SELECT descricao, auxiliar,situacao " +
            "FROM contas " +
            "WHERE situacao in (6,7) AND empresa_id =" + Empresa_id.ToString();
            // The field is replaced by the query's own table, so the Clear above only empties the
            // previous table, and anything still bound to that older table keeps it.
            dt_conta_juro_desconto = consulta_s.RetornaDataSet(sql).Tables[0];
        }
        #endregion
        #region carrega_clientes
        /// <summary>
        /// Rebuilds the client list sorted by name and rebinds cb_clientesBindingSource to it. Rows
        /// with tipo_cadastro 7 and the cgc_cic '99999' entry are left out by the query.
        /// </summary>
        private void carrega_clientes()
        {
            classes.comandos_sql consulta_s = new classes.comandos_sql();
            dt_Clientes.Clear();
            string sql = "SELECT d.record_id, d.nome, d.cgc_cic " +
                "FROM diversos d, empresa_clientes ec " +
                "WHERE ec.empresa_id = " + Empresa_id.ToString() + " " +
                "AND ec.tipo_cadastro not in(7) " +
                "AND ec.cliente_id = d.record_id " +
                "AND cgc_cic not in ('99999') " +
                "ORDER BY d.nome ";
            // dt_Clientes now points at the new table, which
            // comboBox_help_SelectionChangeCommitted searches. The binding source is repointed
            // next, because it still referenced the old table.
            dt_Clientes = consulta_s.RetornaDataSet(sql).Tables[0];
            // EndEdit commits any pending edit on the current binding before its data source is
            // swapped.
            cb_clientesBindingSource.EndEdit();
            cb_clientesBindingSource.DataSource = dt_Clientes;
        }
        #endregion
        /// <summary>
        /// Watches the window messages of this form and passes every one on to the base handler
        /// unchanged.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // When message 0x0010 arrives, Fechar is set to true before base processing, so later
            // handlers for the same close can see it.
            if (m.Msg == 0x0010) this.Fechar = true;
            base.WndProc(ref m);
        }
    }
}
