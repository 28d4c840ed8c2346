/*
 * Shows a cheque's details and the till movements for it, read-only. The constructor builds the
 * header label straight from its arguments. When the form is shown, one query lists movements for
 * that cheque number, bank and branch in the configured company. On closing, the calling form,
 * found by name, is made visible again.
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
    /// Cheque data (dados do cheque): number, bank, branch, account, holder and CNPJ/CPF, and the till
    /// movements (caixa_movimento) of that cheque. The calling titles screen hides itself while this is
    /// open and is shown again on closing.
    /// </summary>
    public class Fi_02_03 : Meus_Controles.Form_pai2
    {
        private string Formulario;
        private string Cheque, Conta, Banco, Agencia;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Label lblCheque;
        private Meus_Controles.Grid3 gridMovimentos;

        public Fi_02_03(string formulario, string cheque, string conta, string banco, string agencia, string titular, string cgc_cic)
        {
            InitializeComponent();
            Formulario = formulario;
            Cheque = cheque; Conta = conta; Banco = banco; Agencia = agencia;
            lblCheque.Text = "Cheque: " + cheque + "   Banco: " + banco + "   Agência: " + agencia + "   Conta: " + conta +
                             Environment.NewLine + "Titular: " + titular + "   CNPJ/CPF: " + cgc_cic;
        }

        private void Fi_02_03_Shown(object sender, EventArgs e)
        {
            int cheque;
            // Text that isn't an int, such as empty text, leaves the grid unbound; "00123" parses
            // to 123.
            if (!int.TryParse(Cheque, out cheque)) return;
            comandos_sql sql = new comandos_sql();
            // A null bank or branch is sent as empty text, and COALESCE turns null columns into
            // empty text, so a null argument matches rows stored with no value.
            gridMovimentos.DataSource = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT data, vencimento, pedido, nome_conta, valor, banco, agencia, conta FROM caixa_movimento " +
                "WHERE empresa_id = @empresa AND uso = 1 AND cheque = @cheque AND COALESCE(banco, '') = @banco AND COALESCE(agencia, '') = @agencia ORDER BY data",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("cheque", cheque),
                new NpgsqlParameter("banco", Banco ?? ""), new NpgsqlParameter("agencia", Agencia ?? ""))).Tables[0];
        }

        private void Fi_02_03_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If no open form has the stored name, nothing is shown again.
            Form chamador = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == Formulario);
            if (chamador != null) chamador.Visible = true;
        }

        private void InitializeComponent()
        {
            this.lblCheque = new Label();
            this.gridMovimentos = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).BeginInit();
            this.SuspendLayout();
            this.lblCheque.AutoSize = true;
            this.lblCheque.Location = new System.Drawing.Point(12, 46);
            this.lblCheque.Name = "lblCheque";
            this.gridMovimentos.AllowUserToAddRows = false;
            this.gridMovimentos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMovimentos.Location = new System.Drawing.Point(12, 84);
            this.gridMovimentos.Name = "gridMovimentos";
            this.gridMovimentos.ReadOnly = true;
            this.gridMovimentos.Size = new System.Drawing.Size(660, 220);
            this.ClientSize = new System.Drawing.Size(684, 318);
            this.Controls.Add(this.lblCheque);
            this.Controls.Add(this.gridMovimentos);
            this.Name = "Fi_02_03";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DADOS DO CHEQUE";
            this.Shown += new EventHandler(this.Fi_02_03_Shown);
            this.FormClosed += new FormClosedEventHandler(this.Fi_02_03_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovimentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
