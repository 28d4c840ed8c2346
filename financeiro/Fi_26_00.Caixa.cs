/*
 * Records a payment of one type for an order as rows of a cash-movement table and keeps a running
 * total per type in the dsTipo table of ds. GeraCaixa uses FormaPagto to decide how rows are
 * built. Most types get one row carrying the amount typed in txtValor, and some also copy bank
 * details from three text boxes. Type 17 and any unlisted type copy one row per entry of
 * dts1.caixa_movimento as numbered installments. Before adding, GeraCaixa marks the earlier rows
 * of the same type deleted, so calling it again replaces that type rather than adding to it.
 * txtValor_Validating caps the typed amount, and the remaining methods enable or disable controls.
 */
using System;

namespace financeiro {
    public partial class Fi_26_00 : Meus_Controles.Form_pai2 {
        /// <summary>
        /// Copied into the diversos_id column of every movement row GeraCaixa builds, together with
        /// Empresa, IDCaixa, Pedido and Nome_Cliente.
        /// </summary>
        private int Diversos_id;
        private System.Windows.Forms.DateTimePicker dateInicio;
        private System.Windows.Forms.CheckBox ckInicio;
        private Meus_Controles.mascara_validar_campos txtBanco;
        private Meus_Controles.mascara_validar_campos txtAgencia;
        private Meus_Controles.mascara_validar_campos txtConta;
        /// <summary>
        /// Must hold a table named dsTipo with columns tipo, valor, lanca, auxiliar and nome_conta;
        /// GeraCaixa keeps one summary row per payment type there.
        /// </summary>
        public System.Data.DataSet ds;
        /// <summary>
        /// Its caixa_movimento table supplies the installment rows for type 17 and unlisted types,
        /// and the first row of its contatitulos table supplies auxiliar, nome_conta and, for type
        /// 5, lanca in dsTipo.
        /// </summary>
        public dataset.dts1 dts1;
        public Meus_Controles.TextBox_Monetario txtValor;
        private int Empresa;
        private int parcela;
        private int cheque;
        private int Pedido;
        private int IDCaixa;
        /// <summary>
        /// Written to the tipo column and used to choose the branch in GeraCaixa; existing rows are
        /// matched to it by comparing their trimmed tipo text with this number's decimal text.
        /// </summary>
        public int FormaPagto;
        /// <summary>
        /// ValorPedido and Saldo set the upper bound checked in txtValor_Validating.
        /// </summary>
        private double ValorPedido;
        private double Saldo;
        private string Nome_Cliente;
        /// <summary>
        /// Target table of GeraCaixa. Rows deleted here keep a Deleted RowState and stay in Rows,
        /// so every loop over it has to skip them, as both loops in GeraCaixa do.
        /// </summary>
        public dataset.dts1.caixa_movimentoDataTable dtCaixaMovimento;
        private bool lanca;

