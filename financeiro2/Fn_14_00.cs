/*
 * Collects the parties, payment place, due date and amount for a promissory note and prints it
 * through a Crystal report. When the form is shown, the states combo is filled and the company
 * from settings is proposed as emitente. Each of the three search buttons opens a Ge_63_00 dialog
 * and copies the chosen record's id into a field's Tag and its document and name into the text
 * boxes. Leaving the creditor, analyst, due-date or amount field rebuilds the RTF description
 * through GerarMensagem. Printing validates the fields, writes one row into dtTitulos and hands
 * that table to the report. dtEmitente is shared: the Shown handler and the emitente search fill
 * it, and printing reads the address from its first row.
 */
using utilitarios = padrao.utilitarios;
using CrystalDecisions.Shared;
using Meus_Controles;
using Mestre.classes;
using Mestre.Properties;
using padrao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace financeiro2
{
    /// <summary>
    /// Screen that builds a single promissory note row from the chosen emitente, creditor, analyst,
    /// payment place, due date and amount, and passes it to the Fn_14_10 report.
    /// </summary>
    public class Fn_14_00 : Form_pai3
    {
        /// <summary>
        /// A new search dialog is created on every search click. Its drRetorno is read only after
        /// ShowDialog returns, and null there means nothing was chosen.
        /// </summary>
        private Ge_63_00 ge_63_00;

        private Panel pnRem_Dest_Exp_Receb;

        /// <summary>
        /// Read-only display of the emitente's name, filled by the search or by the Shown handler.
        /// </summary>
        private TextBox_global txtRazaoNomeEmitente;

        /// <summary>
        /// Text holds the emitente's document without mask characters, and Tag holds its record_id
        /// as a string, "0" when none is selected.
        /// </summary>
        private TextBox_global txtCNPJEmitente;

        public BotaoGrad2 btnExcluiEmitente;

        private Label label10;

        private Label label11;

        public BotaoGrad2 btnPesquisaEmitente;

        private Label label12;

        private Panel panel2;

        private TextBox_global txtRazaoNomeCredor;

        /// <summary>
        /// Follows the same Text/Tag convention as txtCNPJEmitente, for the creditor.
        /// </summary>
        private TextBox_global txtCNPJCredor;

        public BotaoGrad2 btnExcluiCredor;

        private Label label1;

        private Label label2;

        public BotaoGrad2 btnPesquisaCredor;

        private Label label3;

        private Panel panel3;

        private TextBox_global txtRazaoNomeAnalista;

        /// <summary>
        /// Holds the analyst's document with the same Text/Tag convention. Its Text goes to the
        /// cnpj_analista column when printing.
        /// </summary>
        private TextBox_global txtCgcCic;

        public BotaoGrad2 btnExcluiAnalista;

        private Label label4;

        private Label label5;

        public BotaoGrad2 btnPesquisaAnalista;

        private Label label6;

        private GroupBoxCustom groupBoxCustom1;

        /// <summary>
        /// The document number printed in the titulo column. KeyPress admits only digits, and it
        /// holds at most 6 characters.
        /// </summary>
        private TextBox txtNumero;

        private Label label7;

        private Label label8;

        public DateTimePicker dtVencimento;

        private Label label9;

        /// <summary>
        /// Holds the generated RTF that is sent as-is to the report's observacao column.
        /// </summary>
        private RichTextBox txtDescricao;

        private Label label13;

        private Panel panel4;

        private Label label16;

        private BotaoGrad2 btnImprimir;

        /// <summary>
        /// Its Text, the city name, is both validated and printed. It is bound to dtCidade.
        /// </summary>
        public ComboBox cbCidade;

        /// <summary>
        /// Its SelectedValue is the state's record_id, which CarregaCidades uses as its filter.
        /// </summary>
        public ComboBox cbEstado;

        private Label label18;

        private Label label17;

        /// <summary>
        /// Container for the two combo source tables, dtCidade and dtEstado.
        /// </summary>
        private DataSet ds;

        /// <summary>
        /// Single column nome_cidade. It is emptied when the state combo is clicked and refilled
        /// when the city combo is clicked.
        /// </summary>
        private DataTable dtCidade;

        /// <summary>
        /// Columns uf and an int record_id, filled by CarregaEstados.
        /// </summary>
        private DataTable dtEstado;

        private DataColumn dataColumn3;

        private DataColumn dataColumn1;

        private DataColumn dataColumn2;

        public TextBox_Monetario txtValor;

        /// <summary>
        /// Gets its columns from the first Merge, since MissingSchemaAction.Add creates them. Its
        /// rows are the emitente joined with its address rows.
        /// </summary>
        private DataTable dtEmitente = new DataTable();

        /// <summary>
        /// Receives its schema in the constructor and holds exactly one row after each print.
        /// </summary>
        private DataTable dtTitulos = new DataTable();

        /// <summary>
        /// Runs the state and city queries.
        /// </summary>
        public comandos_sql ConsultaSQL = new comandos_sql();

        /// <summary>
        /// Runs the emitente queries, both the one on load and the one after a search.
        /// </summary>
        private comandos_sql Consulta_SQL = new comandos_sql();

        /// <summary>
        /// Read once when the form is constructed. It selects the emitente that CarregarEmitente
        /// proposes.
        /// </summary>
        private int Empresa = Settings.Default.SettingEmpresa;

        private comandos_sql Consulta = new comandos_sql();

        /// <summary>
        /// Owns the BotaoGrad2 buttons created with it and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The designer controls are created first, and then the report table's schema is built.
        /// </summary>
        public Fn_14_00()
        {
            InitializeComponent();
            // These column names and types form the row layout of the report's "titulos" table. A
            // renamed or retyped column here has to match the report.
            dtTitulos.Columns.Add("titulo", typeof(int));
            dtTitulos.Columns.Add("valor", typeof(double));
            // Holds the due date as already formatted text, not as a date value.
            dtTitulos.Columns.Add("vencimento_t", typeof(string));
            dtTitulos.Columns.Add("nome_analista", typeof(string));
            dtTitulos.Columns.Add("cnpj_analista", typeof(string));
            dtTitulos.Columns.Add("observacao", typeof(string));
            dtTitulos.Columns.Add("cidade", typeof(string));
            dtTitulos.Columns.Add("cnpj_emitente", typeof(string));
            dtTitulos.Columns.Add("nome_emitente", typeof(string));
            dtTitulos.Columns.Add("cidade_data", typeof(string));
            dtTitulos.Columns.Add("endereco", typeof(string));
        }

        private bool ValidaDados()
        {
            bool result;
            try
            {
                // Only the Text of each party field is tested. The Tag holding the record_id is
                // not checked here.
                if (string.IsNullOrEmpty(txtCNPJEmitente.Text))
                {
                    throw new Exception("Selecione o emitente!");
                }
                if (string.IsNullOrEmpty(txtCNPJCredor.Text))
                {
                    throw new Exception("Selecione o credor!");
                }
                if (string.IsNullOrEmpty(txtCgcCic.Text))
                {
                    throw new Exception("Selecione o analista!");
                }
                if (string.IsNullOrEmpty(cbCidade.Text))
                {
                    throw new Exception("Selecione a cidade onde será efetuado o pagamento!");
                }
                // Zero and negative amounts are refused here even though GerarMensagem turns zero
                // into 1,00.
                if (Convert.ToDouble(txtValor.Text) <= 0.0)
                {
                    throw new Exception("O valor deverá ser maior que zero!");
                }
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Clears and refills dtEmitente with the settings company joined to its address rows. That
        /// company's id is appended directly into the SQL text.
        /// </summary>
        public void CarregarEmitente()
        {
            dtEmitente.Rows.Clear();
            dtEmitente.Merge(Consulta_SQL.RetornaDataSet("SELECT d.record_id, d.cgc_cic, d.nome, (de.endereco || ', ' || de.numero_imovel) as endereco, de.cidade, de.estado " + " FROM diversos d, diversos_enderecos de " + " WHERE d.record_id = de.empresa_id AND d.record_id = " + Empresa).Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Loads the UF list, filtered by a fixed country id and sorted by uf, into the state
        /// combo's table.
        /// </summary>
        public void CarregaEstados()
        {
            dtEstado.Rows.Clear();
            dtEstado.Merge(ConsultaSQL.RetornaDataSet("SELECT uf, record_id FROM estados WHERE pais_id = 31 ORDER BY uf").Tables[0], true, MissingSchemaAction.Add);
        }

        /// <summary>
        /// Requires cbEstado to have a selection, since its SelectedValue is appended into the
        /// query.
        /// </summary>
        public void CarregaCidades()
        {
            dtCidade.Rows.Clear();
            // The city query filters on the record_id of the currently selected state, the
            // ValueMember of cbEstado.
            dtCidade.Merge(ConsultaSQL.RetornaDataSet("SELECT nome_cidade FROM cidades WHERE estado_id = " + this.cbEstado.SelectedValue + " ORDER BY nome_cidade ").Tables[0], true, MissingSchemaAction.Add);
        }

        public string RemoveMoeda(string str)
        {
            // "centavos" is removed before "centavo" so no stray "s" is left. The input is
            // lowercased first. For example, "Dez Reais e Cinco Centavos" becomes "dez  e cinco"
            // once trimmed.
            return str.ToLower().Replace("real", "").Replace("reais", "").Replace("centavos", "").Replace("centavo", "").Trim();
        }

        /// <summary>
        /// Called by the Validating handlers of the creditor, analyst, due-date and amount fields.
        /// It writes straight into txtDescricao and returns nothing.
        /// </summary>
        public void GerarMensagem()
        {
            // An empty or zero amount is replaced by 1,00 in the field itself before the words are
            // built, so the user sees the field change, and the extenso routine is never given
            // zero.
            if (string.IsNullOrEmpty(txtValor.Text) || txtValor.Text == "0" || txtValor.Text == "0,00")
            {
                txtValor.Text = "1,00";
            }
            // A new converter is created on each call, and its result is embedded between ***
            // marks in the text.
            gera_valor_extenso extenso = new gera_valor_extenso();
            // Day 1 gives "Aos 1 dia" and any later day gives "Aos 15 dias". The text uses the due
            // date's day, month name and year.
            string plural = (dtVencimento.Value.Day > 1) ? "s" : "";
            // The amount goes double, then string, then decimal before being spelled out, so the
            // words follow the double's text form of the value rather than the raw field text.
            string valorExtenso = extenso.Extenso_Valor(Convert.ToDecimal(Convert.ToDouble(txtValor.Text).ToString()));
            // The whole description is rebuilt as RTF on every call, so manual edits to
            // txtDescricao are lost the next time any hooked field validates. The *** marks set
            // off the date and the amount in words inside the printed text.
            txtDescricao.Rtf = utilitarios.TextoRtf("{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1046{\\fonttbl{\\f0\\fnil\\fcharset0 Verdana;}{\\f1\\fnil\\fcharset0 Verdana;}} {\\*\\generator Riched20 6.3.9600}\\viewkind4\\uc1 \\pard\\sa200\\sl276\\slmult1\\fs24 Aos " + dtVencimento.Value.Day + " dia" + plural + " do mês de " + utilitarios.PegaNomeMes(dtVencimento.Value.Month, false) + " de " + dtVencimento.Value.Year + "*** pagarei por esta única via de \\ul\\b Nota Promissória \\ulnone\\b0 a " + txtRazaoNomeCredor.Text + " - CPF/CNPJ: " + txtCNPJCredor.Text + " ou a sua ordem a quantia de ***" + valorExtenso + "*** em moeda corrente nacional. \\f1\\fs22\\lang22\\par}");
        }

        /// <summary>
        /// Runs the emitente search. Unlike the creditor and analyst searches, it also reloads
        /// dtEmitente, so the printed address follows the newly chosen emitente.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            ge_63_00 = new Ge_63_00(base.Name);
            ge_63_00.label_Controles.Text = "PESQUISAR EMITENTE";
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                // Tag keeps the selected record_id, and Text keeps the CPF/CNPJ with the mask
                // characters removed again. ValidaDados tests only Text.
                txtCNPJEmitente.Tag = ge_63_00.drRetorno["record_id"].ToString().Replace(".", "").Replace("-", "").Replace("/", "");
                // The document is formatted with the CPF/CNPJ mask and then stripped of it, so
                // only the digits remain in Text.
                txtCNPJEmitente.Text = utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                txtRazaoNomeEmitente.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));
                dtEmitente.Rows.Clear();
                // The Tag set just above is converted with Convert.ToInt32 and passed as a
                // parameter instead of being appended into the SQL.
                dtEmitente.Merge(Consulta_SQL.RetornaDataSet(comandos_sql.ComParametros("SELECT d.record_id, d.cgc_cic, d.nome, (de.endereco || ', ' || de.numero_imovel) as endereco, de.cidade, de.estado " + " FROM diversos d, diversos_enderecos de " + " WHERE d.record_id = de.empresa_id AND d.record_id = @emitente", new Npgsql.NpgsqlParameter("emitente", Convert.ToInt32(txtCNPJEmitente.Tag)))).Tables[0], true, MissingSchemaAction.Add);
                txtCNPJEmitente.Focus();
            }
        }

        private void btnExcluiEmitente_Click(object sender, EventArgs e)
        {
            txtCNPJEmitente.Text = "";
            // "0" matches the designer's default Tag, marking no emitente as selected.
            txtCNPJEmitente.Tag = "0";
            txtRazaoNomeEmitente.Text = "";
        }

        private void btnExcluiCredor_Click(object sender, EventArgs e)
        {
            txtCNPJCredor.Text = "";
            txtCNPJCredor.Tag = "0";
            txtRazaoNomeCredor.Text = "";
        }

        /// <summary>
        /// The creditor reaches the report only through the description text built by
        /// GerarMensagem, because dtTitulos has no creditor column.
        /// </summary>
        private void btnPesquisaCredor_Click(object sender, EventArgs e)
        {
            ge_63_00 = new Ge_63_00(base.Name);
            ge_63_00.label_Controles.Text = "PESQUISAR CREDOR";
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                txtCNPJCredor.Tag = ge_63_00.drRetorno["record_id"].ToString().Replace(".", "").Replace("-", "").Replace("/", "");
                txtCNPJCredor.Text = utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                txtRazaoNomeCredor.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));
                // Focusing the field means the next focus change fires its Validating handler,
                // which rebuilds the text with the new creditor.
                txtCNPJCredor.Focus();
            }
        }

        /// <summary>
        /// Leaving the creditor or analyst field regenerates the text so the creditor's name and
        /// document appear in it.
        /// </summary>
        private void txtCNPJCredor_Validating(object sender, CancelEventArgs e)
        {
            GerarMensagem();
        }

        private void txtCgcCic_Validating(object sender, CancelEventArgs e)
        {
            GerarMensagem();
        }

        private void btnExcluiAnalista_Click(object sender, EventArgs e)
        {
            txtCgcCic.Text = "";
            txtCgcCic.Tag = "0";
            txtRazaoNomeAnalista.Text = "";
        }

        /// <summary>
        /// The analyst's name and document are copied into the nome_analista and cnpj_analista
        /// columns when printing.
        /// </summary>
        private void btnPesquisaAnalista_Click(object sender, EventArgs e)
        {
            ge_63_00 = new Ge_63_00(base.Name);
            ge_63_00.label_Controles.Text = "PESQUISAR ANALISTA";
            ge_63_00.ShowDialog();
            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString().Replace(".", "").Replace("-", "").Replace("/", "");
                txtCgcCic.Text = utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                txtRazaoNomeAnalista.Text = utilitarios.RemoverCaracteresEspeciais(utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));
                txtCgcCic.Focus();
            }
        }

        /// <summary>
        /// Runs once the form is displayed, after the designer setup is finished.
        /// </summary>
        private void Fn_14_00_Shown(object sender, EventArgs e)
        {
            // States load first so the UF combo is filled. The logged-in company from settings is
            // then proposed as the emitente.
            CarregaEstados();
            CarregarEmitente();
            // When the company has no address row, the emitente stays blank and must be searched.
            if (dtEmitente.Rows.Count > 0)
            {
                // This path copies cgc_cic exactly as stored, without the mask round trip the
                // search buttons apply.
                txtCNPJEmitente.Text = dtEmitente.Rows[0]["cgc_cic"].ToString();
                txtCNPJEmitente.Tag = dtEmitente.Rows[0]["record_id"].ToString();
                txtRazaoNomeEmitente.Text = dtEmitente.Rows[0]["nome"].ToString();
            }
        }

        /// <summary>
        /// Validates the fields, builds the single report row and opens the report. Nothing is
        /// printed when ValidaDados returns false.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (ValidaDados())
            {
                if (string.IsNullOrEmpty(txtNumero.Text))
                {
                    txtNumero.Text = "1";
                }
                // Clearing first keeps the report at one note per click.
                dtTitulos.Rows.Clear();
                DataRow linhaTitulo = dtTitulos.NewRow();
                // The text goes into an int column. The key filter and MaxLength 6 keep it to at
                // most 999999 digits, and an empty field was set to "1" just above.
                linhaTitulo["titulo"] = txtNumero.Text;
                // The text is stored into the double column, so it must convert as a number.
                linhaTitulo["valor"] = txtValor.Text;
                // For day 15, this gives "15 de " followed by the month name, " de " and the year.
                linhaTitulo["vencimento_t"] = dtVencimento.Value.Day + " de " + utilitarios.PegaNomeMes(dtVencimento.Value.Month, false) + " de " + dtVencimento.Value.Year;
                linhaTitulo["nome_analista"] = txtRazaoNomeAnalista.Text;
                linhaTitulo["cnpj_analista"] = txtCgcCic.Text;
                // The report receives the RTF markup, not plain text, so the report field has to
                // interpret RTF.
                linhaTitulo["observacao"] = txtDescricao.Rtf;
                linhaTitulo["cidade"] = cbCidade.Text;
                linhaTitulo["cnpj_emitente"] = txtCNPJEmitente.Text;
                linhaTitulo["nome_emitente"] = txtRazaoNomeEmitente.Text;
                // The place-and-date line uses today's date, while vencimento_t uses the due date.
                linhaTitulo["cidade_data"] = cbCidade.Text + ", " + DateTime.Now.Day + " de " + utilitarios.PegaNomeMes(DateTime.Now.Month, false) + " de " + DateTime.Now.Year;
                // This reads the first address row of the selected emitente, and stays blank when
                // the emitente has no address row.
                linhaTitulo["endereco"] = (dtEmitente.Rows.Count > 0) ? dtEmitente.Rows[0]["endereco"] : "";
                dtTitulos.Rows.Add(linhaTitulo);
                // A new report instance is created per click. The report must contain a table
                // named "titulos" whose fields match dtTitulos.
                Fn_14_10 relatorio = new Fn_14_10();
                relatorio.Database.Tables["titulos"].SetDataSource(dtTitulos);
                relatorios_crystal.AbreTela(relatorio);
            }
        }

        /// <summary>
        /// Clicking the state clears the cities so the list cannot show cities of the previous
        /// state.
        /// </summary>
        private void cbEstado_Click(object sender, EventArgs e)
        {
            dtCidade.Rows.Clear();
        }

        /// <summary>
        /// Cities are reloaded on every click so they always follow the state selected at that
        /// moment.
        /// </summary>
        private void cbCidade_Click(object sender, EventArgs e)
        {
            CarregaCidades();
        }

        /// <summary>
        /// Only digits, Enter and Backspace are accepted. Every other key is swallowed.
        /// </summary>
        private void txtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') and Backspace ('\b') pass through. Setting Handled drops any other
            // character before it reaches the box.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && !(e.KeyChar == '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A change of due date or amount takes effect in the text only when the control loses
        /// focus.
        /// </summary>
        private void dtVencimento_Validating(object sender, CancelEventArgs e)
        {
            GerarMensagem();
        }

        private void txtValor_Validating(object sender, CancelEventArgs e)
        {
            GerarMensagem();
        }

        private void txtValor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the component container when the form is disposed, then lets the base form
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that creates and places the controls and wires the events. These are the
        /// four Validating handlers that call GerarMensagem, the search, clear and print clicks,
        /// the combo clicks, the number KeyPress and Shown. At its end, the combos are rebound to
        /// the tables themselves, replacing the earlier DataSource and member settings.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Fn_14_00));
            pnRem_Dest_Exp_Receb = new Panel();
            txtRazaoNomeEmitente = new TextBox_global();
            txtCNPJEmitente = new TextBox_global();
            btnExcluiEmitente = new BotaoGrad2(components);
            label10 = new Label();
            label11 = new Label();
            btnPesquisaEmitente = new BotaoGrad2(components);
            label12 = new Label();
            panel2 = new Panel();
            txtRazaoNomeCredor = new TextBox_global();
            txtCNPJCredor = new TextBox_global();
            btnExcluiCredor = new BotaoGrad2(components);
            label1 = new Label();
            label2 = new Label();
            btnPesquisaCredor = new BotaoGrad2(components);
            label3 = new Label();
            panel3 = new Panel();
            txtRazaoNomeAnalista = new TextBox_global();
            txtCgcCic = new TextBox_global();
            btnExcluiAnalista = new BotaoGrad2(components);
            label4 = new Label();
            label5 = new Label();
            btnPesquisaAnalista = new BotaoGrad2(components);
            label6 = new Label();
            groupBoxCustom1 = new GroupBoxCustom();
            txtValor = new TextBox_Monetario();
            dtVencimento = new DateTimePicker();
            txtNumero = new TextBox();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            txtDescricao = new RichTextBox();
            label13 = new Label();
            panel4 = new Panel();
            cbCidade = new ComboBox();
            ds = new DataSet();
            dtCidade = new DataTable();
            dataColumn3 = new DataColumn();
            dtEstado = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            cbEstado = new ComboBox();
            label18 = new Label();
            label17 = new Label();
            label16 = new Label();
            btnImprimir = new BotaoGrad2(components);
            ((System.ComponentModel.ISupportInitialize)pic_info).BeginInit();
            panel1.SuspendLayout();
            pnRem_Dest_Exp_Receb.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            groupBoxCustom1.SuspendLayout();
            panel4.SuspendLayout();
            ds.BeginInit();
            dtCidade.BeginInit();
            dtEstado.BeginInit();
            SuspendLayout();
            label_Controles.Size = new System.Drawing.Size(140, 18);
            label_Controles.Text = "NOTA PROMISSÓRIA";
            panel1.Size = new System.Drawing.Size(873, 45);
            pnRem_Dest_Exp_Receb.BackColor = System.Drawing.Color.Gainsboro;
            pnRem_Dest_Exp_Receb.BorderStyle = BorderStyle.FixedSingle;
            pnRem_Dest_Exp_Receb.Controls.Add(txtRazaoNomeEmitente);
            pnRem_Dest_Exp_Receb.Controls.Add(txtCNPJEmitente);
            pnRem_Dest_Exp_Receb.Controls.Add(btnExcluiEmitente);
            pnRem_Dest_Exp_Receb.Controls.Add(label10);
            pnRem_Dest_Exp_Receb.Controls.Add(label11);
            pnRem_Dest_Exp_Receb.Controls.Add(btnPesquisaEmitente);
            pnRem_Dest_Exp_Receb.Controls.Add(label12);
            pnRem_Dest_Exp_Receb.Location = new System.Drawing.Point(0, 53);
            pnRem_Dest_Exp_Receb.Name = "pnRem_Dest_Exp_Receb";
            pnRem_Dest_Exp_Receb.Size = new System.Drawing.Size(434, 115);
            pnRem_Dest_Exp_Receb.TabIndex = 4051;
            txtRazaoNomeEmitente.Cor_padrao = SystemColors.Window;
            txtRazaoNomeEmitente.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtRazaoNomeEmitente.ForeColor = System.Drawing.Color.Firebrick;
            txtRazaoNomeEmitente.Location = new System.Drawing.Point(12, 87);
            txtRazaoNomeEmitente.Name = "txtRazaoNomeEmitente";
            txtRazaoNomeEmitente.ReadOnly = true;
            txtRazaoNomeEmitente.Size = new System.Drawing.Size(411, 21);
            txtRazaoNomeEmitente.TabIndex = 3;
            txtCNPJEmitente.Cor_padrao = SystemColors.Window;
            txtCNPJEmitente.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtCNPJEmitente.ForeColor = System.Drawing.Color.Firebrick;
            txtCNPJEmitente.Location = new System.Drawing.Point(12, 48);
            txtCNPJEmitente.Name = "txtCNPJEmitente";
            txtCNPJEmitente.ReadOnly = true;
            txtCNPJEmitente.Size = new System.Drawing.Size(210, 21);
            txtCNPJEmitente.TabIndex = 2;
            txtCNPJEmitente.Tag = "0";
            txtCNPJEmitente.Tipo = TextBox_global.TipoValida.Personalizado;
            btnExcluiEmitente.BackColor = System.Drawing.Color.DodgerBlue;
            btnExcluiEmitente.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnExcluiEmitente.BackgroundImage");
            btnExcluiEmitente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnExcluiEmitente.CorClique = System.Drawing.Color.LightYellow;
            btnExcluiEmitente.CorFim = System.Drawing.Color.DodgerBlue;
            btnExcluiEmitente.CorFocus = System.Drawing.Color.DodgerBlue;
            btnExcluiEmitente.CorHover = System.Drawing.Color.LightSkyBlue;
            btnExcluiEmitente.CorInicio = System.Drawing.Color.DodgerBlue;
            btnExcluiEmitente.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnExcluiEmitente.Degrade = false;
            btnExcluiEmitente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnExcluiEmitente.FlatStyle = FlatStyle.Flat;
            btnExcluiEmitente.Font = new System.Drawing.Font("Verdana", 8.25f);
            btnExcluiEmitente.ForeColor = System.Drawing.Color.White;
            btnExcluiEmitente.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExcluiEmitente.Image");
            btnExcluiEmitente.Location = new System.Drawing.Point(3, 4);
            btnExcluiEmitente.Name = "btnExcluiEmitente";
            btnExcluiEmitente.Size = new System.Drawing.Size(27, 23);
            btnExcluiEmitente.TabIndex = 4018;
            btnExcluiEmitente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExcluiEmitente.UseVisualStyleBackColor = false;
            btnExcluiEmitente.Click += new EventHandler(btnExcluiEmitente_Click);
            label10.AutoSize = true;
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.DodgerBlue;
            label10.Location = new System.Drawing.Point(9, 71);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(134, 13);
            label10.TabIndex = 4017;
            label10.Text = "Razão Social/Nome";
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.DodgerBlue;
            label11.Location = new System.Drawing.Point(9, 33);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(70, 13);
            label11.TabIndex = 4016;
            label11.Text = "CNPJ/CPF";
            btnPesquisaEmitente.BackColor = System.Drawing.Color.DodgerBlue;
            btnPesquisaEmitente.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisaEmitente.BackgroundImage");
            btnPesquisaEmitente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPesquisaEmitente.CorClique = System.Drawing.Color.LightYellow;
            btnPesquisaEmitente.CorFim = System.Drawing.Color.DodgerBlue;
            btnPesquisaEmitente.CorFocus = System.Drawing.Color.DodgerBlue;
            btnPesquisaEmitente.CorHover = System.Drawing.Color.LightSkyBlue;
            btnPesquisaEmitente.CorInicio = System.Drawing.Color.DodgerBlue;
            btnPesquisaEmitente.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnPesquisaEmitente.Degrade = false;
            btnPesquisaEmitente.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnPesquisaEmitente.FlatStyle = FlatStyle.Flat;
            btnPesquisaEmitente.Font = new System.Drawing.Font("Verdana", 8.25f);
            btnPesquisaEmitente.ForeColor = System.Drawing.Color.White;
            btnPesquisaEmitente.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisaEmitente.Image");
            btnPesquisaEmitente.Location = new System.Drawing.Point(33, 4);
            btnPesquisaEmitente.Name = "btnPesquisaEmitente";
            btnPesquisaEmitente.Size = new System.Drawing.Size(27, 23);
            btnPesquisaEmitente.TabIndex = 4015;
            btnPesquisaEmitente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPesquisaEmitente.UseVisualStyleBackColor = false;
            btnPesquisaEmitente.Click += new EventHandler(btnPesquisa_Click);
            label12.BackColor = System.Drawing.Color.DodgerBlue;
            label12.Dock = DockStyle.Top;
            label12.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.White;
            label12.Location = new System.Drawing.Point(0, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(432, 31);
            label12.TabIndex = 2;
            label12.Text = "                Dados do Emitente";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panel2.BackColor = System.Drawing.Color.Gainsboro;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(txtRazaoNomeCredor);
            panel2.Controls.Add(txtCNPJCredor);
            panel2.Controls.Add(btnExcluiCredor);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(btnPesquisaCredor);
            panel2.Controls.Add(label3);
            panel2.Location = new System.Drawing.Point(438, 53);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(434, 115);
            panel2.TabIndex = 4052;
            txtRazaoNomeCredor.Cor_padrao = SystemColors.Window;
            txtRazaoNomeCredor.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtRazaoNomeCredor.ForeColor = System.Drawing.Color.Firebrick;
            txtRazaoNomeCredor.Location = new System.Drawing.Point(12, 87);
            txtRazaoNomeCredor.Name = "txtRazaoNomeCredor";
            txtRazaoNomeCredor.ReadOnly = true;
            txtRazaoNomeCredor.Size = new System.Drawing.Size(411, 21);
            txtRazaoNomeCredor.TabIndex = 3;
            txtCNPJCredor.Cor_padrao = SystemColors.Window;
            txtCNPJCredor.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtCNPJCredor.ForeColor = System.Drawing.Color.Firebrick;
            txtCNPJCredor.Location = new System.Drawing.Point(12, 48);
            txtCNPJCredor.Name = "txtCNPJCredor";
            txtCNPJCredor.ReadOnly = true;
            txtCNPJCredor.Size = new System.Drawing.Size(210, 21);
            txtCNPJCredor.TabIndex = 2;
            txtCNPJCredor.Tag = "0";
            txtCNPJCredor.Tipo = TextBox_global.TipoValida.Personalizado;
            txtCNPJCredor.Validating += new CancelEventHandler(txtCNPJCredor_Validating);
            btnExcluiCredor.BackColor = System.Drawing.Color.DodgerBlue;
            btnExcluiCredor.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnExcluiCredor.BackgroundImage");
            btnExcluiCredor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnExcluiCredor.CorClique = System.Drawing.Color.LightYellow;
            btnExcluiCredor.CorFim = System.Drawing.Color.DodgerBlue;
            btnExcluiCredor.CorFocus = System.Drawing.Color.DodgerBlue;
            btnExcluiCredor.CorHover = System.Drawing.Color.LightSkyBlue;
            btnExcluiCredor.CorInicio = System.Drawing.Color.DodgerBlue;
            btnExcluiCredor.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnExcluiCredor.Degrade = false;
            btnExcluiCredor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnExcluiCredor.FlatStyle = FlatStyle.Flat;
            btnExcluiCredor.Font = new System.Drawing.Font("Verdana", 8.25f);
            btnExcluiCredor.ForeColor = System.Drawing.Color.White;
            btnExcluiCredor.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExcluiCredor.Image");
            btnExcluiCredor.Location = new System.Drawing.Point(3, 4);
            btnExcluiCredor.Name = "btnExcluiCredor";
            btnExcluiCredor.Size = new System.Drawing.Size(27, 23);
            btnExcluiCredor.TabIndex = 4018;
            btnExcluiCredor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExcluiCredor.UseVisualStyleBackColor = false;
            btnExcluiCredor.Click += new EventHandler(btnExcluiCredor_Click);
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.DodgerBlue;
            label1.Location = new System.Drawing.Point(9, 71);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(134, 13);
            label1.TabIndex = 4017;
            label1.Text = "Razão Social/Nome";
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.DodgerBlue;
            label2.Location = new System.Drawing.Point(9, 33);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 4016;
            label2.Text = "CNPJ/CPF";
            btnPesquisaCredor.BackColor = System.Drawing.Color.DodgerBlue;
            btnPesquisaCredor.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisaCredor.BackgroundImage");
            btnPesquisaCredor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPesquisaCredor.CorClique = System.Drawing.Color.LightYellow;
            btnPesquisaCredor.CorFim = System.Drawing.Color.DodgerBlue;
            btnPesquisaCredor.CorFocus = System.Drawing.Color.DodgerBlue;
            btnPesquisaCredor.CorHover = System.Drawing.Color.LightSkyBlue;
            btnPesquisaCredor.CorInicio = System.Drawing.Color.DodgerBlue;
            btnPesquisaCredor.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnPesquisaCredor.Degrade = false;
            btnPesquisaCredor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnPesquisaCredor.FlatStyle = FlatStyle.Flat;
            btnPesquisaCredor.Font = new System.Drawing.Font("Verdana", 8.25f);
            btnPesquisaCredor.ForeColor = System.Drawing.Color.White;
            btnPesquisaCredor.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisaCredor.Image");
            btnPesquisaCredor.Location = new System.Drawing.Point(33, 4);
            btnPesquisaCredor.Name = "btnPesquisaCredor";
            btnPesquisaCredor.Size = new System.Drawing.Size(27, 23);
            btnPesquisaCredor.TabIndex = 4015;
            btnPesquisaCredor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPesquisaCredor.UseVisualStyleBackColor = false;
            btnPesquisaCredor.Click += new EventHandler(btnPesquisaCredor_Click);
            label3.BackColor = System.Drawing.Color.DodgerBlue;
            label3.Dock = DockStyle.Top;
            label3.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(432, 31);
            label3.TabIndex = 2;
            label3.Text = "                Dados do Credor";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            panel3.BackColor = System.Drawing.Color.Gainsboro;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(txtRazaoNomeAnalista);
            panel3.Controls.Add(txtCgcCic);
            panel3.Controls.Add(btnExcluiAnalista);
            panel3.Controls.Add(label4);
            panel3.Controls.Add(label5);
            panel3.Controls.Add(btnPesquisaAnalista);
            panel3.Controls.Add(label6);
            panel3.Location = new System.Drawing.Point(0, 172);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(434, 118);
            panel3.TabIndex = 4053;
            txtRazaoNomeAnalista.Cor_padrao = SystemColors.Window;
            txtRazaoNomeAnalista.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtRazaoNomeAnalista.ForeColor = System.Drawing.Color.Firebrick;
            txtRazaoNomeAnalista.Location = new System.Drawing.Point(12, 88);
            txtRazaoNomeAnalista.Name = "txtRazaoNomeAnalista";
            txtRazaoNomeAnalista.ReadOnly = true;
            txtRazaoNomeAnalista.Size = new System.Drawing.Size(411, 21);
            txtRazaoNomeAnalista.TabIndex = 3;
            txtCgcCic.Cor_padrao = SystemColors.Window;
            txtCgcCic.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtCgcCic.ForeColor = System.Drawing.Color.Firebrick;
            txtCgcCic.Location = new System.Drawing.Point(12, 48);
            txtCgcCic.Name = "txtCgcCic";
            txtCgcCic.ReadOnly = true;
            txtCgcCic.Size = new System.Drawing.Size(210, 21);
            txtCgcCic.TabIndex = 2;
            txtCgcCic.Tag = "0";
            txtCgcCic.Tipo = TextBox_global.TipoValida.Personalizado;
            txtCgcCic.Validating += new CancelEventHandler(txtCgcCic_Validating);
            btnExcluiAnalista.BackColor = System.Drawing.Color.DodgerBlue;
            btnExcluiAnalista.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnExcluiAnalista.BackgroundImage");
            btnExcluiAnalista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnExcluiAnalista.CorClique = System.Drawing.Color.LightYellow;
            btnExcluiAnalista.CorFim = System.Drawing.Color.DodgerBlue;
            btnExcluiAnalista.CorFocus = System.Drawing.Color.DodgerBlue;
            btnExcluiAnalista.CorHover = System.Drawing.Color.LightSkyBlue;
            btnExcluiAnalista.CorInicio = System.Drawing.Color.DodgerBlue;
            btnExcluiAnalista.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnExcluiAnalista.Degrade = false;
            btnExcluiAnalista.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnExcluiAnalista.FlatStyle = FlatStyle.Flat;
            btnExcluiAnalista.Font = new System.Drawing.Font("Verdana", 8.25f);
            btnExcluiAnalista.ForeColor = System.Drawing.Color.White;
            btnExcluiAnalista.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnExcluiAnalista.Image");
            btnExcluiAnalista.Location = new System.Drawing.Point(3, 4);
            btnExcluiAnalista.Name = "btnExcluiAnalista";
            btnExcluiAnalista.Size = new System.Drawing.Size(27, 23);
            btnExcluiAnalista.TabIndex = 4018;
            btnExcluiAnalista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExcluiAnalista.UseVisualStyleBackColor = false;
            btnExcluiAnalista.Click += new EventHandler(btnExcluiAnalista_Click);
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.DodgerBlue;
            label4.Location = new System.Drawing.Point(9, 72);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(134, 13);
            label4.TabIndex = 4017;
            label4.Text = "Razão Social/Nome";
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.DodgerBlue;
            label5.Location = new System.Drawing.Point(9, 33);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(70, 13);
            label5.TabIndex = 4016;
            label5.Text = "CNPJ/CPF";
            btnPesquisaAnalista.BackColor = System.Drawing.Color.DodgerBlue;
            btnPesquisaAnalista.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisaAnalista.BackgroundImage");
            btnPesquisaAnalista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPesquisaAnalista.CorClique = System.Drawing.Color.LightYellow;
            btnPesquisaAnalista.CorFim = System.Drawing.Color.DodgerBlue;
            btnPesquisaAnalista.CorFocus = System.Drawing.Color.DodgerBlue;
            btnPesquisaAnalista.CorHover = System.Drawing.Color.LightSkyBlue;
            btnPesquisaAnalista.CorInicio = System.Drawing.Color.DodgerBlue;
            btnPesquisaAnalista.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnPesquisaAnalista.Degrade = false;
            btnPesquisaAnalista.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnPesquisaAnalista.FlatStyle = FlatStyle.Flat;
            btnPesquisaAnalista.Font = new System.Drawing.Font("Verdana", 8.25f);
            btnPesquisaAnalista.ForeColor = System.Drawing.Color.White;
            btnPesquisaAnalista.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnPesquisaAnalista.Image");
            btnPesquisaAnalista.Location = new System.Drawing.Point(33, 4);
            btnPesquisaAnalista.Name = "btnPesquisaAnalista";
            btnPesquisaAnalista.Size = new System.Drawing.Size(27, 23);
            btnPesquisaAnalista.TabIndex = 4015;
            btnPesquisaAnalista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPesquisaAnalista.UseVisualStyleBackColor = false;
            btnPesquisaAnalista.Click += new EventHandler(btnPesquisaAnalista_Click);
            label6.BackColor = System.Drawing.Color.DodgerBlue;
            label6.Dock = DockStyle.Top;
            label6.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(0, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(432, 31);
            label6.TabIndex = 2;
            label6.Text = "                Dados do Analista";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            groupBoxCustom1.BackgroundGradientMode = GroupBoxCustom.GroupBoxGradientMode.None;
            groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom1.BorderThickness = 1f;
            groupBoxCustom1.Controls.Add(txtValor);
            groupBoxCustom1.Controls.Add(dtVencimento);
            groupBoxCustom1.Controls.Add(txtNumero);
            groupBoxCustom1.Controls.Add(label9);
            groupBoxCustom1.Controls.Add(label8);
            groupBoxCustom1.Controls.Add(label7);
            groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            groupBoxCustom1.GroupImage = null;
            groupBoxCustom1.GroupTitle = "Informe os dados abaixo";
            groupBoxCustom1.Location = new System.Drawing.Point(442, 173);
            groupBoxCustom1.Name = "groupBoxCustom1";
            groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            groupBoxCustom1.PaintGroupBox = false;
            groupBoxCustom1.RoundCorners = 10;
            groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            groupBoxCustom1.ShadowControl = false;
            groupBoxCustom1.ShadowThickness = 3;
            groupBoxCustom1.Size = new System.Drawing.Size(424, 76);
            groupBoxCustom1.TabIndex = 4054;
            txtValor.BorderStyle = BorderStyle.FixedSingle;
            txtValor.casas_decimais_manual = false;
            txtValor.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtValor.ForeColor = System.Drawing.Color.Navy;
            txtValor.Location = new System.Drawing.Point(313, 44);
            txtValor.MaxLength = 12;
            txtValor.Name = "txtValor";
            txtValor.numero_casas_decimais_manual = 2;
            txtValor.Size = new System.Drawing.Size(103, 21);
            txtValor.TabIndex = 4022;
            txtValor.Text = "0,00";
            txtValor.TextAlign = HorizontalAlignment.Right;
            txtValor.Validating += new CancelEventHandler(txtValor_Validating);
            dtVencimento.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dtVencimento.Format = DateTimePickerFormat.Short;
            dtVencimento.Location = new System.Drawing.Point(151, 44);
            dtVencimento.Name = "dtVencimento";
            dtVencimento.Size = new System.Drawing.Size(121, 21);
            dtVencimento.TabIndex = 4020;
            dtVencimento.Validating += new CancelEventHandler(dtVencimento_Validating);
            txtNumero.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtNumero.ForeColor = System.Drawing.Color.Navy;
            txtNumero.Location = new System.Drawing.Point(9, 45);
            txtNumero.MaxLength = 6;
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new System.Drawing.Size(100, 21);
            txtNumero.TabIndex = 0;
            txtNumero.KeyPress += new KeyPressEventHandler(txtNumero_KeyPress);
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.DodgerBlue;
            label9.Location = new System.Drawing.Point(310, 29);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(41, 13);
            label9.TabIndex = 4021;
            label9.Text = "Valor";
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.DodgerBlue;
            label8.Location = new System.Drawing.Point(148, 29);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(83, 13);
            label8.TabIndex = 4019;
            label8.Text = "Vencimento";
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.DodgerBlue;
            label7.Location = new System.Drawing.Point(9, 29);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(100, 13);
            label7.TabIndex = 4018;
            label7.Text = "Nº Documento";
            txtDescricao.Location = new System.Drawing.Point(438, 269);
            txtDescricao.MaxLength = 1000;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(432, 114);
            txtDescricao.TabIndex = 4055;
            txtDescricao.Text = "";
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = System.Drawing.Color.DodgerBlue;
            label13.Location = new System.Drawing.Point(438, 253);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(71, 13);
            label13.TabIndex = 4019;
            label13.Text = "Descrição";
            panel4.BackColor = System.Drawing.Color.Gainsboro;
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(cbCidade);
            panel4.Controls.Add(cbEstado);
            panel4.Controls.Add(label18);
            panel4.Controls.Add(label17);
            panel4.Controls.Add(label16);
            panel4.Location = new System.Drawing.Point(0, 294);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(433, 87);
            panel4.TabIndex = 4054;
            cbCidade.BackColor = System.Drawing.Color.Gainsboro;
            cbCidade.DataSource = ds;
            cbCidade.DisplayMember = "dtCidade.nome_cidade";
            cbCidade.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCidade.FlatStyle = FlatStyle.Flat;
            cbCidade.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbCidade.ForeColor = System.Drawing.Color.Firebrick;
            cbCidade.FormattingEnabled = true;
            cbCidade.Location = new System.Drawing.Point(73, 54);
            cbCidade.Name = "cbCidade";
            cbCidade.Size = new System.Drawing.Size(350, 21);
            cbCidade.TabIndex = 31;
            cbCidade.ValueMember = "dtCidade.nome_cidade";
            cbCidade.Click += new EventHandler(cbCidade_Click);
            ds.DataSetName = "NewDataSet";
            ds.Tables.AddRange(new DataTable[]
            {
            dtCidade,
            dtEstado
            });
            dtCidade.Columns.AddRange(new DataColumn[]
            {
            dataColumn3
            });
            dtCidade.TableName = "dtCidade";
            dataColumn3.ColumnName = "nome_cidade";
            dtEstado.Columns.AddRange(new DataColumn[]
            {
            dataColumn1,
            dataColumn2
            });
            dtEstado.TableName = "dtEstado";
            dataColumn1.Caption = "uf";
            dataColumn1.ColumnName = "uf";
            dataColumn2.ColumnName = "record_id";
            dataColumn2.DataType = typeof(int);
            cbEstado.BackColor = System.Drawing.Color.Gainsboro;
            cbEstado.DataSource = ds;
            cbEstado.DisplayMember = "dtEstado.uf";
            cbEstado.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEstado.FlatStyle = FlatStyle.Flat;
            cbEstado.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbEstado.ForeColor = System.Drawing.Color.Firebrick;
            cbEstado.FormattingEnabled = true;
            cbEstado.Location = new System.Drawing.Point(12, 54);
            cbEstado.Name = "cbEstado";
            cbEstado.Size = new System.Drawing.Size(54, 21);
            cbEstado.TabIndex = 30;
            cbEstado.ValueMember = "dtEstado.record_id";
            cbEstado.Click += new EventHandler(cbEstado_Click);
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label18.ForeColor = System.Drawing.Color.DodgerBlue;
            label18.Location = new System.Drawing.Point(72, 40);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(51, 13);
            label18.TabIndex = 33;
            label18.Text = "Cidade";
            label17.AutoSize = true;
            label17.BackColor = System.Drawing.Color.Transparent;
            label17.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.ForeColor = System.Drawing.Color.DodgerBlue;
            label17.Location = new System.Drawing.Point(9, 40);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(24, 13);
            label17.TabIndex = 32;
            label17.Text = "UF";
            label16.BackColor = System.Drawing.Color.DodgerBlue;
            label16.Dock = DockStyle.Top;
            label16.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label16.ForeColor = System.Drawing.Color.White;
            label16.Location = new System.Drawing.Point(0, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(431, 31);
            label16.TabIndex = 2;
            label16.Text = "Local do Pagamento";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnImprimir.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("btnImprimir.BackgroundImage");
            btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnImprimir.CorClique = System.Drawing.Color.LightYellow;
            btnImprimir.CorFim = System.Drawing.Color.DodgerBlue;
            btnImprimir.CorFocus = System.Drawing.Color.Bisque;
            btnImprimir.CorHover = System.Drawing.Color.LightCoral;
            btnImprimir.CorInicio = System.Drawing.Color.DodgerBlue;
            btnImprimir.CorPadrao = System.Drawing.Color.DodgerBlue;
            btnImprimir.Degrade = true;
            btnImprimir.Font = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnImprimir.ForeColor = System.Drawing.Color.White;
            btnImprimir.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnImprimir.Image");
            btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnImprimir.Location = new System.Drawing.Point(338, 393);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(181, 43);
            btnImprimir.TabIndex = 4056;
            btnImprimir.Text = "Imprimir Promissória";
            btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(873, 441);
            Controls.Add(txtDescricao);
            Controls.Add(btnImprimir);
            Controls.Add(panel4);
            Controls.Add(label13);
            Controls.Add(groupBoxCustom1);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(pnRem_Dest_Exp_Receb);
            Name = "Fn_14_00";
            Shown += new EventHandler(Fn_14_00_Shown);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(pic_info, 0);
            Controls.SetChildIndex(pnRem_Dest_Exp_Receb, 0);
            Controls.SetChildIndex(panel2, 0);
            Controls.SetChildIndex(panel3, 0);
            Controls.SetChildIndex(groupBoxCustom1, 0);
            Controls.SetChildIndex(label13, 0);
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(btnImprimir, 0);
            Controls.SetChildIndex(txtDescricao, 0);
            ((System.ComponentModel.ISupportInitialize)pic_info).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnRem_Dest_Exp_Receb.ResumeLayout(false);
            pnRem_Dest_Exp_Receb.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            groupBoxCustom1.ResumeLayout(false);
            groupBoxCustom1.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ds.EndInit();
            dtCidade.EndInit();
            dtEstado.EndInit();
            ResumeLayout(false);
            PerformLayout();
            // Combos bound to the table itself (Mono lists a DataSet itself for a "table.column" member)
            this.cbCidade.DataSource = this.ds.Tables["dtCidade"];
            this.cbCidade.DisplayMember = "nome_cidade";
            this.cbCidade.ValueMember = "nome_cidade";
            this.cbEstado.DataSource = this.ds.Tables["dtEstado"];
            this.cbEstado.DisplayMember = "uf";
            this.cbEstado.ValueMember = "record_id";
        }
    }
}
