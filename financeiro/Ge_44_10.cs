/*
 * Ge_44_10 is a modal editor for the cost-centre split of a single imported entry. The constructor
 * receives the entry's id, its value (rounded to cents), the labels of both accounts and their
 * auxiliaries. On Shown it loads the centres and copies this entry's existing rows from
 * Ge_44_00.ge_44_00.dsCentroCusto into the local Rateio table. Incluir appends lines after
 * checking that side's total against the cap. Confirmar deletes the entry's old rows, writes the
 * new ones and updates the summary cell on the grid. When Ge_44_00.ge_44_00 is null, nothing is
 * loaded or written, but Confirmar still returns OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Cost centres of one imported entry of Ge_44_00 (rateio por centro de custo): for the debit or
    /// the credit account of the entry, the centres and values, at most the entry's value per side.
    /// Confirmar replaces the entry's rows in Ge_44_00's dsCentroCusto (numero = centre, NumeroDespesa
    /// = account, debito = side, id = entry) and shows the centres on its grid row.
    /// </summary>
    public class Ge_44_10 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// The id that dsCentroCusto rows carry for this entry. Rows with this id are read on Shown
        /// and replaced on Confirmar.
        /// </summary>
        private int IdLancamento;
        /// <summary>
        /// The entry value, rounded to two decimals. It caps the debit side and the credit side
        /// separately.
        /// </summary>
        private double Valor;
        /// <summary>
        /// The auxiliaries of the two accounts. A new line stores the one for its side as
        /// NumeroDespesa.
        /// </summary>
        private int AuxDebito, AuxCredito;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataTable Centros = new DataTable();
        /// <summary>
        /// The working copy of the split. centro holds the description, numero the centre's
        /// auxiliar and debito the side. Nothing reaches Ge_44_00 until Confirmar.
        /// </summary>
        private DataTable Rateio = new DataTable("rateio");
        private RadioButton rbDebito;
        private RadioButton rbCredito;
        private ComboBox cbCentro;
        private Meus_Controles.TextBox_Monetario txtValor;
        private Meus_Controles.BotaoGrad2 btnIncluir;
        private Meus_Controles.Grid3 gridRateio;
        private Meus_Controles.BotaoGrad2 btnConfirmar;

        public Ge_44_10(int id_lancamento, double valor, string conta_debito, int aux_debito, string conta_credito, int aux_credito)
        {
            InitializeComponent();
            IdLancamento = id_lancamento;
            // Rounding here means the cap comparison in btnIncluir_Click works in whole cents.
            Valor = Math.Round(valor, 2);
            AuxDebito = aux_debito;
            AuxCredito = aux_credito;
            rbDebito.Text = "Débito: " + conta_debito;
            rbCredito.Text = "Crédito: " + conta_credito;
            // The value box is pre-filled with the whole entry value, so one centre can take all
            // of it in a single line.
            txtValor.Text = Valor.ToString("n2");
            Rateio.Columns.Add("centro", typeof(string));
            Rateio.Columns.Add("numero", typeof(long));
            Rateio.Columns.Add("valor", typeof(double));
            Rateio.Columns.Add("NumeroDespesa", typeof(long));
            Rateio.Columns.Add("debito", typeof(bool));
        }

        private void Ge_44_10_Shown(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            Centros = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT auxiliar, descricao FROM centro_custo WHERE empresa_id = @empresa AND auxiliar <> 0 ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbCentro.DataSource = Centros;
            cbCentro.DisplayMember = "descricao";
            cbCentro.ValueMember = "auxiliar";
            Ge_44_00 importacao = Ge_44_00.ge_44_00;
            if (importacao != null)
            {
                // Deleted rows are skipped because reading their fields throws, and rows with a
                // null id belong to no entry.
                foreach (DataRow r in importacao.dsCentroCusto.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["id"] != DBNull.Value && Convert.ToInt32(r["id"]) == IdLancamento))
                {
                    // The description is looked up by auxiliar. When the centre is not in Centros,
                    // the grid shows the number itself instead.
                    DataRow[] centro = Centros.Select("auxiliar = " + Convert.ToInt64(r["numero"]));
                    Rateio.Rows.Add(centro.Length > 0 ? centro[0]["descricao"] : r["numero"].ToString(), r["numero"], r["valor"], r["NumeroDespesa"], r["debito"]);
                }
            }
            gridRateio.DataSource = Rateio;
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            double valor;
            // The click is silently ignored when no centre is chosen, the text does not parse, or
            // the value is zero or negative.
            if (cbCentro.SelectedValue == null || !double.TryParse(txtValor.Text, out valor) || valor <= 0) return;
            bool debito = rbDebito.Checked;
            // Only rows of the selected side are summed, so debit and credit each have their own
            // cap.
            double lado = Rateio.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && (bool)r["debito"] == debito).Sum(r => (double)r["valor"]);
            // Example with a value of 100.00 and 60.00 already on the debit side: adding 40.00
            // totals 100.00 and is accepted, while 40.01 totals 100.01 and is refused. Rounding
            // the sum stops a float residue such as 100.00000000000001 from refusing an exact
            // total.
            if (Math.Round(lado + valor, 2) > Valor)
            {
                MessageBox.Show("Os centros de custo não podem passar do valor do lançamento (" + Valor.ToString("n2") + ")!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // NumeroDespesa is cast to long to match its column, and the value is stored in cents.
            // The same centre may appear on several lines, and each line becomes its own row.
            Rateio.Rows.Add(cbCentro.Text, Convert.ToInt64(cbCentro.SelectedValue), Math.Round(valor, 2), (long)(debito ? AuxDebito : AuxCredito), debito);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            Ge_44_00 importacao = Ge_44_00.ge_44_00;
            if (importacao != null)
            {
                // ToList captures the matches before deleting. Delete removes rows that were added
                // and never accepted, which would change Rows while it is being enumerated.
                foreach (DataRow antigo in importacao.dsCentroCusto.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["id"] != DBNull.Value && Convert.ToInt32(r["id"]) == IdLancamento).ToList())
                    antigo.Delete();
                // linha numbers the new rows from 1 in Rateio order and restarts on every confirm.
                int linha = 0;
                foreach (DataRow r in Rateio.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                {
                    DataRow novo = importacao.dsCentroCusto.NewRow();
                    novo["numero"] = r["numero"];
                    novo["valor"] = r["valor"];
                    novo["NumeroDespesa"] = r["NumeroDespesa"];
                    novo["linha"] = ++linha;
                    // tipo_conta is 1 for the debit side and 2 for the credit side, derived from
                    // the same flag that is stored in debito.
                    novo["tipo_conta"] = (bool)r["debito"] ? 1 : 2;
                    novo["debito"] = r["debito"];
                    novo["id"] = IdLancamento;
                    importacao.dsCentroCusto.Rows.Add(novo);
                }
                // The summary goes to whichever row of grid31 is current, and only when the grid
                // has a centro_custo column.
                if (importacao.grid31.CurrentRow != null && importacao.grid31.Columns.Contains("centro_custo"))
                {
                    // The descriptions are de-duplicated and joined, for example "Adm, Vendas". An
                    // empty split shows "Nenhum selecionado".
                    string centros = string.Join(", ", Rateio.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r["centro"].ToString()).Distinct());
                    importacao.grid31.CurrentRow.Cells["centro_custo"].Value = centros.Length == 0 ? "Nenhum selecionado" : centros;
                }
            }
            // The dialog returns OK even when no Ge_44_00 instance was found.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.rbDebito = new RadioButton();
            this.rbCredito = new RadioButton();
            this.cbCentro = new ComboBox();
            this.txtValor = new Meus_Controles.TextBox_Monetario();
            this.btnIncluir = new Meus_Controles.BotaoGrad2();
            this.gridRateio = new Meus_Controles.Grid3();
            this.btnConfirmar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridRateio)).BeginInit();
            this.SuspendLayout();
            this.rbDebito.AutoSize = true;
            this.rbDebito.Checked = true;
            this.rbDebito.Location = new System.Drawing.Point(12, 48);
            this.rbDebito.Name = "rbDebito";
            this.rbCredito.AutoSize = true;
            this.rbCredito.Location = new System.Drawing.Point(12, 70);
            this.rbCredito.Name = "rbCredito";
            this.cbCentro.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCentro.Location = new System.Drawing.Point(12, 96);
            this.cbCentro.Name = "cbCentro";
            this.cbCentro.Size = new System.Drawing.Size(300, 21);
            this.txtValor.Location = new System.Drawing.Point(320, 96);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(90, 20);
            this.btnIncluir.Location = new System.Drawing.Point(418, 93);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(80, 26);
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            this.gridRateio.AllowUserToAddRows = false;
            this.gridRateio.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRateio.Location = new System.Drawing.Point(12, 126);
            this.gridRateio.Name = "gridRateio";
            this.gridRateio.ReadOnly = true;
            this.gridRateio.Size = new System.Drawing.Size(486, 170);
            this.btnConfirmar.Location = new System.Drawing.Point(388, 304);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(110, 30);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            this.ClientSize = new System.Drawing.Size(510, 346);
            this.Controls.Add(this.rbDebito);
            this.Controls.Add(this.rbCredito);
            this.Controls.Add(this.cbCentro);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.gridRateio);
            this.Controls.Add(this.btnConfirmar);
            this.Name = "Ge_44_10";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CENTROS DE CUSTO DO LANÇAMENTO";
            this.Shown += new EventHandler(this.Ge_44_10_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridRateio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
