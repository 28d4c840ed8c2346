/*
 * Drives the payment-entry form for one payment method: PegaForma turns a numeric method code into
 * its label and, for some codes, resizes or rearranges the form. Two background workers then load
 * data. bg1 reads company parameters and the value rules into dtRegraFormas, and bg2 reads payment
 * plans, their conditions and the accounts. Each completion handler counts up bgConcluido, so the
 * form is enabled and termina_form runs only after both have finished, whichever ends first.
 * MontaPlanos builds dsPlanos from the loaded plans, filtered by those rules, and
 * VerificaPlanoPadrao preselects a plan mode from parameter item 67. Cheque rows are typed or read
 * from a 35-character reader capture into dts1.caixa_movimento, and the PIX code is rebuilt
 * whenever the key or the value changes.
 */
using System;
using System.Data;
using System.Linq;
using Mestre.classes;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using dataset;

namespace financeiro
{
    public partial class Fi_26_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Retorna a descrição da forma de pagamento e ajusta o tamanho do formulário
        /// </summary>
        /// <param name="forma"></param>
        /// <returns>Retorna a descrição da forma de pagamento</returns>
        public string PegaForma(int forma)
        {
            // Codes not listed here (0, 26 to 29, or anything above 32) return an empty string and
            // leave the form unchanged. Codes without a Size assignment also keep the current
            // size.
            switch (forma)
            {
                case 1:
                    // Cash and several voucher and transfer codes use the 246-pixel-high layout.
                    // The SISPAG codes (11, 14, 15, 16) use 210 pixels, and PIX uses 650.
                    Size = new Size(493, 246);
                    return "DINHEIRO";
                case 2:
                    return "CARTÃO DÉBITO";
                case 3:
                    return "CARTÃO CRÉDITO";
                case 4:
                    return "CHEQUE";
                case 5:
                    return "CREDIÁRIO";
                case 6:
                    return "BOLETOS BANCÁRIOS";
                case 7:
                    return "TICKETS";
                case 8:
                    return "DUPLICATAS";
                case 9:
                    return "FINANCIAMENTOS";
                case 10:
                    return "CHEQUE TERCEIROS";
                case 11:
                    // TelaPadraoSispag runs before the value check, so the SISPAG layout is
                    // already applied when the warning appears.
                    TelaPadraoSispag();
                    if (ValorPedido < 3000)
                    {
                        MessageBox.Show("Segundo as normas do Banco Central, para emitir um TED(Transferência Eletrônica Disponível) é necessário que o valor seja maior ou igual a R$3000,00. Valor do seu pedido: R$" + ValorPedido.ToString("n2") + ".\nPortanto nesse caso é recomendável a emissão de um DOC(Documento de Crédito).", "Valor muito baixo para uma TED!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Close is called here, but the switch does not stop, so the size is still
                        // set and "TED-SISPAG" is still returned to the caller.
                        Close();
                    }
                    // This size is applied for every TED request, including one whose value was
                    // below 3000 and triggered the warning and Close above.
                    Size = new System.Drawing.Size(493, 210);
                    return "TED-SISPAG";
                case 12:
                    return "TEF";
                case 13:
                    return "CONSULTA CHEQUE";
                case 14:
                    TelaPadraoSispag();
                    Size = new System.Drawing.Size(493, 210);
                    return "CRÉDITO EM CONTA";
                case 15:
                    TelaPadraoSispag();
                    Size = new System.Drawing.Size(493, 210);
                    return "CHEQUE OP(SISPAG)";
                case 16:
                    TelaPadraoSispag();
                    // This is the mirror of case 11: a DOC is refused from 3000 upward (for
                    // example 3000.00 or 5000.00), while a TED is refused below 3000.
                    if (ValorPedido >= 3000)
                    {
                        MessageBox.Show("Segundo as normas do Banco Central, para emitir um DOC(Documento de Crédito) é necessário que o valor seja menor que R$3000,00. Valor do seu pedido: R$" + ValorPedido.ToString("n2") + ".\nPortanto nesse caso é recomendável a emissão de um TED(Transferência Eletrônica Disponível).", "Valor muito alto para um DOC!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                    }
                    Size = new System.Drawing.Size(493, 210);
                    return "DOC(SISPAG)";
                case 17:
                    return "TITULOS COBRANÇA(SISPAG)";
                case 18:
                    return "REQUISIÇÃO";
                case 19:
                    Size = new Size(493, 246);
                    return "TRANSFERÊNCIA ELETRÔNICA";
                case 20:
                    return "DÉBITO EM CONTA";
                case 21:
                    Size = new System.Drawing.Size(493, 246);
                    return "VALE ALIMENTAÇÃO";
                case 22:
                    Size = new System.Drawing.Size(493, 246);
                    return "VALE REFEIÇÃO";
                case 23:
                    Size = new Size(493, 246);
                    return "VALE PRESENTE";
                case 24:
                    Size = new Size(493, 246);
                    return "VALE COMBUSTÍVEL";
                case 25:
                    return "OUTROS";
                case 30:
                    // The size is set first so that the Width read on the next line is already the
                    // new 493.
                    Size = new Size(493, 650);
                    // This centres the QR picture's width, not the panel's, on the form. For
                    // example, with Width 493 and a 200-pixel picQrcode, integer division gives
                    // 246 - 100 = 146.
                    pnPix.Left = Width / 2 - picQrcode.Width / 2;
                    pnPix.Top = pnParcelas.Top + 10;
                    pnPix.Visible = true;
                    label15.Visible = false;
                    pnParcelas.Visible = false;
                    grid31.Visible = false;
                    btnGerar.Visible = false;
                    return "PIX";
                case 31:
                    Size = new Size(493, 246);
                    return "DEPÓSITO BANCÁRIO";
                case 32:
                    Size = new Size(493, 246);
                    return "CASHBACK";
                // An empty string signals an unknown code to the caller.
                default:
                    return "";
            }
        }
        /// <summary>
        /// Verifica se há plano padrão e move o cursor 
        /// </summary>
        private void VerificaPlanoPadrao()
        {
            // This reads the parameter-67 row that bg1_DoWork merged into dts3.empresa_parametro.
            // Its campo_valor selects the mode and its campo_string supplies the interval or the
            // fixed day.
            DataRow[] linhas = dts3.empresa_parametro.Select("item = 67");
            // When no payment plans were loaded, the else branch at the end forces fixed-day mode
            // and disables the plan controls, whatever the parameter says.
            if (dts4.planos_pagamento.Rows.Count > 0)
            {
                // Mode 1 prefers a plan, but falls back to parcel entry when dsPlanos, which
                // MontaPlanos fills, has no rows.
                if (Convert.ToInt32(linhas[0]["campo_valor"]) == 1)
                {
                    // With no eligible plan, parcel mode is used with the configured interval, and
                    // the plan radio and combo are disabled so none can be chosen.
                    if (dsPlanos.Rows.Count == 0)
                    {
                        radioParcelas.Checked = true;
                        txtIntervalo.Text = linhas[0]["campo_string"].ToString();
                        txtCondicao.Focus();
                        txtCondicao.SelectAll();
                        radioPlano.Enabled = false;
                        comboPlano.Enabled = false;
                    }
                    else
                    {
                        radioPlano.Checked = true;
                        comboPlano.Focus();
                    }
                }
                else if (Convert.ToInt32(linhas[0]["campo_valor"]) == 2)
                {
                    // Mode 2 always starts in parcel mode and leaves the plan controls enabled.
                    radioParcelas.Checked = true;
                    txtIntervalo.Text = linhas[0]["campo_string"].ToString();
                    txtCondicao.Focus();
                    txtCondicao.SelectAll();
                }
                else if (Convert.ToInt32(linhas[0]["campo_valor"]) == 3)
                {
                    // Mode 3 and any other value, handled by the else branch, behave the same way:
                    // fixed-day mode with the day from campo_string and focus on the parcel count.
                    radioDiaFixo.Checked = true;
                    txtDiaFixo.Text = linhas[0]["campo_string"].ToString();
                    txtParcelas_dia.Focus();
                    txtParcelas_dia.SelectAll();
                }
                else
                {
                    radioDiaFixo.Checked = true;
                    txtDiaFixo.Text = linhas[0]["campo_string"].ToString();
                    txtParcelas_dia.Focus();
                    txtParcelas_dia.SelectAll();
                }
            }
            else
            {
                // Unlike the branches above, focus is not moved here.
                radioDiaFixo.Checked = true;
                txtDiaFixo.Text = linhas[0]["campo_string"].ToString();
                radioPlano.Enabled = false;
                comboPlano.Enabled = false;
            }
        }
        /// <summary>
        /// Método dos radiobuttons
        /// </summary>
        private void radioDiaFixo_Click(object sender, EventArgs e)
        {
            // One handler serves all three radios and reads which one is checked, so exactly one
            // group of inputs is enabled. Every branch also disables dateInicio and unchecks
            // ckInicio.
            if (radioPlano.Checked)
            {
                // While usando_regra is set, plan mode still shows the combo but keeps it locked.
                if (usando_regra)
                {
                    comboPlano.Enabled = false;
                }
                else
                    comboPlano.Enabled = true;
                txtCondicao.Enabled = false;
                txtIntervalo.Enabled = false;
                dateInicio.Enabled = false;
                // Unchecking ckInicio here means a start date never survives a change of payment
                // mode.
                ckInicio.Checked = false;
                txtDiaFixo.Enabled = false;
                txtParcelas_dia.Enabled = false;
            }
            else if (radioParcelas.Checked)
            {
                comboPlano.Enabled = false;
                txtCondicao.Enabled = true;
                txtIntervalo.Enabled = true;
                dateInicio.Enabled = false;
                ckInicio.Checked = false;
                txtDiaFixo.Enabled = false;
                txtParcelas_dia.Enabled = false;
            }
            else if (radioDiaFixo.Checked)
            {
                comboPlano.Enabled = false;
                txtCondicao.Enabled = false;
                txtIntervalo.Enabled = false;
                dateInicio.Enabled = false;
                ckInicio.Checked = false;
                txtDiaFixo.Enabled = true;
                txtParcelas_dia.Enabled = true;
            }
        }
        /// <summary>
        /// Método do botão Limpar
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Clearing lancado together with the movement rows keeps the two consistent;
            // bg1_DoWork sets lancado to ValorPedido only when movement rows exist.
            lancado = 0;
            dts1.caixa_movimento.Clear();
            // Assigning the text raises txtValor_TextChanged, so the PIX code is regenerated for a
            // value of zero.
            txtValor.Text = "0,00";
        }
        /// <summary>
        /// Monta o Datatable dsPlanos
        /// </summary>
        private void MontaPlanos()
        {
            // For each plan, MontaPlanos gathers the dias of its condition rows into a
            // slash-separated string. For example, rows with 30, 60 and 90 give "/30/60/90", and
            // Substring(1) turns that into "30/60/90".
            string parcelas = "";
            int plano = 0;
            for (int i = 0; i < dts4.planos_pagamento.Rows.Count; i++)
            {
                // parcelas is reset for each plan, but plano is not. A plan with no conditions
                // leaves parcelas empty and is skipped, so the stale plano is never stored.
                parcelas = "";
                for (int j = 0; j < dts4.planos_condicoes.Rows.Count; j++)
                {
                    // Both ids are trimmed and compared as text, so numeric and string
                    // representations of the same id still match.
                    if (dts4.planos_pagamento.Rows[i]["record_id"].ToString().Trim() == dts4.planos_condicoes.Rows[j]["plano_id"].ToString().Trim())
                    {
                        // Conditions are appended in the order they appear in planos_condicoes, so
                        // that table's row order decides the order of the day string.
                        parcelas = parcelas + "/" + dts4.planos_condicoes.Rows[j]["dias"].ToString();
                        // If several condition rows match, the plan number from the last one is
                        // kept.
                        plano = (short)dts4.planos_condicoes.Rows[j]["plano"];
                    }
                }

                // When value rules exist, a plan is offered only if a rule has exactly the same
                // day string and the current value lies within that rule's range. Plans without a
                // matching rule are dropped.
                if (dtRegraFormas.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(parcelas))
                    {
                        // Only the first rule with this day string is checked. The match is exact
                        // text, so "30/60" does not match "30/ 60".
                        DataRow[] linhas = dtRegraFormas.Select("forma_pagto = '" + parcelas.Substring(1) + "'");
                        if (linhas.Length != 0)
                        {
                            decimal valor = Convert.ToDecimal(txtValor.Text);
                            decimal valor1 = Convert.ToDecimal(linhas[0]["valor_inicial"]);
                            decimal valor2 = Convert.ToDecimal(linhas[0]["valor_final"]);
                            // Both bounds are inclusive. For a rule "30/60" from 100 to 500,
                            // values of 100, 250 and 500 keep the plan, while 99.99 or 600 exclude
                            // it.
                            if (valor >= valor1 && valor <= valor2)
                            {
                                DataRow row = dsPlanos.NewRow();
                                row["plano"] = plano;
                                row["parcelas"] = parcelas.Substring(1);
                                row["record_id"] = dts4.planos_pagamento.Rows[i]["record_id"];
                                dsPlanos.Rows.Add(row);
                            }
                        }
                    }
                }
                else
                {
                    // Without any rules, every plan that has at least one condition is added.
                    if (!string.IsNullOrEmpty(parcelas))
                    {
                        DataRow row = dsPlanos.NewRow();
                        row["plano"] = plano;
                        row["parcelas"] = parcelas.Substring(1);
                        row["record_id"] = dts4.planos_pagamento.Rows[i]["record_id"];
                        dsPlanos.Rows.Add(row);
                    }
                }
            }
        }
        /// <summary>
        /// Método do Botão Adicionar para incluir cheque
        /// </summary>
        private void btnAddParcela_Click(object sender, EventArgs e)
        {
            // Zero or negative values are refused with a message and add no row.
            if (Convert.ToDouble(txtValor.Text) > 0)
            {
                dataset.dts1.caixa_movimentoRow Newparcela = dts1.caixa_movimento.Newcaixa_movimentoRow();
                // Parcel numbers follow the current row count, so with 2 rows present the new one
                // becomes parcel 3.
                Newparcela["parcela"] = dts1.caixa_movimento.Rows.Count + 1;
                Newparcela["cnpj_cic"] = "";
                Newparcela["banco"] = txtBanco.Text;
                Newparcela["agencia"] = txtAgencia.Text;
                Newparcela["conta"] = txtConta.Text;
                Newparcela["cheque"] = txtCheque.Text;
                // The due date is stored as a dd/MM/yyyy string of today's date, not as a
                // DateTime.
                Newparcela["vencimento"] = DateTime.Now.Date.ToString("dd/MM/yyyy");
                Newparcela["linha_digitavel"] = "";
                Newparcela["valor"] = txtValor.Text;
                // Type 4 is the same code that PegaForma maps to "CHEQUE".
                Newparcela["tipo"] = 4;
                Newparcela["codigo_barra"] = "CHEQUE";
                Newparcela["nota"] = "0";
                dts1.caixa_movimento.Rows.Add(Newparcela);
            }
            else
            {
                MessageBox.Show("O valor do cheque não pode ser zero!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Método do Botão Limpar Cheque da tela de cheque
        /// </summary>
        private void btnLimpaCheque_Click(object sender, EventArgs e)
        {
            txtBanco.Clear();
            txtAgencia.Clear();
            txtConta.Clear();
            txtCheque.Clear();
            txtBanco.Focus();
        }
        /// <summary>
        /// Método que captura os dados do cheque
        /// </summary>
        private void btn_dados_cheque_Click(object sender, EventArgs e)
        {
            // Leading and trailing '_' characters (the empty mask positions) are trimmed before
            // the length test, so an untouched field becomes 0 or "0" instead of being converted.
            int cheque = txtCheque.Text.Trim(new char[] { '_' }).Length == 0 ? 0 : Convert.ToInt32(txtCheque.Text);
            string banco = txtBanco.Text.Trim(new char[] { '_' }).Length == 0 ? "0" : txtBanco.Text;
            string agencia = txtAgencia.Text.Trim(new char[] { '_' }).Length == 0 ? "0" : txtAgencia.Text;
            string conta = txtConta.Text.Trim(new char[] { '_' }).Length == 0 ? "0" : txtConta.Text;
            // The same bank, agency and account go on every movement row. The cheque number rises
            // by one per row, so starting at 1001 with 3 rows gives 1001, 1002 and 1003.
            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
            {
                dts1.caixa_movimento.Rows[i]["banco"] = banco;
                dts1.caixa_movimento.Rows[i]["agencia"] = agencia;
                dts1.caixa_movimento.Rows[i]["conta"] = conta;
                dts1.caixa_movimento.Rows[i]["cheque"] = cheque;
                cheque++;
            }
        }
        /// <summary>
        /// Limpa as variáveis ao entrar nas TextBoxes do cheque
        /// </summary>
        private void txtBanco_Enter(object sender, EventArgs e)
        {
            // Entering the bank box resets the reader buffer, so leftover keystrokes from an
            // earlier attempt are not mixed into the next 35-character capture.
            cheque_capturado = "";
            btn_dados_cheque.Enabled = true;
        }
        /// <summary>
        /// Captura os dados do cheque quando utiliza leitor
        /// </summary>
        private void txtBanco_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every keystroke is appended to cheque_capturado, and the line is decoded only when
            // exactly 35 characters have arrived.
            base.Focus();
            cheque_capturado += e.KeyChar.ToString();
            // Only a length of exactly 35 triggers decoding. After that the buffer is emptied, so
            // the next cheque starts again from zero.
            if (cheque_capturado.Length == 35)
            {
                // The fields are cut by fixed positions: 3 characters from index 1 for the bank, 4
                // from index 4 for the agency, 10 from index 22 for the account and 6 from index
                // 13 for the cheque.
                txtBanco.Text = cheque_capturado.Substring(1, 3);
                txtAgencia.Text = cheque_capturado.Substring(4, 4);
                txtConta.Text = cheque_capturado.Substring(22, 10);
                txtCheque.Text = cheque_capturado.Substring(13, 6);
                cheque_capturado = "";
                // Adding the parcel still depends on txtValor being greater than zero. Clearing
                // the fields afterwards leaves the form ready for the next cheque.
                btnAddParcela_Click(new object(), new EventArgs());
                btnLimpaCheque_Click(new object(), new EventArgs());
            }
        }
        /// <summary>
        /// Captura o evento de teclar Enter para salvar
        /// </summary>
        private void txtValor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Pressing Enter in the value box saves directly through btnSalvar_Click.
            if (e.KeyCode == Keys.Enter)
            {
                btnSalvar_Click(new object(), new EventArgs());
            }
        }
        /// <summary>
        /// Backgroundworker que monta os dados da form
        /// </summary>
        private void bg1_DoWork(object sender, DoWorkEventArgs e)
        {
            // EndEdit commits any pending grid edit, so the row count checked next includes it.
            caixamovimentoBindingSource.EndEdit();
            // When cheque rows already exist, the whole ValorPedido counts as launched.
            if (dts1.caixa_movimento.Rows.Count > 0)
                lancado = ValorPedido;
            // Only parameter items 38 and 67 are loaded. Item 67 is the one read later by
            // VerificaPlanoPadrao.
            dts3.empresa_parametro.Merge(Consulta.RetornaDataSet("SELECT * FROM empresa_parametro WHERE (empresa_id=" + Empresa.ToString() + ") AND (item = 38 or item = 67) order by item").Tables[0], true, System.Data.MissingSchemaAction.Add);
            // When item 38 is absent, ParcelaEmpresa falls back to 100.
            DataRow[] linhas = dts3.empresa_parametro.Select("item=38");
            if (linhas.Length != 0)
                ParcelaEmpresa = (int)linhas[0]["campo_valor"];
            else
                ParcelaEmpresa = 100;
            // Rules are stored as message records of tipo '27', one rule per row.
            System.Data.DataTable dtRegras = Consulta.RetornaDataSet("SELECT * FROM mensagens WHERE tipo = '27' AND empresa_id = " + Empresa.ToString()).Tables[0];

            // Only the rows are cleared, so the columns from an earlier run remain. The Add calls
            // below then raise a duplicate-name exception, which the empty catch swallows.
            dtRegraFormas.Rows.Clear();
            try
            {
                dtRegraFormas.Columns.Add("record_id", typeof(int));
                dtRegraFormas.Columns.Add("id_plano", typeof(int));
                dtRegraFormas.Columns.Add("forma_pagto", typeof(string));
                dtRegraFormas.Columns.Add("valor_inicial", typeof(double));
                dtRegraFormas.Columns.Add("valor_final", typeof(double));
            }
            catch { }
            // Each descricao is split on '|' into plan id, day string, lower bound and upper
            // bound. For example, "3|30/60|100|500" becomes plan 3, "30/60", 100 and 500.
            for (int i = 0; i < dtRegras.Rows.Count; i++)
            {
                string[] vetorRegra = dtRegras.Rows[i]["descricao"].ToString().Split(new char[] { '|' });
                DataRow row = dtRegraFormas.NewRow();
                row["record_id"] = dtRegras.Rows[i]["record_id"];
                row["id_plano"] = vetorRegra[0];
                row["forma_pagto"] =  vetorRegra[1];
                row["valor_inicial"] = vetorRegra[2];
                row["valor_final"] =  vetorRegra[3];
                dtRegraFormas.Rows.Add(row);
            }
        }
        /// <summary>
        /// Gera o qrcode ao alterar o texto
        /// </summary>
        private void txtChavePix_TextChanged(object sender, EventArgs e)
        {
            // The code is regenerated only when a value is present. The key itself may be empty.
            if (!string.IsNullOrEmpty(txtValor.Text.Trim()))
            {
                GerarPix
                    (
                    txtChavePix.Text.Trim(),
                    nome_pix,
                    cidade_pix,
                    Convert.ToDouble(txtValor.Text)
                    );
            }
        }
        /// <summary>
        /// Copia o código para a área de transferência
        /// </summary>
        private void btnCopyQrcode_Click(object sender, EventArgs e)
        {
            // The clipboard is cleared first, so only the trimmed PIX text remains on it.
            Clipboard.Clear();
            Clipboard.SetText(txtQrCodePix.Text.Trim());

        }

        private void txtValor_KeyDown(object sender, KeyEventArgs e)
        {
        
        }

        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            // An empty value is replaced with "0,00". Setting the text raises this handler again,
            // so in that case GerarPix runs twice with the same zero value.
            if (string.IsNullOrEmpty(txtValor.Text.Trim()))
            {
                txtValor.Text = "0,00";
            }
            GerarPix
                (
                txtChavePix.Text.Trim(),
                nome_pix,
                cidade_pix,
                Convert.ToDouble(txtValor.Text)
                );

        }
        /// <summary>
        /// Backgroundworker auxiliar para carregar dados da classe
        /// </summary>
        private void bg2_DoWork(object sender, DoWorkEventArgs e)
        {
            // This condition is true for every payment code except 1, so cash skips all plan and
            // account loading.
            if ((FormaPagto != 1) || (FormaPagto == 19))
            {
                Mestre.classes.comandos_sql comandos = new Mestre.classes.comandos_sql();
                dts4.planos_condicoes.Clear();
                dts4.planos_condicoes.Merge(comandos.RetornaDataSet("SELECT * FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = " + Empresa.ToString()).Tables[0]);
                dts4.planos_pagamento.Clear();
                dts4.planos_pagamento.Merge(comandos.RetornaDataSet("SELECT record_id, empresa_id, plano, CAST(juro as double precision) as juro, Cast(desconto AS double precision) as desconto, web FROM planos_pagamento WHERE empresa_id = " + Empresa.ToString() + " ORDER BY plano").Tables[0]);
                dts1.contatitulos.Clear();
                dts1.contatitulos.Merge(comandos.RetornaDataSet("SELECT c.*,co.descricao,co.auxiliar,co.financeiro  FROM   contatitulos c,contas co WHERE  c.empresa =" + Empresa.ToString() + " AND c.tipo = 2  AND c.titulos = 5 AND co.auxiliar = c.conta  AND co.empresa_id = c.empresa").Tables[0]);
                // Only codes 30, 31 and 32 load the situacao-3, grupo-7 accounts. Every other code
                // filters accounts by Tipo_conta.
                if (!(FormaPagto != 30 && FormaPagto != 31) || FormaPagto == 32)
                {
                    dts1.contas.Merge(comandos.RetornaDataSet("SELECT * FROM contas c WHERE (c.empresa_id = " + Empresa.ToString() + ") AND (situacao =3) AND grupo = 7 order by descricao").Tables[0], true, System.Data.MissingSchemaAction.Add);
                }
                else
                {
                    dts1.contas.Merge(comandos.RetornaDataSet("SELECT * FROM contas c WHERE (c.empresa_id = " + Empresa.ToString() + ") AND (situacao =" + this.Tipo_conta.ToString() + ") order by descricao").Tables[0], true, System.Data.MissingSchemaAction.Add);
                }
                // The card account table is emptied on each run, so only accounts for the current
                // label are offered.
                dtCartao.Clear();
                // The card branch is chosen by the label text, not by FormaPagto. ILIKE matches
                // the description case-insensitively, with and without the accent.
                if (label_Controles.Text.Contains("CARTÃO"))
                {
                    if (label_Controles.Text == "CARTÃO DÉBITO")

                    {
                        dtCartao.Merge(comandos.RetornaDataSet("SELECT * FROM contas c  WHERE c.empresa_id =  " + Empresa.ToString() + " AND c.situacao =5   AND c.descricao ILIKE '%DEBITO%' OR (c.empresa_id = " + Empresa.ToString() + " AND c.situacao =5 AND c.descricao ILIKE '%DÉBITO%') order by descricao").Tables[0], true, MissingSchemaAction.Add);
                        if (dtCartao.Rows.Count == 0)
                        {
                            MessageBox.Show("Conta Cartao Dedito, nao foi encontrada!\n\nCadastre uma conta de cartão de débito no menu de Plano de contas Analítico, e na opção situação, selecione CARTÃO!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                      
                    }
                    if (label_Controles.Text == "CARTÃO CRÉDITO")

                    {
                        dtCartao.Merge(comandos.RetornaDataSet("SELECT * FROM contas c  WHERE c.empresa_id =  " + Empresa.ToString() + " AND c.situacao =5   AND c.descricao ILIKE '%CREDITO%' OR (c.empresa_id =" + Empresa.ToString() + " AND c.situacao =5 AND c.descricao ILIKE '%CRÉDITO%') order by descricao").Tables[0], true, MissingSchemaAction.Add);
                        if (dtCartao.Rows.Count == 0)
                        {
                            MessageBox.Show("Conta Cartao Credito, nao foi encontrada!\n\nCadastre uma conta de cartão de crédito no menu de Plano de contas Analítico, e na opção situação, selecione CARTÃO!","Atenção...",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        }
                      
                    }
                    // Controls are touched only through Invoke, because DoWork runs on a worker
                    // thread.
                    this.Invoke((MethodInvoker)delegate
                    {
                    if (dtCartao.Rows.Count > 0)
                    {
                        this.CartoesBindingSource.DataSource = this.dtCartao;
                        this.comboCartoes.DataSource = this.CartoesBindingSource;
                        if (dts1.contatitulos.Rows.Count > 0)
                            if (FormaPagto == 5)
                                lanca = Convert.ToBoolean(dts1.contatitulos.Rows[0]["financeiro"]);
                            else
                                lanca = false;
                    }
                         else
                    {
                        // If no card account was found, the form closes right after the warning
                        // shown above.
                        this.Close();
                    }
                    });
                }
            }
            // This runs for every payment code, including cash, and picks the account shown in the
            // account list.
            this.Invoke((MethodInvoker)delegate
            {
            // For Tipo_conta 1 the account comes from the first contatitulos row, when there is
            // one. Otherwise ContaPadrao is looked up and the account combo is enabled.
            if (Tipo_conta == 1)
            {
                if (dts1.contatitulos.Rows.Count > 0)
                    bsContas.Position = bsContas.Find("auxiliar", dts1.contatitulos.Rows[0]["auxiliar"]);
            }
            else
            {
                bsContas.Position = bsContas.Find("auxiliar", ContaPadrao);
                this.cbConta.Enabled = true;
            }
            });
        }
        /// <summary>
        /// terminando backgroundworker termina carregamento form
        /// </summary>
        private void bg1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both workers share this counter. The form is enabled only when the second one
            // finishes, whichever order they complete in.
            bgConcluido++;
            if (this.bgConcluido == 2)
            {
                Enabled = true;
                termina_form();
            }
        }
        /// <summary>
        /// terminando backgroundworker termina carregamento form
        /// </summary>
        private void bg2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This is the same counter as in bg1_RunWorkerCompleted; the value 2 means both loads
            // are done.
            bgConcluido++;
            if (this.bgConcluido == 2)
            {
                Enabled = true;
                termina_form();
            }
        }
        
    }
}
