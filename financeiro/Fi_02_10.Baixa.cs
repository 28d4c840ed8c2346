/*
 * Records how the titles selected on this form are paid, and then settles them in the database.
 * btn_salva_lancamento_Click copies the selection grid into dt_selecionados and stamps the current
 * payment-method code on the selected rows. It also fills the current gridPagamentos row by
 * method: codes 2 and 3 are card, 4 is cheque, and anything else is a plain amount.
 * btn_baixar_Click runs only when lblValorDiferenca is zero and ValidaData passes. It gathers the
 * insert and update statements into one list and runs them through sql_update. On success it
 * refreshes the shared Fi_02_00.fi_02_00 screen and closes. Other handlers switch the cheque
 * options, read cheque data typed into the bank field, show help and build a demonstrative report
 * from dt_selecionados.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using CrystalDecisions.Shared;
using Meus_Controles;
using Mestre.classes;
using Mestre;
using static Mestre.Ge_00_00;
using System.Security.AccessControl;
using Mestre.Properties;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;


namespace financeiro
{
    public partial class Fi_02_10 : Meus_Controles.Form_pai2
    {
        public void btn_salva_lancamento_Click(object sender, EventArgs e)
        {
            // Pending grid edits are committed first, so that Soma_grid and the merge below both
            // see the latest checkbox states in dt_forma_pgto.
            forma_pagtoBindingSource.EndEdit();
            grid_forma_pagto.EndEdit();
            Soma_grid();
            // dt_selecionados is rebuilt from scratch on every save. Merge adds any columns it
            // lacks (MissingSchemaAction.Add), and preserveChanges true keeps row states.
            dt_selecionados.Clear();
            dt_selecionados.Merge(dt_forma_pgto, true, MissingSchemaAction.Add);
            // Selected rows that still have forma_pgto 0 take the current method code from
            // gridPagamentos column 0. Rows already linked to another method keep their code, and
            // unselected rows go back to 0. Example: with current method 2, a selected row holding
            // 0 becomes 2, a selected row holding 3 stays 3, and an unselected row holding 3
            // becomes 0.
            for (Int32 x = 0; x < dt_selecionados.Rows.Count; x++)
            {
                if ((bool)dt_selecionados.Rows[x]["selecionado_pgto"])
                {
                    if ((int)dt_selecionados.Rows[x]["forma_pgto"] == 0)
                    {
                        dt_selecionados.Rows[x]["forma_pgto"] = gridPagamentos.CurrentRow.Cells[0].Value;
                    }
                }
                else
                {
                    dt_selecionados.Rows[x]["forma_pgto"] = 0;
                }
            }
            // Any method code other than 2, 3 or 4 keeps only the amount and the baixa date. Cells
            // 2 to 6 are set to zero or empty text. decimal.Parse throws FormatException when
            // txt_valor does not hold a number in the current culture.
            if ((int)gridPagamentos.CurrentRow.Cells[0].Value != 4 && (int)gridPagamentos.CurrentRow.Cells[0].Value != 2 && (int)gridPagamentos.CurrentRow.Cells[0].Value != 3)
            {
                gridPagamentos.CurrentRow.Cells[1].Value = decimal.Parse(txt_valor.Text);
                gridPagamentos.CurrentRow.Cells[2].Value = 0;
                gridPagamentos.CurrentRow.Cells[3].Value = "";
                gridPagamentos.CurrentRow.Cells[4].Value = 0;
                gridPagamentos.CurrentRow.Cells[5].Value = 0;
                gridPagamentos.CurrentRow.Cells[6].Value = 0;
                gridPagamentos.CurrentRow.Cells[7].Value = dateTimePicker1.Value;
                

            }
            else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 2 || (int)gridPagamentos.CurrentRow.Cells[0].Value == 3)//pagamenro com cartão
            {
                

                // With the lançar título option, the card row records the card account name (cell
                // 3), the card name and id (cells 4 and 5), the installments (6), the due date
                // (7), the account id (8) and the card holder's cgc_cic (9).
                if (rb_lancar_titulo.Checked)
                {
                    
                    // The selected card must exist in dt_cartoes_emp_clientes, because its cgc_cic
                    // is read from dr_cartao[0] into cell 9.
                    DataRow[] dr_cartao = dt_cartoes_emp_clientes.Select("record_id =" + cb_cartao.SelectedValue?.ToString());

                    gridPagamentos.CurrentRow.Cells[1].Value = decimal.Parse(txt_valor.Text);
                    gridPagamentos.CurrentRow.Cells[2].Value = 0;
                    gridPagamentos.CurrentRow.Cells[3].Value = cb_conta_cartao.Text;
                    gridPagamentos.CurrentRow.Cells[4].Value = cb_cartao.Text;
                    gridPagamentos.CurrentRow.Cells[5].Value = cb_cartao.SelectedValue;
                    gridPagamentos.CurrentRow.Cells[6].Value = txt_parcelas.Text;
                    gridPagamentos.CurrentRow.Cells[7].Value = data_vencimento.Value;
                    gridPagamentos.CurrentRow.Cells[8].Value = cb_conta_cartao.SelectedValue;
                    gridPagamentos.CurrentRow.Cells[9].Value = dr_cartao[0]["cgc_cic"];
                }
                else
                {
                    // A card payment without the lançar título option is stored the same way as a
                    // plain method: amount, zeros and the baixa date.
                    gridPagamentos.CurrentRow.Cells[1].Value = decimal.Parse(txt_valor.Text);
                    gridPagamentos.CurrentRow.Cells[2].Value = 0;
                    gridPagamentos.CurrentRow.Cells[3].Value = "";
                    gridPagamentos.CurrentRow.Cells[4].Value = 0;
                    gridPagamentos.CurrentRow.Cells[5].Value = 0;
                    gridPagamentos.CurrentRow.Cells[6].Value = 0;
                    gridPagamentos.CurrentRow.Cells[7].Value = dateTimePicker1.Value;

                }
            }
            else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4 && Fi_02_00.fi_02_00.recebimento)//pagamento em cheque quando é recebimento de titulos
            {
                // cheques_receber is cleared, so it holds at most the one cheque entered on this
                // save.
                cheques_receber.Clear();
                // The option buttons set the two cheque flags. Direct baixa sets neither,
                // pre-dated sets cheque_pre, and lançar título sets cheque_imprime. If no option
                // is checked, both flags keep their earlier values.
                if (rb_bx_direto.Checked)
                {
                    cheque_imprime = false;
                    cheque_pre = false;
                }
                else if (rb_cheque_pre.Checked)
                {
                    cheque_imprime = false;
                    cheque_pre = true;
                }
                else if (rb_lancar_titulo.Checked)
                {
                    cheque_imprime = true;
                    cheque_pre = false;
                }

                gridPagamentos.CurrentRow.Cells[1].Value = decimal.Parse(txt_valor.Text);
                gridPagamentos.CurrentRow.Cells[2].Value = 0;
                gridPagamentos.CurrentRow.Cells[3].Value = "";
                gridPagamentos.CurrentRow.Cells[4].Value = 0;
                gridPagamentos.CurrentRow.Cells[5].Value = 0;
                gridPagamentos.CurrentRow.Cells[6].Value = 0;
                gridPagamentos.CurrentRow.Cells[7].Value = dateTimePicker1.Value;

                // Only direct and pre-dated cheques add a row to cheques_receber. A field that is
                // blank after trimming is stored as "0", and otherwise the untrimmed text is kept.
                // The due date is the baixa date for a direct cheque and date_vencimento_cheque
                // for a pre-dated one.
                if (rb_bx_direto.Checked || rb_cheque_pre.Checked)
                {
                    DataRow dnr = cheques_receber.NewRow();

                    dnr["banco"] = string.IsNullOrEmpty(txt_banco_cheque.Text.Trim()) ? "0" : txt_banco_cheque.Text;
                    dnr["agencia"] = string.IsNullOrEmpty(txt_agencia_cheque.Text.Trim()) ? "0" : txt_agencia_cheque.Text;
                    dnr["conta"] = string.IsNullOrEmpty(txt_conta_cheque.Text.Trim()) ? "0" : txt_conta_cheque.Text;
                    dnr["cheque"] = string.IsNullOrEmpty(txt_cheque_cheque.Text.Trim()) ? "0" : txt_cheque_cheque.Text;
                    dnr["vencimento"] = rb_bx_direto.Checked ? dateTimePicker1.Value : date_vencimento_cheque.Value;

                    cheques_receber.Rows.Add(dnr);
                }
            }
            else if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4 && !Fi_02_00.fi_02_00.recebimento)//pagamento em cheque quando é pagamento de titulos
            {
                // Same steps as the receivable branch, writing into the same cheques_receber
                // table. The two branches differ only in the recebimento flag that chose them.
                cheques_receber.Clear();
                if (rb_bx_direto.Checked)
                {
                    cheque_imprime = false;
                    cheque_pre = false;
                }
                else if (rb_cheque_pre.Checked)
                {
                    cheque_imprime = false;
                    cheque_pre = true;
                }
                else if (rb_lancar_titulo.Checked)
                {
                    cheque_imprime = true;
                    cheque_pre = false;
                }

                gridPagamentos.CurrentRow.Cells[1].Value = decimal.Parse(txt_valor.Text);
                gridPagamentos.CurrentRow.Cells[2].Value = 0;
                gridPagamentos.CurrentRow.Cells[3].Value = "";
                gridPagamentos.CurrentRow.Cells[4].Value = 0;
                gridPagamentos.CurrentRow.Cells[5].Value = 0;
                gridPagamentos.CurrentRow.Cells[6].Value = 0;
                gridPagamentos.CurrentRow.Cells[7].Value = dateTimePicker1.Value;

                // As above, a print-cheque (lançar título) choice adds no cheque row here.
                if (rb_bx_direto.Checked || rb_cheque_pre.Checked)
                {
                    DataRow dnr = cheques_receber.NewRow();

                    dnr["banco"] = string.IsNullOrEmpty(txt_banco_cheque.Text.Trim()) ? "0" : txt_banco_cheque.Text;
                    dnr["agencia"] = string.IsNullOrEmpty(txt_agencia_cheque.Text.Trim()) ? "0" : txt_agencia_cheque.Text;
                    dnr["conta"] = string.IsNullOrEmpty(txt_conta_cheque.Text.Trim()) ? "0" : txt_conta_cheque.Text;
                    dnr["cheque"] = string.IsNullOrEmpty(txt_cheque_cheque.Text.Trim()) ? "0" : txt_cheque_cheque.Text;
                    dnr["vencimento"] = rb_bx_direto.Checked ? dateTimePicker1.Value : date_vencimento_cheque.Value;

                    cheques_receber.Rows.Add(dnr);
                }
            }

            // Returns the window from the payment-method panel to the single-account panel and
            // refreshes the balance through AtualizaSaldo.
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            btn_editar.Visible = false;

            group_forma_pagto.Visible = false;
            group_uma_conta.Visible = true;
            painelGradiente_Controles.Visible = true;
            AtualizaSaldo();
        }


        private void btn_baixar_Click(object sender, EventArgs e)
        {
            // Stays false unless RetornaUpdate reports affected rows. It decides whether the
            // parent screen is refreshed and this form closed.
            bool operacao_sucesso = false;//verifica se operações sql tiveram sucesso antes de limpar dataset

            // The difference label is parsed as a decimal, and only an exact zero lets the baixa
            // proceed.
            if (decimal.Parse(lblValorDiferenca.Text) == 0)//só continua se valor lançado é igual ao valor total de cada titulo marcado
            {
                if (ValidaData())//só continua se data da baixa for posterior a data do ultimo mes fechado
                {
                    // The staging tables are emptied so that data from an earlier failed attempt
                    // is not turned into SQL again.
                    dts1.corrente.Clear();
                    dts1.contrapartida.Clear();
                    dts1.caixa_movimento.Clear();
                    dts4.titulos.Clear();

                    // Statements are collected in this order: corrente inserts, titulos updates,
                    // caixa_movimento, corrente updates, contrapartida. They are then passed to
                    // RetornaUpdate as one list.
                    List<string> sqls = new List<string>();

                    Mestre.classes.sql_padrao1 sql_padrao = new Mestre.classes.sql_padrao1();
                    try
                    {
                        //cria querys insert na tabela corrente
                        sqls.AddRange(Corrente_caixa_movimento_titulos());
                        //gera as querys de atualização na tabela títulos
                        sqls.AddRange(sql_padrao.UpdateTitulos(dts4.titulos));

                        //gera as querys de insert na tabela caixa_movimento
                        sqls.AddRange(sql_padrao.UpdateCaixaMovimento(dts1.caixa_movimento));

                        //gera as querys de atualização na tabela corrente
                        sqls.AddRange(sql_padrao.UpdateCorrente(dts1.corrente));

                        sqls.AddRange(sql_padrao.UpdateContrapartida(dts1.contrapartida));

                        // Success is any positive count returned by RetornaUpdate. Zero means
                        // failure and shows the error message below.
                        operacao_sucesso = sql_update.RetornaUpdate(sqls) > 0 ? true : false;

                        if (operacao_sucesso)
                        {
                            // The receipt offer appears only when the parent screen is in
                            // receivables mode. The receipt Fi_11_16 is built from dt_selecionados
                            // as it stood after the last save.
                            if (Fi_02_00.fi_02_00.recebimento)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Baixa efetuada com sucesso ! Deseja gerar o recibo das baixas?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    //recibo: parametros->dataset: dt_selecionados
                                    Fi_11_16 rel = new Fi_11_16(dt_selecionados);
                                    rel.ShowDialog();
                                }
                            }

                            MessageBox.Show("Títulos baixados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Erro ao baixar título(s)", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception error)
                    {
                        MessageBox.Show(error.Message);
                    }


                    // On failure the form stays open with its data intact, so the user can retry.
                    if (operacao_sucesso)
                    {

                        // When the parent's filter label contains "TÍTULOS", its counters and
                        // totals are reset, dt_titulos is emptied and the list reloads on the
                        // background worker. Any other filter is re-run through btnFiltrar_Click.
                        if (Fi_02_00.fi_02_00.lbl_filtro.Text.Contains("TÍTULOS"))
                        {
                            Fi_02_00.fi_02_00.ck_selecionar_todos.Checked = false;
                            Fi_02_00.fi_02_00.lbl_encontrados.Text = "0";
                            Fi_02_00.fi_02_00.cb_titulares.comboBox_help.SelectedIndex = -1;
                            Fi_02_00.fi_02_00.lblTotal.Text = "0,00";
                            Fi_02_00.fi_02_00.lbl_editado.Text = "0,00";
                            Fi_02_00.fi_02_00.lbl_count_selecionados.Text = "0";
                            Fi_02_00.fi_02_00.lbl_encontrados.Text = "0";
                            Fi_02_00.fi_02_00.dt_titulos.Clear();
                            Fi_02_00.fi_02_00.backgroundWorker.RunWorkerAsync();
                        }
                        else
                        {
                            Fi_02_00.fi_02_00.btnFiltrar_Click(sender, e);
                        }
                        this.Close();
                    }
                }
            }
            else
            {
                // A positive difference means the amount entered is below the total of the baixas,
                // and a negative one means it is above. The second Show call keeps the tooltip on
                // pic_info for 60000 ms.
                if (decimal.Parse(lblValorDiferenca.Text) > 0)
                {


                    toolTip1.ToolTipTitle = "VALOR!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor lançado é inferior ao valor total da(s) baixa(s)!", pic_info, 0);
                    toolTip1.Show("O valor lançado é inferior ao valor total da(s) baixa(s)!", pic_info, 60000);
                }
                else if (decimal.Parse(lblValorDiferenca.Text) < 0)
                {
                    toolTip1.ToolTipTitle = "VALOR!";
                    toolTip1.Active = true;
                    toolTip1.Show("O valor lançado é superior ao valor total da(s) baixa(s)!", pic_info, 0);
                    toolTip1.Show("O valor lançado é superior ao valor total da(s) baixa(s)!", pic_info, 60000);
                }

            }

        }




        private void grid_forma_pagto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // A click outside the selecionar_ column sends TAB, moving input to the next cell.
            if (e.ColumnIndex != selecionar_.Index)
                SendKeys.Send("{TAB}");


            grid_forma_pagto.EndEdit();
            selecionados_bindingSource.EndEdit();

            // Ticking selecionar_ stamps the row's forma_pagamento with the current method code
            // from gridPagamentos, then re-sums the grid.
            if (e.ColumnIndex == selecionar_.Index)
            {
                grid_forma_pagto.CurrentRow.Cells["forma_pagamento"].Value = gridPagamentos.CurrentRow.Cells[0].Value;

                grid_forma_pagto.EndEdit();
                selecionados_bindingSource.EndEdit();

                Soma_grid();
            }
            // The cheque column opens Fi_02_03 with the cheque, account, bank, agency, holder and
            // cgc_cic of the current selected row, and hides this form while that dialog is open.
            if (e.ColumnIndex == cheque.Index)
            {
                Fi_02_03 f = new Fi_02_03(
                        Name,
                        ((DataRowView)selecionados_bindingSource.Current)["cheque"].ToString(),
                        ((DataRowView)selecionados_bindingSource.Current)["conta"].ToString(),
                        ((DataRowView)selecionados_bindingSource.Current)["banco"].ToString(),
                        ((DataRowView)selecionados_bindingSource.Current)["agencia"].ToString(),
                        ((DataRowView)selecionados_bindingSource.Current)["titular"].ToString(),
                        ((DataRowView)selecionados_bindingSource.Current)["cgc_cic"].ToString()


                    );
                Visible = false;
                f.ShowDialog();


            }
        }

        /// <summary>
        /// Branches on whichever of the three options is checked. The checked option is drawn in
        /// Maroon and the others in RoyalBlue.
        /// </summary>
        private void rb_bx_direto_Click(object sender, EventArgs e)
        {
            if (rb_bx_direto.Checked)
            {
                rb_lancar_titulo.ForeColor = Color.RoyalBlue;
                rb_bx_direto.ForeColor = Color.Maroon;
                rb_cheque_pre.ForeColor = Color.RoyalBlue;
                // Direct baixa needs neither the holder group nor a cheque due date.
                group_titular_forma_pagto.Enabled = false;
                date_vencimento_cheque.Enabled = false;
            }
            else if (rb_lancar_titulo.Checked)
            {
                // With the text "Imprime cheque", the option clears the shared
                // fi_02_10.cheques_pagar_imprime. It rebuilds dt_selecionados exactly as
                // btn_salva_lancamento_Click does, then opens Fi_11_14 with the typed amount.
                if (rb_lancar_titulo.Text == "Imprime cheque")
                {
                    if (rb_lancar_titulo.Enabled)
                    {
                        fi_02_10.cheques_pagar_imprime.Rows.Clear();

                        date_vencimento_cheque.Enabled = false;
                        rb_lancar_titulo.ForeColor = Color.Maroon;
                        rb_bx_direto.ForeColor = Color.RoyalBlue;
                        rb_cheque_pre.ForeColor = Color.RoyalBlue;
                        group_titular_forma_pagto.Enabled = true;


                        grid_forma_pagto.EndEdit();
                        forma_pagtoBindingSource.EndEdit();
                        selecionados_bindingSource.EndEdit();

                        Soma_grid();

                        dt_selecionados.Clear();
                        dt_selecionados.Merge(dt_forma_pgto, true, MissingSchemaAction.Add);
                        for (Int32 x = 0; x < dt_selecionados.Rows.Count; x++)
                        {
                            if ((bool)dt_selecionados.Rows[x]["selecionado_pgto"])
                            {
                                if ((int)dt_selecionados.Rows[x]["forma_pgto"] == 0)
                                {
                                    dt_selecionados.Rows[x]["forma_pgto"] = gridPagamentos.CurrentRow.Cells[0].Value;

                                }
                            }
                            else
                            {
                                dt_selecionados.Rows[x]["forma_pgto"] = 0;

                            }

                        }

                        // TipoCheque 1 is set before Fi_11_14 opens, so that form can read it.
                        TipoCheque = 1; //marca que é um cheque pré

                        Fi_11_14 f = new Fi_11_14(
                            decimal.Parse(txt_valor.Text), //Valor do Cheque
                            true,                           //fi_02_10
                            Name  //Nome da tela que originou o Cheque
                              );

                        f.ShowDialog();
                        f.Close();

                    }
                }
                else
                {
                    // With any other text, and only for cheque method 4, every row flagged parcial
                    // is unticked.
                    if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4)
                    {
                        for (int y = 0; y < grid_forma_pagto.Rows.Count; y++)
                        {
                            if ((bool)grid_forma_pagto.Rows[y].Cells["parcial"].Value)
                            {
                                grid_forma_pagto.Rows[y].Cells["selecionar_"].Value = false;
                            }
                        }
                    }

                    group_titular_forma_pagto.Enabled = true;
                    date_vencimento_cheque.Enabled = true;
                }

            }
            else if (rb_cheque_pre.Checked)
            {
                rb_lancar_titulo.ForeColor = Color.RoyalBlue;
                rb_bx_direto.ForeColor = Color.RoyalBlue;
                rb_cheque_pre.ForeColor = Color.Maroon;
                date_vencimento_cheque.Enabled = true;

                // Pre-dated cheques also untick every partial row, whatever the method.
                for (int y = 0; y < grid_forma_pagto.Rows.Count; y++)
                {
                    if ((bool)grid_forma_pagto.Rows[y].Cells["parcial"].Value)
                    {
                        grid_forma_pagto.Rows[y].Cells["selecionar_"].Value = false;
                    }
                }
            }
        }

        private void txt_banco_cheque_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Moves focus off the text box, so the typed characters are gathered in
            // cheque_capturado instead of being typed into it.
            Focus();

            cheque_capturado = cheque_capturado + e.KeyChar.ToString();

            // The buffer is tested after every key, so it is split at exactly 35 characters. Bank
            // is taken from indices 1 to 3, agency from 4 to 7, cheque number from 13 to 18 and
            // account from 22 to 31. The buffer is then emptied for the next read.
            if (cheque_capturado.Length == 35)
            {
                txt_banco_cheque.Text = cheque_capturado.Substring(1, 3);
                txt_agencia_cheque.Text = cheque_capturado.Substring(4, 4);
                txt_conta_cheque.Text = cheque_capturado.Substring(22, 10);
                txt_cheque_cheque.Text = cheque_capturado.Substring(13, 6);
                cheque_capturado = "";

            }
        }

        private void txt_banco_cheque_Enter(object sender, EventArgs e)
        {
            // Entering the bank field starts a fresh capture, so leftover characters from an
            // earlier incomplete read are dropped.
            cheque_capturado = "";
        }

        private void btnLimpaCheque_Click(object sender, EventArgs e)
        {
            // Clears only the four cheque fields. cheque_capturado is reset on the next Enter of
            // the bank field.
            txt_banco_cheque.Clear();
            txt_agencia_cheque.Clear();
            txt_conta_cheque.Clear();
            txt_cheque_cheque.Clear();
        }

        private void pic_info_Click(object sender, EventArgs e)
        {

        }

        private void group_forma_pagto_Load(object sender, EventArgs e)
        {
            // Puts the cursor on the amount when the payment panel loads.
            txt_valor.Focus();
        }

        private void button_21_Click(object sender, EventArgs e)
        {
            // Drops the printed-cheque data and zeroes cell 2 of the current method row. It
            // re-enables the cheque controls and selects direct baixa.
            cheques_pagar_imprime.Rows.Clear();
            gridPagamentos.CurrentRow.Cells[2].Value = 0;
            rb_lancar_titulo.Enabled = true;
            rb_bx_direto.Enabled = true;
            rb_bx_direto.Checked = true;
            grid_forma_pagto.Enabled = true;
            txt_banco_cheque.Enabled = true;
            txt_agencia_cheque.Enabled = true;
            txt_conta_cheque.Enabled = true;
            txt_cheque_cheque.Enabled = true;
            rb_cheque_pre.Enabled = true;
            btn_editar.Visible = false;

        }

        private void pic_help_titulos_alocados_Click(object sender, EventArgs e)
        {
            // Opens the help only when the clicked picture's Tag equals "titulos_alocados".
            if (((PictureBox)sender).Tag == "titulos_alocados")
            {

                string sinopse = "Ao selecionar uma forma de pagamento,são exibidos os títulos já vinculados à mesma, e também os títulos ainda não vinculados a nenhuma forma de pagamento." +
                                  "Esses títulos ainda não vinculados são exibidos com a cor de fundo verde, para vinculá-los basta marcar a opção 'SELECIONAR' para os títulos que desejar," +
                                  " e em seguida clicar no botão 'SALVAR'" + Environment.NewLine + Environment.NewLine +
                                  "As alterações serão salvas apenas quando clicar no botão 'SALVAR'!";


                padrao.Ge_61_00 sobre = new padrao.Ge_61_00("BAIXA DE TÍTULOS - FORMAS DE PAGAMENTO", sinopse, "TÍTULOS NÃO VINCULADOS");
                // This form is hidden while the help is open. g_FormClosing makes the shared
                // fi_02_10 instance visible again when the help closes.
                sobre.FormClosing += g_FormClosing;


                Visible = false;
                sobre.ShowDialog();

            }
        }
        private void g_FormClosing(object sender, FormClosingEventArgs e)
        {
            fi_02_10.Visible = true;
        }
        private void btn_demonstrativo_Click(object sender, EventArgs e)
        {
        string index = "";

            // Builds a comma-separated list of record_id_titulo for the SQL IN clause. Example:
            // rows with ids 10 and 12 give "10,12".
            for (Int32 x = 0; x < dt_selecionados.Rows.Count; x++)
            {
                index = index.Length == 0 ? dt_selecionados.Rows[x]["record_id_titulo"].ToString() : index + "," + dt_selecionados.Rows[x]["record_id_titulo"].ToString();
            }

        Mestre.classes.comandos_sql c_sql = new Mestre.classes.comandos_sql();
        DataTable titulos = new DataTable();

        // Joins each title to the corrente row whose numero equals the title's origem (c). It also
        // joins the other corrente rows sharing that nrocomum (c2, the expense lines) and the
        // account's contas row. Results are filtered by Empresa_id and active titles.
        DataTable titulos1 = c_sql.RetornaDataSet(
            @"   SELECT DISTINCT t.saldo,t.origem AS numero_banco,t.posicao AS situacao,t.valor AS valor_titulo, t.complemento AS complemento_titulo,  
                t.vencimento,t.record_id AS record_id_titulo,c.nrocomum,  c.valor AS valor_cabeca,c2.valor AS valor_despesa, c2.nome_conta,c.nome_conta AS titular,
                co.descricao,co.auxiliar AS auxiliar_conta   FROM titulos t, corrente c, corrente c2,contas co   WHERE t.empresa_id = " + Empresa_id + @" AND t.situacao = true 
                AND t.record_id in (" + index + @")  AND c.numero = t.origem  AND c.empresa_id =t.empresa_id   AND c2.nrocomum = c.nrocomum  AND c2.record_id <> c.record_id  AND c2.empresa_id =c.empresa_id
                AND co.empresa_id = c.empresa_id  ANd c.auxiliar_conta = co.auxiliar  ORDER BY c.nrocomum").Tables[0];
        titulos.Merge(titulos1);
        titulos.Rows.Clear();

            // Each expense line is scaled to the share of the header value paid on this title.
            // Example: header -1000, expense -400, valortitulo 250 gives 250*100/1000 = 25%, so
            // the expense becomes 400*25/100 = 100.00.
            for (Int32 df = 0; df < titulos1.Rows.Count; df++)
            {
                // Reads the paid amount from the dt_selecionados row with the same
                // record_id_titulo, taking its first match.
                DataRow[] dn = dt_selecionados.Select("record_id_titulo=" + titulos1.Rows[df]["record_id_titulo"]);

                decimal valor_cabeca = 0;
                decimal valor_cabeca_porcentagem = 0;
                decimal valor_despesa = 0;
                decimal valor_despesa_valor = 0;

                // Both values are made positive first, so credit and debit signs do not flip the
                // percentage.
                valor_despesa = Convert.ToDecimal(titulos1.Rows[df]["valor_despesa"]) < 0 ? Convert.ToDecimal(titulos1.Rows[df]["valor_despesa"]) * (-1) : Convert.ToDecimal(titulos1.Rows[df]["valor_despesa"]);
                valor_cabeca = Convert.ToDecimal(titulos1.Rows[df]["valor_cabeca"]) < 0 ? Convert.ToDecimal(titulos1.Rows[df]["valor_cabeca"]) * (-1) : Convert.ToDecimal(titulos1.Rows[df]["valor_cabeca"]);


                valor_cabeca_porcentagem = Convert.ToDecimal(dn[0]["valortitulo"]) * 100 / valor_cabeca;
                valor_despesa_valor = (valor_despesa * valor_cabeca_porcentagem) / 100;
                // Math.Round with two decimals uses banker's rounding by default, so a midpoint
                // like 0.125 becomes 0.12.
                titulos1.Rows[df]["valor_despesa"] = Math.Round(valor_despesa_valor, 2);
                titulos1.Rows[df]["valor_titulo"] = dn[0]["valortitulo"];
        }

        // The main report and its subreports share the same two sources: dt_selecionados as
        // titulos, and the adjusted titulos1 as corrente.
        Fi_02_30 rpt = new Fi_02_30();
            rpt.Database.Tables["titulos"].SetDataSource(dt_selecionados);
            rpt.Database.Tables["corrente"].SetDataSource(titulos1);
            rpt.Subreports["Fi_02_31"].Database.Tables["titulos"].SetDataSource(dt_selecionados);
            rpt.Subreports["Fi_02_32"].Database.Tables["corrente"].SetDataSource(titulos1);
            rpt.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues((CrystalFuncoes.DefinirParametros(mestre.nome_empresa)));
            rpt.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues((CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario)));
            // Company id 83 gets the title "RECIBO DE PAGAMENTO", and every other company gets
            // "DEMONSTRATIVO DE PAGAMENTO".
            if (Empresa_id == 83)
                rpt.DataDefinition.ParameterFields["titulo_relatorio"].ApplyCurrentValues((CrystalFuncoes.DefinirParametros("RECIBO DE PAGAMENTO")));
            else
                rpt.DataDefinition.ParameterFields["titulo_relatorio"].ApplyCurrentValues((CrystalFuncoes.DefinirParametros("DEMONSTRATIVO DE PAGAMENTO")));

            Mestre.classes.relatorios_crystal.AbreTela(rpt);

        }




        private void rb_bx_direto_Enter(object sender, EventArgs e)
        {
            pic_bx_direto.Visible = true;
        }

        private void rb_bx_direto_Leave(object sender, EventArgs e)
        {
            pic_bx_direto.Visible = false;
        }

        private void grid_forma_pagto_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // For payables with a pre-dated cheque, entering the selecionar_ cell of a partial row
            // makes that row read-only and unticks it. Non-partial rows stay editable.
            if (!Fi_02_00.fi_02_00.recebimento)
            {
                if (rb_cheque_pre.Checked)
                {
                    if (e.ColumnIndex == selecionar_.Index)
                    {
                        if ((bool)grid_forma_pagto.Rows[e.RowIndex].Cells["parcial"].Value)
                        {
                            grid_forma_pagto.Rows[e.RowIndex].ReadOnly = true;
                            grid_forma_pagto.Rows[e.RowIndex].Cells["selecionar_"].Value = false;
                        }
                        else
                        {
                            grid_forma_pagto.Rows[e.RowIndex].ReadOnly = false;
                        }
                    }
                }
                else
                {
                    // Any payables option other than pre-dated leaves every row editable.
                    grid_forma_pagto.Rows[e.RowIndex].ReadOnly = false;
                }
            }
            //só para recebimento de titulo
            else
            {
                // For receivables the lock applies only with cheque method 4 and the lançar título
                // option. Other methods leave the row's ReadOnly state unchanged.
                if ((int)gridPagamentos.CurrentRow.Cells[0].Value == 4)
                {

                    if (rb_lancar_titulo.Checked)
                    {
                        if (e.ColumnIndex == selecionar_.Index)
                        {
                            if ((bool)grid_forma_pagto.Rows[e.RowIndex].Cells["parcial"].Value)
                            {
                                grid_forma_pagto.Rows[e.RowIndex].ReadOnly = true;
                                grid_forma_pagto.Rows[e.RowIndex].Cells["selecionar_"].Value = false;
                            }
                            else
                            {
                                grid_forma_pagto.Rows[e.RowIndex].ReadOnly = false;
                            }
                        }
                    }
                    else
                    {
                        grid_forma_pagto.Rows[e.RowIndex].ReadOnly = false;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components is disposed only on an explicit Dispose, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
