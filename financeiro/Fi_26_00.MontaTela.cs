/*
 * Lays out a payment-entry screen from the payment method code in FormaPagto and the calling
 * screen named in Formulario, then saves the result. termina_form first shows, enables and
 * positions panels for the method, loading bank or account tables where needed. It then, depending
 * on the caller, preselects a payment plan from the caller's order or applies value-range rules
 * from dtRegraFormas. TelaPadrao is the shared installment layout used by most card, cheque and
 * boleto methods, GerarPix fills the Pix text and image, and btnSalvar_Click checks the amount and
 * boleto lines before GeraCaixa runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;

namespace financeiro {
    public partial class Fi_26_00 : Meus_Controles.Form_pai2 {
        /// <summary>
        /// Runs two independent switches, method first and caller second. Codes with no case, such
        /// as 26 to 29 or above 32, and codes 7, 9, 12 and 18 only hide panelCartao, which is
        /// hidden at the start so that only debit and credit end up showing it.
        /// </summary>
        public void termina_form() {
            panelCartao.Visible = false;
            switch (FormaPagto) {
                case 1: // dinheiro
                    btnSalvar.Enabled = true;
                    // Narrowing before centering matters because the centering uses the new width:
                    // with a form Width of 800 and a width of 269, Left becomes 400 - 134 = 266
                    // (integer division).
                    if (Formulario == "Fn_19_00") pnValores.Width = 269;
                    pnValores.Left = (Width / 2) - (pnValores.Width / 2);
                    this.txtValor.Enabled = true;
                    break;
                case 2: // Débito
                    TelaPadrao();
                    panelCartao.Visible = true;
                    break;
                case 3: // Crédito
                    TelaPadrao();
                    panelCartao.Visible = true;
                    break;
                case 4: //Cheque
                    pnCheque.Visible = true;
                    colBanco.Visible = true;
                    colConta.Visible = true;
                    colAgencia.Visible = true;
                    colCheque.Visible = true;
                    TelaPadrao();
                    // TelaPadrao sets Fill, so this assignment must come after it for the cheque
                    // columns to size to their contents.
                    this.grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    break;
                case 5: // Crédito Fidelidade
                    TelaPadrao();
                    break;
                case 6: // Boleto
                    // Clearing first keeps rows from an earlier load from remaining alongside the
                    // fresh bank list.
                    dts1.banco.Clear();
                    dts1.banco.Merge(Consulta.RetornaDataSet("SELECT * FROM banco").Tables[0]);
                    pnBoleto.Visible = true;
                    TelaPadrao();
                    break;
                case 7:
                    break;
                case 8: // Promissória
                    TelaPadrao();
                    break;
                case 9: // Convênio
                    break;
                case 10: // SuperCheque
                    pnCheque.Visible = true;
                    colBanco.Visible = true;
                    colConta.Visible = true;
                    colAgencia.Visible = true;
                    colCheque.Visible = true;
                    colCNPJ.Visible = true;
                    TelaPadrao();
                    this.grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    break;
                case 11: //BarterCard
                    btnSalvar.Enabled = true;
                    pnValores.Left = (Width / 2) - (pnValores.Width / 2);
                    this.txtValor.Enabled = true;
                    break;
                case 12: // Crédito Automático
                    break;
                case 13: //boleto Itaú
                    pnCheque.Visible = true;
                    colBanco.Visible = true;
                    colConta.Visible = true;
                    colAgencia.Visible = true;
                    colCheque.Visible = true;
                    colCNPJ.Visible = true;
                    TelaPadrao();
                    pnConta.Visible = true;
                    this.grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    break;
                case 14: //TED
                    btnSalvar.Enabled = true;
                    this.txtValor.Enabled = true;
                    pnConta.Visible = true;
                    break;
                case 15: //DOC
                    btnSalvar.Enabled = true;
                    this.txtValor.Enabled = true;
                    pnConta.Visible = true;
                    break;
                case 16: //Transf Bancaria
                    btnSalvar.Enabled = true;
                    this.txtValor.Enabled = true;
                    pnConta.Visible = true;
                    break;
                case 17: // Boleto Caixa
                    TelaPadrao();
                    pnConta.Visible = true;
                    colLinha.Visible = true;
                    // The digitable-line column shown here is what btnSalvar_Click checks for code
                    // 17 before saving.
                    mascara_verifica.Width = 423;
                    break;
                case 18: // Saldo de Garantia
                    break;
                case 19: // Transferência
                    btnSalvar.Enabled = true;
                    this.txtValor.Enabled = true;
                    var consultaContas = new comandos_sql();
                    dts1.contas.Clear();
                    // Loads the current company's accounts in grupo 7, ordered by descricao,
                    // preserving local changes and adding any columns the typed table lacks.
                    dts1.contas.Merge(consultaContas.RetornaDataSet("SELECT * FROM contas c WHERE (c.empresa_id = " + Empresa.ToString() + ") AND (grupo =7) order by descricao").Tables[0], true, MissingSchemaAction.Add);
                    // Close does not return from this method, so pnConta and the second switch
                    // still run on the closing form.
                    if (dts1.contas.Count == 0) {
                        MessageBox.Show("Nenhuma conta de banco cadastrada! Não é possível fazer na forma de transferência eletrônica!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                    pnConta.Visible = true;
                    break;
                case 20: // Carteira Virtual
                    TelaPadrao();
                    break;
                case 21: // POS QrCode Estático
                case 22: // POS QrCode Dinâmico
                    btnSalvar.Enabled = true;
                    pnValores.Left = (Width / 2) - (pnValores.Width / 2);
                    this.txtValor.Enabled = true;
                    break;
                case 23: // Vouchers Restrito (Alelo)
                case 24: // Vouchers Livres (Alelo)
                    btnSalvar.Enabled = true;
                    pnValores.Left = (Width / 2) - (pnValores.Width / 2);
                    this.txtValor.Enabled = true;
                    break;
                case 25: // Saldo por Adiantamento
                    TelaPadrao();
                    break;
                case 30:
                    btnSalvar.Enabled = true;
                    if (Formulario == "Fn_19_00") pnValores.Width = 269;
                    pnValores.Left = (Width / 2) - (pnValores.Width / 2);
                    this.txtValor.Enabled = true;
                    btnLimpar.Visible = false;
                    pnConta.Visible = true;
                    // Codes 30, 31 and 32 share this layout: no clear button, and the account
                    // panel moved to Top 70 and centered horizontally like pnValores.
                    pnConta.Top = 70;
                    pnConta.Left = (Width / 2) - (pnConta.Width / 2);
                    break;
                case 31:
                    btnSalvar.Enabled = true;
                    if (Formulario == "Fn_19_00") pnValores.Width = 269;
                    pnValores.Left = (Width / 2) - (pnValores.Width / 2);
                    this.txtValor.Enabled = true;
                    btnLimpar.Visible = false;
                    pnConta.Visible = true;
                    pnConta.Top = 70;
                    pnConta.Left = (Width / 2) - (pnConta.Width / 2);
                    break;
                case 32:
                    btnSalvar.Enabled = true;
                    if (Formulario == "Fn_19_00") pnValores.Width = 269;
                    pnValores.Left = (Width / 2) - (pnValores.Width / 2);
                    this.txtValor.Enabled = true;
                    btnLimpar.Visible = false;
                    pnConta.Visible = true;
                    pnConta.Top = 70;
                    pnConta.Left = (Width / 2) - (pnConta.Width / 2);
                    break;
            }

            // Caller-specific setup. Each try block swallows any exception, such as a DBNull
            // plano_pagamento_id failing Convert.ToInt32 or non-numeric txtValor text, and keeps
            // whatever was already set before the failure.
            switch (Formulario) {
                case "Oc_02_00":
                    try {
                        // Only the first row of the caller's order is read, and a plan is
                        // preselected only when its plano_pagamento_id is above zero.
                        if (compras.Oc_01_00.oc_01_00.dts4.pedido.Rows.Count > 0) {
                            if (Convert.ToInt32(compras.Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["plano_pagamento_id"]) > 0) {
                                radioPlano.Checked = true;
                                radioDiaFixo_Click(radioPlano, new EventArgs());
                                // MontaPlanos runs only when dsPlanos is empty, because TelaPadrao
                                // may already have loaded it for the payment method.
                                if (dsPlanos.Rows.Count == 0) MontaPlanos();
                                // The order's plan id is matched against record_id; the first
                                // match supplies the plano value for the combo.
                                DataRow[] Planos = dsPlanos.Select("record_id = " + compras.Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["plano_pagamento_id"].ToString());
                                if (Planos.Length > 0) comboPlano.SelectedValue = Convert.ToInt32(Planos[0]["plano"]);
                                btnSalvar.Enabled = true;
                            }
                        }
                    }
                    catch { }
                    break;
                case "Co_07_10":
                    try {
                        if (compras.Co_07_00.ComprasCompleto.dts4.pedido.Rows.Count > 0) {
                            if (Convert.ToInt32(compras.Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["plano_pagamento_id"]) > 0) {
                                radioPlano.Checked = true;
                                radioDiaFixo_Click(radioPlano, new EventArgs());
                                if (dsPlanos.Rows.Count == 0) MontaPlanos();
                                DataRow[] Planos = dsPlanos.Select("record_id = " + compras.Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["plano_pagamento_id"].ToString());
                                if (Planos.Length > 0) {
                                    comboPlano.SelectedValue = Convert.ToInt32(Planos[0]["plano"]);
                                    // Installments are generated only when a matching plan was
                                    // found, but saving is enabled whenever the order carries a
                                    // plan id.
                                    btnGerar_Click(new object(), new EventArgs());
                                }
                                btnSalvar.Enabled = true;
                            }
                        }
                    }
                    catch { }
                    break;
                case "Fa_10_12":
                    try {
                        if (Ge_23_23.ge_23_00.dts4.pedido.Rows.Count > 0) {
                            if (Convert.ToInt32(Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["plano_pagamento_id"]) > 0) {
                                radioPlano.Checked = true;
                                radioDiaFixo_Click(radioPlano, new EventArgs());
                                if (dsPlanos.Rows.Count == 0) MontaPlanos();
                                DataRow[] Planos = dsPlanos.Select("record_id = " + Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["plano_pagamento_id"].ToString());
                                if (Planos.Length > 0) {
                                    comboPlano.SelectedValue = Convert.ToInt32(Planos[0]["plano"]);
                                    // Plan preselection runs before the value rules below, so a
                                    // matching rule's comboPlano.Text overrides the plan chosen
                                    // from the order.
                                    btnGerar_Click(new object(), new EventArgs());
                                }
                                btnSalvar.Enabled = true;
                            }
                        }

                        // Regras das formas de pagto
                        for (int linha = 0; linha < dtRegraFormas.Rows.Count; linha++) {
                            double valor = Convert.ToDouble(txtValor.Text);
                            // The first rule whose inclusive range holds the typed value wins and
                            // the loop stops. For example, 150 with rows 0–100 and 100.01–500
                            // picks the second row. The matched rule locks both radios and the
                            // grid and sets usando_regra.
                            if (Convert.ToDouble(valor) >= Convert.ToDouble(dtRegraFormas.Rows[linha]["valor_inicial"]) && Convert.ToDouble(valor) <= Convert.ToDouble(dtRegraFormas.Rows[linha]["valor_final"])) {
                                radioPlano.Checked = true;
                                radioDiaFixo_Click(radioDiaFixo, new EventArgs());
                                comboPlano.Text = dtRegraFormas.Rows[linha]["forma_pagto"].ToString();
                                radioDiaFixo.Enabled = false;
                                radioParcelas.Enabled = false;
                                usando_regra = true;
                                grid31.ReadOnly = true;
                                break;
                            }
                        }
                    }
                    catch { }
                    break;
                case "Fn_19_00":
                    try {
                        // Regras das formas de pagto
                        for (int linha = 0; linha < dtRegraFormas.Rows.Count; linha++) {
                            double valor = Convert.ToDouble(txtValor.Text);
                            // Applies the same first-match value rules for this caller, without
                            // reading any order plan.
                            if (Convert.ToDouble(valor) >= Convert.ToDouble(dtRegraFormas.Rows[linha]["valor_inicial"]) && Convert.ToDouble(valor) <= Convert.ToDouble(dtRegraFormas.Rows[linha]["valor_final"])) {
                                radioPlano.Checked = true;
                                radioDiaFixo_Click(radioDiaFixo, new EventArgs());
                                comboPlano.Text = dtRegraFormas.Rows[linha]["forma_pagto"].ToString();
                                radioDiaFixo.Enabled = false;
                                radioParcelas.Enabled = false;
                                usando_regra = true;
                                grid31.ReadOnly = true;
                                break;
                            }
                        }
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Builds the installment layout: loads plans, applies the default plan, runs the day-fixed
        /// handler, fills the grid width and shows pnConta. txtDiaFixo takes campo_string from the
        /// second row of empresa_parametro, so that table needs at least two rows.
        /// </summary>
        private void TelaPadrao() {
            MontaPlanos();
            VerificaPlanoPadrao();
            radioDiaFixo_Click(new object(), new EventArgs());
            this.grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            txtDiaFixo.Text = dts3.empresa_parametro.Rows[1]["campo_string"].ToString();
            pnConta.Visible = true;
        }

        /// <summary>
        /// Builds the Pix payload with complemento_info and keeps it in qrcode_pix, which is shown
        /// both as text and as the image returned by GerarImgQRCode.
        /// </summary>
        public void GerarPix(string chave, string nome, string cidade, double valor) {
            var gerarQrCode = new gerar_qrcode_pix();
            qrcode_pix = gerarQrCode.gerar_qrcode(0, chave, "", nome, cidade, valor, complemento_info);
            txtQrCodePix.Text = qrcode_pix;
            picQrcode.Image = gerarQrCode.GerarImgQRCode(qrcode_pix);
        }

        private void btnSalvar_Click(object sender, EventArgs e) {
            // Ending edits first commits any pending cell input into dts1.caixa_movimento, so the
            // checks below read what the user last typed.
            caixamovimentoBindingSource.EndEdit();
            grid31.EndEdit();
            // Both sides are rounded to two decimals, so floating-point noise cannot block a valid
            // amount. With ValorPedido 100 and Saldo 30, 70.004 passes, while 70.01 is rejected
            // and the field is reset to "70.00". txtValor must hold a number in the current
            // culture's format.
            if (Math.Round(Convert.ToDouble(this.txtValor.Text), 2) > Math.Round(ValorPedido - Saldo, 2)) {
                MessageBox.Show("O valor não pode ser maior que a venda ou que a soma das formas de pagamento!", "Valor incorreto!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtValor.Text = (ValorPedido - Saldo).ToString("n2");
                this.txtValor.Focus();
                return;
            }

            bool ok = true;
            // For Boleto Caixa, every movement row needs a linha_digitavel that is neither empty
            // (a DBNull prints as empty) nor "0". The first bad row shows one message and stops
            // the loop, and an empty table passes.
            if (FormaPagto == 17) // Boleto Caixa
              {
                for (int linha = 0; linha < dts1.caixa_movimento.Rows.Count; linha++) {
                    if (!string.IsNullOrEmpty(dts1.caixa_movimento.Rows[linha]["linha_digitavel"].ToString())) {
                        if (dts1.caixa_movimento.Rows[linha]["linha_digitavel"].ToString() == "0") {
                            ok = false;
                            MessageBox.Show("Linha digitável inválido!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                    else {
                        ok = false;
                        MessageBox.Show("Linha digitável inválido!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                }
            }

            // GeraCaixa runs and the form closes only when both checks pass; otherwise the form
            // stays open for correction.
            if (ok) {
                GeraCaixa();
                this.Close();
            }
        }
    }
}
