/*
 * Collects report filters and runs two SQL queries for a company: one for note items and one for
 * note headers. The item rows are merged into dts3, the header charges are totalled into public
 * fields, and Fa_35_10 is opened on this instance. Excluded codes live in two places that must
 * stay in step: the private cfo table and the comma-separated text in txtCfo_. pesquisaCfo and
 * btnRemover_Click both keep them aligned. Typed codes are checked against dts1.cfo, which
 * Fa_35_00_Shown fills, so that load must come first. Filter and column choices stay on the form
 * between runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;
using Mestre;
using padrao;
using Meus_Controles;

namespace financeiro
{
    /// <summary>
    /// Form_pai3 supplies label_Controles, panel1 and pic_info, which InitializeComponent uses
    /// without declaring them here.
    /// </summary>
    public class Fa_35_00 : Meus_Controles.Form_pai3
    {
        private System.Windows.Forms.PictureBox btnFechar;

        private System.Windows.Forms.RadioButton radioCliente;

        private System.Windows.Forms.RadioButton radioTodos;

        private System.Windows.Forms.RadioButton radioEntrada;

        private System.Windows.Forms.RadioButton radioSaida;

        private System.Windows.Forms.Panel panel9;

        private System.Windows.Forms.Label label34;

        private System.Windows.Forms.Panel panel5;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Panel panel4;

        private System.Windows.Forms.Panel panel6;

        private System.Windows.Forms.Label label2;

        public dataset.dts2 dts2;

        /// <summary>
        /// Holds the full cfo list reloaded on Shown; cfoBindingSource is bound to its cfo table.
        /// </summary>
        private dataset.dts1 dts1;

        private Meus_Controles.BotaoGrad2 btnFiltro;

        private Meus_Controles.GroupBoxCustom groupBoxCustom4;

        private Meus_Controles.GroupBoxCustom groupBoxCustom2;

        private Meus_Controles.GroupBoxCustom groupBoxCustom3;

        private Meus_Controles.PainelGradiente painelGradiente1;

        private Meus_Controles.BotaoGrad2 btnRelatorio;

        private System.Windows.Forms.Panel pnClienteFornecedor;

        private Meus_Controles.TextBox_global txtRazaoNome;

        private Meus_Controles.TextBox_global txtCnpjCpf;

        public Meus_Controles.BotaoGrad2 btnExclui;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.Label label11;

        public Meus_Controles.BotaoGrad2 btnNome;

        private System.Windows.Forms.Label label12;

        private Meus_Controles.BotaoGrad2 btn_colunas;

        private Meus_Controles.GroupBoxCustom groupBoxCustom1;

        private System.Windows.Forms.RadioButton radioNota;

        private System.Windows.Forms.RadioButton radioTotal;

        private System.Windows.Forms.RadioButton radioPreco;

        private System.Windows.Forms.RadioButton radioEstoque;

        private System.Windows.Forms.RadioButton radioFaturada;

        private System.Windows.Forms.RadioButton radioCodigo;

        private System.Windows.Forms.RadioButton radioUnidade;

        private System.Windows.Forms.RadioButton radioProduto;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Panel panel2;

        private Meus_Controles.GroupBoxCustom panel_colunas;

        public System.Windows.Forms.CheckBox ckNota;

        public System.Windows.Forms.CheckBox ckTotal;

        public System.Windows.Forms.CheckBox ckUnitario;

        public System.Windows.Forms.CheckBox ckQntd;

        public System.Windows.Forms.CheckBox ckQuantF;

        public System.Windows.Forms.CheckBox ckUnidade;

        public System.Windows.Forms.CheckBox ckProduto;

        public System.Windows.Forms.CheckBox ckCodigo;

        public System.Windows.Forms.CheckBox ckServicos;

        private System.Windows.Forms.Panel panelFiltro;

        private System.Windows.Forms.MaskedTextBox txtCfo;

        private System.Windows.Forms.TextBox txtCfo_;

        public Meus_Controles.BotaoGrad2 btnRemover;

        public Meus_Controles.BotaoGrad2 botaoGrad22;

        private System.Windows.Forms.Panel pnColuna;

        private System.Windows.Forms.Panel panel8;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.Label label5;

        private Meus_Controles.GroupBoxCustom groupBoxCustom6;

        public System.Windows.Forms.CheckBox ckDesconto;

        public System.Windows.Forms.CheckBox ckOutras;

        public System.Windows.Forms.CheckBox ckFrete;

        public System.Windows.Forms.CheckBox ckIcmss;

        public System.Windows.Forms.CheckBox ckSeguro;

        public System.Windows.Forms.CheckBox ckIpi;

        /// <summary>
        /// Shared by the constructor and the Shown handler; btnRelatorio_Click creates its own
        /// instance instead.
        /// </summary>
        private Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();

        /// <summary>
        /// Receives the merged item rows. It is public and cleared at the start of every report
        /// run.
        /// </summary>
        public dataset.dts3 dts3;

        /// <summary>
        /// A standalone cfoDataTable that is not attached to dts1. It holds only the codes the user
        /// chose to exclude, so adding or deleting its rows leaves the full list untouched.
        /// </summary>
        private System.Data.DataTable cfo = new dataset.dts1.cfoDataTable();

        /// <summary>
        /// pesquisaCfo moves Position onto the matching code so the text it appends can be read
        /// from Current.
        /// </summary>
        private System.Windows.Forms.BindingSource cfoBindingSource;

        /// <summary>
        /// Set once a close message arrives and never cleared afterwards.
        /// </summary>
        private bool Fechar = false;

        /// <summary>
        /// Per-call flag for btnRemover_Click; it is reset to false on each click.
        /// </summary>
        private bool Apagou = false;

        /// <summary>
        /// Replaced by the header query result on each run. SomaDadosCabeca reads it, so its
        /// columns must keep these names.
        /// </summary>
        public System.Data.DataTable dtNota = new System.Data.DataTable();

        /// <summary>
        /// Loaded once in the constructor from diversos for the configured company. It is public
        /// and not refreshed afterwards.
        /// </summary>
        public System.Data.DataTable NomeEmpresa = new System.Data.DataTable();

        /// <summary>
        /// Points to the instance set most recently, either by a constructor or by
        /// btnRelatorio_Click.
        /// </summary>
        public static Fa_35_00 NotaProdutos;

        private System.Windows.Forms.RadioButton radioEstoqueT;

        private System.Windows.Forms.RadioButton radioGEstoque;

        private System.Windows.Forms.RadioButton radioNEstoque;

        private System.Windows.Forms.RadioButton radioFinanceiro;

        private System.Windows.Forms.RadioButton radioNFinanceiro;

        private System.Windows.Forms.RadioButton radioTodosF;

        /// <summary>
        /// Concatenated as a number into the WHERE clause of both queries.
        /// </summary>
        public int Empresa = 0;

        public int cliente_id = 0;

        /// <summary>
        /// Scratch buffer that btnRemover_Click rebuilds from the cfo rows on every click.
        /// </summary>
        private string Cfos;

        /// <summary>
        /// Replaced by a new search dialog on each click of radioCliente or btnNome.
        /// </summary>
        public padrao.Ge_63_00 ge_63_00;

        /// <summary>
        /// Both pickers' values go into the SQL through DateTime.ToString(), so the text follows
        /// the current culture and includes the time of day.
        /// </summary>
        public DateTimePicker dateInicio;

        public DateTimePicker dateFinal;

        /// <summary>
        /// Comma-separated list placed verbatim inside "n.uso in (...)" in both queries.
        /// </summary>
        private string uso;

        /// <summary>
        /// These six totals are rebuilt by SomaDadosCabeca from dtNota on each run. They are public
        /// so the values can be read from outside the form.
        /// </summary>
        public double IPI = 0;

        public double OUTRAS = 0;

        public double SEGURO = 0;

        public double ICMS_S = 0;

        public double TOTAl_DESCONTO = 0;

        public double FRETE = 0;

        /// <summary>
        /// Container for the components created with it in InitializeComponent; it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A close request sets Fechar before the form handles it. txtCfo_Validating then skips its
        /// lookup and message boxes while the form is closing.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // WM_CLOSE is the standard Windows close message.
            const int WM_CLOSE = 0x10;

            if (m.Msg == WM_CLOSE)
            {
                Fechar = true;
            }
            // Passing the message on lets the close proceed after the flag is set.
            base.WndProc(ref m);
        }

        /// <summary>
        /// This removes the typed code from the cfo exclusion table and then rebuilds txtCfo_ from
        /// the rows that remain. The remove button is disabled once the list is empty.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Starts the rebuild from empty so the result reflects only the rows that remain.
            Cfos = "";
            Apagou = false;

            txtCfo_.Clear();

            // A deleted row stays in Rows until changes are accepted, and reading its columns
            // throws. That is why deleted rows are skipped here.
            for (int i = 0; i < cfo.Rows.Count; i++)
            {
                if (!(cfo.Rows[i].RowState == DataRowState.Deleted))
                {
                    // The match is on trimmed text, so a row is removed only when its stored
                    // number prints exactly as typed.
                    if (cfo.Rows[i]["codigo"].ToString().Trim() == txtCfo.Text.Trim())
                    {
                        cfo.Rows[i].Delete();

                        Apagou = true;
                    }
                }
            }
            // The warning does not stop the method, and the list text below is still rebuilt.
            if (!Apagou)
            {
                MessageBox.Show("Código de cfop não encontrado na lista!", "Atenção",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Joins the remaining codes with commas. For example, rows 5102 and 5405 give
            // "5102,5405", and a single row gives just "5102" with no comma.
            for (int i = 0; i < cfo.Rows.Count; i++)
            {
                if (Cfos.Trim().Length == 0)
                {
                    Cfos = cfo.Rows[i]["codigo"].ToString();
                }
                else
                {
                    Cfos = Cfos + "," + cfo.Rows[i]["codigo"].ToString();
                }
            }
            txtCfo_.Text = Cfos;
            // An empty list leaves nothing to remove. pesquisaCfo enables the button again when a
            // code is added.
            if (txtCfo_.Text.Length == 0)
            {
                btnRemover.Enabled = false;
            }
            // Clears the input so the next code can be typed straight away.
            txtCfo.Clear();
        }

        /// <summary>
        /// This looks up the typed code in the full cfo table loaded on Shown. If it is found, the
        /// code is appended to the display list and to the exclusion table. It returns false after
        /// warning the user when the code does not exist. txtCfo must hold a number: int.Parse
        /// throws on an empty or partial mask.
        /// </summary>
        private bool pesquisaCfo()
        {
            // Parsing to int and back strips leading zeros, so "0510" matches codigo '510'.
            DataRow[] dr_consultas = dts1.cfo.Select("codigo='" + int.Parse(txtCfo.Text).ToString() + "'");

            // Select returns every matching row, and an empty array means the code is not in the
            // full list.
            if (dr_consultas.Length != 0)
            {
                // Find searches the codigo column for the value in the second column of the
                // matched row. The text appended below is read from the resulting Current row, not
                // from the typed text.
                cfoBindingSource.Position = cfoBindingSource.Find("codigo", dr_consultas[0].ItemArray[1]);

                // A comma is added only between entries, so the list never starts with one.
                if (txtCfo_.Text.Length > 0)
                {
                    txtCfo_.Text = txtCfo_.Text + "," + ((DataRowView)this.cfoBindingSource.Current)["codigo"].ToString();
                }
                else
                {
                    txtCfo_.Text = ((DataRowView)this.cfoBindingSource.Current)["codigo"].ToString();
                }

                // The row goes into the exclusion table only, not into dts1.cfo.
                DataRow dr = cfo.NewRow();
                // The stored code is parsed as short. The "0000" mask keeps it at or below 9999,
                // so it fits.
                dr["codigo"] = short.Parse(txtCfo.Text.Trim());
                cfo.Rows.Add(dr);
                txtCfo.Clear();
                txtCfo.Focus();
                // At least one code now exists, so removal becomes available.
                btnRemover.Enabled = true;

                // txtCfo_Validating discards this return value, so success and failure differ only
                // in the side effects shown here.
                return true;
            }
            else
            {
                MessageBox.Show("Código de cfop não existente!", "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }
        }

        private void btnFiltro_Click(object sender, EventArgs e)
        {
            panelFiltro.Visible = true;
        }

        private void btn_colunas_Click(object sender, EventArgs e)
        {
            pnColuna.Visible = true;
        }

        private void btnExclui_Click_1(object sender, EventArgs e)
        {
            txtCnpjCpf.Text = "";
            txtCnpjCpf.Tag = "0";
            txtRazaoNome.Text = "";
        }

        /// <summary>
        /// Builds matching WHERE fragments for both queries from the current controls, runs them,
        /// totals the headers, and opens the preview only when items were found.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            // Clears both tables so rows from the previous run cannot mix with the new ones.
            dts3.nota_item.Clear();
            dts3.nota.Clear();

            string s_estoque = string.Empty;
            string s_financeiro = string.Empty;
            string gerou_servico = string.Empty;
            string itemCfo = string.Empty;
            string ordenarPor = string.Empty;
            string clienteFornecedor = string.Empty;

            // radioFinanceiro is checked at design time, so by default only notes with
            // gerou_financeiro = true are listed.
            if (radioFinanceiro.Checked)
                s_financeiro = " AND n.gerou_financeiro = true ";
            if (radioNFinanceiro.Checked)
                s_financeiro = " AND n.gerou_financeiro = false ";
            if (radioTodosF.Checked)
                s_financeiro = string.Empty;


            // This filters on the cliente_id field and not on txtCnpjCpf.Tag. The field starts at
            // 0 and nothing in this form assigns it.
            if (radioCliente.Checked == true)
                clienteFornecedor = " AND n.cliente_id = " + this.cliente_id;
            else
                clienteFornecedor = string.Empty;

            // radioGEstoque is checked at design time, so by default only items that updated stock
            // are listed.
            if (radioGEstoque.Checked)
                s_estoque = " AND ni.atualizou_estoque = true ";
            if (radioNEstoque.Checked)
                s_estoque = " AND ni.atualizou_estoque = false";
            if (radioEstoqueT.Checked)
                s_estoque = string.Empty;

            // ckServicos starts unchecked, so notes of tipo 3 are excluded unless the user ticks
            // it.
            if (ckServicos.Checked == true)
                gerou_servico = string.Empty;
            else
                gerou_servico = " AND n.tipo not in (3) ";

            // uso is assigned only in these two branches. One of radioEntrada or radioSaida must
            // be checked, or "n.uso in ()" is sent with the value left from the last run, or with
            // nothing at all.
            if (radioEntrada.Checked == true)
            {
                // Entry and exit items are told apart by comparing ni.cfo with '4000' as text.
                // Both sides are quoted, so the comparison is by character order and not by
                // number.
                itemCfo = " AND ni.cfo < '4000' ";
                uso = "1,2,7,6";
            }

            if (radioSaida.Checked == true)
            {
                itemCfo = " AND ni.cfo > '4000'";
                uso = "1,6";
            }

            // txtCfo_ holds the comma-separated list built by pesquisaCfo and btnRemover_Click,
            // for example "5102,5405". It is inserted verbatim as the NOT IN list.
            if (txtCfo_.Text.Trim().Length > 0)
                itemCfo += " AND cfo not in (" + txtCfo_.Text.Trim() + ")";




            // radioCodigo is the design-time default. Each option is the text placed after ORDER
            // BY in the item query only.
            if (radioCodigo.Checked == true)
                ordenarPor = " codigo Asc";
            if (radioProduto.Checked == true)
                ordenarPor = " produto Asc";
            if (radioFaturada.Checked == true)
                ordenarPor = " quantidade Asc";
            if (radioEstoque.Checked == true)
                ordenarPor = " estoque Asc";
            if (radioUnidade.Checked == true)
                ordenarPor = " unidade Asc";
            if (radioPreco.Checked == true)
                ordenarPor = " unitario Asc";
            if (radioTotal.Checked == true)
                ordenarPor = " total Asc";
            // Unlike the other options, this one is qualified with a table alias. The other names
            // must resolve to columns of the select list.
            if (radioNota.Checked == true)
                ordenarPor = "ni.nota ASC";

            // A fresh helper is used for both queries in this run.
            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            // The item query joins items to stock and to their note by company, note number and
            // uso. The optional filters are appended as raw SQL fragments, so each fragment must
            // begin with " AND". The fragments chosen here must stay the same as in the header
            // query below, or the totals will not match the listed items.
            DataTable dt_nota = sql.RetornaDataSet(
                " SELECT DISTINCT n.ipi AS ipi_cabeca," +
                "ni.nota," +
                "ni.codigo," +
                "ni.produto," +
                "ni.unidade," +
                "ni.quantidade, " +
                "e.quantidade AS estoque," +
                "ni.unitario," +
                "ni.quantidade * ni.unitario AS total," +
                "ni.desconto," +
                "ni.valor_ipi," +
                "ni.cfo,e.tipo," +
                "n.icms_s," +
                "n.seguro," +
                "n.outras," +
                "n.frete " +
                " FROM nota_item ni" +
                ",estoque e" +
                ",nota n" +
                " WHERE ni.empresa_id = " + this.Empresa +
                " AND e.empresa_id = ni.empresa_id " +
                " AND ni.estoque_id = e.record_id   " +
                " AND n.empresa_id = ni.empresa_id" +
                " AND n.nota = ni.nota " +
                " AND n.status = true " +
                " AND ni.uso = n.uso " +
                " AND n.data_emissao BETWEEN '" + dateInicio.Value.ToString() + "' AND '" + dateFinal.Value.ToString() + "'" +
                s_estoque +
                s_financeiro +
                itemCfo +
                gerou_servico +
                clienteFornecedor +
                " AND n.status = true " +
                " AND n.estornada = false " +
                " AND n.uso in (" + uso + ") " +
                " ORDER BY " + ordenarPor).Tables[0];

            // Empties the old table object. The assignment below then replaces dtNota with the new
            // table returned by the header query.
            dtNota.Clear();
            // The header query selects DISTINCT note columns. A note with several matching items
            // therefore appears once, and its charges are not added once per item. It also drops
            // notes with n.estornada = true, as the item query above does.
            dtNota = sql.RetornaDataSet
                    ("SELECT DISTINCT n.nota,n.ipi,n.seguro,n.outras,n.frete,n.icms_s,n.total_desconto" +
                    " FROM nota n " +
                    ",nota_item ni " +
                    " WHERE n.empresa_id = " + this.Empresa +
                    " AND n.status = true   " +
                    " AND n.data_emissao BETWEEN '" + dateInicio.Value.ToString() + "' AND '" + dateFinal.Value.ToString() + "'" +
                    s_estoque +
                    s_financeiro +
                    itemCfo +
                    gerou_servico +
                    clienteFornecedor +
                    " AND ni.empresa_id = n.empresa_id " +
                    " AND ni.nota = n.nota" +
                    " AND ni.uso = n.uso" +
                    " AND n.estornada = false " +
                    " AND n.uso in (" + uso + ") " ).Tables[0];

            // This must run after dtNota is reloaded. The totals are read from dtNota, so calling
            // it earlier would total the charges of the previous query.
            SomaDadosCabeca();

            // Merging into dts3.nota_item works even when the query rows lack table keys, because
            // dts3 is built with EnforceConstraints off. The row count checked below is what
            // decides between opening the preview and showing "Sem movimentação!".
            dts3.nota_item.Merge(dt_nota);

            /**Se a e tiver itens na venda passa na frente**/
            if (dts3.nota_item.Rows.Count > 0)
            {
                // The static NotaProdutos is set again before opening the preview. Fa_35_10 reads
                // the data and totals from the latest instance of this form.
                NotaProdutos = this;
                Fa_35_10 form = new Fa_35_10();
                // The preview is modal, so this form's filters and totals cannot change while it
                // is open.
                form.ShowDialog();
            }
            else
            {
                // Reached when the merged item table is empty, whatever the header query returned.
                MessageBox.Show("Sem movimentação!", "Atenção",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The full cfo list is reloaded each time the form is shown. pesquisaCfo checks the typed
        /// codes against this list.
        /// </summary>
        private void Fa_35_00_Shown(object sender, EventArgs e)
        {
            // Clearing first stops a later Shown from merging onto rows that are already loaded.
            dts1.cfo.Clear();
            dts1.cfo.Merge(sql_.RetornaDataSet("SELECT * FROM cfo").Tables[0]);
        }

        private void txtCfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Enter and Backspace get through. All other keys are swallowed before
            // the mask sees them.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only the captions change here. The queries look at radioSaida.Checked and
        /// radioEntrada.Checked, not at this text.
        /// </summary>
        private void radioSaida_Click(object sender, EventArgs e)
        {
            this.label12.Text = "                Dados do Cliente";
            this.radioCliente.Text = "Cliente";
        }

        /// <summary>
        /// Mirrors radioSaida_Click with the supplier captions.
        /// </summary>
        private void radioEntrada_Click(object sender, EventArgs e)
        {
            this.label12.Text = "                Dados do Fornecedor";
            this.radioCliente.Text = "Fornecedor";
        }

        /// <summary>
        /// Empresa comes from the saved setting, and it limits every query to that company.
        /// NomeEmpresa is loaded once here, using the same id.
        /// </summary>
        public Fa_35_00()
        {
            InitializeComponent();
            // Set at construction, so the static field refers to the newest form even before any
            // report is run.
            NotaProdutos = this;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

            // Reads the setting directly rather than through Empresa; both hold the same id at
            // this point.
            NomeEmpresa = sql_.RetornaDataSet("SELECT * FROM diversos " +
                                            " WHERE record_id = " + Mestre.Properties.Settings.Default.SettingEmpresa +
                                            " ORDER BY nome").Tables[0];
        }

        /// <summary>
        /// This resets the six header totals and then adds up each note's charges from dtNota.
        /// Example: two notes with frete 10.0 and 5.5 give FRETE = 15.5. Each cell is unboxed as
        /// double, so a column of another numeric type or a null cell throws instead of counting as
        /// zero.
        /// </summary>
        private void SomaDadosCabeca()
        {
            // Resetting first stops the totals from growing across repeated report runs.
            IPI = 0;
            OUTRAS = 0;
            SEGURO = 0;
            ICMS_S = 0;
            TOTAl_DESCONTO = 0;
            FRETE = 0;

            // When dtNota has no rows, all six totals stay at zero.
            for (int i = 0; i < dtNota.Rows.Count; i++)
            {
                IPI += (double)dtNota.Rows[i]["ipi"];
                OUTRAS += (double)dtNota.Rows[i]["outras"];
                SEGURO += (double)dtNota.Rows[i]["seguro"];
                ICMS_S += (double)dtNota.Rows[i]["icms_s"];
                TOTAl_DESCONTO += (double)dtNota.Rows[i]["total_desconto"];
                FRETE += (double)dtNota.Rows[i]["frete"];
            }
        }

        /// <summary>
        /// This only hides the panel. The filters chosen inside it still apply to the next report.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            panelFiltro.Visible = false;
        }

        /// <summary>
        /// After the search dialog closes, the selected id, CNPJ/CPF and name are written. When
        /// nothing is selected, the panel ends with Tag "0" and empty fields.
        /// </summary>
        private void radioCliente_Click(object sender, EventArgs e)
        {
            // A new dialog on each click means drRetorno reflects only this search.
            ge_63_00 = new padrao.Ge_63_00(this.Name);

            // The dialog title follows the operation direction. If neither direction is checked,
            // the default text is kept.
            if(radioSaida.Checked)
                this.ge_63_00.label_Controles.Text = "PESQUISA CLIENTE";
            else if(radioEntrada.Checked)
                this.ge_63_00.label_Controles.Text = "PESQUISA FORNECEDOR";
            ge_63_00.ShowDialog();

            // drRetorno stays null when the search dialog is closed without a choice.
            if (ge_63_00.drRetorno != null)
            {
                // The Tag holds record_id with '.', '-' and '/' removed.
                this.txtCnpjCpf.Tag = ge_63_00.drRetorno["record_id"].ToString().Replace(".", "").Replace("-", "").Replace("/", "");
                // Whatever mask RetornaMascaraCPFCNPJ applies, the same three separator characters
                // are stripped afterwards.
                this.txtCnpjCpf.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                // Accents are removed first, then special characters.
                this.txtRazaoNome.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));

            }  
            // The panel is enabled after any search, including one that was cancelled.
            this.pnClienteFornecedor.Enabled = true;
            if (ge_63_00.drRetorno == null)
            {
                this.txtCnpjCpf.Tag = "0";
                this.txtCnpjCpf.Text = "";
                this.txtRazaoNome.Text = "";
            }
        }

        /// <summary>
        /// A typed code is added only when it is not already in the exclusion list. A duplicate
        /// only shows a warning. Validation is never cancelled, so focus always moves on.
        /// </summary>
        private void txtCfo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While closing, no lookup runs and no warning appears.
            if (!(Fechar))
            {
                // An empty box is accepted silently and nothing is added.
                if (txtCfo.Text.Length > 0)
                {
                    bool j = true;

                    if (cfo.Rows.Count > 0)
                    {
                        for (int i = 0; i < cfo.Rows.Count; i++)
                        {
                            if (cfo.Rows[i]["codigo"].ToString().Trim() == txtCfo.Text.Trim())
                            {
                                j = false;
                                MessageBox.Show("Código de cfop já inserido!", "Atenção",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                    // Only a code not already in the exclusion table reaches the lookup against
                    // the full list.
                    if (j) pesquisaCfo();
                }
            }
        }

        /// <summary>
        /// This only hides the column panel. The public check boxes keep their states for the
        /// report.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnColuna.Visible = false;
        }

        /// <summary>
        /// Choosing all parties disables the party panel and resets the selection. Tag "0" is the
        /// value used for "no party".
        /// </summary>
        private void radioTodos_Click(object sender, EventArgs e)
        {
            this.pnClienteFornecedor.Enabled = false;
            this.txtCnpjCpf.Tag = "0";
            this.txtCnpjCpf.Text = "";
            this.txtRazaoNome.Text = "";
            // Restores the party captions to match whichever direction is checked.
            if (radioSaida.Checked)
            {
                this.label12.Text = "                Dados do Cliente";
                this.radioCliente.Text = "Cliente";
            }
            else if (radioEntrada.Checked)
            {
                this.label12.Text = "                Dados do Fornecedor";
                this.radioCliente.Text = "Fornecedor";
            }
        }

        /// <summary>
        /// This follows the same sequence as radioCliente_Click. The fields are reset only when
        /// nothing is selected.
        /// </summary>
        private void btnNome_Click(object sender, EventArgs e)
        {
            // Same dialog flow as radioCliente_Click, started from the button inside the party
            // panel.
            ge_63_00 = new padrao.Ge_63_00(this.Name);
            if (radioSaida.Checked)
                this.ge_63_00.label_Controles.Text = "PESQUISA CLIENTE";
            else if (radioEntrada.Checked)
                this.ge_63_00.label_Controles.Text = "PESQUISA FORNECEDOR";
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                this.txtCnpjCpf.Tag = ge_63_00.drRetorno["record_id"].ToString().Replace(".", "").Replace("-", "").Replace("/", "");
                this.txtCnpjCpf.Text = padrao.utilitarios.RetornaMascaraCPFCNPJ(ge_63_00.drRetorno["cgc_cic"].ToString()).Replace(".", "").Replace("-", "").Replace("/", "");
                this.txtRazaoNome.Text = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(ge_63_00.drRetorno["nome"].ToString()));

            }
            // Opening a search also enables the panel, even when it is cancelled.
            this.pnClienteFornecedor.Enabled = true;
            if (ge_63_00.drRetorno == null)
            {
                this.txtCnpjCpf.Tag = "0";
                this.txtCnpjCpf.Text = "";
                this.txtRazaoNome.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container-owned components are disposed here. The base class handles the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa_35_00));
            this.groupBoxCustom4 = new Meus_Controles.GroupBoxCustom();
            this.radioEntrada = new System.Windows.Forms.RadioButton();
            this.radioSaida = new System.Windows.Forms.RadioButton();
            this.groupBoxCustom2 = new Meus_Controles.GroupBoxCustom();
            this.radioCliente = new System.Windows.Forms.RadioButton();
            this.radioTodos = new System.Windows.Forms.RadioButton();
            this.painelGradiente1 = new Meus_Controles.PainelGradiente(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateInicio = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.dateFinal = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.pnClienteFornecedor = new System.Windows.Forms.Panel();
            this.txtRazaoNome = new Meus_Controles.TextBox_global();
            this.txtCnpjCpf = new Meus_Controles.TextBox_global();
            this.btnExclui = new Meus_Controles.BotaoGrad2(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnNome = new Meus_Controles.BotaoGrad2(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxCustom1 = new Meus_Controles.GroupBoxCustom();
            this.radioNota = new System.Windows.Forms.RadioButton();
            this.radioTotal = new System.Windows.Forms.RadioButton();
            this.radioPreco = new System.Windows.Forms.RadioButton();
            this.radioEstoque = new System.Windows.Forms.RadioButton();
            this.radioFaturada = new System.Windows.Forms.RadioButton();
            this.radioCodigo = new System.Windows.Forms.RadioButton();
            this.radioUnidade = new System.Windows.Forms.RadioButton();
            this.radioProduto = new System.Windows.Forms.RadioButton();
            this.btnFiltro = new Meus_Controles.BotaoGrad2(this.components);
            this.btn_colunas = new Meus_Controles.BotaoGrad2(this.components);
            this.btnRelatorio = new Meus_Controles.BotaoGrad2(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.btnFechar = new System.Windows.Forms.PictureBox();
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.groupBoxCustom3 = new Meus_Controles.GroupBoxCustom();
            this.radioFinanceiro = new System.Windows.Forms.RadioButton();
            this.radioNFinanceiro = new System.Windows.Forms.RadioButton();
            this.radioTodosF = new System.Windows.Forms.RadioButton();
            this.radioEstoqueT = new System.Windows.Forms.RadioButton();
            this.radioGEstoque = new System.Windows.Forms.RadioButton();
            this.radioNEstoque = new System.Windows.Forms.RadioButton();
            this.ckServicos = new System.Windows.Forms.CheckBox();
            this.btnRemover = new Meus_Controles.BotaoGrad2(this.components);
            this.botaoGrad22 = new Meus_Controles.BotaoGrad2(this.components);
            this.txtCfo = new System.Windows.Forms.MaskedTextBox();
            this.txtCfo_ = new System.Windows.Forms.TextBox();
            this.pnColuna = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ckCodigo = new System.Windows.Forms.CheckBox();
            this.ckProduto = new System.Windows.Forms.CheckBox();
            this.ckUnidade = new System.Windows.Forms.CheckBox();
            this.ckQuantF = new System.Windows.Forms.CheckBox();
            this.ckQntd = new System.Windows.Forms.CheckBox();
            this.ckUnitario = new System.Windows.Forms.CheckBox();
            this.ckTotal = new System.Windows.Forms.CheckBox();
            this.ckNota = new System.Windows.Forms.CheckBox();
            this.panel_colunas = new Meus_Controles.GroupBoxCustom();
            this.ckIpi = new System.Windows.Forms.CheckBox();
            this.ckSeguro = new System.Windows.Forms.CheckBox();
            this.ckIcmss = new System.Windows.Forms.CheckBox();
            this.ckFrete = new System.Windows.Forms.CheckBox();
            this.ckOutras = new System.Windows.Forms.CheckBox();
            this.ckDesconto = new System.Windows.Forms.CheckBox();
            this.groupBoxCustom6 = new Meus_Controles.GroupBoxCustom();
            this.dts2 = new dataset.dts2();
            this.dts3 = new dataset.dts3();
            this.dts1 = new dataset.dts1();
            this.cfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxCustom4.SuspendLayout();
            this.groupBoxCustom2.SuspendLayout();
            this.painelGradiente1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnClienteFornecedor.SuspendLayout();
            this.groupBoxCustom1.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).BeginInit();
            this.panelFiltro.SuspendLayout();
            this.groupBoxCustom3.SuspendLayout();
            this.pnColuna.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_colunas.SuspendLayout();
            this.groupBoxCustom6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new System.Drawing.Size(320, 18);
            this.label_Controles.Text = "RELATÓRIO DE NOTAS/PRODUTOS POR PERÍODO";
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(516, 45);
            // 
            // groupBoxCustom4
            // 
            this.groupBoxCustom4.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom4.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.groupBoxCustom4.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.BorderThickness = 1F;
            this.groupBoxCustom4.Controls.Add(this.radioEntrada);
            this.groupBoxCustom4.Controls.Add(this.radioSaida);
            this.groupBoxCustom4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom4.GroupImage = null;
            this.groupBoxCustom4.GroupTitle = "Tipo de Operação";
            this.groupBoxCustom4.Location = new System.Drawing.Point(246, 51);
            this.groupBoxCustom4.Name = "groupBoxCustom4";
            this.groupBoxCustom4.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom4.PaintGroupBox = false;
            this.groupBoxCustom4.RoundCorners = 10;
            this.groupBoxCustom4.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom4.ShadowControl = false;
            this.groupBoxCustom4.ShadowThickness = 3;
            this.groupBoxCustom4.Size = new System.Drawing.Size(165, 80);
            this.groupBoxCustom4.TabIndex = 224;
            // 
            // radioEntrada
            // 
            this.radioEntrada.AutoSize = true;
            this.radioEntrada.BackColor = System.Drawing.Color.Transparent;
            this.radioEntrada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEntrada.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioEntrada.Location = new System.Drawing.Point(23, 58);
            this.radioEntrada.Name = "radioEntrada";
            this.radioEntrada.Size = new System.Drawing.Size(76, 17);
            this.radioEntrada.TabIndex = 6;
            this.radioEntrada.Text = "Entrada";
            this.radioEntrada.UseVisualStyleBackColor = false;
            this.radioEntrada.Click += new System.EventHandler(this.radioEntrada_Click);
            // 
            // radioSaida
            // 
            this.radioSaida.AutoSize = true;
            this.radioSaida.BackColor = System.Drawing.Color.Transparent;
            this.radioSaida.Checked = true;
            this.radioSaida.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioSaida.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioSaida.Location = new System.Drawing.Point(23, 31);
            this.radioSaida.Name = "radioSaida";
            this.radioSaida.Size = new System.Drawing.Size(61, 17);
            this.radioSaida.TabIndex = 5;
            this.radioSaida.TabStop = true;
            this.radioSaida.Text = "Saída";
            this.radioSaida.UseVisualStyleBackColor = false;
            this.radioSaida.Click += new System.EventHandler(this.radioSaida_Click);
            // 
            // groupBoxCustom2
            // 
            this.groupBoxCustom2.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom2.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.groupBoxCustom2.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.BorderThickness = 1F;
            this.groupBoxCustom2.Controls.Add(this.radioCliente);
            this.groupBoxCustom2.Controls.Add(this.radioTodos);
            this.groupBoxCustom2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom2.GroupImage = null;
            this.groupBoxCustom2.GroupTitle = "Filtrar Por:";
            this.groupBoxCustom2.Location = new System.Drawing.Point(99, 51);
            this.groupBoxCustom2.Name = "groupBoxCustom2";
            this.groupBoxCustom2.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom2.PaintGroupBox = false;
            this.groupBoxCustom2.RoundCorners = 10;
            this.groupBoxCustom2.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom2.ShadowControl = false;
            this.groupBoxCustom2.ShadowThickness = 3;
            this.groupBoxCustom2.Size = new System.Drawing.Size(141, 80);
            this.groupBoxCustom2.TabIndex = 223;
            // 
            // radioCliente
            // 
            this.radioCliente.AutoSize = true;
            this.radioCliente.BackColor = System.Drawing.Color.Transparent;
            this.radioCliente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCliente.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioCliente.Location = new System.Drawing.Point(23, 58);
            this.radioCliente.Name = "radioCliente";
            this.radioCliente.Size = new System.Drawing.Size(70, 17);
            this.radioCliente.TabIndex = 6;
            this.radioCliente.Text = "Cliente";
            this.radioCliente.UseVisualStyleBackColor = false;
            this.radioCliente.Click += new System.EventHandler(this.radioCliente_Click);
            // 
            // radioTodos
            // 
            this.radioTodos.AutoSize = true;
            this.radioTodos.BackColor = System.Drawing.Color.Transparent;
            this.radioTodos.Checked = true;
            this.radioTodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTodos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioTodos.Location = new System.Drawing.Point(23, 31);
            this.radioTodos.Name = "radioTodos";
            this.radioTodos.Size = new System.Drawing.Size(64, 17);
            this.radioTodos.TabIndex = 5;
            this.radioTodos.TabStop = true;
            this.radioTodos.Text = "Todos";
            this.radioTodos.UseVisualStyleBackColor = false;
            this.radioTodos.Click += new System.EventHandler(this.radioTodos_Click);
            // 
            // painelGradiente1
            // 
            this.painelGradiente1.BackColor = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("painelGradiente1.BackgroundImage")));
            this.painelGradiente1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.painelGradiente1.Controls.Add(this.panel2);
            this.painelGradiente1.Controls.Add(this.panel4);
            this.painelGradiente1.Controls.Add(this.label4);
            this.painelGradiente1.CorFim = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.CorInicio = System.Drawing.Color.Gainsboro;
            this.painelGradiente1.Location = new System.Drawing.Point(114, 137);
            this.painelGradiente1.Name = "painelGradiente1";
            this.painelGradiente1.Size = new System.Drawing.Size(283, 88);
            this.painelGradiente1.TabIndex = 225;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.dateInicio);
            this.panel2.Location = new System.Drawing.Point(24, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(109, 46);
            this.panel2.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel5.Controls.Add(this.label3);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(109, 15);
            this.panel5.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(23, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Data Inicial";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(109, 15);
            this.panel3.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Data Inicial";
            // 
            // dateInicio
            // 
            this.dateInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInicio.Location = new System.Drawing.Point(2, 20);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Size = new System.Drawing.Size(105, 20);
            this.dateInicio.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.dateFinal);
            this.panel4.Location = new System.Drawing.Point(154, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(109, 46);
            this.panel4.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel6.Controls.Add(this.label2);
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(109, 15);
            this.panel6.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(22, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Data Final";
            // 
            // dateFinal
            // 
            this.dateFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFinal.Location = new System.Drawing.Point(2, 20);
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(105, 20);
            this.dateFinal.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DodgerBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(283, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Período do Lançamento:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnClienteFornecedor
            // 
            this.pnClienteFornecedor.BackColor = System.Drawing.Color.Gainsboro;
            this.pnClienteFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnClienteFornecedor.Controls.Add(this.txtRazaoNome);
            this.pnClienteFornecedor.Controls.Add(this.txtCnpjCpf);
            this.pnClienteFornecedor.Controls.Add(this.btnExclui);
            this.pnClienteFornecedor.Controls.Add(this.label10);
            this.pnClienteFornecedor.Controls.Add(this.label11);
            this.pnClienteFornecedor.Controls.Add(this.btnNome);
            this.pnClienteFornecedor.Controls.Add(this.label12);
            this.pnClienteFornecedor.Enabled = false;
            this.pnClienteFornecedor.Location = new System.Drawing.Point(0, 231);
            this.pnClienteFornecedor.Name = "pnClienteFornecedor";
            this.pnClienteFornecedor.Size = new System.Drawing.Size(515, 138);
            this.pnClienteFornecedor.TabIndex = 4051;
            // 
            // txtRazaoNome
            // 
            this.txtRazaoNome.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtRazaoNome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazaoNome.ForeColor = System.Drawing.Color.Firebrick;
            this.txtRazaoNome.Location = new System.Drawing.Point(12, 105);
            this.txtRazaoNome.Name = "txtRazaoNome";
            this.txtRazaoNome.ReadOnly = true;
            this.txtRazaoNome.Size = new System.Drawing.Size(491, 21);
            this.txtRazaoNome.TabIndex = 3;
            // 
            // txtCnpjCpf
            // 
            this.txtCnpjCpf.Cor_padrao = System.Drawing.SystemColors.Window;
            this.txtCnpjCpf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCnpjCpf.ForeColor = System.Drawing.Color.Firebrick;
            this.txtCnpjCpf.Location = new System.Drawing.Point(12, 56);
            this.txtCnpjCpf.Name = "txtCnpjCpf";
            this.txtCnpjCpf.ReadOnly = true;
            this.txtCnpjCpf.Size = new System.Drawing.Size(210, 21);
            this.txtCnpjCpf.TabIndex = 2;
            this.txtCnpjCpf.Tag = "0";
            this.txtCnpjCpf.Tipo = Meus_Controles.TextBox_global.TipoValida.CPF_CNPJ;
            // 
            // btnExclui
            // 
            this.btnExclui.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExclui.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExclui.BackgroundImage")));
            this.btnExclui.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExclui.CorClique = System.Drawing.Color.LightYellow;
            this.btnExclui.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnExclui.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnExclui.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnExclui.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnExclui.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnExclui.Degrade = false;
            this.btnExclui.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExclui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExclui.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnExclui.ForeColor = System.Drawing.Color.White;
            this.btnExclui.Image = ((System.Drawing.Image)(resources.GetObject("btnExclui.Image")));
            this.btnExclui.Location = new System.Drawing.Point(3, 4);
            this.btnExclui.Name = "btnExclui";
            this.btnExclui.Size = new System.Drawing.Size(27, 23);
            this.btnExclui.TabIndex = 4018;
            this.btnExclui.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExclui.UseVisualStyleBackColor = false;
            this.btnExclui.Click += new System.EventHandler(this.btnExclui_Click_1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Location = new System.Drawing.Point(9, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(134, 13);
            this.label10.TabIndex = 4017;
            this.label10.Text = "Razão Social/Nome";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label11.Location = new System.Drawing.Point(9, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 4016;
            this.label11.Text = "CNPJ/CPF";
            // 
            // btnNome
            // 
            this.btnNome.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnNome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNome.BackgroundImage")));
            this.btnNome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNome.CorClique = System.Drawing.Color.LightYellow;
            this.btnNome.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnNome.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnNome.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnNome.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnNome.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnNome.Degrade = false;
            this.btnNome.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNome.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnNome.ForeColor = System.Drawing.Color.White;
            this.btnNome.Image = ((System.Drawing.Image)(resources.GetObject("btnNome.Image")));
            this.btnNome.Location = new System.Drawing.Point(33, 4);
            this.btnNome.Name = "btnNome";
            this.btnNome.Size = new System.Drawing.Size(27, 23);
            this.btnNome.TabIndex = 4015;
            this.btnNome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNome.UseVisualStyleBackColor = false;
            this.btnNome.Click += new System.EventHandler(this.btnNome_Click);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.DodgerBlue;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(513, 31);
            this.label12.TabIndex = 2;
            this.label12.Text = "                Dados do Cliente";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxCustom1
            // 
            this.groupBoxCustom1.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom1.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.groupBoxCustom1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.BorderThickness = 1F;
            this.groupBoxCustom1.Controls.Add(this.radioNota);
            this.groupBoxCustom1.Controls.Add(this.radioTotal);
            this.groupBoxCustom1.Controls.Add(this.radioPreco);
            this.groupBoxCustom1.Controls.Add(this.radioEstoque);
            this.groupBoxCustom1.Controls.Add(this.radioFaturada);
            this.groupBoxCustom1.Controls.Add(this.radioCodigo);
            this.groupBoxCustom1.Controls.Add(this.radioUnidade);
            this.groupBoxCustom1.Controls.Add(this.radioProduto);
            this.groupBoxCustom1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom1.GroupImage = null;
            this.groupBoxCustom1.GroupTitle = "Ordenar Por:";
            this.groupBoxCustom1.Location = new System.Drawing.Point(6, 375);
            this.groupBoxCustom1.Name = "groupBoxCustom1";
            this.groupBoxCustom1.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom1.PaintGroupBox = false;
            this.groupBoxCustom1.RoundCorners = 10;
            this.groupBoxCustom1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom1.ShadowControl = false;
            this.groupBoxCustom1.ShadowThickness = 3;
            this.groupBoxCustom1.Size = new System.Drawing.Size(504, 80);
            this.groupBoxCustom1.TabIndex = 225;
            // 
            // radioNota
            // 
            this.radioNota.AutoSize = true;
            this.radioNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioNota.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioNota.Location = new System.Drawing.Point(352, 54);
            this.radioNota.Name = "radioNota";
            this.radioNota.Size = new System.Drawing.Size(55, 17);
            this.radioNota.TabIndex = 58;
            this.radioNota.Text = "Nota";
            this.radioNota.UseVisualStyleBackColor = true;
            // 
            // radioTotal
            // 
            this.radioTotal.AutoSize = true;
            this.radioTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTotal.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioTotal.Location = new System.Drawing.Point(352, 31);
            this.radioTotal.Name = "radioTotal";
            this.radioTotal.Size = new System.Drawing.Size(58, 17);
            this.radioTotal.TabIndex = 57;
            this.radioTotal.Text = "Total";
            this.radioTotal.UseVisualStyleBackColor = true;
            // 
            // radioPreco
            // 
            this.radioPreco.AutoSize = true;
            this.radioPreco.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPreco.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioPreco.Location = new System.Drawing.Point(231, 54);
            this.radioPreco.Name = "radioPreco";
            this.radioPreco.Size = new System.Drawing.Size(116, 17);
            this.radioPreco.TabIndex = 56;
            this.radioPreco.Text = "Preço (Médio)";
            this.radioPreco.UseVisualStyleBackColor = true;
            // 
            // radioEstoque
            // 
            this.radioEstoque.AutoSize = true;
            this.radioEstoque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEstoque.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioEstoque.Location = new System.Drawing.Point(231, 31);
            this.radioEstoque.Name = "radioEstoque";
            this.radioEstoque.Size = new System.Drawing.Size(111, 17);
            this.radioEstoque.TabIndex = 55;
            this.radioEstoque.Text = "Qtde Estoque";
            this.radioEstoque.UseVisualStyleBackColor = true;
            // 
            // radioFaturada
            // 
            this.radioFaturada.AutoSize = true;
            this.radioFaturada.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioFaturada.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioFaturada.Location = new System.Drawing.Point(106, 54);
            this.radioFaturada.Name = "radioFaturada";
            this.radioFaturada.Size = new System.Drawing.Size(118, 17);
            this.radioFaturada.TabIndex = 54;
            this.radioFaturada.Text = "Qtde Faturada";
            this.radioFaturada.UseVisualStyleBackColor = true;
            // 
            // radioCodigo
            // 
            this.radioCodigo.AutoSize = true;
            this.radioCodigo.Checked = true;
            this.radioCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCodigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioCodigo.Location = new System.Drawing.Point(23, 31);
            this.radioCodigo.Name = "radioCodigo";
            this.radioCodigo.Size = new System.Drawing.Size(69, 17);
            this.radioCodigo.TabIndex = 51;
            this.radioCodigo.TabStop = true;
            this.radioCodigo.Text = "Código";
            this.radioCodigo.UseVisualStyleBackColor = true;
            // 
            // radioUnidade
            // 
            this.radioUnidade.AutoSize = true;
            this.radioUnidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUnidade.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioUnidade.Location = new System.Drawing.Point(106, 31);
            this.radioUnidade.Name = "radioUnidade";
            this.radioUnidade.Size = new System.Drawing.Size(78, 17);
            this.radioUnidade.TabIndex = 53;
            this.radioUnidade.Text = "Unidade";
            this.radioUnidade.UseVisualStyleBackColor = true;
            // 
            // radioProduto
            // 
            this.radioProduto.AutoSize = true;
            this.radioProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioProduto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioProduto.Location = new System.Drawing.Point(23, 54);
            this.radioProduto.Name = "radioProduto";
            this.radioProduto.Size = new System.Drawing.Size(76, 17);
            this.radioProduto.TabIndex = 52;
            this.radioProduto.Text = "Produto";
            this.radioProduto.UseVisualStyleBackColor = true;
            // 
            // btnFiltro
            // 
            this.btnFiltro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFiltro.BackgroundImage")));
            this.btnFiltro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFiltro.CorClique = System.Drawing.Color.LightYellow;
            this.btnFiltro.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnFiltro.CorFocus = System.Drawing.Color.Bisque;
            this.btnFiltro.CorHover = System.Drawing.Color.LightCoral;
            this.btnFiltro.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnFiltro.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnFiltro.Degrade = true;
            this.btnFiltro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltro.ForeColor = System.Drawing.Color.White;
            this.btnFiltro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFiltro.Location = new System.Drawing.Point(70, 461);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(129, 29);
            this.btnFiltro.TabIndex = 4052;
            this.btnFiltro.Text = "Filtragens";
            this.btnFiltro.UseVisualStyleBackColor = true;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btn_colunas
            // 
            this.btn_colunas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_colunas.BackgroundImage")));
            this.btn_colunas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_colunas.CorClique = System.Drawing.Color.LightYellow;
            this.btn_colunas.CorFim = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.CorFocus = System.Drawing.Color.Bisque;
            this.btn_colunas.CorHover = System.Drawing.Color.LightCoral;
            this.btn_colunas.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btn_colunas.Degrade = true;
            this.btn_colunas.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_colunas.ForeColor = System.Drawing.Color.White;
            this.btn_colunas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_colunas.Location = new System.Drawing.Point(215, 461);
            this.btn_colunas.Name = "btn_colunas";
            this.btn_colunas.Size = new System.Drawing.Size(225, 29);
            this.btn_colunas.TabIndex = 4053;
            this.btn_colunas.Text = "Colunas a serem impressas";
            this.btn_colunas.UseVisualStyleBackColor = true;
            this.btn_colunas.Click += new System.EventHandler(this.btn_colunas_Click);
            // 
            // btnRelatorio
            // 
            this.btnRelatorio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.BackgroundImage")));
            this.btnRelatorio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelatorio.CorClique = System.Drawing.Color.LightYellow;
            this.btnRelatorio.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorFocus = System.Drawing.Color.Bisque;
            this.btnRelatorio.CorHover = System.Drawing.Color.LightCoral;
            this.btnRelatorio.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRelatorio.Degrade = true;
            this.btnRelatorio.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelatorio.ForeColor = System.Drawing.Color.White;
            this.btnRelatorio.Image = ((System.Drawing.Image)(resources.GetObject("btnRelatorio.Image")));
            this.btnRelatorio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelatorio.Location = new System.Drawing.Point(169, 521);
            this.btnRelatorio.Name = "btnRelatorio";
            this.btnRelatorio.Size = new System.Drawing.Size(166, 43);
            this.btnRelatorio.TabIndex = 4054;
            this.btnRelatorio.Text = "Imprimir Relatório";
            this.btnRelatorio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelatorio.UseVisualStyleBackColor = true;
            this.btnRelatorio.Click += new System.EventHandler(this.btnRelatorio_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel9.Controls.Add(this.label34);
            this.panel9.Controls.Add(this.btnFechar);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(284, 17);
            this.panel9.TabIndex = 4056;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(3, 2);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(181, 13);
            this.label34.TabIndex = 4030;
            this.label34.Text = "                           Filtragens";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new System.Drawing.Point(267, 2);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(14, 15);
            this.btnFechar.TabIndex = 4029;
            this.btnFechar.TabStop = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // panelFiltro
            // 
            this.panelFiltro.BackColor = System.Drawing.Color.Gainsboro;
            this.panelFiltro.Controls.Add(this.groupBoxCustom3);
            this.panelFiltro.Controls.Add(this.btnRemover);
            this.panelFiltro.Controls.Add(this.botaoGrad22);
            this.panelFiltro.Controls.Add(this.txtCfo);
            this.panelFiltro.Controls.Add(this.txtCfo_);
            this.panelFiltro.Controls.Add(this.panel9);
            this.panelFiltro.Location = new System.Drawing.Point(122, 49);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(284, 380);
            this.panelFiltro.TabIndex = 4055;
            this.panelFiltro.Visible = false;
            // 
            // groupBoxCustom3
            // 
            this.groupBoxCustom3.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom3.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.groupBoxCustom3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.BorderThickness = 1F;
            this.groupBoxCustom3.Controls.Add(this.radioFinanceiro);
            this.groupBoxCustom3.Controls.Add(this.radioNFinanceiro);
            this.groupBoxCustom3.Controls.Add(this.radioTodosF);
            this.groupBoxCustom3.Controls.Add(this.radioEstoqueT);
            this.groupBoxCustom3.Controls.Add(this.radioGEstoque);
            this.groupBoxCustom3.Controls.Add(this.radioNEstoque);
            this.groupBoxCustom3.Controls.Add(this.ckServicos);
            this.groupBoxCustom3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom3.GroupImage = null;
            this.groupBoxCustom3.GroupTitle = "Outras Filtragens";
            this.groupBoxCustom3.Location = new System.Drawing.Point(15, 143);
            this.groupBoxCustom3.Name = "groupBoxCustom3";
            this.groupBoxCustom3.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom3.PaintGroupBox = false;
            this.groupBoxCustom3.RoundCorners = 10;
            this.groupBoxCustom3.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom3.ShadowControl = false;
            this.groupBoxCustom3.ShadowThickness = 3;
            this.groupBoxCustom3.Size = new System.Drawing.Size(255, 173);
            this.groupBoxCustom3.TabIndex = 224;
            // 
            // radioFinanceiro
            // 
            this.radioFinanceiro.AutoSize = true;
            this.radioFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.radioFinanceiro.Checked = true;
            this.radioFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioFinanceiro.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioFinanceiro.Location = new System.Drawing.Point(15, 141);
            this.radioFinanceiro.Name = "radioFinanceiro";
            this.radioFinanceiro.Size = new System.Drawing.Size(134, 17);
            this.radioFinanceiro.TabIndex = 25;
            this.radioFinanceiro.TabStop = true;
            this.radioFinanceiro.Text = "Gerou financeiro";
            this.radioFinanceiro.UseVisualStyleBackColor = false;
            // 
            // radioNFinanceiro
            // 
            this.radioNFinanceiro.AutoSize = true;
            this.radioNFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.radioNFinanceiro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioNFinanceiro.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioNFinanceiro.Location = new System.Drawing.Point(15, 118);
            this.radioNFinanceiro.Name = "radioNFinanceiro";
            this.radioNFinanceiro.Size = new System.Drawing.Size(162, 17);
            this.radioNFinanceiro.TabIndex = 24;
            this.radioNFinanceiro.Text = "Não gerou financeiro";
            this.radioNFinanceiro.UseVisualStyleBackColor = false;
            // 
            // radioTodosF
            // 
            this.radioTodosF.AutoSize = true;
            this.radioTodosF.BackColor = System.Drawing.Color.Transparent;
            this.radioTodosF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioTodosF.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioTodosF.Location = new System.Drawing.Point(178, 128);
            this.radioTodosF.Name = "radioTodosF";
            this.radioTodosF.Size = new System.Drawing.Size(64, 17);
            this.radioTodosF.TabIndex = 23;
            this.radioTodosF.Text = "Todos";
            this.radioTodosF.UseVisualStyleBackColor = false;
            // 
            // radioEstoqueT
            // 
            this.radioEstoqueT.AutoSize = true;
            this.radioEstoqueT.BackColor = System.Drawing.Color.Transparent;
            this.radioEstoqueT.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioEstoqueT.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioEstoqueT.Location = new System.Drawing.Point(178, 77);
            this.radioEstoqueT.Name = "radioEstoqueT";
            this.radioEstoqueT.Size = new System.Drawing.Size(64, 17);
            this.radioEstoqueT.TabIndex = 22;
            this.radioEstoqueT.Text = "Todos";
            this.radioEstoqueT.UseVisualStyleBackColor = false;
            // 
            // radioGEstoque
            // 
            this.radioGEstoque.AutoSize = true;
            this.radioGEstoque.BackColor = System.Drawing.Color.Transparent;
            this.radioGEstoque.Checked = true;
            this.radioGEstoque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGEstoque.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioGEstoque.Location = new System.Drawing.Point(15, 87);
            this.radioGEstoque.Name = "radioGEstoque";
            this.radioGEstoque.Size = new System.Drawing.Size(120, 17);
            this.radioGEstoque.TabIndex = 21;
            this.radioGEstoque.TabStop = true;
            this.radioGEstoque.Text = "Gerou estoque";
            this.radioGEstoque.UseVisualStyleBackColor = false;
            // 
            // radioNEstoque
            // 
            this.radioNEstoque.AutoSize = true;
            this.radioNEstoque.BackColor = System.Drawing.Color.Transparent;
            this.radioNEstoque.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioNEstoque.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioNEstoque.Location = new System.Drawing.Point(15, 64);
            this.radioNEstoque.Name = "radioNEstoque";
            this.radioNEstoque.Size = new System.Drawing.Size(148, 17);
            this.radioNEstoque.TabIndex = 20;
            this.radioNEstoque.Text = "Não gerou estoque";
            this.radioNEstoque.UseVisualStyleBackColor = false;
            // 
            // ckServicos
            // 
            this.ckServicos.AutoSize = true;
            this.ckServicos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckServicos.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckServicos.Location = new System.Drawing.Point(23, 33);
            this.ckServicos.Name = "ckServicos";
            this.ckServicos.Size = new System.Drawing.Size(82, 17);
            this.ckServicos.TabIndex = 19;
            this.ckServicos.Text = "Serviços";
            this.ckServicos.UseVisualStyleBackColor = true;
            // 
            // btnRemover
            // 
            this.btnRemover.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnRemover.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemover.BackgroundImage")));
            this.btnRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemover.CorClique = System.Drawing.Color.LightYellow;
            this.btnRemover.CorFim = System.Drawing.Color.DodgerBlue;
            this.btnRemover.CorFocus = System.Drawing.Color.DodgerBlue;
            this.btnRemover.CorHover = System.Drawing.Color.LightSkyBlue;
            this.btnRemover.CorInicio = System.Drawing.Color.DodgerBlue;
            this.btnRemover.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.btnRemover.Degrade = false;
            this.btnRemover.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemover.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnRemover.ForeColor = System.Drawing.Color.White;
            this.btnRemover.Image = ((System.Drawing.Image)(resources.GetObject("btnRemover.Image")));
            this.btnRemover.Location = new System.Drawing.Point(181, 38);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(27, 23);
            this.btnRemover.TabIndex = 4061;
            this.btnRemover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemover.UseVisualStyleBackColor = false;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // botaoGrad22
            // 
            this.botaoGrad22.BackColor = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("botaoGrad22.BackgroundImage")));
            this.botaoGrad22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.botaoGrad22.CorClique = System.Drawing.Color.LightYellow;
            this.botaoGrad22.CorFim = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.CorFocus = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.CorHover = System.Drawing.Color.LightSkyBlue;
            this.botaoGrad22.CorInicio = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.CorPadrao = System.Drawing.Color.DodgerBlue;
            this.botaoGrad22.Degrade = false;
            this.botaoGrad22.Enabled = false;
            this.botaoGrad22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.botaoGrad22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaoGrad22.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.botaoGrad22.ForeColor = System.Drawing.Color.White;
            this.botaoGrad22.Image = ((System.Drawing.Image)(resources.GetObject("botaoGrad22.Image")));
            this.botaoGrad22.Location = new System.Drawing.Point(72, 38);
            this.botaoGrad22.Name = "botaoGrad22";
            this.botaoGrad22.Size = new System.Drawing.Size(27, 23);
            this.botaoGrad22.TabIndex = 4060;
            this.botaoGrad22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.botaoGrad22.UseVisualStyleBackColor = false;
            // 
            // txtCfo
            // 
            this.txtCfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCfo.Location = new System.Drawing.Point(116, 41);
            this.txtCfo.Mask = "0000";
            this.txtCfo.Name = "txtCfo";
            this.txtCfo.Size = new System.Drawing.Size(46, 20);
            this.txtCfo.TabIndex = 4059;
            this.txtCfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCfo_KeyPress);
            this.txtCfo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCfo_Validating);
            // 
            // txtCfo_
            // 
            this.txtCfo_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCfo_.Location = new System.Drawing.Point(15, 74);
            this.txtCfo_.Multiline = true;
            this.txtCfo_.Name = "txtCfo_";
            this.txtCfo_.ReadOnly = true;
            this.txtCfo_.Size = new System.Drawing.Size(255, 55);
            this.txtCfo_.TabIndex = 4058;
            this.txtCfo_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnColuna
            // 
            this.pnColuna.BackColor = System.Drawing.Color.Gainsboro;
            this.pnColuna.Controls.Add(this.groupBoxCustom6);
            this.pnColuna.Controls.Add(this.panel_colunas);
            this.pnColuna.Controls.Add(this.panel8);
            this.pnColuna.Location = new System.Drawing.Point(55, 52);
            this.pnColuna.Name = "pnColuna";
            this.pnColuna.Size = new System.Drawing.Size(411, 380);
            this.pnColuna.TabIndex = 4056;
            this.pnColuna.Visible = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.pictureBox1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(411, 17);
            this.panel8.TabIndex = 4056;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(394, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 15);
            this.pictureBox1.TabIndex = 4029;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(294, 13);
            this.label5.TabIndex = 4030;
            this.label5.Text = "                           Colunas a serem impressas";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ckCodigo
            // 
            this.ckCodigo.AutoSize = true;
            this.ckCodigo.Checked = true;
            this.ckCodigo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckCodigo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckCodigo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckCodigo.Location = new System.Drawing.Point(23, 32);
            this.ckCodigo.Name = "ckCodigo";
            this.ckCodigo.Size = new System.Drawing.Size(70, 17);
            this.ckCodigo.TabIndex = 4073;
            this.ckCodigo.Text = "Código";
            this.ckCodigo.UseVisualStyleBackColor = true;
            // 
            // ckProduto
            // 
            this.ckProduto.AutoSize = true;
            this.ckProduto.Checked = true;
            this.ckProduto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckProduto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckProduto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckProduto.Location = new System.Drawing.Point(23, 67);
            this.ckProduto.Name = "ckProduto";
            this.ckProduto.Size = new System.Drawing.Size(77, 17);
            this.ckProduto.TabIndex = 4074;
            this.ckProduto.Text = "Produto";
            this.ckProduto.UseVisualStyleBackColor = true;
            // 
            // ckUnidade
            // 
            this.ckUnidade.AutoSize = true;
            this.ckUnidade.Checked = true;
            this.ckUnidade.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckUnidade.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUnidade.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckUnidade.Location = new System.Drawing.Point(23, 102);
            this.ckUnidade.Name = "ckUnidade";
            this.ckUnidade.Size = new System.Drawing.Size(79, 17);
            this.ckUnidade.TabIndex = 4075;
            this.ckUnidade.Text = "Unidade";
            this.ckUnidade.UseVisualStyleBackColor = true;
            // 
            // ckQuantF
            // 
            this.ckQuantF.AutoSize = true;
            this.ckQuantF.Checked = true;
            this.ckQuantF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckQuantF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckQuantF.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckQuantF.Location = new System.Drawing.Point(23, 133);
            this.ckQuantF.Name = "ckQuantF";
            this.ckQuantF.Size = new System.Drawing.Size(119, 17);
            this.ckQuantF.TabIndex = 4076;
            this.ckQuantF.Text = "Qtde Faturada";
            this.ckQuantF.UseVisualStyleBackColor = true;
            // 
            // ckQntd
            // 
            this.ckQntd.AutoSize = true;
            this.ckQntd.Checked = true;
            this.ckQntd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckQntd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckQntd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckQntd.Location = new System.Drawing.Point(142, 32);
            this.ckQntd.Name = "ckQntd";
            this.ckQntd.Size = new System.Drawing.Size(112, 17);
            this.ckQntd.TabIndex = 4077;
            this.ckQntd.Text = "Qtde Estoque";
            this.ckQntd.UseVisualStyleBackColor = true;
            // 
            // ckUnitario
            // 
            this.ckUnitario.AutoSize = true;
            this.ckUnitario.Checked = true;
            this.ckUnitario.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckUnitario.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUnitario.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckUnitario.Location = new System.Drawing.Point(142, 67);
            this.ckUnitario.Name = "ckUnitario";
            this.ckUnitario.Size = new System.Drawing.Size(117, 17);
            this.ckUnitario.TabIndex = 4078;
            this.ckUnitario.Text = "Preço (Médio)";
            this.ckUnitario.UseVisualStyleBackColor = true;
            // 
            // ckTotal
            // 
            this.ckTotal.AutoSize = true;
            this.ckTotal.Checked = true;
            this.ckTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTotal.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckTotal.Location = new System.Drawing.Point(142, 102);
            this.ckTotal.Name = "ckTotal";
            this.ckTotal.Size = new System.Drawing.Size(59, 17);
            this.ckTotal.TabIndex = 4079;
            this.ckTotal.Text = "Total";
            this.ckTotal.UseVisualStyleBackColor = true;
            // 
            // ckNota
            // 
            this.ckNota.AutoSize = true;
            this.ckNota.Checked = true;
            this.ckNota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckNota.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNota.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckNota.Location = new System.Drawing.Point(142, 133);
            this.ckNota.Name = "ckNota";
            this.ckNota.Size = new System.Drawing.Size(56, 17);
            this.ckNota.TabIndex = 4080;
            this.ckNota.Text = "Nota";
            this.ckNota.UseVisualStyleBackColor = true;
            // 
            // panel_colunas
            // 
            this.panel_colunas.BackgroundColor = System.Drawing.Color.White;
            this.panel_colunas.BackgroundGradientColor = System.Drawing.Color.White;
            this.panel_colunas.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.panel_colunas.BorderColor = System.Drawing.Color.DodgerBlue;
            this.panel_colunas.BorderThickness = 1F;
            this.panel_colunas.Controls.Add(this.ckNota);
            this.panel_colunas.Controls.Add(this.ckTotal);
            this.panel_colunas.Controls.Add(this.ckUnitario);
            this.panel_colunas.Controls.Add(this.ckQntd);
            this.panel_colunas.Controls.Add(this.ckQuantF);
            this.panel_colunas.Controls.Add(this.ckUnidade);
            this.panel_colunas.Controls.Add(this.ckProduto);
            this.panel_colunas.Controls.Add(this.ckCodigo);
            this.panel_colunas.CustomGroupBoxColor = System.Drawing.Color.White;
            this.panel_colunas.ForeColor = System.Drawing.Color.DodgerBlue;
            this.panel_colunas.GroupImage = null;
            this.panel_colunas.GroupTitle = "Colunas";
            this.panel_colunas.Location = new System.Drawing.Point(17, 25);
            this.panel_colunas.Name = "panel_colunas";
            this.panel_colunas.Padding = new System.Windows.Forms.Padding(20);
            this.panel_colunas.PaintGroupBox = false;
            this.panel_colunas.RoundCorners = 10;
            this.panel_colunas.ShadowColor = System.Drawing.Color.DarkGray;
            this.panel_colunas.ShadowControl = false;
            this.panel_colunas.ShadowThickness = 3;
            this.panel_colunas.Size = new System.Drawing.Size(378, 166);
            this.panel_colunas.TabIndex = 4073;
            // 
            // ckIpi
            // 
            this.ckIpi.AutoSize = true;
            this.ckIpi.Checked = true;
            this.ckIpi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckIpi.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIpi.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckIpi.Location = new System.Drawing.Point(23, 33);
            this.ckIpi.Name = "ckIpi";
            this.ckIpi.Size = new System.Drawing.Size(44, 17);
            this.ckIpi.TabIndex = 4072;
            this.ckIpi.Text = "Ipi";
            this.ckIpi.UseVisualStyleBackColor = true;
            // 
            // ckSeguro
            // 
            this.ckSeguro.AutoSize = true;
            this.ckSeguro.Checked = true;
            this.ckSeguro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSeguro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSeguro.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckSeguro.Location = new System.Drawing.Point(23, 68);
            this.ckSeguro.Name = "ckSeguro";
            this.ckSeguro.Size = new System.Drawing.Size(72, 17);
            this.ckSeguro.TabIndex = 4073;
            this.ckSeguro.Text = "Seguro";
            this.ckSeguro.UseVisualStyleBackColor = true;
            // 
            // ckIcmss
            // 
            this.ckIcmss.AutoSize = true;
            this.ckIcmss.Checked = true;
            this.ckIcmss.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckIcmss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIcmss.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckIcmss.Location = new System.Drawing.Point(23, 103);
            this.ckIcmss.Name = "ckIcmss";
            this.ckIcmss.Size = new System.Drawing.Size(102, 17);
            this.ckIcmss.TabIndex = 4074;
            this.ckIcmss.Text = "Icms Subst.";
            this.ckIcmss.UseVisualStyleBackColor = true;
            // 
            // ckFrete
            // 
            this.ckFrete.AutoSize = true;
            this.ckFrete.Checked = true;
            this.ckFrete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckFrete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFrete.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckFrete.Location = new System.Drawing.Point(142, 33);
            this.ckFrete.Name = "ckFrete";
            this.ckFrete.Size = new System.Drawing.Size(61, 17);
            this.ckFrete.TabIndex = 4075;
            this.ckFrete.Text = "Frete";
            this.ckFrete.UseVisualStyleBackColor = true;
            // 
            // ckOutras
            // 
            this.ckOutras.AutoSize = true;
            this.ckOutras.Checked = true;
            this.ckOutras.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckOutras.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOutras.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckOutras.Location = new System.Drawing.Point(142, 68);
            this.ckOutras.Name = "ckOutras";
            this.ckOutras.Size = new System.Drawing.Size(135, 17);
            this.ckOutras.TabIndex = 4076;
            this.ckOutras.Text = "Outras Despesas";
            this.ckOutras.UseVisualStyleBackColor = true;
            // 
            // ckDesconto
            // 
            this.ckDesconto.AutoSize = true;
            this.ckDesconto.Checked = true;
            this.ckDesconto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDesconto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDesconto.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckDesconto.Location = new System.Drawing.Point(142, 103);
            this.ckDesconto.Name = "ckDesconto";
            this.ckDesconto.Size = new System.Drawing.Size(86, 17);
            this.ckDesconto.TabIndex = 4077;
            this.ckDesconto.Text = "Desconto";
            this.ckDesconto.UseVisualStyleBackColor = true;
            // 
            // groupBoxCustom6
            // 
            this.groupBoxCustom6.BackgroundColor = System.Drawing.Color.White;
            this.groupBoxCustom6.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupBoxCustom6.BackgroundGradientMode = Meus_Controles.GroupBoxCustom.GroupBoxGradientMode.Horizontal;
            this.groupBoxCustom6.BorderColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom6.BorderThickness = 1F;
            this.groupBoxCustom6.Controls.Add(this.ckDesconto);
            this.groupBoxCustom6.Controls.Add(this.ckOutras);
            this.groupBoxCustom6.Controls.Add(this.ckFrete);
            this.groupBoxCustom6.Controls.Add(this.ckIcmss);
            this.groupBoxCustom6.Controls.Add(this.ckSeguro);
            this.groupBoxCustom6.Controls.Add(this.ckIpi);
            this.groupBoxCustom6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBoxCustom6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.groupBoxCustom6.GroupImage = null;
            this.groupBoxCustom6.GroupTitle = "Impostos";
            this.groupBoxCustom6.Location = new System.Drawing.Point(17, 205);
            this.groupBoxCustom6.Name = "groupBoxCustom6";
            this.groupBoxCustom6.Padding = new System.Windows.Forms.Padding(20);
            this.groupBoxCustom6.PaintGroupBox = false;
            this.groupBoxCustom6.RoundCorners = 10;
            this.groupBoxCustom6.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBoxCustom6.ShadowControl = false;
            this.groupBoxCustom6.ShadowThickness = 3;
            this.groupBoxCustom6.Size = new System.Drawing.Size(378, 166);
            this.groupBoxCustom6.TabIndex = 4081;
            // 
            // dts2
            // 
            this.dts2.DataSetName = "dts2";
            this.dts2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts3
            // 
            this.dts3.DataSetName = "dts3";
            this.dts3.EnforceConstraints = false;
            this.dts3.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dts1
            // 
            this.dts1.DataSetName = "dts1";
            this.dts1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cfoBindingSource
            // 
            this.cfoBindingSource.DataMember = "cfo";
            this.cfoBindingSource.DataSource = this.dts1;
            // 
            // Fa_35_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 571);
            this.Controls.Add(this.panelFiltro);
            this.Controls.Add(this.pnColuna);
            this.Controls.Add(this.btnRelatorio);
            this.Controls.Add(this.btn_colunas);
            this.Controls.Add(this.btnFiltro);
            this.Controls.Add(this.groupBoxCustom1);
            this.Controls.Add(this.pnClienteFornecedor);
            this.Controls.Add(this.painelGradiente1);
            this.Controls.Add(this.groupBoxCustom4);
            this.Controls.Add(this.groupBoxCustom2);
            this.Name = "Fa_35_00";
            this.Shown += new System.EventHandler(this.Fa_35_00_Shown);
            this.Controls.SetChildIndex(this.groupBoxCustom2, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom4, 0);
            this.Controls.SetChildIndex(this.painelGradiente1, 0);
            this.Controls.SetChildIndex(this.pnClienteFornecedor, 0);
            this.Controls.SetChildIndex(this.groupBoxCustom1, 0);
            this.Controls.SetChildIndex(this.btnFiltro, 0);
            this.Controls.SetChildIndex(this.btn_colunas, 0);
            this.Controls.SetChildIndex(this.btnRelatorio, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.pnColuna, 0);
            this.Controls.SetChildIndex(this.panelFiltro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCustom4.ResumeLayout(false);
            this.groupBoxCustom4.PerformLayout();
            this.groupBoxCustom2.ResumeLayout(false);
            this.groupBoxCustom2.PerformLayout();
            this.painelGradiente1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnClienteFornecedor.ResumeLayout(false);
            this.pnClienteFornecedor.PerformLayout();
            this.groupBoxCustom1.ResumeLayout(false);
            this.groupBoxCustom1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFechar)).EndInit();
            this.panelFiltro.ResumeLayout(false);
            this.panelFiltro.PerformLayout();
            this.groupBoxCustom3.ResumeLayout(false);
            this.groupBoxCustom3.PerformLayout();
            this.pnColuna.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_colunas.ResumeLayout(false);
            this.panel_colunas.PerformLayout();
            this.groupBoxCustom6.ResumeLayout(false);
            this.groupBoxCustom6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
