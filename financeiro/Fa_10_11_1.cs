/*
 * Dialog that takes one amount for a single payment type, turns it into a cash-movement row and
 * writes that row into the screen that opened it. The constructor stores the outstanding
 * difference, the order total and the type code, and Shown pre-fills the amount box with the
 * difference. On save, btn_salvar_Click checks that the amount lies between zero and the order
 * total. gera_caixa then builds the row in dtCaixaMovimento, and Formulario picks the target: the
 * PDV screen, the manual NF-e screen, or by default the static Fa_10_10 instance. Each target that
 * is found first loses its rows of the same type, so saving replaces rather than adds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;
using Meus_Controles;

namespace financeiro
{
    public partial class Fa_10_11_1 : Form_pai2
    {
        /// <summary>
        /// Copies the amounts and type code into fields read later by Shown and the save path, and
        /// shows the payment-form name in the inherited header label. It then merges the caller's
        /// pagto rows into dts1.caixa_movimento, the table behind caixamovimentoBindingSource.
        /// InitializeComponent must run first so that dts1 exists.
        /// </summary>
        public Fa_10_11_1(Decimal valor_diferenca, Decimal total_pedido, String Forma_pagto, int tipo_pagto, DataTable pagto)
        {
            InitializeComponent();

            total_pedido_ = total_pedido;
            valor_diferenca_ = valor_diferenca;
            forma_pagamento = Forma_pagto;
            label_Controles.Text = forma_pagamento;

            tipo_pagto_ = tipo_pagto;

            dts1.caixa_movimento.Merge(pagto);
        }

        /// <summary>
        /// Card payment of the PDV (Fn_19_00): formulario names the calling screen, which gets the
        /// movements back on save.
        /// </summary>
        public Fa_10_11_1(Decimal valor_diferenca, Decimal total_pedido, String Forma_pagto, int tipo_pagto, DataTable pagto, string formulario)
            : this(valor_diferenca, total_pedido, Forma_pagto, tipo_pagto, pagto)
        {
            Formulario = formulario;
        }

        /// <summary>
        /// Routing key read by btn_salvar_Click. Only "Fn_19_00" and "Nt_08_20" send the row
        /// elsewhere; this default and any other value update Fa_10_10.fa_10_10.
        /// </summary>
        private string Formulario = "Fa_10_00";

        /// <summary>
        /// Hands the card movements to the PDV: they replace its movements of this card type in
        /// dtFinanceiro, and the card's line of dtPagamentos takes the value; the PDV then totals again.
        /// </summary>
        private void DevolvePdv()
        {
            // If the PDV's static instance is null, nothing is written, yet btn_salvar_Click still
            // closes the dialog.
            financeiro2.Fn_19_00 pdv = financeiro2.Fn_19_00.fn_19_00;
            if (pdv == null) return;
            // Walks backwards so RemoveAt does not shift rows still to be checked. Deleted rows
            // are skipped because reading their fields throws. RemoveAt drops a row outright,
            // leaving no Deleted row behind.
            for (int i = pdv.dtFinanceiro.Rows.Count - 1; i >= 0; i--)
                if (pdv.dtFinanceiro.Rows[i].RowState != DataRowState.Deleted && pdv.dtFinanceiro.Rows[i]["tipo"].ToString() == tipo_pagto_.ToString())
                    pdv.dtFinanceiro.Rows.RemoveAt(i);
            // MissingSchemaAction.Add gives dtFinanceiro any caixa_movimento column it lacks, so
            // no value of the new rows is dropped.
            pdv.dtFinanceiro.Merge(dtCaixaMovimento, true, MissingSchemaAction.Add);
            for (int i = 0; i < pdv.dtPagamentos.Rows.Count; i++)
            {
                if (pdv.dtPagamentos.Rows[i]["tipo"].ToString() != tipo_pagto_.ToString()) continue;
                // Every dtPagamentos row of this type gets the amount, parsed with the current
                // culture and rounded to two places, and a saldo of zero. For example, "1.234,5"
                // under pt-BR gives 1234.5.
                pdv.dtPagamentos.Rows[i]["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                pdv.dtPagamentos.Rows[i]["saldo"] = 0;
            }
            // Called only after both tables are updated, calcula_grid first and then SomaParcelas.
            pdv.calcula_grid();
            pdv.SomaParcelas();
        }

        /// <summary>
        /// Hands the card movements to the manual NF-e's payment screen (nota.Nt_08_20, open as an MDI
        /// child): they replace its rows of this card type in its public dtFinanceiro, column by column
        /// (its columns come from the database, so a Merge could meet other column types). The screen
        /// then fills type name, account and totals itself. Found by name, so financeiro does not
        /// depend on the nota part.
        /// </summary>
        private void DevolveNotaManual()
        {
            // Each lookup yields null when its step fails: no open form named Nt_08_20, no public
            // instance field called dtFinanceiro (GetField with only a name finds public members),
            // or a value that is not a DataTable. In any of these cases nothing is written.
            System.Windows.Forms.Form tela = System.Windows.Forms.Application.OpenForms["Nt_08_20"];
            System.Reflection.FieldInfo campo = tela == null ? null : tela.GetType().GetField("dtFinanceiro");
            DataTable destino = campo == null ? null : campo.GetValue(tela) as DataTable;
            if (destino == null) return;
            // Same backward removal as in DevolvePdv, so indexes stay valid and Deleted rows are
            // never read.
            for (int i = destino.Rows.Count - 1; i >= 0; i--)
                if (destino.Rows[i].RowState != DataRowState.Deleted && destino.Rows[i]["tipo"].ToString() == tipo_pagto_.ToString())
                    destino.Rows.RemoveAt(i);
            foreach (DataRow origem in dtCaixaMovimento.Rows)
            {
                if (origem.RowState == DataRowState.Deleted) continue;
                DataRow linha = destino.NewRow();
                foreach (DataColumn coluna in destino.Columns)
                {
                    // Only columns present in both tables and non-null in the source are copied.
                    // The rest keep the new row's defaults.
                    if (!dtCaixaMovimento.Columns.Contains(coluna.ColumnName) || origem[coluna.ColumnName] == DBNull.Value) continue;
                    // A value that the target column rejects or cannot convert is skipped for that
                    // column alone, and the row is still added.
                    try { linha[coluna] = origem[coluna.ColumnName]; }
                    catch (ArgumentException) { }
                    catch (FormatException) { }
                    catch (InvalidCastException) { }
                }
                destino.Rows.Add(linha);
            }
        }

        /// <summary>
        /// Read once when the form is built, because field initializers run before the constructor
        /// body. It fills empresa_id of each generated row.
        /// </summary>
        int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Starts empty and is separate from dts1.caixa_movimento. It holds only the rows that
        /// gera_caixa builds, and every return path copies from it.
        /// </summary>
        dataset.dts1.caixa_movimentoDataTable dtCaixaMovimento = new dataset.dts1.caixa_movimentoDataTable();

        int ParcelaEmpresa = 100;

        /// <summary>
        /// Payment type code. It is compared as text with the tipo column in gera_caixa and
        /// DevolvePdv, and as a boxed int on the Fa_10_10 path.
        /// </summary>
        private int tipo_pagto_ = 0;
        private Decimal total_pedido_ = 0;
        private Decimal valor_diferenca_ = 0;
        private String forma_pagamento = "";


        /// <summary>
        /// Removes existing rows of the current type from dtCaixaMovimento, then adds one
        /// single-installment row dated now that carries the typed amount. Its hora is built as
        /// zero-padded HH:mm, so 9:05 gives "09:05".
        /// </summary>
        private void gera_caixa()
        {
            for (int i = 0; i < dtCaixaMovimento.Rows.Count; i++)
            {
                // Rows already Deleted are skipped because their fields cannot be read.
                if (dtCaixaMovimento.Rows[i].RowState.ToString() != "Deleted")
                {
                    // tipo is trimmed and compared as text, so a stored "2 " still matches type 2.
                    if (dtCaixaMovimento.Rows[i]["tipo"].ToString().Trim() == tipo_pagto_.ToString())
                    {
                        dtCaixaMovimento.Rows[i].Delete();
                    }
                }
            }

            // This test stands apart from the if/else chain below. Type 1 fails every test there,
            // so it still gets exactly one row.
            if (tipo_pagto_ == 1)
            {
                DataRow row = dtCaixaMovimento.NewRow();

                row["caixa_id"] = -1;
                row["empresa_id"] = Empresa_id;
                row["tipo"] = tipo_pagto_;
                row["vencimento"] = DateTime.Now;
                row["pedido"] = -1;
                row["uso"] = 1;
                row["parcela"] = 1;
                row["parcelas"] = 1;
                row["auxiliar"] = 0;
                //Dinheiro
                row["diversos_id"] = 0;
                row["nome_conta"] = "";
                row["historico"] = 1;
                // txtValor is parsed with the current culture and rounded to two places; text that
                // is not a number throws here and no row is added. Types other than 1, 2, 3, 6, 11, 13
                // to 16 and 19 only have their old rows removed.
                row["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                //--------------------------------------------------------
                row["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                row["nota"] = 0;
                row["cupom"] = 0;
                row["convenio_id"] = 0;
                row["data"] = DateTime.Now;
                row["status"] = false;
                row["numero"] = 0;
                row["nrocomum"] = -1;
                row["titulo"] = 0;
                row["modelo_nota"] = 0;

                dtCaixaMovimento.Rows.Add(row);
            }

            if (tipo_pagto_ == 6)
            {
                DataRow row = dtCaixaMovimento.NewRow();

                row["caixa_id"] = -1;
                row["empresa_id"] = Empresa_id;
                row["tipo"] = tipo_pagto_;
                row["vencimento"] = DateTime.Now;
                row["pedido"] = -1;
                row["uso"] = 1;
                row["parcela"] = 1;
                row["parcelas"] = 1;
                row["auxiliar"] = 0;
                //Credito Cliente
                row["diversos_id"] = 0;
                row["nome_conta"] = "";
                row["historico"] = 1;
                row["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                //--------------------------------------------------------
                row["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                row["nota"] = 0;
                row["cupom"] = 0;
                row["convenio_id"] = 0;
                row["data"] = DateTime.Now;
                row["status"] = false;
                row["numero"] = 0;
                row["nrocomum"] = -1;
                row["titulo"] = 0;
                row["modelo_nota"] = 0;

                dtCaixaMovimento.Rows.Add(row);
            }
            else if (tipo_pagto_ == 19)
            {
                DataRow row = dtCaixaMovimento.NewRow();

                row["caixa_id"] = -1;
                row["empresa_id"] = Empresa_id;
                row["tipo"] = tipo_pagto_;
                row["vencimento"] = DateTime.Now;
                row["pedido"] = -1;
                row["uso"] = 1;
                row["parcela"] = 1;
                row["parcelas"] = 1;
                row["auxiliar"] = 0;
                //Crédito Pre Pago
                row["diversos_id"] = 0;
                row["nome_conta"] = "";
                row["historico"] = 1;
                row["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                //--------------------------------------------------------
                row["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                row["nota"] = 0;
                row["cupom"] = 0;
                row["convenio_id"] = 0;
                row["data"] = DateTime.Now;
                row["status"] = false;
                row["numero"] = 0;
                row["nrocomum"] = -1;
                row["titulo"] = 0;
                row["modelo_nota"] = 0;

                dtCaixaMovimento.Rows.Add(row);
            }
            else if (tipo_pagto_ == 2 || tipo_pagto_ == 3 || tipo_pagto_ == 11 || tipo_pagto_ == 13 || tipo_pagto_ == 14 || tipo_pagto_ == 15 || tipo_pagto_ == 16) // 2, 3: the cards (Fa_10_11 is this dialog)
            {
                DataRow row = dtCaixaMovimento.NewRow();

                row["caixa_id"] = -1;
                row["empresa_id"] = Empresa_id;
                row["tipo"] = tipo_pagto_;
                row["vencimento"] = DateTime.Now;
                row["pedido"] = -1;
                row["uso"] = 1;
                row["parcela"] = 1;
                row["parcelas"] = 1;
                row["auxiliar"] = 0;
                row["diversos_id"] = 0;
                row["nome_conta"] = "";
                row["historico"] = 1;
                row["valor"] = Math.Round(Convert.ToDouble(txtValor.Text), 2);
                //--------------------------------------------------------
                row["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                row["nota"] = 0;
                row["cupom"] = 0;
                row["convenio_id"] = 0;
                row["data"] = DateTime.Now;
                row["status"] = false;
                row["numero"] = 0;
                row["nrocomum"] = -1;
                row["titulo"] = 0;
                row["modelo_nota"] = 0;
                // Only this group fills banco, agencia and conta, each with the text "0"; the
                // other groups leave them unset.
                row["banco"] = "0";
                row["agencia"] = "0";
                row["conta"] = "0";

                dtCaixaMovimento.Rows.Add(row);
            }
        }

        private void Fa_10_11_1_Shown(object sender, EventArgs e)
        {
            // Pre-fills the box with the outstanding difference in the current culture's n2
            // format, so 1234.5 shows as "1.234,50" under pt-BR. It then selects the text so that
            // typing replaces it.
            txtValor.Text = valor_diferenca_.ToString("n2");
            txtValor.Focus();
            txtValor.SelectAll();
        }

        private void btn_salvar_Click(object sender, EventArgs e)
        {
            // Blank text does nothing, and the dialog stays open.
            if (!String.IsNullOrEmpty(txtValor.Text.Trim()))
            {
                decimal valorDigitado;
                // TryParse uses the current culture. On failure the message is shown and the box
                // resets to the difference.
                if (!Decimal.TryParse(txtValor.Text, out valorDigitado))
                {
                    toolTip1.ToolTipTitle = "VALOR INVÁLIDO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Valor do lançamento inválido!", pic_info, 0);
                    // The second Show keeps the message beside pic_info for up to 60000 ms, one
                    // minute.
                    toolTip1.Show("Valor do lançamento inválido!", pic_info, 60000);
                    txtValor.Text = valor_diferenca_.ToString("n2");
                }
                else if (Decimal.Parse(txtValor.Text) >= 0)
                {
                    // Both bounds are inclusive. With a total of 100,00, an amount of 100,00
                    // saves, while 100,01 is refused with the message below.
                    if (Decimal.Parse(txtValor.Text) <= total_pedido_)
                    {
                        // gera_caixa runs before routing, so each target receives the same freshly
                        // built row. The two early returns skip the Fa_10_10 updates that follow.
                        gera_caixa();
                        if (Formulario == "Fn_19_00") { DevolvePdv(); this.Close(); return; }
                        if (Formulario == "Nt_08_20") { DevolveNotaManual(); this.Close(); return; }

                        for (int i = 0; i < Fa_10_10.fa_10_10.dt_caixa_movimento.Rows.Count; i++)
                        {
                            if (Fa_10_10.fa_10_10.dt_caixa_movimento.Rows[i].RowState != DataRowState.Deleted)
                            {
                                if ((int)Fa_10_10.fa_10_10.dt_caixa_movimento.Rows[i]["tipo"] == tipo_pagto_)
                                {
                                    // Deleting and committing at once removes the row physically.
                                    // Setting i to -1 then restarts the scan from the top, because
                                    // the indexes have shifted. The (int) cast requires tipo to
                                    // hold an int.
                                    Fa_10_10.fa_10_10.dt_caixa_movimento.Rows[i].Delete();
                                    Fa_10_10.fa_10_10.dt_caixa_movimento.AcceptChanges();
                                    i = -1;
                                }
                            }
                        }
                        // Commits any other pending edits so the table holds no changes before the
                        // merge.
                        Fa_10_10.fa_10_10.dt_caixa_movimento.AcceptChanges();
                        // MissingSchemaAction.Ignore drops any caixa_movimento column that
                        // dt_caixa_movimento does not have.
                        Fa_10_10.fa_10_10.dt_caixa_movimento.Merge(dtCaixaMovimento, true, MissingSchemaAction.Ignore);
                      
                        // Writes the amount into the row currently selected in Fa_10_10's payment
                        // grid and resets its auxiliar to 0. It also sets the cash and change
                        // fields to "0,00".
                        Fa_10_10.fa_10_10.grid_pagamentos.CurrentRow.Cells["valor"].Value = Double.Parse(txtValor.Text);
                        Fa_10_10.fa_10_10.grid_pagamentos.CurrentRow.Cells["auxiliar"].Value = 0;
                        Fa_10_10.fa_10_10.txt_dinheiro.Text = "0,00";
                        Fa_10_10.fa_10_10.lbl_troco.Text = "0,00";

                        this.Close();
                    }
                    else
                    {
                        toolTip1.ToolTipTitle = "VALOR MAIOR QUE VALOR DO PEDIDO!";
                        toolTip1.Active = true;
                        toolTip1.Show("Valor do lançamento não pode ser maior que valor total do pedido!", pic_info, 0);
                        toolTip1.Show("Valor do lançamento não pode ser maior que valor total do pedido!", pic_info, 60000);
                        txtValor.Text = valor_diferenca_.ToString("n2");
                    }
                }
                else
                {
                    toolTip1.ToolTipTitle = "VALOR MENOR QUE VALOR ZERO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Valor do lançamento não pode ser menor do que zero!", pic_info, 0);
                    toolTip1.Show("Valor do lançamento não pode ser menor do que zero!", pic_info, 60000);
                    txtValor.Text = valor_diferenca_.ToString("n2");
                }
            }            
        }


    }
}
