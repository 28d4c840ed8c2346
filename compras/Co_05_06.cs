/*
 * Builds the installment schedule for a purchase as rows of the local caixa_movimento table, shown
 * in grid31 through a binding source, and on save copies that schedule into the caixa_movimento
 * table of Co_05_00.Condicoes. Shown either loads the saved installments read-only, when the
 * order's caixa flag is set, or copies the editable tipo 8 rows from Condicoes. Gerar splits the
 * typed value evenly over monthly due dates, and CalculaValor moves any rounding remainder onto
 * the last row. Grid edits and the value box are checked against ValorPedido; the shared fields
 * valorTot and ValorAtual carry the target total between handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using padrao;
using compras;

using dataset;
using Meus_Controles;
using Mestre.classes;

namespace compras
{
    public partial class Co_05_06 : Form_pai2
    {
      /// <summary>
      /// total seeds both the target total and the Limpar base; TotalPedido becomes the cap that
      /// typed values and grid sums are checked against.
      /// </summary>
      public Co_05_06(double total, double TotalPedido)
        {
            InitializeComponent();
            valorTot = total;
            DiferencaTitulo = total;
            ValorPedido = TotalPedido;
            Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        }

        /// <summary>
        /// Company id from the application settings; it filters every query and is stamped on every
        /// row this form creates.
        /// </summary>
        int Empresa;
        /// <summary>
        /// Target sum of the installments; CalculaValor adjusts the last row so the grid adds up to
        /// this value.
        /// </summary>
        double valorTot;
        /// <summary>
        /// Upper bound for the purchase value; grid sums may exceed it by at most 1 before being
        /// rejected.
        /// </summary>
        double ValorPedido;
        /// <summary>
        /// Current total shown in txtValor; Shown adds to it without resetting it first.
        /// </summary>
        double ValorAtual;
        double prestacao;
        /// <summary>
        /// Scratch totals used only inside CalculaValor and GridValor; each method zeroes its own
        /// before summing.
        /// </summary>
        double total;
        double diferenca;
        double soma;
        /// <summary>
        /// Starts as the constructor's total; Limpar resets it and then sets it to the value
        /// currently typed.
        /// </summary>
        double DiferencaTitulo;
        Boolean alterou = false;
        comandos_sql sql_ = new comandos_sql();

        /// <summary>
        /// Day and month default to today, so Gerar dates the first installment today unless the
        /// user changes them.
        /// </summary>
        private void Co_05_06_Shown(object sender, EventArgs e)
        {
            
            txtMes_.Text = System.DateTime.Now.ToString("MM");

            txtDiaBom.Text = System.DateTime.Now.ToString("dd");

            // Queries are built by concatenating the integer company id; the result's first table
            // is merged into the typed table.
            dts1.caixa_movimento.Merge(sql_.RetornaDataSet(" SELECT * FROM caixa_movimento  WHERE " +
                                      " tipo= 8 AND pedido= 0 AND uso = 2 AND empresa_id = " + Empresa + "").Tables[0]);

            // Clearing before the merge keeps the account combo from showing the same rows twice
            // if this handler runs again.
            dts1.contas.Clear();
            dts1.contas.Merge(sql_.RetornaDataSet("SELECT * FROM contas c  WHERE c.empresa_id = " + Empresa + " AND situacao = 2").Tables[0]);

            txtCgc.Text = Co_05_00.Condicoes.txtCgc.Text;
            txtNome.Text = Co_05_00.Condicoes.txtNome.Text;

            // Reads the first row of the order table in Ge_14_00.Vendas; if caixa is true, the
            // form only displays the saved installments of that order.
            if ((bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["caixa"])
            {
                txtValor.Enabled = false;
                btnAtualiza.Enabled = false;
                txtMes_.Enabled = false;
                txtMes.Enabled = false;
                txtCondicao.Enabled = false;
                txtDiaBom.Enabled = false;

                txtCgc.Enabled = false;
                txtNome.Enabled = false;

                grid31.ReadOnly = true;
                toolStrip1.Enabled = false;

                // Drops the pedido 0 rows merged above so that only this order's saved rows are
                // shown.
                dts1.caixa_movimento.Clear();

                dts1.caixa_movimento.Merge(sql_.RetornaDataSet(" SELECT * FROM caixa_movimento  WHERE " +
                                      " tipo= 8 AND pedido= " + ((int)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"]).ToString() + " AND uso = 2 AND empresa_id = " + Empresa + "").Tables[0]);

                if (dts1.caixa_movimento.Rows.Count > 0)
                {
                    // The installment count is taken from the first saved row; every row carries
                    // the same parcelas value.
                    txtCondicao.Text = dts1.caixa_movimento.Rows[0]["parcelas"].ToString();
                    txtValor.Text = valorTot.ToString("n2").PadLeft(15);
                }
            }
            else
            {
                txtValor.Text = valorTot.ToString("n2");

                // Discards the pedido 0 rows merged above; the schedule is rebuilt from Condicoes'
                // in-memory rows instead.
                dts1.caixa_movimento.Rows.Clear();

                Double ValorPartela = 0;

                for (short a = 0; a < Co_05_00.Condicoes.dts1.caixa_movimento.Rows.Count; a++)
                {
                    // Rows marked Deleted must be skipped, because reading their fields throws
                    // DeletedRowInaccessibleException.
                    if (Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a].RowState.ToString() != "Deleted")
                    {

                        if (Convert.ToInt32(Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a]["tipo"]) == 8)
                        {
                            DataRow NewRow = dts1.caixa_movimento.NewRow();

                            NewRow["parcela"] = Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a]["parcela"];
                            NewRow["vencimento"] = Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a]["vencimento"];
                            NewRow["valor"] = Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a]["valor"];
                            NewRow["auxiliar"] = 0;
                            NewRow["diversos_id"] = Convert.ToInt32(padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["cliente_id"].ToString());
                            NewRow["nota"] = 0;
                            NewRow["cupom"] = 0;
                            NewRow["status"] = false;
                            NewRow["numero"] = 0;
                            NewRow["nrocomum"] = -1;
                            NewRow["titulo"] = 0;
                            NewRow["caixa_id"] = -1;
                            NewRow["empresa_id"] = Empresa;
                            NewRow["tipo"] = 8;
                            NewRow["banco"] = 0;
                            NewRow["agencia"] = 0;
                            NewRow["conta"] = 0;
                            NewRow["cheque"] = 0;
                            NewRow["pedido"] = padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];
                            NewRow["uso"] = 2;
                            NewRow["parcelas"] = txtCondicao.Text;
                            NewRow["nome_conta"] = Co_05_00.Condicoes.txtNome.Text;
                            NewRow["historico"] = 3;
                            NewRow["linha_digitavel"] = -1;
                            NewRow["juros_dia"] = 0;
                            NewRow["nosso_numero"] = -1;
                            NewRow["cnpj_cic"] = Co_05_00.Condicoes.txtCgc.Text;
                            NewRow["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                            NewRow["convenio_id"] = 0;
                            NewRow["codigo_barra"] = -1;
                            dts1.caixa_movimento.Rows.Add(NewRow);

                            // Each copied row overwrites the count box, so after the loop it holds
                            // the parcelas of the last tipo 8 row.
                            txtCondicao.Text = Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a]["parcelas"].ToString();

                            ValorPartela += Convert.ToDouble(Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a]["valor"]);
                        }
                    }
                }

                // Uses the grid row count to index the table rows, which relies on the grid
                // listing the bound table rows in the same order. Example: rows 50 and 50 add 100
                // to ValorAtual and display 100.00.
                for (short b = 0; b < grid31.Rows.Count; b++)
                {
                    ValorAtual += Convert.ToDouble(dts1.caixa_movimento.Rows[b]["valor"]);
                    txtValor.Text = ValorAtual.ToString("n2");
                }
            }
            grid31.Tamanho();
        }

        /// <summary>
        /// Checks day, month, value and installment count in that order, then replaces the schedule
        /// with evenly split monthly rows.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Trimming the '_' prompt character means both the day and month boxes must hold at
            // least one typed character.
            if (txtMes_.Text.ToString().Trim(new char[] { '_' }).Length > 0 && txtDiaBom.Text.ToString().Trim(new char[] { '_' }).Length > 0)
            {

                alterou = true;

                if (Convert.ToDouble(txtValor.Text) > 0)
                {

                    // Removes Condicoes' existing tipo 8 rows. AcceptChanges first turns an Added
                    // row into an Unchanged one, so Delete only marks it Deleted instead of
                    // removing it from Rows, and the indices of this loop stay valid.
                    for (short a = 0; a < Co_05_00.Condicoes.dts1.caixa_movimento.Rows.Count; a++)
                    {
                        if (Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a].RowState.ToString() != "Deleted")
                        {
                            if (Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a]["tipo"].ToString().Trim() == "8")
                            {
                                Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a].AcceptChanges();
                                Co_05_00.Condicoes.dts1.caixa_movimento.Rows[a].Delete();
                            }
                        }
                    }


                    // Without braces, this condition guards only the next statement: valorTot
                    // takes the displayed total only when rows already exist.
                    if (dts1.caixa_movimento.Rows.Count > 0)

                        valorTot = ValorAtual;



                    // Rejects an empty count or a count of "0". Example: "0__" trims to "0" and is
                    // rejected.
                    if (txtCondicao.Text.Trim(new char[] { '_', ' ' }) != "" && txtCondicao.Text.Trim(new char[] { '_' }) != "0")
                    {

                        int vencimento = 1;
                        short n_vezes = 0;
                        int MesDept = 0;
                        DateTime data_base;

                        // Builds the date from the current year; a day or month that does not
                        // exist, such as 31/02, makes the DateTime constructor throw
                        // ArgumentOutOfRangeException.
                        data_base = new DateTime(System.DateTime.Today.Year, Convert.ToInt32(txtMes_.Text), Convert.ToInt32(txtDiaBom.Text));

                        // Example: 100 over 3 installments gives 33.33 for each row, which leaves
                        // 0.01 for CalculaValor to place on the last row.
                        prestacao = Math.Round(Convert.ToDouble(txtValor.Text) / Convert.ToInt32(txtCondicao.Text), 2);

                        dts1.caixa_movimento.Rows.Clear();

                        Double prestacao_da_venda = Convert.ToDouble(txtValor.Text);

                        for (short i = 0; i < Convert.ToInt32(txtCondicao.Text); i++)
                        {

                            prestacao_da_venda = prestacao_da_venda - prestacao;

                            // MesDept starts at 0, so installment 1 falls on data_base itself.
                            // AddMonths clamps the day, so 31/01 plus one month becomes the last
                            // day of February.
                            DateTime teste = data_base.AddMonths(MesDept);

                            DataRow NewRow = dts1.caixa_movimento.NewRow();

                            NewRow["parcela"] = vencimento;
                            NewRow["vencimento"] = teste;
                            NewRow["valor"] = prestacao;
                            NewRow["auxiliar"] = 0;

                            NewRow["diversos_id"] = Convert.ToInt32(padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["cliente_id"].ToString());
                            NewRow["nota"] = 0;
                            NewRow["cupom"] = 0;
                            NewRow["status"] = false;
                            NewRow["numero"] = 0;
                            NewRow["nrocomum"] = -1;
                            NewRow["titulo"] = 0;
                            NewRow["caixa_id"] = -1;
                            NewRow["empresa_id"] = Empresa;
                            NewRow["tipo"] = 8;
                            NewRow["banco"] = 0;
                            NewRow["agencia"] = 0;
                            NewRow["conta"] = 0;
                            NewRow["cheque"] = 0;
                            NewRow["pedido"] = padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];
                            NewRow["uso"] = 2;
                            NewRow["parcelas"] = txtCondicao.Text;
                            NewRow["nome_conta"] = Co_05_00.Condicoes.txtNome.Text;
                            NewRow["historico"] = 3;
                            NewRow["linha_digitavel"] = -1;
                            NewRow["juros_dia"] = 0;
                            NewRow["nosso_numero"] = -1;
                            NewRow["cnpj_cic"] = Co_05_00.Condicoes.txtCgc.Text;
                            NewRow["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                            NewRow["convenio_id"] = 0;
                            NewRow["codigo_barra"] = -1;
                            dts1.caixa_movimento.Rows.Add(NewRow);

                            teste.AddMonths(MesDept);
                            n_vezes++;
                            vencimento++;
                            MesDept++;
                        }
                        // Balances the rounding remainder against valorTot before the grid is
                        // resized to the new row count.
                        CalculaValor();

                        grid31.Tamanho();
                    }
                    else
                    {
                        MessageBox.Show("Número de parcelas não permitido !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    
                }
                else
                {
                    MessageBox.Show("Não é possíel fazer um lançamento de valor 0", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            
            }
        }

        /// <summary>
        /// Sums the committed grid values. Above ValorPedido + 1, it warns and rebalances to
        /// valorTot; otherwise the sum becomes the new target and current total.
        /// </summary>
        private void GridValor()
        {
            soma = 0;

            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                soma += Convert.ToDouble(grid31.Rows[i].Cells["valor"].Value);

            }

            // The tolerance of 1 absorbs rounding. Example: with an order of 100, a sum of 100.90
            // passes and 101.01 is refused.
            if(soma > ValorPedido + 1)
            {
                MessageBox.Show("Valor maior que o valor do pedido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                CalculaValor();
            }
            else
            { 

                txtValor.Text = soma.ToString("n2");
                valorTot = soma;
                ValorAtual = soma;
            }
        }

        /// <summary>
        /// Requires at least one grid row, because the adjustment writes to the row at Count - 1.
        /// </summary>
        private void CalculaValor()
        {
            total = 0;
            diferenca = 0;

            for (short i = 0; i < grid31.Rows.Count; i++)
            {
                total += Convert.ToDouble(grid31.Rows[i].Cells["valor"].Value);
            }

            // Example: rows of 33.33, 33.33 and 33.33 with valorTot 100 give total 99.99, so
            // diferenca is -0.01.
            diferenca = Math.Round(total - valorTot, 2);

            // Subtracting a negative difference adds it, so the last row above becomes 33.34 and
            // the grid sums to 100.00.
            grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value = Convert.ToDouble(grid31.Rows[grid31.Rows.Count - 1].Cells["valor"].Value) - diferenca;

            total = 0;
            for (int i = 0; i < grid31.Rows.Count; i++)
            {
                total += Convert.ToDouble(grid31.Rows[i].Cells["valor"].Value);
            }

            txtValor.Text = total.ToString("n2");
            // After the adjustment the grid total equals valorTot, so ValorAtual is synchronised
            // to it.
            ValorAtual = valorTot;
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in txtValor while its value exceeds ValorPedido; an
        /// accepted value becomes both valorTot and ValorAtual.
        /// </summary>
        private void txtValor_Validating(object sender, CancelEventArgs e)
        {
            // The focus is on Gerar when PreviewKeyDown moved it there with Tab or Enter, so the
            // totals take the typed value before the cap check runs.
            if (btnGerar.Focused)
            {
                valorTot = Convert.ToDouble(txtValor.Text);
                ValorAtual = Convert.ToDouble(txtValor.Text);
            }

            if (Convert.ToDouble(txtValor.Text) > ValorPedido)
            {
                MessageBox.Show("Valor maior que o valor da compra !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                e.Cancel = true;

                return;
            }
            else
            {
                valorTot = Convert.ToDouble(txtValor.Text);
                ValorAtual = Convert.ToDouble(txtValor.Text);
            }
        }

        /// <summary>
        /// Sends Tab and Enter straight to Gerar; the focus change makes txtValor_Validating run
        /// first.
        /// </summary>
        private void txtValor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode.ToString() == "Tab" || e.KeyCode == Keys.Return)
            {
                btnGerar.Focus();
            }

        }

        /// <summary>
        /// Opening a cell editor revalidates the committed grid total before any new value is
        /// typed.
        /// </summary>
        private void grid31_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            GridValor();

        }

        /// <summary>
        /// Column index 2 is the valor column, the third column after parcela and vencimento.
        /// </summary>
        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                double novo;
                // The check adds the pending text in place of the edited row's committed value.
                // Example: with an order of 100 and rows 33.33/33.33/33.34, typing 35 in row 0
                // gives 101.67, so the edit is cancelled.
                if (double.TryParse(Convert.ToString(e.FormattedValue), out novo))
                {
                    double somaNova = novo;
                    for (int i = 0; i < grid31.Rows.Count; i++)
                    {
                        if (i != e.RowIndex)
                            somaNova += Convert.ToDouble(grid31.Rows[i].Cells["valor"].Value);
                    }

                    if (somaNova > ValorPedido + 1)
                    {
                        MessageBox.Show("Valor maior que o valor do pedido", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }
                }
                GridValor();
            }
        }

        /// <summary>
        /// When the order's caixa flag is set, nothing is written back and the form only closes.
        /// </summary>
        private void btnAtualiza_Click(object sender, EventArgs e)
        {
            if (!(bool)padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["caixa"])
            {
                // Writes the value, the account's auxiliar value and its description into columns
                // 1, 3 and 4 of Condicoes' current grid row, which must exist.
                Co_05_00.Condicoes.grid31.Rows[Co_05_00.Condicoes.grid31.CurrentRow.Index].Cells[1].Value = Convert.ToDouble(txtValor.Text);

                Co_05_00.Condicoes.grid31.Rows[Co_05_00.Condicoes.grid31.CurrentRow.Index].Cells[3].Value = comboBox1.SelectedValue;
                Co_05_00.Condicoes.grid31.Rows[Co_05_00.Condicoes.grid31.CurrentRow.Index].Cells[4].Value = comboBox1.Text;

                // Same Accept-then-Delete removal as in Gerar, so the rows are replaced instead of
                // added twice.
                for (int i = 0; i < Co_05_00.Condicoes.dts1.caixa_movimento.Rows.Count; i++)
                {
                    if (Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i].RowState.ToString() != "Deleted")
                    {
                        if (Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i]["tipo"].ToString().Trim() == "8")
                        {
                            Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i].AcceptChanges();
                            Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i].Delete();
                        }
                    }
                }


                // Copies every local row into Condicoes' table with the same fixed defaults as
                // Gerar, and also stamps the current time in data.
                for (Int16 i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                {

                    DataRow NewRow = Co_05_00.Condicoes.dts1.caixa_movimento.NewRow();

                    NewRow["caixa_id"] = -1;
                    NewRow["empresa_id"] = Empresa;
                    NewRow["tipo"] = 8;
                    NewRow["vencimento"] = dts1.caixa_movimento.Rows[i]["vencimento"];
                    NewRow["banco"] = 0;
                    NewRow["agencia"] = 0;
                    NewRow["conta"] = 0;
                    NewRow["cheque"] = 0;
                    NewRow["pedido"] = padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["pedido"];
                    NewRow["uso"] = 2;
                    NewRow["auxiliar"] = 0;
                    // Installments are renumbered from 1 in table order rather than copying the
                    // local parcela value.
                    NewRow["parcela"] = i + 1;
                    NewRow["parcelas"] = txtCondicao.Text;
                    NewRow["diversos_id"] = Convert.ToInt32(padrao.Ge_14_00.Vendas.dts4.pedido.Rows[0]["cliente_id"].ToString());
                    NewRow["nome_conta"] = Co_05_00.Condicoes.txtNome.Text;
                    NewRow["historico"] = 3;
                    NewRow["linha_digitavel"] = -1;
                    NewRow["juros_dia"] = 0;
                    NewRow["nosso_numero"] = -1;
                    NewRow["cnpj_cic"] = Co_05_00.Condicoes.txtCgc.Text;
                    NewRow["valor"] = dts1.caixa_movimento.Rows[i]["valor"];
                    NewRow["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
                    NewRow["convenio_id"] = 0;
                    NewRow["codigo_barra"] = -1;
                    NewRow["nota"] = 0;
                    NewRow["cupom"] = 0;
                    NewRow["data"] = System.DateTime.Now;
                    NewRow["status"] = false;
                    NewRow["numero"] = 0;
                    NewRow["nrocomum"] = -1;
                    NewRow["titulo"] = 0;

                    Co_05_00.Condicoes.dts1.caixa_movimento.Rows.Add(NewRow);

                    this.Close();
                }
            }
            this.Close();

        }

        /// <summary>
        /// Removes the tipo 8 rows from Condicoes and empties the local schedule, keeping the typed
        /// value as the new target.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DiferencaTitulo = 0;

            double TotalDiferenca = Convert.ToDouble(txtValor.Text);

            for (int i = 0; i < Co_05_00.Condicoes.dts1.caixa_movimento.Rows.Count; i++)
            {
                if (Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i].RowState.ToString() != "Deleted")
                {
                    if (Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i]["tipo"].ToString().Trim() == "8")
                    {
                        Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i].AcceptChanges();
                        Co_05_00.Condicoes.dts1.caixa_movimento.Rows[i].Delete();
                    }
                }
            }

            // DiferencaTitulo was zeroed above, so this sets it to the value typed in txtValor;
            // valorTot follows it.
            DiferencaTitulo += TotalDiferenca;

            valorTot = DiferencaTitulo;

            dts1.caixa_movimento.Rows.Clear();

            grid31.Tamanho();

            txtValor.Text = DiferencaTitulo.ToString("n2");

            txtValor.Focus();
        }
    }
}
