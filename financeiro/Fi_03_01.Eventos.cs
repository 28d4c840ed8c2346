/*
 * Event handlers for a financial entry form that records receivable or payable titles. The
 * payment-method combo decides whether the general grid or the cheque grid is shown, and resets
 * both tables and the totals on every change. Cheque rows can be typed in, filled from a scanned
 * 34-character line, mirrored from the first row, or deleted; each value edit recalculates the
 * title total. The receivable/payable radio buttons and the financial-account combo keep the
 * single `tipo` 1 row of `dtDebitoCredito` labelled with the chosen account and holder name. The
 * apportionment and tax buttons copy this form's tables into the modal child forms before showing
 * them.
 */
using System;
using System.Windows.Forms;
using Meus_Controles;
using System.Data;
using Npgsql;

namespace financeiro
{
    public partial class Fi_03_01 : Form_pai3
    {
        /// <summary>
        /// Runs only when `estorno_pela_tela` is not 1, so loading a reversal leaves the loaded
        /// rows alone. Both branches discard all rows of both grids and zero the totals, so
        /// switching method always loses whatever was typed. A null SelectedValue converts to 0 and
        /// takes the non-cheque branch.
        /// </summary>
        private void comboFormaLancamento_SelectedValueChanged(object sender, EventArgs e)
        {
            if (estorno_pela_tela != 1)
            {
                // With cheques, each row has its own value, so the day-interval and fixed-plan
                // options are switched off.
                if (Convert.ToUInt32(comboFormaLancamento.SelectedValue) == 4) // CHEQUE
                {
                    dtGridCheque.Clear();
                    dtGridGeral.Clear();

                    gridGeral.Visible = false;
                    gridCheque.Visible = true;

                    lblValorTitulo.Text = "0,00";
                    lblTotal.Text = "0,00";
                    pnNroCheque.Visible = false;
                    txtNroCheque.Text = "";

                    rbIntervaloDia.Enabled = false;
                    comboIntervaloDias.Enabled = false;

                    rbPlanoFixo.Enabled = false;
                    cbPlanoFixo.Enabled = false;
                }
                else // BOLETO, DINHEIRO, ETC...
                {
                    dtGridCheque.Clear();
                    dtGridGeral.Clear();

                    gridGeral.Visible = true;
                    gridCheque.Visible = false;

                    lblValorTitulo.Text = "0,00";
                    lblTotal.Text = "0,00";
                    pnNroCheque.Visible = false;
                    txtNroCheque.Text = "";

                    // Other methods use the general grid, where interval and fixed-plan options
                    // apply again.
                    rbIntervaloDia.Enabled = true;
                    comboIntervaloDias.Enabled = true;

                    rbPlanoFixo.Enabled = true;
                    cbPlanoFixo.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Commits any open cell edit before reading the current row, so the delete acts on saved
        /// data and the recalculated total includes the last keystroke.
        /// </summary>
        private void gridCheque_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            gridCheque.EndEdit();
            bsCheque.EndEdit();

            // RowIndex is -1 for a header click, and Current is null on an empty binding source;
            // both cases skip the delete.
            if (e.ColumnIndex == colExcluiCheque.Index && e.RowIndex >= 0 && bsCheque.Current != null) // botao excluir cheque
            {
                ((DataRowView)bsCheque.Current).Delete();
            }

            // Recalculates after a possible delete so the title value no longer includes the
            // removed cheque.
            CalculaValorTitulo();

            // Rows.Count still counts rows marked Deleted, while deleting a row that was only
            // added removes it from the table. So this reset runs only when the table has no rows
            // at all, not just no live ones.
            if (Convert.ToDouble(dtGridCheque.Rows.Count) <= 0)
            {
                lblValorTitulo.Text = "0,00";
                lblTotal.Text = "0,00";
                btnRatear.Enabled = false;
                btnLancarImposto.Enabled = false;
            }


            // The barcode panel closes on any click and reopens below only for the barcode column,
            // so a click elsewhere abandons a pending scan.
            pnNroCheque.Visible = false;
            txtNroCheque.Clear();

            gridCheque.EndEdit();
            bsCheque.EndEdit();

            // Shows the capture box and focuses it, so the scan goes to txtNroCheque and is parsed
            // in its PreviewKeyDown handler.
            if (e.ColumnIndex == colBarCode.Index) // barcode
            {
                pnNroCheque.Visible = true;
                txtNroCheque.Focus();
            }

        }

        /// <summary>
        /// Reacts while the account cell is still dirty, so the auxiliary column fills in as soon
        /// as an account is picked, not only when the cell is left.
        /// </summary>
        private void gridCheque_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridCheque.Columns[gridCheque.CurrentCell.ColumnIndex].Name == "colContaC")
            {
                gridCheque.EndEdit();
                bsCheque.EndEdit();

                // Quotes are doubled because Select takes a filter expression; a description such
                // as D'Ouro becomes 'D''Ouro' instead of ending the literal early.
                var c = dtContaContabil.Select("descricao = '" + Convert.ToString(gridCheque.CurrentRow.Cells["colContaC"].Value).Replace("'", "''") + "'");

                // When no account matches, colAux keeps its old value.
                if (c.Length > 0)
                {
                    gridCheque.CurrentRow.Cells["colAux"].Value = c[0]["auxiliar"];
                }

                gridCheque.EndEdit();
                bsCheque.EndEdit();


                // Commits with the Commit context so the picked value is written to the row and
                // the dirty state is cleared.
                gridCheque.EndEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Handles each edited cheque column the same way: when "mirror" is checked, the value in
        /// row 0 of the table is copied into every live row. Row 0 is the source whichever row was
        /// edited.
        /// </summary>
        private void gridCheque_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (colValorCheque.Index == e.ColumnIndex)
            {
                // Recalculates once for the edited value; mirroring below may change the sum
                // again.
                CalculaValorTitulo();

                if (chEspelhar.Checked)
                {
                    double a = 0;
                    for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                    {

                        // Deleted and detached rows are skipped because writing to a deleted row
                        // throws.
                        if ((dtGridCheque.Rows[i].RowState != DataRowState.Deleted) & (dtGridCheque.Rows[i].RowState != DataRowState.Detached))
                        {
                            // With mirroring, three cheques of 10, 20 and 30 all become 10, and
                            // the total, recalculated after each write, ends at 30.
                            a = Convert.ToDouble(dtGridCheque.Rows[0]["valor"]);
                            dtGridCheque.Rows[i]["valor"] = a;

                            CalculaValorTitulo();
                        }
                    }
                    dtGridCheque.EndInit();
                    bsCheque.EndEdit();
                }


            }


            // The text columns below (complemento, banco, agencia, conta, cheque) are mirrored
            // without a recalculation, since they don't change the total.
            if (complemento.Index == e.ColumnIndex)
            {

                if (chEspelhar.Checked)
                {
                    string a = "";
                    for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                    {
                        if ((dtGridCheque.Rows[i].RowState != DataRowState.Deleted) & (dtGridCheque.Rows[i].RowState != DataRowState.Detached))
                        {
                            a = dtGridCheque.Rows[0]["complemento"].ToString();
                            dtGridCheque.Rows[i]["complemento"] = a;
                        }
                    }
                    dtGridCheque.EndInit();
                    bsCheque.EndEdit();
                }
            }

            if (banco.Index == e.ColumnIndex)
            {
                if (chEspelhar.Checked)
                {

                    string b = "";
                    for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                    {
                        if ((dtGridCheque.Rows[i].RowState != DataRowState.Deleted) & (dtGridCheque.Rows[i].RowState != DataRowState.Detached))
                        {
                            b = dtGridCheque.Rows[0]["banco"].ToString();
                            dtGridCheque.Rows[i]["banco"] = b;
                        }
                    }
                    dtGridCheque.EndInit();
                    bsCheque.EndEdit();
                }
            }


            if (agencia.Index == e.ColumnIndex)
            {

                if (chEspelhar.Checked)
                {
                    string c = "";
                    for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                    {
                        if ((dtGridCheque.Rows[i].RowState != DataRowState.Deleted) & (dtGridCheque.Rows[i].RowState != DataRowState.Detached))
                        {
                            c = dtGridCheque.Rows[0]["agencia"].ToString();
                            dtGridCheque.Rows[i]["agencia"] = c;
                        }
                    }
                    dtGridCheque.EndInit();
                    bsCheque.EndEdit();
                }
            }

            if (conta.Index == e.ColumnIndex)
            {
                if (chEspelhar.Checked)
                {
                    string d = "";
                    for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                    {
                        if ((dtGridCheque.Rows[i].RowState != DataRowState.Deleted) & (dtGridCheque.Rows[i].RowState != DataRowState.Detached))
                        {
                            d = dtGridCheque.Rows[0]["conta"].ToString();
                            dtGridCheque.Rows[i]["conta"] = d;
                        }
                    }
                    dtGridCheque.EndInit();
                    bsCheque.EndEdit();
                }


            }

            if (cheque.Index == e.ColumnIndex)
            {

                if (chEspelhar.Checked)
                {
                    string e1 = "";
                    for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                    {
                        if ((dtGridCheque.Rows[i].RowState != DataRowState.Deleted) & (dtGridCheque.Rows[i].RowState != DataRowState.Detached))
                        {
                            e1 = dtGridCheque.Rows[0]["cheque"].ToString();
                            dtGridCheque.Rows[i]["cheque"] = e1;
                        }
                    }
                    dtGridCheque.EndInit();
                    bsCheque.EndEdit();
                }
            }


        }

        private void picFechaCheque_Click(object sender, EventArgs e)
        {
            pnNroCheque.Visible = false;
        }

        /// <summary>
        /// Enter or Tab ends the scan; the captured text replaces whatever the grid key presses had
        /// added to `cheque_capturado`.
        /// </summary>
        private void txtNroCheque_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                cheque_capturado = txtNroCheque.Text;

                // A dot in the text marks it as not being a raw scan, so no field is filled.
                bool caracter = true;
                for (int i = 0; i < cheque_capturado.Length; i++)
                {
                    string letra = cheque_capturado.Substring(i, 1);
                    if (letra == ".")
                    {
                        caracter = false;
                        break;
                    }
                }

                // Only a 34-character, dot-free text is split, by fixed positions: bank from index
                // 1 (3 chars), branch from 4 (4), cheque number from 13 (6) and account from 22
                // (10). Any other length leaves the panel open and the text in place.
                if ((cheque_capturado.Length == 34) && (caracter))
                {
                    gridCheque.CurrentRow.Cells["banco"].Value = cheque_capturado.Substring(1, 3);
                    gridCheque.CurrentRow.Cells["agencia"].Value = cheque_capturado.Substring(4, 4);
                    gridCheque.CurrentRow.Cells["conta"].Value = cheque_capturado.Substring(22, 10);
                    gridCheque.CurrentRow.Cells["cheque"].Value = cheque_capturado.Substring(13, 6);
                    // Commits the four cell values before the panel is hidden, so they reach the
                    // bound row.
                    gridCheque.EndEdit();

                    pnNroCheque.Visible = false;
                    txtNroCheque.Clear();
                }
            }
        }

