/*
 * Parses a chosen OFX bank statement with regular expressions into the in-memory table dtExtrato,
 * looks up for each transaction the titles already reconciled against its bank and FITID, and
 * shows the rows in a filtered, coloured grid with footer totals. An import runs in this order:
 * the file dialog, then ImportarOFX fills the rows, then the filter handler reapplies the
 * BindingSource filter and recolours, then SomaTitulos refreshes the totals. The "conflito" column
 * drives filter, colour and count alike: 0 means no match and any positive value counts as
 * reconciled or linked. The table and the colouring and total methods are public, so they can be
 * called from outside this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Bank statement reconciliation: reads an OFX file into dtExtrato (one row per transaction, by FITID), marks
    /// the entries whose titles were already settled against them (titulos.banco_conciliacao/id_conciliacao),
    /// and opens Pa_33_10 on an entry to link it to titles. Pa_33_10 reaches the open screen through pa_33_00.
    /// </summary>
    public partial class Pa_33_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Static handle to the live instance, set in the constructor and cleared on close only
        /// while it still points at this form.
        /// </summary>
        public static Pa_33_00 pa_33_00;

        comandos_sql sql_ = new comandos_sql();
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// The grid binds to this table through bsExtrato, so the combo's filter hides rows in the
        /// view and never removes them from the table.
        /// </summary>
        public DataTable dtExtrato = new DataTable();
        /// <summary>
        /// BANKID of the last imported file, empty until an import runs; it is written into each
        /// row and also used as the bank in the reconciliation query.
        /// </summary>
        private string Banco = "";

        public Pa_33_00()
        {
            InitializeComponent();
            pa_33_00 = this;
            dtExtrato.Columns.Add("id_arquivo", typeof(int));
            dtExtrato.Columns.Add("banco", typeof(string));
            dtExtrato.Columns.Add("FITID", typeof(string));
            dtExtrato.Columns.Add("data", typeof(DateTime));
            dtExtrato.Columns.Add("tipo", typeof(string));
            dtExtrato.Columns.Add("valor", typeof(decimal));
            dtExtrato.Columns.Add("complemento", typeof(string));
            dtExtrato.Columns.Add("nome_conta", typeof(string));
            dtExtrato.Columns.Add("complemento_titulo", typeof(string));
            dtExtrato.Columns.Add("titulo", typeof(string));
            dtExtrato.Columns.Add("selecionado", typeof(bool));
            dtExtrato.Columns.Add("conflito", typeof(int));
            dtExtrato.Columns.Add("valor_sistema", typeof(decimal));
            dtExtrato.Columns.Add("data_real_titulo", typeof(DateTime));
            dtExtrato.Columns.Add("desconto", typeof(decimal));
            dtExtrato.Columns.Add("juros", typeof(decimal));
            bsExtrato.DataSource = dtExtrato;
            gridExtrato.DataSource = bsExtrato;
            // Item order matters: cbFiltro_SelectedIndexChanged maps index 1 to unmatched rows and
            // index 2 to matched rows.
            cbFiltro.Items.AddRange(new object[] { "Todos", "Não conciliados", "Conciliados e vinculados" });
            // The handler is already wired by InitializeComponent, so this raises it once and sets
            // an empty filter on the still empty table.
            cbFiltro.SelectedIndex = 0;
        }

        private void Pa_33_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Checking identity means closing an older instance never clears the reference held by
            // a newer one.
            if (pa_33_00 == this)
                pa_33_00 = null;
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Filter = "Extrato OFX (*.ofx)|*.ofx|Todos os arquivos|*.*";
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;
                // The text box is read-only, so this dialog is how a path gets into it.
                txtArqOFX.Text = dialogo.FileName;
            }
            ImportarOFX(txtArqOFX.Text.Trim());
        }

        /// <summary>
        /// OFX in SGML form often leaves tags unclosed, so the value is whatever follows the first
        /// opening tag up to the next '&lt;' or line break; "&lt;TRNAMT&gt;-150,00\r\n" gives
        /// "-150,00", and an absent tag gives "".
        /// </summary>
        private static string Campo(string bloco, string tag)
        {
            Match m = Regex.Match(bloco, "<" + tag + ">([^<\r\n]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : "";
        }

        /// <summary>Reads the OFX file's transactions into dtExtrato and marks the ones already reconciled.</summary>
        public void ImportarOFX(string arquivo)
        {
            if (string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo))
            {
                MessageBox.Show("Arquivo OFX não encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Read with the system default encoding; bank and account are then taken from their
            // first occurrence anywhere in the file.
            string texto = File.ReadAllText(arquivo, System.Text.Encoding.Default);
            Banco = Campo(texto, "BANKID");
            lblBanco.Text = "Banco: " + Banco + "  Conta: " + Campo(texto, "ACCTID");

            // Re-importing replaces the previous statement, and id restarts so id_arquivo is the
            // transaction's position within this file.
            dtExtrato.Rows.Clear();
            int id = 0;
            // Singleline lets the dot cross line breaks and the lazy .*? stops at the nearest
            // closing tag, so each match is exactly one transaction block.
            foreach (Match transacao in Regex.Matches(texto, "<STMTTRN>(.*?)</STMTTRN>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                string bloco = transacao.Groups[1].Value;
                decimal valor;
                // The comma is turned into a dot before an invariant parse, so "-150,00" reads as
                // -150.00; if parsing fails, valor stays 0.
                decimal.TryParse(Campo(bloco, "TRNAMT").Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out valor);
                string data = Campo(bloco, "DTPOSTED");
                DateTime quando;
                // Only the first eight characters are read as yyyyMMdd, so any time or zone suffix
                // is ignored; values that are too short or invalid fall back to today.
                if (data.Length < 8 || !DateTime.TryParseExact(data.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out quando))
                    quando = DateTime.Today;
                string memo = Campo(bloco, "MEMO");
                // MEMO is preferred and NAME is used only when MEMO is missing or empty.
                if (memo == "") memo = Campo(bloco, "NAME");

                DataRow linha = dtExtrato.NewRow();
                linha["id_arquivo"] = ++id;
                linha["banco"] = Banco;
                linha["FITID"] = Campo(bloco, "FITID");
                linha["data"] = quando;
                // The sign is split out: a zero or positive amount gets "+", a negative one "-",
                // and valor keeps the magnitude, so -150.00 becomes "-" with 150.00.
                linha["tipo"] = valor >= 0 ? "+" : "-";
                linha["valor"] = Math.Abs(valor);
                linha["complemento"] = memo;
                linha["selecionado"] = false;
                linha["conflito"] = 0;
                linha["valor_sistema"] = 0m;
                linha["desconto"] = 0m;
                linha["juros"] = 0m;

                // One query per transaction, matching this company's titles whose
                // banco_conciliacao and id_conciliacao equal the statement bank and FITID.
                DataTable conciliados = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT titulo, valor, complemento FROM titulos WHERE empresa_id = @empresa AND banco_conciliacao = @banco AND id_conciliacao = @fitid",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("banco", Banco),
                    new NpgsqlParameter("fitid", linha["FITID"].ToString()))).Tables[0];
                // Titles 10 and 11 worth 100 and 50 give titulo "10,11" and valor_sistema 150,
                // with null values counted as zero; complemento_titulo comes from the first row
                // returned.
                if (conciliados.Rows.Count > 0)
                {
                    List<string> titulos = new List<string>();
                    decimal soma = 0;
                    foreach (DataRow t in conciliados.Rows)
                    {
                        titulos.Add(t["titulo"].ToString());
                        soma += t["valor"] == DBNull.Value ? 0 : Convert.ToDecimal(t["valor"]);
                    }
                    linha["titulo"] = string.Join(",", titulos);
                    linha["complemento_titulo"] = conciliados.Rows[0]["complemento"].ToString();
                    linha["valor_sistema"] = soma;
                    linha["conflito"] = 2;
                }
                dtExtrato.Rows.Add(linha);
            }
            // Called directly so the current filter is reapplied and the new rows coloured, since
            // the event does not fire on a reload.
            cbFiltro_SelectedIndexChanged(this, EventArgs.Empty);
            SomaTitulos();
        }

        /// <summary>Colours the statement: reconciled green, linked but not settled yellow.</summary>
        public void ColorirGrid()
        {
            // Walks grid rows, not table rows, so only rows shown under the current filter are
            // coloured; the filter handler calls this again after each change.
            foreach (DataGridViewRow linha in gridExtrato.Rows)
            {
                DataRowView dado = linha.DataBoundItem as DataRowView;
                if (dado == null) continue;
                int conflito = dado["conflito"] == DBNull.Value ? 0 : Convert.ToInt32(dado["conflito"]);
                linha.DefaultCellStyle.BackColor = conflito == 2 ? Color.LightGreen : conflito == 1 ? Color.Khaki : Color.White;
            }
        }

        /// <summary>Totals of the statement: credits, debits, and how many entries are reconciled or linked.</summary>
        public void SomaTitulos()
        {
            decimal entradas = 0, saidas = 0;
            int conciliados = 0;
            foreach (DataRow linha in dtExtrato.Rows)
            {
                // valor is never negative here, so tipo alone decides whether it adds to credits
                // or debits.
                decimal valor = Convert.ToDecimal(linha["valor"]);
                if (linha["tipo"].ToString() == "+") entradas += valor; else saidas += valor;
                // Any positive conflito counts, so linked (1) and reconciled (2) rows are totalled
                // together.
                if (Convert.ToInt32(linha["conflito"]) > 0) conciliados++;
            }
            lblTotais.Text = "Entradas: " + entradas.ToString("n2") + "   Saídas: " + saidas.ToString("n2") +
                "   Conciliados/vinculados: " + conciliados + " de " + dtExtrato.Rows.Count;
        }

        private void cbFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DataView filter syntax on conflito; index 0 gets an empty string, which clears the
            // filter.
            bsExtrato.Filter = cbFiltro.SelectedIndex == 1 ? "conflito = 0" : cbFiltro.SelectedIndex == 2 ? "conflito > 0" : "";
            ColorirGrid();
        }

        private void gridExtrato_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click arrives with RowIndex -1.
            if (e.RowIndex < 0) return;
            DataRowView linha = gridExtrato.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (linha == null) return;
            // Passes the row's values to Pa_33_10: the amount goes as a double magnitude and tipo
            // carries its sign. ShowDialog blocks until that screen closes.
            Pa_33_10 conciliacao = new Pa_33_10(linha["tipo"].ToString(), Convert.ToDateTime(linha["data"]), linha["complemento"].ToString(),
                Convert.ToDouble(linha["valor"]), Convert.ToInt32(linha["id_arquivo"]), linha["banco"].ToString(), linha["FITID"].ToString());
            conciliacao.ShowDialog();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