        /// <summary>
        /// Replaces the movement rows of the current FormaPagto with fresh ones, rebuilds that
        /// type's dsTipo total from the rows that are not deleted, and then calls trata_form.
        /// </summary>
        private void GeraCaixa() {

            // Walks by index; this works because the delete below leaves each row in the
            // collection instead of removing it, so indexes do not shift.
            for (int i = 0; i < dtCaixaMovimento.Rows.Count; i++) {
                if (dtCaixaMovimento.Rows[i].RowState.ToString() != "Deleted") {
                    if (dtCaixaMovimento.Rows[i]["tipo"].ToString().Trim() == FormaPagto.ToString()) {
                        // Accepting first turns a newly added row into an unchanged one, so Delete
                        // marks it Deleted instead of detaching it from Rows, which would shift
                        // the later rows and skip one in this loop.
                        dtCaixaMovimento.Rows[i].AcceptChanges();
                        dtCaixaMovimento.Rows[i].Delete();
                    }
                }
            }

            // A zero amount adds no rows and leaves this type's dsTipo entry as it was, but the
            // rows of this type were already marked deleted above and trata_form still runs.
            if (Convert.ToDouble(txtValor.Text) != 0) {
                // Single-row type: one installment of one, due now, for the whole typed amount.
                if (FormaPagto == 1) {
                    System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                    drCaixa["caixa_id"] = IDCaixa;
                    drCaixa["empresa_id"] = Empresa;
                    drCaixa["tipo"] = FormaPagto;
                    drCaixa["vencimento"] = DateTime.Now;
                    drCaixa["pedido"] = Pedido;
                    drCaixa["uso"] = 1;
                    drCaixa["parcela"] = 1;
                    drCaixa["parcelas"] = 1;
                    drCaixa["auxiliar"] = 0;
                    drCaixa["diversos_id"] = Diversos_id;
                    drCaixa["nome_conta"] = Nome_Cliente;
                    drCaixa["historico"] = 1;
                    // Rounded to two decimal places, so a typed 10.126 is stored as 10.13.
                    drCaixa["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                    // Hour and minute are padded to two digits, so 9:05 in the morning is stored
                    // as "09:05".
                    drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    drCaixa["nota"] = 0;
                    drCaixa["cupom"] = 0;
                    drCaixa["convenio_id"] = 0;
                    drCaixa["data"] = DateTime.Now;
                    drCaixa["status"] = false;
                    drCaixa["numero"] = 0;
                    drCaixa["nrocomum"] = -1;
                    drCaixa["titulo"] = 0;
                    drCaixa["modelo_nota"] = 0;
                    dtCaixaMovimento.Rows.Add(drCaixa);
                } else if (FormaPagto == 19) {

                    // Builds the same single row as type 1.
                    System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                    drCaixa["caixa_id"] = IDCaixa;
                    drCaixa["empresa_id"] = Empresa;
                    drCaixa["tipo"] = FormaPagto;
                    drCaixa["vencimento"] = DateTime.Now;
                    drCaixa["pedido"] = Pedido;
                    drCaixa["uso"] = 1;
                    drCaixa["parcela"] = 1;
                    drCaixa["parcelas"] = 1;
                    drCaixa["auxiliar"] = 0;
                    drCaixa["diversos_id"] = Diversos_id;
                    drCaixa["nome_conta"] = Nome_Cliente;
                    drCaixa["historico"] = 1;
                    drCaixa["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                    drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    drCaixa["nota"] = 0;
                    drCaixa["cupom"] = 0;
                    drCaixa["convenio_id"] = 0;
                    drCaixa["data"] = DateTime.Now;
                    drCaixa["status"] = false;
                    drCaixa["numero"] = 0;
                    drCaixa["nrocomum"] = -1;
                    drCaixa["titulo"] = 0;
                    drCaixa["modelo_nota"] = 0;
                    dtCaixaMovimento.Rows.Add(drCaixa);
                } else if (FormaPagto == 11 || FormaPagto == 13 || FormaPagto == 14 || FormaPagto == 15 || FormaPagto == 16) {
                    // Same single row as type 1, plus the bank, branch and account text typed in
                    // the three bank boxes, copied as entered.
                    System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                    drCaixa["caixa_id"] = IDCaixa;
                    drCaixa["empresa_id"] = Empresa;
                    drCaixa["tipo"] = FormaPagto;
                    drCaixa["vencimento"] = DateTime.Now;
                    drCaixa["pedido"] = Pedido;
                    drCaixa["uso"] = 1;
                    drCaixa["parcela"] = 1;
                    drCaixa["parcelas"] = 1;
                    drCaixa["auxiliar"] = 0;
                    drCaixa["diversos_id"] = Diversos_id;
                    drCaixa["nome_conta"] = Nome_Cliente;
                    drCaixa["historico"] = 1;
                    drCaixa["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                    drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    drCaixa["nota"] = 0;
                    drCaixa["cupom"] = 0;
                    drCaixa["convenio_id"] = 0;
                    drCaixa["data"] = DateTime.Now;
                    drCaixa["status"] = false;
                    drCaixa["numero"] = 0;
                    drCaixa["nrocomum"] = -1;
                    drCaixa["titulo"] = 0;
                    drCaixa["modelo_nota"] = 0;
                    drCaixa["banco"] = txtBanco.Text;
                   
                    drCaixa["agencia"] = txtAgencia.Text;
                    drCaixa["conta"] = txtConta.Text;

                    dtCaixaMovimento.Rows.Add(drCaixa);
                } else if (FormaPagto == 17) {
                    // One row per source row, numbered as installments. With three source rows the
                    // rows get parcela 1, 2 and 3, each with parcelas 3. The amount of each comes
                    // from its source row, not from txtValor, and an empty source table adds no
                    // rows even though the typed amount was not zero.
                    for (int j = 0; j < dts1.caixa_movimento.Rows.Count; j++) {
                        System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                        drCaixa["caixa_id"] = IDCaixa;
                        drCaixa["empresa_id"] = Empresa;
                        drCaixa["tipo"] = FormaPagto;
                        drCaixa["banco"] = dts1.caixa_movimento.Rows[j]["banco"];
                        drCaixa["agencia"] = dts1.caixa_movimento.Rows[j]["agencia"];
                        drCaixa["conta"] = dts1.caixa_movimento.Rows[j]["conta"];
                        drCaixa["cheque"] = dts1.caixa_movimento.Rows[j]["cheque"];
                        drCaixa["vencimento"] = dts1.caixa_movimento.Rows[j]["vencimento"];
                        drCaixa["pedido"] = Pedido;
                        drCaixa["uso"] = 1;
                        drCaixa["parcela"] = j + 1;
                        drCaixa["parcelas"] = dts1.caixa_movimento.Rows.Count;
                        drCaixa["auxiliar"] = 0;
                        drCaixa["diversos_id"] = Diversos_id;
                        drCaixa["nome_conta"] = Nome_Cliente;
                        drCaixa["historico"] = 1;
                        drCaixa["valor"] = Math.Round(Convert.ToDouble(dts1.caixa_movimento.Rows[j]["valor"]), 2);
                        drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        drCaixa["nota"] = 0;
                        drCaixa["cupom"] = 0;
                        drCaixa["convenio_id"] = 0;
                        drCaixa["data"] = DateTime.Now;
                        drCaixa["status"] = false;
                        drCaixa["numero"] = 0;
                        drCaixa["nrocomum"] = -1;
                        drCaixa["titulo"] = 0;
                        drCaixa["modelo_nota"] = 0;
                        // Only this branch copies the linha_digitavel text; a DBNull source value
                        // becomes an empty string through ToString.
                        drCaixa["linha_digitavel"] = dts1.caixa_movimento.Rows[j]["linha_digitavel"].ToString();
                        dtCaixaMovimento.Rows.Add(drCaixa);
                    }
                }
                else if (FormaPagto == 21 || FormaPagto == 22 || FormaPagto == 22 || FormaPagto == 23 || FormaPagto == 24) {
                    // Single-row type built the same way as type 1, for codes 21 to 24.
                    System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                    drCaixa["caixa_id"] = IDCaixa;
                    drCaixa["empresa_id"] = Empresa;
                    drCaixa["tipo"] = FormaPagto;
                    drCaixa["vencimento"] = DateTime.Now;
                    drCaixa["pedido"] = Pedido;
                    drCaixa["uso"] = 1;
                    drCaixa["parcela"] = 1;
                    drCaixa["parcelas"] = 1;
                    drCaixa["auxiliar"] = 0;
                    drCaixa["diversos_id"] = Diversos_id;
                    drCaixa["nome_conta"] = Nome_Cliente;
                    drCaixa["historico"] = 1;
                    drCaixa["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                    drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    drCaixa["nota"] = 0;
                    drCaixa["cupom"] = 0;
                    drCaixa["convenio_id"] = 0;
                    drCaixa["data"] = DateTime.Now;
                    drCaixa["status"] = false;
                    drCaixa["numero"] = 0;
                    drCaixa["nrocomum"] = -1;
                    drCaixa["titulo"] = 0;
                    drCaixa["modelo_nota"] = 0;
                    dtCaixaMovimento.Rows.Add(drCaixa);
                } else if (FormaPagto == 30) {
                    // Builds the same single row as type 1.
                    System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                    drCaixa["caixa_id"] = IDCaixa;
                    drCaixa["empresa_id"] = Empresa;
                    drCaixa["tipo"] = FormaPagto;
                    drCaixa["vencimento"] = DateTime.Now;
                    drCaixa["pedido"] = Pedido;
                    drCaixa["uso"] = 1;
                    drCaixa["parcela"] = 1;
                    drCaixa["parcelas"] = 1;
                    drCaixa["auxiliar"] = 0;
                    drCaixa["diversos_id"] = Diversos_id;
                    drCaixa["nome_conta"] = Nome_Cliente;
                    drCaixa["historico"] = 1;
                    drCaixa["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                    drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    drCaixa["nota"] = 0;
                    drCaixa["cupom"] = 0;
                    drCaixa["convenio_id"] = 0;
                    drCaixa["data"] = DateTime.Now;
                    drCaixa["status"] = false;
                    drCaixa["numero"] = 0;
                    drCaixa["nrocomum"] = -1;
                    drCaixa["titulo"] = 0;
                    drCaixa["modelo_nota"] = 0;
                    dtCaixaMovimento.Rows.Add(drCaixa);
                }
                else if (FormaPagto == 31) {
                    // Builds the same single row as type 1.
                    System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                    drCaixa["caixa_id"] = IDCaixa;
                    drCaixa["empresa_id"] = Empresa;
                    drCaixa["tipo"] = FormaPagto;
                    drCaixa["vencimento"] = DateTime.Now;
                    drCaixa["pedido"] = Pedido;
                    drCaixa["uso"] = 1;
                    drCaixa["parcela"] = 1;
                    drCaixa["parcelas"] = 1;
                    drCaixa["auxiliar"] = 0;
                    drCaixa["diversos_id"] = Diversos_id;
                    drCaixa["nome_conta"] = Nome_Cliente;
                    drCaixa["historico"] = 1;
                    drCaixa["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                    drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    drCaixa["nota"] = 0;
                    drCaixa["cupom"] = 0;
                    drCaixa["convenio_id"] = 0;
                    drCaixa["data"] = DateTime.Now;
                    drCaixa["status"] = false;
                    drCaixa["numero"] = 0;
                    drCaixa["nrocomum"] = -1;
                    drCaixa["titulo"] = 0;
                    drCaixa["modelo_nota"] = 0;
                    dtCaixaMovimento.Rows.Add(drCaixa);
                }
                else if (FormaPagto == 32) {
                    // Builds the same single row as type 1.
                    System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                    drCaixa["caixa_id"] = IDCaixa;
                    drCaixa["empresa_id"] = Empresa;
                    drCaixa["tipo"] = FormaPagto;
                    drCaixa["vencimento"] = DateTime.Now;
                    drCaixa["pedido"] = Pedido;
                    drCaixa["uso"] = 1;
                    drCaixa["parcela"] = 1;
                    drCaixa["parcelas"] = 1;
                    drCaixa["auxiliar"] = 0;
                    drCaixa["diversos_id"] = Diversos_id;
                    drCaixa["nome_conta"] = Nome_Cliente;
                    drCaixa["historico"] = 1;
                    drCaixa["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                    drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    drCaixa["nota"] = 0;
                    drCaixa["cupom"] = 0;
                    drCaixa["convenio_id"] = 0;
                    drCaixa["data"] = DateTime.Now;
                    drCaixa["status"] = false;
                    drCaixa["numero"] = 0;
                    drCaixa["nrocomum"] = -1;
                    drCaixa["titulo"] = 0;
                    drCaixa["modelo_nota"] = 0;
                    dtCaixaMovimento.Rows.Add(drCaixa);
                }

                else {
                    // Any other code, type 5 included, copies the source rows as numbered
                    // installments like type 17, but without linha_digitavel.
                    for (int j = 0; j < dts1.caixa_movimento.Rows.Count; j++) {
                        System.Data.DataRow drCaixa = dtCaixaMovimento.NewRow();
                        drCaixa["caixa_id"] = IDCaixa;
                        drCaixa["empresa_id"] = Empresa;
                        drCaixa["tipo"] = FormaPagto;
                        drCaixa["banco"] = dts1.caixa_movimento.Rows[j]["banco"];
                        drCaixa["agencia"] = dts1.caixa_movimento.Rows[j]["agencia"];
                        drCaixa["conta"] = dts1.caixa_movimento.Rows[j]["conta"];
                        drCaixa["cheque"] = dts1.caixa_movimento.Rows[j]["cheque"];
                        drCaixa["vencimento"] = dts1.caixa_movimento.Rows[j]["vencimento"];
                        drCaixa["pedido"] = Pedido;
                        drCaixa["uso"] = 1;
                        drCaixa["parcela"] = j + 1;
                        drCaixa["parcelas"] = dts1.caixa_movimento.Rows.Count;
                        drCaixa["auxiliar"] = 0;
                        drCaixa["diversos_id"] = Diversos_id;
                        drCaixa["nome_conta"] = Nome_Cliente;
                        drCaixa["historico"] = 1;
                        drCaixa["valor"] = Math.Round(Convert.ToDouble(dts1.caixa_movimento.Rows[j]["valor"]), 2);
                        drCaixa["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                        drCaixa["nota"] = 0;
                        drCaixa["cupom"] = 0;
                        drCaixa["convenio_id"] = 0;
                        drCaixa["data"] = DateTime.Now;
                        drCaixa["status"] = false;
                        drCaixa["numero"] = 0;
                        drCaixa["nrocomum"] = -1;
                        drCaixa["titulo"] = 0;
                        drCaixa["modelo_nota"] = 0;
                        dtCaixaMovimento.Rows.Add(drCaixa);
                    }
                }
                // Only rows of the current payment type that are not deleted are counted here, and
                // its earlier dsTipo entry is removed first. The first row of a type creates its
                // dsTipo entry, and later rows of that type add to it.
                foreach (System.Data.DataRow drTipo in ds.Tables["dsTipo"].Select("tipo = " + FormaPagto.ToString())) ds.Tables["dsTipo"].Rows.Remove(drTipo);
                for (int x = 0; x < dtCaixaMovimento.Rows.Count; x++) {
                    if (dtCaixaMovimento.Rows[x].RowState != System.Data.DataRowState.Deleted && dtCaixaMovimento.Rows[x]["tipo"].ToString().Trim() == FormaPagto.ToString()) {
                        // The filter is built from the row's tipo value as text, giving an
                        // expression such as "tipo = 17".
                        System.Data.DataRow[] linha = ds.Tables["dsTipo"].Select("tipo = " + dtCaixaMovimento.Rows[x]["tipo"]?.ToString());
                        if (linha.Length == 0) {
                            System.Data.DataRow dr = ds.Tables["dsTipo"].NewRow();
                            dr["tipo"] = dtCaixaMovimento.Rows[x]["tipo"];
                            dr["valor"] = dtCaixaMovimento.Rows[x]["valor"];
                            // lanca starts false and changes only for type 5 when a contatitulos
                            // row exists.
                            dr["lanca"] = false;

                            // Only the first contatitulos row is read, whatever the number of rows
                            // in the table.
                            if (dts1.contatitulos.Rows.Count > 0) {
                                dr["auxiliar"] = dts1.contatitulos.Rows[0]["auxiliar"];
                                dr["nome_conta"] = dts1.contatitulos.Rows[0]["descricao"];
                                if (FormaPagto == 5) {
                                    dr["lanca"] = dts1.contatitulos.Rows[0]["financeiro"];
                                }
                            } else {
                                // Without a contatitulos row the entry gets neutral values so its
                                // columns are not left empty.
                                dr["auxiliar"] = 0;
                                dr["nome_conta"] = "";
                            }

                            ds.Tables["dsTipo"].Rows.Add(dr);
                        } else {
                            // Adds this row's amount to the matching entry and rounds again; for
                            // example, entries of 100.00 and 50.25 give a total of 150.25.
                            for (int k = 0; k < ds.Tables["dsTipo"].Rows.Count; k++) {
                                if (ds.Tables["dsTipo"].Rows[k]["tipo"].ToString() == dtCaixaMovimento.Rows[x]["tipo"].ToString()) ds.Tables["dsTipo"].Rows[k]["valor"] = Math.Round(Convert.ToDouble(ds.Tables["dsTipo"].Rows[k]["valor"]) + Convert.ToDouble(dtCaixaMovimento.Rows[x]["valor"]), 2);
                            }
                        }
                    }
                }
            }
            // Runs whether or not rows were added.
            trata_form();
        }

        /// <summary>
        /// Rejects an amount above the order value, rounded to two places, minus Saldo. With
        /// ValorPedido 100 and Saldo 30, typing 80 shows the message and puts back 70.
        /// </summary>
        private void txtValor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {

            if (Convert.ToDouble(txtValor.Text) > Math.Round(ValorPedido, 2) - Saldo) {
                System.Windows.Forms.MessageBox.Show("O valor não pode ser maior que a venda ou que a soma das formas de pagamento!", "Valor incorreto!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Formats with "n2", which uses the current culture's separators and two decimals,
                // so a limit of 1234.5 appears as "1,234.50" under an English culture.
                txtValor.Text = (ValorPedido - Saldo).ToString("n2");
                // e.Cancel is not set, so focus is not held by the event itself; Focus only asks
                // for the box to take focus again.
                txtValor.Focus();
            }


        }

        /// <summary>
        /// Sets Enabled on the form's direct child controls only; nested controls follow their
        /// container, so disabling a panel also disables what it holds. Passing true enables them.
        /// </summary>
        public void DesabilitaForm(bool habilitar) {
            foreach (System.Windows.Forms.Control ctr in Controls) {
                ctr.Enabled = habilitar;
            }
        }




        /// <summary>
        /// Handles Click rather than CheckedChanged, so setting ckInicio.Checked from code does not
        /// update dateInicio; only user clicks or key presses do.
        /// </summary>
        private void ckInicio_Click(object sender, System.EventArgs e) {
            if (ckInicio.Checked) dateInicio.Enabled = true; else dateInicio.Enabled = false;
        }
    }
}