        private void gridCheque_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == banco.Index) || (e.ColumnIndex == agencia.Index) || (e.ColumnIndex == conta.Index) || (e.ColumnIndex == cheque.Index))
            {
            }
        }

        /// <summary>
        /// Each key typed in the cheque grid is appended to `cheque_capturado`; the compared string
        /// is two characters long and a single key char never equals it, so every key is appended.
        /// </summary>
        private void gridCheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() != "\b'")
            {
                cheque_capturado = cheque_capturado + e.KeyChar.ToString();
            }
        }

        /// <summary>
        /// Clears the shared capture buffer whenever the scan box gets focus, so characters from
        /// earlier grid typing are not mixed into the new scan.
        /// </summary>
        private void txtNroCheque_Enter(object sender, EventArgs e)
        {
            cheque_capturado = "";
        }

        private void txtNroCheque_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Opens the revenue/expense apportionment dialog, but only for a total above zero; the
        /// label is parsed with the current culture, so "0,00" reads as zero and raises the warning
        /// below. If neither condition radio is checked, nothing opens.
        /// </summary>
        private void btnRatear_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(lblValorTitulo.Text) > 0)
                {
                    if (rbCondicaoAReceber.Checked)
                    {
                        // The dialog is constructed before `Fi_03_02.fi_03_02` is configured and
                        // is shown only after the labels, headers and tables are set on that
                        // reference.
                        Fi_03_02 receita = new Fi_03_02();
                        Fi_03_02.fi_03_02.lblReceitaDespesa.Text = "RECEITA:";
                        Fi_03_02.fi_03_02.gridReceitaDespesa.Columns["conta_contabil"].HeaderText = "Conta de Receita";
                        Fi_03_02.fi_03_02.gridCentroCusto.Columns["descricao_contabil"].HeaderText = "Conta de Receita";

                        // Clearing before Merge makes the dialog's tables hold exactly this form's
                        // rows instead of adding to rows from an earlier opening.
                        Fi_03_02.fi_03_02.dtGridReceitaDespesa.Clear();
                        Fi_03_02.fi_03_02.dtGridReceitaDespesa.Merge(dtGridReceitaDespesa);
                        Fi_03_02.fi_03_02.dtGridCentroCusto.Clear();
                        Fi_03_02.fi_03_02.dtGridCentroCusto.Merge(dtGridCentroCusto);
                        CalculaValorTituloTelaDespesa();

                        receita.ShowDialog();
                    }
                    else if (rbCondicaoAPagar.Checked)
                    {
                        // Same set-up as the receivable branch, with expense labels.
                        Fi_03_02 despesa = new Fi_03_02();
                        Fi_03_02.fi_03_02.lblReceitaDespesa.Text = "DESPESA:";
                        Fi_03_02.fi_03_02.gridReceitaDespesa.Columns["conta_contabil"].HeaderText = "Conta de Despesa";
                        Fi_03_02.fi_03_02.gridCentroCusto.Columns["descricao_contabil"].HeaderText = "Conta de Despesa";

                        Fi_03_02.fi_03_02.dtGridReceitaDespesa.Clear();
                        Fi_03_02.fi_03_02.dtGridReceitaDespesa.Merge(dtGridReceitaDespesa);
                        Fi_03_02.fi_03_02.dtGridCentroCusto.Clear();
                        Fi_03_02.fi_03_02.dtGridCentroCusto.Merge(dtGridCentroCusto);
                        CalculaValorTituloTelaDespesa();

                        despesa.ShowDialog();
                    }
                }
                else
                {
                    // Reaching the catch turns this into a warning box; a parse failure of the
                    // label text is reported the same way.
                    throw (new Exception("O valor total deverá ser maior que 0(zero)!"));
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Fi_03_01_Load(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Copies this form's tax rows into the tax dialog and shows it modally.
        /// </summary>
        private void btnLancarImposto_Click(object sender, EventArgs e)
        {
            Fi_03_03 imposto = new Fi_03_03();
            Fi_03_03.fi_03_03.dtImposto.Clear();
            Fi_03_03.fi_03_03.dtImposto.Merge(dtImposto);
            // The municipal radio is preselected only when exactly one of the two flags is set;
            // with both or neither set, the dialog keeps its own default choice.
            if (municipal == true && nao_municipal == false)
            {
                Fi_03_03.fi_03_03.rbImpostoMunicipal.Checked = true;
            }
            else if (nao_municipal == true && municipal == false)
            {
                Fi_03_03.fi_03_03.rbImpostoNaoMunicipal.Checked = true;
            }

            imposto.ShowDialog();
        }

        /// <summary>
        /// Shows how many of 100 characters remain: 30 typed characters give 70, and more than 100
        /// give a negative count. Input is not cut off here.
        /// </summary>
        private void txtComplementoTitulo_TextChanged(object sender, EventArgs e)
        {
            int total = 100;
            string s = txtComplementoTitulo.Text;
            foreach (var item in s)
            {
                total = total - 1;
            }
            lblCaracteres.Text = total.ToString();
        }

        private void gridGeral_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Lets only digits, Enter and Backspace through; any other key is marked handled and never
        /// reaches the box.
        /// </summary>
        private void txtCnpjCpf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

        }

        private void txtCnpjCpf_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter or Tab, an empty document number clears the holder from every live cheque row
        /// and resets the holder fields, while a filled one starts the holder search.
        /// </summary>
        public void txtCnpjCpf_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                if (String.IsNullOrEmpty(txtCnpjCpf.Text))
                {
                    if (dtGridCheque.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtGridCheque.Rows.Count; i++)
                        {
                            // Skips deleted and detached rows, since their fields can't be
                            // written.
                            if ((dtGridCheque.Rows[i].RowState != DataRowState.Deleted) & (dtGridCheque.Rows[i].RowState != DataRowState.Detached))
                            {
                                dtGridCheque.Rows[i]["cnpj_cic"] = "";
                            }
                        }
                    }

                    MessageBox.Show("Informe o cnpj ou cpf do titular para a pesquisa!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Clears Tag as well as Text, so a holder found earlier is not kept with an
                    // empty number.
                    txtCnpjCpf.Text = "";
                    txtCnpjCpf.Tag = "";
                    txtRazaoNome.Text = "";
                    txtCnpjCpf.Focus();
                }
                else
                {
                    PesquisaTitular(txtCnpjCpf.Text);
                }
            }
        }

        /// <summary>
        /// Keeps the `tipo` 1 row of `dtDebitoCredito` labelled "account - holder name". With no
        /// rows, one is created as a debit for receivables or a credit for payables. Existing rows
        /// keep their `tipo_conta` and are only renamed.
        /// </summary>
        private void comboContaFinanceira_SelectionChangeCommitted(object sender, EventArgs e)
        {



            if (rbCondicaoAReceber.Checked == true)
            {
                string contafin = comboContaFinanceira.Text;
                if (dtDebitoCredito.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                    {
                        if ((dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[i].RowState != DataRowState.Detached))
                        {
                            // Whether the row matches the account name or the inner loop runs,
                            // each live `tipo` 1 row ends up with the new label. If every row is
                            // deleted, Count is above zero yet no row is relabelled and none is
                            // added.
                            if (contafin == (dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                            {
                                dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                            }
                            else
                            {
                                for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                {
                                    if ((dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[j].RowState != DataRowState.Detached))
                                    {
                                        if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                        {
                                            dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    // First row for a receivable: the account goes on the debit side.
                    DataRow row = dtDebitoCredito.NewRow();
                    row["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                    row["tipo"] = 1;
                    row["tipo_conta"] = "(+)DÉBITO";
                    dtDebitoCredito.Rows.Add(row);
                }
            }
            else if (rbCondicaoAPagar.Checked == true)
            {
                string contafin = comboContaFinanceira.Text;
                if (dtDebitoCredito.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                    {
                        if ((dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[i].RowState != DataRowState.Detached))
                        {
                            if (contafin == (dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                            {

                                dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                            }
                            else
                            {
                                for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                {
                                    if ((dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[j].RowState != DataRowState.Detached))
                                    {
                                        if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                        {
                                            dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    // First row for a payable: the account goes on the credit side.
                    DataRow row = dtDebitoCredito.NewRow();
                    row["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                    row["tipo"] = 1;
                    row["tipo_conta"] = "(-)CRÉDITO";
                    dtDebitoCredito.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Repeats the relabel-or-create logic of the account combo, so switching condition updates
        /// the label. An existing row keeps the `tipo_conta` it was created with.
        /// </summary>
        public void rbCondicaoAReceber_Click(object sender, EventArgs e)
        {
            if (rbCondicaoAReceber.Checked == true)
            {
                string contafin = comboContaFinanceira.Text;
                if (dtDebitoCredito.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                    {
                        if ((dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[i].RowState != DataRowState.Detached))
                        {
                            if (contafin == (dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                            {
                                dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                            }
                            else
                            {
                                for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                {
                                    if ((dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[j].RowState != DataRowState.Detached))
                                    {
                                        if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                        {
                                            dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    // Created only when the table is empty; after a switch, a row created for the
                    // other condition keeps its old debit or credit marking.
                    DataRow row = dtDebitoCredito.NewRow();
                    row["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                    row["tipo"] = 1;
                    row["tipo_conta"] = "(+)DÉBITO";
                    dtDebitoCredito.Rows.Add(row);
                }
            }
            else if (rbCondicaoAPagar.Checked == true)
            {
                string contafin = comboContaFinanceira.Text;
                if (dtDebitoCredito.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                    {
                        if ((dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[i].RowState != DataRowState.Detached))
                        {
                            if (contafin == (dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                            {

                                dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                            }
                            else
                            {
                                for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                {
                                    if ((dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[j].RowState != DataRowState.Detached))
                                    {
                                        if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                        {
                                            dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    DataRow row = dtDebitoCredito.NewRow();
                    row["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                    row["tipo"] = 1;
                    row["tipo_conta"] = "(-)CRÉDITO";
                    dtDebitoCredito.Rows.Add(row);
                }
                // Leaving this click with payable checked turns XML import off.
                btnImportaXml.Enabled = false;
            }
        }

        /// <summary>
        /// Same relabel-or-create logic as the receivable click; differs only in turning XML import
        /// on when payable ends up checked.
        /// </summary>
        public void rbCondicaoAPagar_Click(object sender, EventArgs e)
        {
            if (rbCondicaoAReceber.Checked == true)
            {
                string contafin = comboContaFinanceira.Text;
                if (dtDebitoCredito.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                    {
                        if ((dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[i].RowState != DataRowState.Detached))
                        {
                            if (contafin == (dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                            {
                                dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                            }
                            else
                            {
                                for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                {
                                    if ((dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[j].RowState != DataRowState.Detached))
                                    {
                                        if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                        {
                                            dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    DataRow row = dtDebitoCredito.NewRow();
                    row["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                    row["tipo"] = 1;
                    row["tipo_conta"] = "(+)DÉBITO";
                    dtDebitoCredito.Rows.Add(row);
                }
            }
            else if (rbCondicaoAPagar.Checked == true)
            {
                string contafin = comboContaFinanceira.Text;
                if (dtDebitoCredito.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                    {
                        if ((dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[i].RowState != DataRowState.Detached))
                        {
                            if (contafin == (dtDebitoCredito.Rows[i]["nome_conta"].ToString()) && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                            {

                                dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                            }
                            else
                            {
                                for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                {
                                    if ((dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted) & (dtDebitoCredito.Rows[j].RowState != DataRowState.Detached))
                                    {
                                        if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                        {
                                            dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                else
                {
                    DataRow row = dtDebitoCredito.NewRow();
                    row["nome_conta"] = comboContaFinanceira.Text + " - " + txtRazaoNome.Text;
                    row["tipo"] = 1;
                    row["tipo_conta"] = "(-)CRÉDITO";
                    dtDebitoCredito.Rows.Add(row);
                }
                // Enables XML import only after the payable account row has been labelled or
                // created.
                btnImportaXml.Enabled = true;
            }

        }



    }
}
