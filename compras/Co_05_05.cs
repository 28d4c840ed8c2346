/*
 * Shows a card-payment dialog for the order. The caller passes the amount still due and the order
 * total. When the form is shown, it fills the account list for the current company and copies the
 * name from Co_05_00.Condicoes. On Atualizar, it checks the amount, then writes to
 * Co_05_00.Condicoes's grid and movement table, which must still be open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace compras
{
    /// <summary>
    /// Card payment of the order (payment type 6 of Co_05_00): amount, account and due date.
    /// Atualizar writes the amount and account into Co_05_00's current payment row and replaces the order's
    /// type-6 movement in Co_05_00.Condicoes.dts1.caixa_movimento with this one.
    /// </summary>
    public partial class Co_05_05 : Meus_Controles.Form_pai2
    {
        comandos_sql sql_ = new comandos_sql();
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Upper bound for the amount, set once by the constructor and checked in
        /// btnAtualiza_Click.
        /// </summary>
        double ValorPedido;

        /// <summary>total is the amount still to pay; TotalPedido the order total it may not exceed.</summary>
        public Co_05_05(double total, double TotalPedido)
        {
            InitializeComponent();
            ValorPedido = TotalPedido;
            // Uses the current culture, e.g. 1234.5 shows as "1,234.50" under en-US;
            // double.TryParse accepts the group separator, so the text parses back unchanged.
            txtValor.Text = total.ToString("n2");
            dtVencimento.Value = DateTime.Today;
        }

        private void Co_05_05_Shown(object sender, EventArgs e)
        {
            // Lists only rows with situacao 2 for this company, sorted by descricao; the grid
            // later receives auxiliar as the value and descricao as the text.
            DataTable contas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT auxiliar, descricao FROM contas WHERE empresa_id = @empresa AND situacao = 2 ORDER BY descricao",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            cbConta.DisplayMember = "descricao";
            cbConta.ValueMember = "auxiliar";
            cbConta.DataSource = contas;
            txtNome.Text = Co_05_00.Condicoes.txtNome.Text;
        }

        private void btnAtualiza_Click(object sender, EventArgs e)
        {
            double valor;
            // With ValorPedido 150, entries of 0, -5 or 150.01 are rejected and 150 is accepted.
            if (!double.TryParse(txtValor.Text, out valor) || valor <= 0 || valor > ValorPedido)
            {
                MessageBox.Show("Valor inválido! O valor deve ser maior que zero e até " + ValorPedido.ToString("n2") + ".", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When the order's caixa flag is true, nothing is written and the form just closes.
            if (!(bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["caixa"])
            {
                // Requires a current row in grid31; cells 1, 3 and 4 receive amount, account key
                // and account text.
                DataGridViewRow linha = Co_05_00.Condicoes.grid31.Rows[Co_05_00.Condicoes.grid31.CurrentRow.Index];
                linha.Cells[1].Value = valor;
                linha.Cells[3].Value = cbConta.SelectedValue;
                linha.Cells[4].Value = cbConta.Text;

                DataTable movimento = Co_05_00.Condicoes.dts1.caixa_movimento;
                for (int i = 0; i < movimento.Rows.Count; i++)
                {
                    // Deleted rows are skipped because reading their fields throws.
                    if (movimento.Rows[i].RowState != DataRowState.Deleted && movimento.Rows[i]["tipo"].ToString().Trim() == "6")
                    {
                        // Accepting first makes Delete mark an added row Deleted instead of
                        // removing it, so the loop index does not skip the next row.
                        movimento.Rows[i].AcceptChanges();
                        movimento.Rows[i].Delete();
                    }
                }

                DataRow NewRow = movimento.NewRow();
                NewRow["caixa_id"] = -1;
                NewRow["empresa_id"] = Empresa;
                NewRow["tipo"] = 6;
                NewRow["vencimento"] = dtVencimento.Value.Date;
                NewRow["banco"] = 0;
                NewRow["agencia"] = 0;
                NewRow["conta"] = 0;
                NewRow["cheque"] = 0;
                NewRow["pedido"] = padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];
                NewRow["uso"] = 2;
                // SelectedValue is null when the account list is empty, so 0 is stored.
                NewRow["auxiliar"] = cbConta.SelectedValue ?? 0;
                NewRow["parcela"] = 1;
                NewRow["parcelas"] = "1";
                // cliente_id must hold an integer; DBNull gives an empty string and Convert
                // throws.
                NewRow["diversos_id"] = Convert.ToInt32(padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["cliente_id"].ToString());
                NewRow["nome_conta"] = Co_05_00.Condicoes.txtNome.Text;
                NewRow["historico"] = 3;
                NewRow["linha_digitavel"] = -1;
                NewRow["juros_dia"] = 0;
                NewRow["nosso_numero"] = -1;
                NewRow["cnpj_cic"] = Co_05_00.Condicoes.txtCgc.Text;
                NewRow["valor"] = valor;
                // Zero-padded time, e.g. 9:05 becomes "09:05".
                NewRow["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                NewRow["convenio_id"] = 0;
                NewRow["codigo_barra"] = -1;
                NewRow["nota"] = 0;
                NewRow["cupom"] = 0;
                NewRow["data"] = DateTime.Now;
                NewRow["status"] = false;
                NewRow["numero"] = 0;
                NewRow["nrocomum"] = -1;
                NewRow["titulo"] = 0;
                movimento.Rows.Add(NewRow);
            }
            Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
