/*
 * Gathers the taxes withheld on a title into dtImposto and hands them to the open Fi_03_01 form.
 * The company's accounts load when the form is first shown. The titular comes from the Ge_63_00
 * search, and Incluir checks the inputs and adds one row per tax to the table bound to the grid.
 * Confirmar asks for the municipal choice only when there are taxes, copies the rows, the flags
 * and the total to Fi_03_01, and closes with OK.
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
    /// Taxes withheld on a title launched on Fi_03_01 (impostos): for each tax its account, the body it
    /// is owed to (titular), the value and the due date; municipal or not. Confirmar hands the taxes
    /// back to Fi_03_01.fi_03_01 (dtImposto, municipal flags and the tax total) and recomputes its
    /// title total.
    /// </summary>
    public class Fi_03_03 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Points to the most recently constructed instance, assigned once its controls exist, and
        /// keeps pointing there after the form closes.
        /// </summary>
        public static Fi_03_03 fi_03_03;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataTable Contas = new DataTable();
        /// <summary>
        /// Zero means no titular has been picked, and Incluir refuses to add a tax while it is
        /// zero. The choice carries over to every later tax until another search replaces it.
        /// </summary>
        private int titular_id = 0;

        /// <summary>Taxes: auxiliar (account), conta (its name), record_id and titular (who it is owed to), valor, vencimento, complemento_titulo.</summary>
        public DataTable dtImposto = new DataTable("dtImposto");
        public RadioButton rbImpostoMunicipal;
        public RadioButton rbImpostoNaoMunicipal;
        private ComboBox cbConta;
        private Meus_Controles.TextBox_global txtTitular;
        private Meus_Controles.BotaoGrad2 btnTitular;
        private Meus_Controles.TextBox_Monetario txtValor;
        private DateTimePicker dtVencimento;
        private Meus_Controles.TextBox_global txtComplemento;
        private Meus_Controles.BotaoGrad2 btnIncluir;
        private Meus_Controles.Grid3 gridImpostos;
        private Meus_Controles.BotaoGrad2 btnConfirmar;

        public Fi_03_03()
        {
            // The columns are created before InitializeComponent binds gridImpostos to this table,
            // so the grid builds its columns from them.
            dtImposto.Columns.Add("auxiliar", typeof(long));
            dtImposto.Columns.Add("conta", typeof(string));
            dtImposto.Columns.Add("record_id", typeof(int));
            dtImposto.Columns.Add("titular", typeof(string));
            dtImposto.Columns.Add("valor", typeof(double));
            dtImposto.Columns.Add("vencimento", typeof(DateTime));
            dtImposto.Columns.Add("complemento_titulo", typeof(string));
            InitializeComponent();
            fi_03_03 = this;
        }

        private void Fi_03_03_Shown(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // Only the first table of the result is used; with no accounts SelectedValue stays
            // null and Incluir refuses.
            Contas = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT auxiliar, descricao FROM contas WHERE empresa_id = @empresa ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbConta.DataSource = Contas;
            cbConta.DisplayMember = "descricao";
            cbConta.ValueMember = "auxiliar";
        }

        private void btnTitular_Click(object sender, EventArgs e)
        {
            padrao.Ge_63_00 pesquisa = new padrao.Ge_63_00(this.Name);
            pesquisa.ShowDialog();
            // A cancelled search leaves drRetorno null and keeps the previous titular.
            if (pesquisa.drRetorno != null)
            {
                titular_id = Convert.ToInt32(pesquisa.drRetorno["record_id"]);
                txtTitular.Text = pesquisa.drRetorno["nome"].ToString();
            }
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            double valor;
            // The default text "0,00" either parses to zero or fails to parse, so it is refused
            // either way.
            if (cbConta.SelectedValue == null || titular_id == 0 || !double.TryParse(txtValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe a conta do imposto, o titular e o valor!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow imposto = dtImposto.NewRow();
            imposto["auxiliar"] = Convert.ToInt64(cbConta.SelectedValue);
            imposto["conta"] = cbConta.Text;
            imposto["record_id"] = titular_id;
            imposto["titular"] = txtTitular.Text;
            // Rounded to cents, so 12.3456 becomes 12.35; the due date keeps only its date part.
            imposto["valor"] = Math.Round(valor, 2);
            imposto["vencimento"] = dtVencimento.Value.Date;
            // A blank or whitespace-only complement falls back to the account's display text.
            imposto["complemento_titulo"] = txtComplemento.Text.Trim().Length > 0 ? txtComplemento.Text.Trim() : cbConta.Text;
            dtImposto.Rows.Add(imposto);
            // Only the value is reset; the account, titular, due date and complement stay for the
            // next tax.
            txtValor.Text = "0,00";
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // With no taxes, the municipal choice is not required and both flags are passed on as
            // false.
            if (dtImposto.Rows.Count > 0 && !rbImpostoMunicipal.Checked && !rbImpostoNaoMunicipal.Checked)
            {
                MessageBox.Show("Informe se o imposto é municipal!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Fi_03_01 titulo = Fi_03_01.fi_03_01;
            if (titulo != null)
            {
                // Clearing first makes each confirmation replace the taxes held by Fi_03_01
                // instead of adding to them; any missing columns are added to its table.
                titulo.dtImposto.Clear();
                titulo.dtImposto.Merge(dtImposto, false, MissingSchemaAction.Add);
                titulo.municipal = rbImpostoMunicipal.Checked;
                titulo.nao_municipal = rbImpostoNaoMunicipal.Checked;
                // Deleted rows are skipped, so taxes of 150.00 and 37.50 give 187.50, shown with
                // two decimals in the current culture.
                double total = dtImposto.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Sum(r => Convert.ToDouble(r["valor"]));
                titulo.lblValorImposto.Text = total.ToString("n2");
                titulo.CalculaValorTitulo();
            }
            // Closes with OK even when no Fi_03_01 instance exists to receive the taxes.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.rbImpostoMunicipal = new RadioButton();
            this.rbImpostoNaoMunicipal = new RadioButton();
            this.cbConta = new ComboBox();
            this.txtTitular = new Meus_Controles.TextBox_global();
            this.btnTitular = new Meus_Controles.BotaoGrad2();
            this.txtValor = new Meus_Controles.TextBox_Monetario();
            this.dtVencimento = new DateTimePicker();
            this.txtComplemento = new Meus_Controles.TextBox_global();
            this.btnIncluir = new Meus_Controles.BotaoGrad2();
            this.gridImpostos = new Meus_Controles.Grid3();
            this.btnConfirmar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridImpostos)).BeginInit();
            this.SuspendLayout();
            this.rbImpostoMunicipal.AutoSize = true;
            this.rbImpostoMunicipal.Location = new System.Drawing.Point(12, 48);
            this.rbImpostoMunicipal.Name = "rbImpostoMunicipal";
            this.rbImpostoMunicipal.Text = "Imposto municipal";
            this.rbImpostoNaoMunicipal.AutoSize = true;
            this.rbImpostoNaoMunicipal.Location = new System.Drawing.Point(160, 48);
            this.rbImpostoNaoMunicipal.Name = "rbImpostoNaoMunicipal";
            this.rbImpostoNaoMunicipal.Text = "Imposto não municipal";
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 76), Text = "Conta" });
            this.cbConta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbConta.Location = new System.Drawing.Point(90, 73);
            this.cbConta.Name = "cbConta";
            this.cbConta.Size = new System.Drawing.Size(380, 21);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 104), Text = "Titular" });
            this.txtTitular.Location = new System.Drawing.Point(90, 101);
            this.txtTitular.Name = "txtTitular";
            this.txtTitular.ReadOnly = true;
            this.txtTitular.Size = new System.Drawing.Size(340, 20);
            this.btnTitular.Location = new System.Drawing.Point(436, 98);
            this.btnTitular.Name = "btnTitular";
            this.btnTitular.Size = new System.Drawing.Size(34, 25);
            this.btnTitular.Text = "...";
            this.btnTitular.Click += new EventHandler(this.btnTitular_Click);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 132), Text = "Valor" });
            this.txtValor.Location = new System.Drawing.Point(90, 129);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(90, 20);
            this.txtValor.Text = "0,00";
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(190, 132), Text = "Vencimento" });
            this.dtVencimento.Format = DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(264, 129);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(100, 20);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 160), Text = "Complemento" });
            this.txtComplemento.Location = new System.Drawing.Point(90, 157);
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(280, 20);
            this.btnIncluir.Location = new System.Drawing.Point(380, 154);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(90, 26);
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            this.gridImpostos.AllowUserToAddRows = false;
            this.gridImpostos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridImpostos.DataSource = this.dtImposto;
            this.gridImpostos.Location = new System.Drawing.Point(12, 188);
            this.gridImpostos.Name = "gridImpostos";
            this.gridImpostos.ReadOnly = true;
            this.gridImpostos.Size = new System.Drawing.Size(458, 150);
            this.btnConfirmar.Location = new System.Drawing.Point(360, 346);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(110, 30);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            this.ClientSize = new System.Drawing.Size(484, 390);
            this.Controls.Add(this.rbImpostoMunicipal);
            this.Controls.Add(this.rbImpostoNaoMunicipal);
            this.Controls.Add(this.cbConta);
            this.Controls.Add(this.txtTitular);
            this.Controls.Add(this.btnTitular);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.dtVencimento);
            this.Controls.Add(this.txtComplemento);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.gridImpostos);
            this.Controls.Add(this.btnConfirmar);
            this.Name = "Fi_03_03";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IMPOSTOS DO TÍTULO";
            this.Shown += new EventHandler(this.Fi_03_03_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridImpostos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
