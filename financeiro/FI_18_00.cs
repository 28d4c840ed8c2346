/*
 * Lets the user pick one of the company's own banks, then an agency, account and carteira in
 * chained combo boxes, list open titles for a date range, and choose titles whose total enables
 * the remittance button. On Shown it checks that the company is registered as its own client with
 * juro, desconto and protesto settings, and closes the form if not. Otherwise it loads the output
 * folder and remittance number, the company name and CNPJ/CPF, and the empresa_bancos rows into
 * TableBancosEmpresa, the single source the combo handlers filter. Each selection rebuilds the
 * next level's table, and the carteira sets the emission label and instrucoesMaster1. Filtering
 * fills dts4.titulos and builds each row's instruction texts; ticking titles feeds soma_titulos.
 */
using Mestre;
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fi_18_00 : Form_pai2
    {
        /// <summary>
        /// Company id from the application settings; concatenated into every SQL filter and used as
        /// both empresa_id and cliente_id when checking that the company is its own client.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataTable TableBancos = new DataTable();
        /// <summary>
        /// empresa_bancos rows joined with the bank name; has no initializer and is only assigned
        /// in Fi_18_00_Shown, after the empresa_clientes check passes.
        /// </summary>
        private DataTable TableBancosEmpresa;
        /// <summary>
        /// Distinct banco/agencia pairs for the selected bank, rebuilt on every bank change.
        /// </summary>
        private DataTable TableAgencias = new DataTable();
        private DataTable TableContas = new DataTable();
        /// <summary>
        /// Carteira rows for the selected agency and account; emite_boleto 0 means the company
        /// prints the boleto, any other value means the bank does.
        /// </summary>
        private DataTable TableCarteiras = new DataTable();
        /// <summary>
        /// Billing addresses (diversos_enderecos with tipo_endereco 2) loaded by btn_filtrar_Click
        /// for the same period as the titles.
        /// </summary>
        private DataTable TableEndCobranca;
        private dataset.dts1.bancoDataTable dtTodosBancos = new dataset.dts1.bancoDataTable();
        private dataset.dts4.sispagDataTable dtSispagEstorno = new dataset.dts4.sispagDataTable();
        private DataTable dtMensagens = new DataTable();
        private TextWriter tw;
        private Calculos_Boleto boletos = new Calculos_Boleto();
        private string nome_arquivo = null;
        private string HEADER = null;
        private string DETALHE = null;
        private string TRAILER = null;
        private bool erro_montagem = false;
        private string espaco_emBranco = string.Empty;
        private int sequencia_remessa = 0;
        private string versao_layout = string.Empty;
        private string versao_layout_lote = string.Empty;
        private string codigo_convenio = string.Empty;
        private int layout = 1;
        private int cont_header_lote = 0;
        private string CnpjCpf_base_emitente = null;
        private string CnpjCpf_filial_emitente = null;
        private string CnpjCpf_controle_emitente = null;
        private string nome_emitente = null;
        private DataRow rowAdd;
        private string especie_doc = "";
        /// <summary>
        /// Instruction text of the selected carteira, placed first in every title's instrucoes1 by
        /// btn_filtrar_Click; kept unchanged when no matching row is found.
        /// </summary>
        private string instrucoesMaster1 = "";
        private string instrucoesMaster2 = "";
        private Mestre.classes.comandos_sql Consulta = new Mestre.classes.comandos_sql();
        private Mestre.classes.sql_padrao1 sqlPadrao_ = new Mestre.classes.sql_padrao1();

        /// <summary>
        /// Carteira codes filled once in the constructor, with and without the variation suffix.
        /// </summary>
        List<string> cart_homologada_bancobrasil = new List<string>();
        List<string> mensagensautomaticas = new List<string>();
        private string codigo_juro = string.Empty;
        private string codigo_desconto = string.Empty;
        private string codigo_protesto = string.Empty;
        private string valor_percentual_juro = string.Empty;
        private string valor_percentual_desconto = string.Empty;
        private string dias_protesto = string.Empty;
        private string codigo_multa = string.Empty;
        private string valor_multa = string.Empty;
        private string nome_cliente = null;
        private string endereco_cliente = null;
        private string complemento_cliente = null;
        private string bairro_cliente = null;
        private string cidade_cliente = null;
        private string cep_cliente = null;
        private string uf_cliente = null;
        private string instrucoes = null;
        /// <summary>
        /// Read, after especificos, when composing each title's instrucoes1; reset to an empty
        /// string by limpa_campos.
        /// </summary>
        private string instrucoes2 = null;
        private string numero_documento = string.Empty;
        /// <summary>
        /// Reset to zero by limpa_campos whenever the bank changes or a new filter runs.
        /// </summary>
        private int cont_registros = 0;

        public string mensagem_erro = null;

        private IContainer components = null;
        private Label label4;
        private Label label5;
        private Label label6;
        private ComboBox comboContas;
        private ComboBox comboAgencias;
        private ComboBox comboBancos;
        private Label label2;
        private Label label_nome;
        private Label label_cpf_cnpj;
        private Label label1;
        private Panel panel4;
        private Label label10;
        private Panel panel3;
        private Label label11;
        private DateTimePicker dateTimePicker_final;
        private DateTimePicker dateTimePicker_inicial;
        private Button_2 btn_filtrar;
        private BindingSource banco_carteirasBindingSource;
        private BindingSource empresa_bancosBindingSource;
        private BindingSource titulosBindingSource;
        private BindingSource empresa_parametroBindingSource;
        private BindingSource BancosBindingSource;
        private BindingSource AgenciaBindingSource;
        private BindingSource diversosBindingSource;
        private Grid3 grid31;
        private DataGridViewTextBoxColumn vencimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
        private mascara_validar_campos txt_diretorio_arquivos;
        private Label label12;
        private mascara_validar_campos mascara_valorTotal;
        private Label label_numeroRemessa;
        private Label label14;
        private Label label13;
        private mascara_validar_campos mascara_titulosSelecionados;
        private Label label9;
        private Label label3;
        private CheckBox checkBox_selecionarTodos;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton_gerarRemessa;
        private BindingSource ContaBindingSource;
        private BindingSource empresa_clientesBindingSource;
        private BindingSource sispagBindingSource;
        private ComboBox comboCarteira;
        private Label label8;
        private Label label_emite_boleto;
        private BindingSource carteirasBindingSource;
        private BindingSource notaBindingSource;
        private dataset.dts1 dts1;
        private BindingSource bancoBindingSource;
        private dataset.dts2 dts2;
        private dataset.dts3 dts3;

        public Fi_18_00()
        {
            // Filled before InitializeComponent so the list is ready before any designer-wired
            // handler can run.
            cart_homologada_bancobrasil.Add("11-019");
            cart_homologada_bancobrasil.Add("17");
            cart_homologada_bancobrasil.Add("17-019");
            cart_homologada_bancobrasil.Add("11");

            InitializeComponent();
            // These columns are not in the typed titulos table and are filled per row by
            // btn_filtrar_Click; this must follow InitializeComponent, because dts4 has no field
            // initializer.
            dts4.titulos.Columns.Add("instrucoes1", typeof(string));
            dts4.titulos.Columns.Add("instrucoes2", typeof(string));
            dts4.titulos.Columns.Add("tipoenvio", typeof(string));
            // Single-column table for message text.
            dtMensagens.Columns.Add("mensagem", typeof(string));

            dts1.banco.Clear();
            // Loads every bank into dts1.banco; Clear first so the table holds only this query's
            // rows.
            dts1.banco.Merge(Consulta.RetornaDataSet(
            "SELECT * FROM banco").Tables[0]);

            // Widens motivo_cancelamento so texts of up to 1000 characters fit the column.
            dts3.nota.motivo_cancelamentoColumn.MaxLength = 1000;

            pnEditar.Size = new Size(481, 443);
        }
        private dataset.dts4 dts4;
        private System.Windows.Forms.RadioButton rbEmissao;
        private System.Windows.Forms.RadioButton rbVencimento;
        private Button_2 btn_path_saida;
        private PictureBox imgPar;
        private ToolTip toolTip1;
        private PainelGradiente pnEditar;

        private TextBox txtIC;
        private Label lblIC;
        private TextBox txtIG;
        private Label lblIG;
        private Label lblSacado;
        private Label label17;
        private Label lblComplemento;
        private Label label15;
        private Panel panel7;
        private PictureBox btnFechar;
        private Label label7;
        private Label lblTotalCar;
        private Grid3 gridMensagens;
        private Label label16;
        private DataGridViewTextBoxColumn Column1;
        private PictureBox picLogo;
        private CheckBox ckMensagens;
        private DataGridViewCheckBoxColumn Column_selecionado;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Column_nome;
        private DataGridViewCheckBoxColumn colEstornar;
        private DataGridViewTextBoxColumn Column_instrucoes1;
        private DataGridViewTextBoxColumn Column_instrucoes2;
        private DataGridViewTextBoxColumn coltipoenvio;

        /// <summary>
        /// Runs the setup that needs the database and the designer-created controls; a
        /// configuration problem with the company's own client record ends in Close instead of
        /// loading the banks.
        /// </summary>
        private void Fi_18_00_Shown(object sender, EventArgs e)
        {
            label_emite_boleto.Text = "";
            // imgPar shows only when the menu table has an entry for program Fi_19_00.
            DataRow[] dr = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Fi_19_00'");
            imgPar.Visible = dr.Length != 0 ? true : false;

            // Set to true when the company's own client record is missing or has no
            // codigo_desconto; true leads to Close at the end.
            bool TEMCLIENTE = false;
            dts2.empresa_clientes.Rows.Clear();
            dts2.empresa_clientes.Merge(Consulta.RetornaDataSet(
                "SELECT * FROM empresa_clientes WHERE (empresa_id = " + Empresa.ToString() + ") AND (cliente_id = " + Empresa.ToString() + ")").Tables[0], true, MissingSchemaAction.Add);

            // The company must be registered as a client of itself; its codigo_desconto is the
            // marker checked for a completed juro, desconto and protesto setup.
            if (dts2.empresa_clientes.Rows.Count > 0)
            {
                if (dts2.empresa_clientes.Rows[0]["codigo_desconto"].ToString() == string.Empty)
                {
                    TEMCLIENTE = true;
                    MessageBox.Show("A própria empresa não possui configurações de juro, desconto e protesto!!! Favor verificar no formulário Parâmetros Financeiro do cliente !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                TEMCLIENTE = true;
                MessageBox.Show("Favor colocar a própria empresa como cliente !!!\n E em seguida realizar as configurações de juro, desconto e protesto no formulário Parâmetros Financeiro do cliente !!!");
            }

            if (!TEMCLIENTE)
            {
                try
                {
                    this.dts3.empresa_parametro.Rows.Clear();
                    // Parameter item 55 holds the output folder in campo_string and the remittance
                    // number in campo_valor.
                    this.dts3.empresa_parametro.Merge(Consulta.RetornaDataSet(
                        "SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa.ToString() + " and item =55").Tables[0], true, MissingSchemaAction.Add);


                    if (this.dts3.empresa_parametro.Rows.Count > 0)
                    {
                        // A blank folder falls back to C:\ and leaves label_numeroRemessa
                        // unchanged; only a filled folder also shows the remittance number.
                        if (this.dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim() == string.Empty)
                            txt_diretorio_arquivos.Text = @"C:\";
                        else
                        {
                            txt_diretorio_arquivos.Text = this.dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim();
                            label_numeroRemessa.Text = this.dts3.empresa_parametro.Rows[0]["campo_valor"].ToString();
                        }
                    }
                    this.dts1.banco_carteiras.Rows.Clear();
                    this.dts1.banco_carteiras.Merge(Consulta.RetornaDataSet
                    ("SELECT record_id, banco_id, descricao, numero FROM banco_carteiras").Tables[0], true, MissingSchemaAction.Add);

                    dts2.diversos.Rows.Clear();
                    dts2.diversos.Merge(Consulta.RetornaDataSet(
                        "SELECT * FROM diversos WHERE (record_id = " + Empresa.ToString() + ") ORDER BY nome").Tables[0], true, MissingSchemaAction.Add);

                    // Takes the first diversos row for the company id; with no row, Rows[0] throws
                    // and the catch below shows the opening error.
                    label_cpf_cnpj.Text = dts2.diversos.Rows[0]["cgc_cic"].ToString();
                    label_nome.Text = dts2.diversos.Rows[0]["nome"].ToString();

                    // Column schemas for the cascade tables are defined here, before cria_bancos
                    // and the selection handlers add rows to them.
                    TableAgencias.Columns.Add("banco", typeof(string));
                    TableAgencias.Columns.Add("agencia", typeof(string));
                    TableAgencias.Columns.Add("dac_agencia", typeof(string));
                    TableAgencias.Columns.Add("conta", typeof(string));

                    TableContas.Columns.Add("conta", typeof(string));
                    TableContas.Columns.Add("dac_conta", typeof(string));

                    TableCarteiras.Columns.Add("carteira", typeof(string));
                    TableCarteiras.Columns.Add("convenio", typeof(string));
                    TableCarteiras.Columns.Add("contrato", typeof(string));
                    TableCarteiras.Columns.Add("emite_boleto", typeof(Int32));

                    // Ordered by record_id, so the banks, agencies and accounts appear in the
                    // order the rows were registered.
                    TableBancosEmpresa = this.Consulta.RetornaDataSet("SELECT e.*, b.nome FROM empresa_bancos e, banco b WHERE empresa_id = " + Empresa.ToString() + " AND e.banco=b.banco order by record_id")
                        .Tables[0];
                    // Must run after TableBancosEmpresa is loaded, since it builds the bank list
                    // from those rows.
                    cria_bancos();
                    comboBancos.DataSource = BancosBindingSource;
                    comboBancos.DisplayMember = "nome";
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Problemas na abertura do formulário !!!\n\n" + ex.Message, "ERRO!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                this.Close();
        }

        /// <summary>
        /// Builds one entry per distinct bank code from TableBancosEmpresa by scanning rows already
        /// added; e.g. rows for banks 001, 341, 001 give two entries, "001 - name" and "341 -
        /// name".
        /// </summary>
        private void cria_bancos()
        {
            TableBancos.Columns.Add("banco", typeof(string));
            TableBancos.Columns.Add("nome", typeof(string));

            if (TableBancosEmpresa.Rows.Count > 0)
            {
                bool BancoAdd;
                foreach (DataRow dr in TableBancosEmpresa.Rows)
                {
                    BancoAdd = false;
                    foreach (DataRow dr1 in TableBancos.Rows)
                    {
                        if (dr["banco"].ToString() == dr1["banco"].ToString())
                            BancoAdd = true;
                    }
                    if (!BancoAdd)
                    {
                        DataRow rowAdd = TableBancos.NewRow();
                        rowAdd["banco"] = dr["banco"].ToString();
                        // The display text starts with the bank code;
                        // checkBox_selecionarTodos_Click reads the first three characters of
                        // comboBancos.Text to get it back.
                        rowAdd["nome"] = dr["banco"].ToString() + " - " + dr["nome"].ToString();

                        TableBancos.Rows.Add(rowAdd);
                    }
                }
            }
            BancosBindingSource.DataSource = TableBancos;
        }
        /// <summary>
        /// Clears titles and totals, then lists the distinct agencies of the bank now current in
        /// BancosBindingSource and shows that bank's logo.
        /// </summary>
        private void BancosBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            limpa_campos();
            TableAgencias.Clear();
            // Guards Current as well: TableBancos is built from these same rows, so when this
            // table has rows the bank list has a current row.
            if (TableBancosEmpresa.Rows.Count > 0)
            {
                bool AgenciaAdd;
                DataView myView;
                foreach (DataRow Bancosempresa in TableBancosEmpresa.Rows)
                {

                    AgenciaAdd = false;

                    if (((DataRowView)BancosBindingSource.Current)["banco"].ToString() == Bancosempresa["banco"].ToString())
                    {
                        foreach (DataRow Agencias in TableAgencias.Rows)
                        {
                            // Non-short-circuit &: both comparisons run, and an agency counts as
                            // present only when bank and agency both match.
                            if (Bancosempresa["banco"].ToString() == Agencias["banco"].ToString() &
                                Bancosempresa["agencia"].ToString() == Agencias["agencia"].ToString())
                                AgenciaAdd = true;
                        }

                        if (!AgenciaAdd)
                        {
                            // An agency row keeps the dac_agencia and conta of the first
                            // empresa_bancos row seen for it.
                            DataRow rowAdd = TableAgencias.NewRow();
                            rowAdd["banco"] = Bancosempresa["banco"].ToString();
                            rowAdd["agencia"] = Bancosempresa["agencia"].ToString();
                            rowAdd["dac_agencia"] = Bancosempresa["dac_agencia"].ToString();
                            rowAdd["conta"] = Bancosempresa["conta"].ToString();

                            TableAgencias.Rows.Add(rowAdd);
                        }
                    }
                }


                myView = new DataView(dtTodosBancos);
                // The logo lookup filters dtTodosBancos by the selected bank code; with no match,
                // picLogo keeps its previous image.
                myView.RowFilter = "banco = '" + ((DataRowView)BancosBindingSource.Current)["banco"].ToString() + "'";

                if (myView.ToTable().Rows.Count > 0)
                {
                    picLogo.Image = ArrayByteParaImagem((byte[])myView.ToTable().Rows[0]["logotipo"]);
                }
            }

            AgenciaBindingSource.DataSource = TableAgencias;
            comboAgencias.DataSource = AgenciaBindingSource;
            comboAgencias.DisplayMember = "agencia";
        }

        /// <summary>
        /// Lists the distinct accounts of the rows whose agencia equals the selected agency, e.g.
        /// two carteiras on account 12345 give one entry.
        /// </summary>
        private void AgenciaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            TableContas.Clear();
            try
            {
                bool ContaAdd;
                foreach (DataRow Bancosempresa in TableBancosEmpresa.Rows)
                {
                    ContaAdd = false;
                    if (((DataRowView)AgenciaBindingSource.Current)["agencia"].ToString() == Bancosempresa["agencia"].ToString())
                    {
                        foreach (DataRow Contas in TableContas.Rows)
                        {


                            if (Bancosempresa["conta"].ToString() == Contas["conta"].ToString())
                                ContaAdd = true;
                        }

                        if (!ContaAdd)
                        {
                            DataRow rowAdd = TableContas.NewRow();
                            rowAdd["conta"] = Bancosempresa["conta"].ToString();
                            rowAdd["dac_conta"] = Bancosempresa["dac_conta"].ToString();

                            TableContas.Rows.Add(rowAdd);
                        }
                    }
                }

                ContaBindingSource.DataSource = TableContas;
                comboContas.DataSource = ContaBindingSource;
                comboContas.DisplayMember = "conta";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Adds one carteira row for each empresa_bancos row matching the selected agency and
        /// account, without removing duplicates, and sets the emission label from the current
        /// carteira.
        /// </summary>
        private void ContaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            TableCarteiras.Clear();
            try
            {
                foreach (DataRow Bancosempresa in TableBancosEmpresa.Rows)
                {
                    if (((DataRowView)AgenciaBindingSource.Current)["agencia"].ToString() == Bancosempresa["agencia"].ToString() &
                        ((DataRowView)ContaBindingSource.Current)["conta"].ToString() == Bancosempresa["conta"].ToString())
                    {
                        DataRow rowAdd = TableCarteiras.NewRow();
                        // operacao is shown as the convenio and documento as the contrato.
                        rowAdd["convenio"] = Bancosempresa["operacao"].ToString();
                        rowAdd["carteira"] = Bancosempresa["carteira"].ToString();
                        rowAdd["contrato"] = Bancosempresa["documento"].ToString();
                        rowAdd["emite_boleto"] = Convert.ToInt16(Bancosempresa["emite_boleto"]);

                        TableCarteiras.Rows.Add(rowAdd);
                    }
                }

                carteirasBindingSource.DataSource = TableCarteiras;
                comboCarteira.DataSource = carteirasBindingSource;
                comboCarteira.DisplayMember = "carteira";


                // 0 means the company emits the boleto; any other value means the bank does.
                if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                    label_emite_boleto.Text = "EMPRESA EMITE BOLETO";
                else
                    label_emite_boleto.Text = "BANCO EMITE BOLETO";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Updates the emission label and takes the instructions of the first empresa_bancos row
        /// with the same carteira and bank code.
        /// </summary>
        private void carteirasBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(((DataRowView)carteirasBindingSource.Current)["emite_boleto"]) == 0)
                    label_emite_boleto.Text = "EMPRESA EMITE BOLETO";
                else
                    label_emite_boleto.Text = "BANCO EMITE BOLETO";

                DataView myView;
                myView = new DataView(TableBancosEmpresa);
                // Matches on carteira and bank code, not agency or account; e.g. carteira 17 of
                // bank 001 registered on two accounts yields the first row's instruções.
                myView.RowFilter = "carteira = '" + ((DataRowView)carteirasBindingSource.Current)["carteira"].ToString() + "' and banco = '" + ((DataRowView)BancosBindingSource.Current)["banco"].ToString() + "'";

                if (myView.ToTable().Rows.Count > 0)
                    instrucoesMaster1 = myView.ToTable().Rows[0]["instrucoes"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the selection totals and empties the titles, sispag and nota tables so a new bank
        /// or filter starts with nothing selected; the generate button state is not changed here.
        /// </summary>
        private void limpa_campos()
        {
            cont_registros = 0;
            mascara_valorTotal.Text = "0,00";
            mascara_titulosSelecionados.Text = "0";
            checkBox_selecionarTodos.Checked = false;
            dts4.titulos.Clear();
            dts4.sispag.Clear();
            dts3.nota.Clear();
            instrucoes2 = string.Empty;
            instrucoes = "";
        }

        /* EVENTOS DA CLASSE */

        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            // Opens the help dialog for this form's code, "Fi_18_00".
            padrao.Ge_61_00 p = new padrao.Ge_61_00("Fi_18_00");
            p.ShowDialog();
            p.Close();
        }

        /// <summary>
        /// Loads open titles (situacao true, no baixas, posicao true) of the company in the chosen
        /// period, then completes each row's instruction, envio and complemento columns.
        /// </summary>
        private void btn_filtrar_Click(object sender, EventArgs e)
        {
            limpa_campos();

            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            string sql1 = "";
            string sql2 = "";

            this.dts4.titulos.Rows.Clear();
            // Hides the edit panel and keeps the generate button disabled until soma_titulos finds
            // a selected total above zero.
            pnEditar.Visible = false;
            this.grid31.Enabled = true;
            toolStripButton_gerarRemessa.Enabled = false;
            if (rbVencimento.Checked)
            {
                // The end bound is the final date plus one day minus one second, so the whole
                // final day counts: a final date of 10/05 becomes 10/05 23:59:59. Dates are
                // concatenated with the current culture's DateTime format.
                sql2 =" t.vencimento between '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "'";

                this.TableEndCobranca = sql.RetornaDataSet("SELECT DISTINCT " +
                    " cm.diversos_id, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua , de.numero_imovel, de.cep, de.estado AS uf, de.complemento " +
                    " FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de " +
                    " WHERE (cm.empresa_id =t.empresa_id) AND " +
                    " (d.record_id = cm.diversos_id) AND " +
                    " (de.empresa_id=d.record_id) AND " +
                    " (de.tipo_endereco = 2) AND " +
                    " (t.empresa_id = " + Empresa.ToString() + ") AND (t.situacao=true) AND (t.baixas=0) AND " +
                    " (t.vencimento BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date + "')  AND " +
                    "(t.vencimento = cm.vencimento) AND (cm.nrocomum=t.nrocomum) AND " +
                    " t.posicao=true  AND t.situacao = true ").Tables[0];
            }
            else
            {
                // By emission date the period is applied to caixa_movimento.data instead of the
                // title's due date.
                sql2 = " cm.data between '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "'";

                this.TableEndCobranca = sql.RetornaDataSet("SELECT DISTINCT " +
                    " cm.diversos_id, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua , de.numero_imovel, de.cep, de.estado AS uf, de.complemento " +
                    " FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de " +
                    " WHERE (cm.empresa_id =t.empresa_id) AND " +
                    " (d.record_id = cm.diversos_id) AND " +
                    " (de.empresa_id=d.record_id) AND " +
                    " (de.tipo_endereco = 2) AND " +
                    " (t.empresa_id = " + Empresa.ToString() + ") AND (t.situacao=true) AND (t.baixas=0) AND " +
                    " (cm.data BETWEEN '" + dateTimePicker_inicial.Value.Date + "' AND '" + dateTimePicker_final.Value.Date.AddDays(1).AddSeconds(-1) + "' )  AND " +
                    "(t.vencimento = cm.vencimento) AND (cm.nrocomum=t.nrocomum) AND " +
                    "t.posicao=true  AND t.situacao = true").Tables[0];
            }
            // Joins the title to its movement, client, main address (tipo_endereco 1) and the
            // client's juro, desconto and protesto settings; rows without an empresa_clientes
            // entry for the company are not returned.
            sql1 = "SELECT DISTINCT t.*, cm.banco, cm.agencia,cm.conta, cm.tipo, cm.data as emissao, cm.datalimitedesconto, cm.juros_dia, cm.cheque, d.nome, d.cgc_cic, de.cidade AS nome_cidade, de.bairro AS nome_bairro, de.endereco AS nome_rua, de.numero_imovel, de.cep, de.estado AS uf,ec.codigo_juro, ec.codigo_desconto, ec.txa_mensal_juro, ec.txa_mensal_desconto, ec.codigo_protesto, ec.nro_dias_protesto,cm.diversos_id,t.complemento, ec.redespacho, ec.iss, ec.observacao2" +
                    ",  case when t.posicao = true then false when t.posicao = false then false end as selecionado " +
                    "FROM caixa_movimento cm , titulos t, diversos d, diversos_enderecos de, empresa_clientes ec " +
                    " WHERE (cm.empresa_id =t.empresa_id) AND " +
                    "(d.record_id = cm.diversos_id) AND" +
                    "(ec.cliente_id=cm.diversos_id)AND " +
                    "(de.empresa_id=d.record_id) AND " +
                    "(de.tipo_endereco = 1) AND " +
                    "(t.empresa_id = " + Empresa.ToString() + ") AND (ec.empresa_id =t.empresa_id ) AND (t.situacao=true) AND (t.baixas=0)  AND (" + sql2 +
                    ")  AND " +
                    "(t.vencimento = cm.vencimento) AND " +
                    "(cm.titulo =t.titulo) AND t.posicao=true  AND t.situacao = true ORDER BY d.nome";

            this.dts4.titulos.Rows.Clear();
            this.dts4.titulos.Merge(sql.RetornaDataSet(sql1).Tables[0], true, MissingSchemaAction.Add);

            string TIPOCAR;
            TIPOCAR = "\n";
            if (dts4.titulos.Rows.Count > 0)
            {
                // Indexes grid31.Rows with the same x as the table, relying on the grid showing
                // titles in table order.
                for (int x = 0; x < dts4.titulos.Rows.Count; x++)
                {
                    // Titles already marked sispag are painted red, and only they allow ticking
                    // colEstornar.
                    if ((bool)dts4.titulos.Rows[x]["sispag"])
                    {
                        DataGridViewRow dr = grid31.Rows[x];
                        dr.DefaultCellStyle.BackColor = Color.Red;
                        dr.Cells["colEstornar"].ReadOnly = false;
                    }

                    grid31.Rows[x].Cells["colEstornar"].ReadOnly = !(bool)dts4.titulos.Rows[x]["sispag"];

                    especificos(x);
                    // The separator is a new line only when both the carteira instructions and
                    // instrucoes2 have text; otherwise the parts are joined directly.
                    if (!string.IsNullOrEmpty(instrucoesMaster1) && !string.IsNullOrEmpty(instrucoes2) )  TIPOCAR = Environment.NewLine;
                    else
                        TIPOCAR = "";
                    string instrucoes1;
                    instrucoes1 = CriaMensgensEspeciais(Convert.ToDouble(dts4.titulos.Rows[x]["valor"].ToString()),
                        dts4.titulos.Rows[x]["redespacho"].ToString(), dts4.titulos.Rows[x]["iss"].ToString(),
                        dts4.titulos.Rows[x]["codigo_juro"].ToString(), dts4.titulos.Rows[x]["txa_mensal_juro"].ToString(),
                        dts4.titulos.Rows[x]["codigo_desconto"].ToString(), dts4.titulos.Rows[x]["txa_mensal_desconto"].ToString(),
                        dts4.titulos.Rows[x]["codigo_protesto"].ToString(), dts4.titulos.Rows[x]["nro_dias_protesto"].ToString());

                    // instrucoes1 is built as carteira instructions, separator, instrucoes2 in
                    // upper case, a new line if instrucoes2 is not blank, then the text from
                    // CriaMensgensEspeciais for the title's value, redespacho, ISS, juro, desconto
                    // and protesto.
                    dts4.titulos.Rows[x]["instrucoes1"] = instrucoesMaster1.ToUpper() + TIPOCAR + instrucoes2.ToUpper() +
                        (!string.IsNullOrEmpty(instrucoes2.Trim()) ? Environment.NewLine : "") + instrucoes1;
                    string m ="";
                    string ob2 = dts4.titulos.Rows[x]["observacao2"].ToString();
                    // Keeps only the text after the last "|" of observacao2: "a|b|c" gives "|c",
                    // and the Replace below leaves "c"; without a "|", instrucoes2 is empty.
                    if (ob2.Contains("|"))
                    m = ob2.Substring(ob2.LastIndexOf('|'));
                    else
                    m = "";
                    
                    dts4.titulos.Rows[x]["instrucoes2"] = m.Replace("|","");

                    // Every listed title starts with envio type "01".
                    dts4.titulos.Rows[x]["tipoenvio"] = "01";
                    // An empty complemento falls back to the title number.
                    if (string.IsNullOrEmpty(dts4.titulos.Rows[x]["complemento"].ToString()))
                        dts4.titulos.Rows[x]["complemento"] = dts4.titulos.Rows[x]["titulo"].ToString();
                }
            }
        }

        /// <summary>
        /// Totals the value and count of the rows whose selecionado is true and enables the
        /// generate button only when the total is above zero.
        /// </summary>
        private void soma_titulos()
        {
            double valorTotal = 0;
            int qtdTotal = 0;
            // Validate and EndEdit push a pending grid checkbox edit into the table, so the sum
            // sees the click that triggered it.
            this.Validate();
            titulosBindingSource.EndEdit();
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                if ((bool)dts4.titulos.Rows[i]["selecionado"])
                {
                    valorTotal = valorTotal + Convert.ToDouble(dts4.titulos.Rows[i]["valor"]);
                    qtdTotal += 1;
                }
            }

            // Formatted with two decimals in the current culture, e.g. selected titles of 100.50
            // and 49.50 show 150.00 in the culture's format.
            mascara_valorTotal.Text = valorTotal.ToString("n2");
            mascara_titulosSelecionados.Text = qtdTotal.ToString();

            // A selection of zero-value titles alone leaves the button disabled.
            if (valorTotal > 0)
                toolStripButton_gerarRemessa.Enabled = true;
            else
                toolStripButton_gerarRemessa.Enabled = false;
        }

        /// <summary>
        /// Ticking selects every title except those of tipo "14" whose bank differs from the
        /// selected one; unticking clears all, then the totals are recomputed.
        /// </summary>
        private void checkBox_selecionarTodos_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dts4.titulos.Rows.Count; i++)
            {
                if (checkBox_selecionarTodos.Checked)
                {

                    // The first three characters of the combo text are the bank code from
                    // cria_bancos; e.g. with "341 - name", a title of bank 001 and tipo 14 stays
                    // unselected, while one of tipo 10 is selected.
                    if (dts4.titulos.Rows[i]["banco"].ToString() != comboBancos.Text.Substring(0, 3).Trim() & dts4.titulos.Rows[i]["tipo"].ToString() == "14")
                        dts4.titulos.Rows[i]["selecionado"] = false;
                    else
                        dts4.titulos.Rows[i]["selecionado"] = true;
                }
                else
                    dts4.titulos.Rows[i]["selecionado"] = false;
            }
            soma_titulos();
        }
    }
}
