/*
 * Reverses financial postings for the company in Empresa_id, either individual settlements or
 * whole titles, depending on the form's baixas flag. Estornar walks the rows of dt_baixas, skips
 * unselected rows, and checks that the cash register of each selected row is still open. For each
 * row it builds a fresh list of UPDATE statements against corrente, titulos and caixa_movimento
 * and hands the list to the form's sql_update in one RetornaUpdate call. Per-row failures are
 * shown in a message box and counted in erros, not returned. At the end it shows a tooltip, emails
 * the collected summary lines and may refresh the search. atualiza_valores_zerados separately
 * deactivates zero-valued corrente entries and their groups.
 */
using Mestre;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace financeiro
{
    public partial class Fi_04_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Returns true whenever it runs to the end; success or failure of individual rows is
        /// reported only through message boxes, tooltips and the erros counter. Which radio button
        /// is checked, rb_recebimento or rb_pagamentos, decides whether amounts are taken off or
        /// put back on ledger entries and which sign a stored remainder gets.
        /// </summary>
        public bool Estornar()
        {
            // Counts selected rows whose update was attempted. In settlement mode it is the only
            // gate for the success tooltip and the email.
            int posição = 0;
            // Incremented by each catch block; a non-zero value suppresses the screen refresh, and
            // in title mode it also suppresses the success message.
            int erros = 0;
            // msg1/imposto and cc/msg2 are pairs: the first flag records that the question was
            // already asked during this call, the second holds the answer. Every later row in the
            // same loop reuses that answer, so each question is asked at most once per call.
            bool msg1 = false;
            bool imposto = false;
            bool cc = false;
            bool msg2 = false;

            // Summary lines in HTML (bold tags, joined with <br>), sent as the email body at the
            // end. A line is added before that row's updates run.
            List<string> lista_msg = new List<String>();
            //resumo dos tíutlos estornados para enviar por e-mail
            List<string> sql_baixa = new List<String>();//sqls das baixas

            //estorno de baixas
            #region estorno de baixas
            if (baixas)
            {
                // The loop below walks dt_baixas, not the grid; the grid count only decides
                // whether anything is done at all.
                if (grid_estorno.Rows.Count > 0)
                {
                    // Used only for SELECT queries; every update goes through the form's
                    // sql_update member.
                    Mestre.classes.comandos_sql sql_baixa1 = new Mestre.classes.comandos_sql();

                    // Each row is handled inside its own try, so a failing row does not stop the
                    // rows after it.
                    for (int u = 0; u < dt_baixas.Rows.Count; u++)
                    {
                        // Cleared at the start of each row so that the statements of a previous
                        // row, whether it succeeded or failed, are never sent again.
                        sql_baixa.Clear();

                        try
                        {
                            // The cast unboxes, so selecionado must hold a real bool; a DBNull
                            // there throws and the catch counts it as an error.
                            if ((bool)dt_baixas.Rows[u]["selecionado"])
                            {
                                // An empty value (DBNull.ToString() gives an empty string) counts
                                // as an open register. Only an explicit false blocks the reversal.
                                bool situacao_caixa = false;

                                if (string.IsNullOrEmpty(dt_baixas.Rows[u]["situacao_caixa"].ToString()) == true)
                                    situacao_caixa = true;
                                else
                                    situacao_caixa = (bool)dt_baixas.Rows[u]["situacao_caixa"];

                                // A closed register goes to the else branch below. That branch
                                // only shows a warning, so the row adds nothing to posição or
                                // erros.
                                if (situacao_caixa)
                                {
                                    // Loads every active ledger entry that shares the settlement
                                    // number nrocomum. All later selections work on this in-memory
                                    // table.
                                    DataTable dados_baixas = sql_baixa1.RetornaDataSet("SELECT * FROM corrente WHERE empresa_id = " + Empresa_id + " AND nrocomum = " + dt_baixas.Rows[u]["nrocomum"] + " AND situacao = true").Tables[0];
                                    // With no active entries nothing is queued for the row, but
                                    // posição is still incremented and RetornaUpdate is still
                                    // called with the empty list.
                                    if (dados_baixas.Rows.Count > 0)
                                    {
                                        // dados_baixas1 holds the entries tied to this title's id;
                                        // libera_caixa holds the entries with no title. Both
                                        // expressions go through DataTable.Select, so the values
                                        // are spliced in as filter text.
                                        DataRow[] dados_baixas1 = dados_baixas.Select("titulo = " + dt_baixas.Rows[u]["id_titulo"] + "");
                                        // Both branches below index libera_caixa[0], so at least
                                        // one such entry must exist. Otherwise the indexing throws
                                        // and the catch counts the row as an error.
                                        DataRow[] libera_caixa = dados_baixas.Select("titulo = 0 AND historico_id not in (10,11)");//BUSCAR CHEQUE\CARTÃO\FUNDO FIXO(DINHEIRO NA MÃO)

                                        // For a receipt the settled total is taken off the entry;
                                        // for a payment it is added back. When both radio buttons
                                        // are unchecked, this adjustment is skipped and the later
                                        // steps still run.
                                        if (rb_recebimento.Checked)
                                        {
                                            // Re-reads the entry's current value by record_id, so
                                            // the comparison uses the stored value and not a
                                            // filtered copy.
                                            DataTable tb_valor = sql_baixa1.RetornaDataSet("SELECT valor FROM corrente WHERE empresa_id =" + Empresa_id + " AND record_id =" + libera_caixa[0]["record_id"]).Tables[0];

                                            // Both sides are compared as absolute values. For
                                            // example, an entry of -150 and a total of 150 give
                                            // zerado 0, so the entry is also deactivated. An entry
                                            // of -500 stays active and only has 150 taken off.
                                            double valor = Convert.ToDouble(tb_valor.Rows[0]["valor"]) < 0 ? Convert.ToDouble(tb_valor.Rows[0]["valor"]) * -1 : Convert.ToDouble(tb_valor.Rows[0]["valor"]);
                                            double valor_titulo = Convert.ToDouble(dt_baixas.Rows[u]["total"]) < 0 ? Convert.ToDouble(dt_baixas.Rows[u]["total"]) * -1 : Convert.ToDouble(dt_baixas.Rows[u]["total"]);

                                            double zerado = valor - valor_titulo;
                                            // Formatting the total for SQL: under a comma-decimal
                                            // culture, 1234,56 prints as "1234,56", and the two
                                            // replacements turn it into the literal 1234.56.
                                            if (zerado != 0)
                                                sql_baixa.Add("UPDATE corrente SET valor = valor - " + (dt_baixas.Rows[u]["total"].ToString().Replace(".", "").Replace(",", ".")) + " WHERE record_id =" + libera_caixa[0]["record_id"] + "");
                                            else
                                                sql_baixa.Add("UPDATE corrente SET valor = valor - " + (dt_baixas.Rows[u]["total"].ToString().Replace(".", "").Replace(",", ".")) + ", situacao = false WHERE record_id =" + libera_caixa[0]["record_id"] + "");
                                        }
                                        else if (rb_pagamentos.Checked)
                                        {
                                            // Mirror of the receipt branch: the same zero test,
                                            // but the total is added back to the entry instead of
                                            // taken off.
                                            DataTable tb_valor = sql_baixa1.RetornaDataSet("SELECT valor FROM corrente WHERE empresa_id =" + Empresa_id + " AND record_id =" + libera_caixa[0]["record_id"]).Tables[0];

                                            // Same absolute-value comparison as for receipts. An
                                            // entry of 200 against a total of 200 gives zerado 0,
                                            // so the entry is also deactivated.
                                            double valor = Convert.ToDouble(tb_valor.Rows[0]["valor"]) < 0 ? Convert.ToDouble(tb_valor.Rows[0]["valor"]) * -1 : Convert.ToDouble(tb_valor.Rows[0]["valor"]);
                                            double valor_titulo = Convert.ToDouble(dt_baixas.Rows[u]["total"]) < 0 ? Convert.ToDouble(dt_baixas.Rows[u]["total"]) * -1 : Convert.ToDouble(dt_baixas.Rows[u]["total"]);

                                            double zerado = valor - valor_titulo;
                                            if (zerado != 0)
                                                sql_baixa.Add("UPDATE corrente SET valor = valor + " + (dt_baixas.Rows[u]["total"].ToString().Replace(".", "").Replace(",", ".")) + " WHERE record_id =" + libera_caixa[0]["record_id"] + "");
                                            else
                                                sql_baixa.Add("UPDATE corrente SET valor = valor + " + (dt_baixas.Rows[u]["total"].ToString().Replace(".", "").Replace(",", ".")) + ", situacao = false WHERE record_id =" + libera_caixa[0]["record_id"] + "");
                                        }

                                        // When cartao is positive, every title whose origem is
                                        // this settlement number is deactivated as well.
                                        if (Convert.ToInt32(dt_baixas.Rows[u]["cartao"]) > 0)
                                        {
                                            sql_baixa.Add("UPDATE titulos SET situacao = false WHERE empresa_id =" + Empresa_id + " AND origem=" + dt_baixas.Rows[u]["nrocomum"] + "");
                                        }

                                        // Runs only when some active entry points at this title.
                                        // The title regains the amount and one settlement is taken
                                        // off its count, and each of those entries is deactivated.
                                        if (dados_baixas1.Count() > 0)
                                        {
                                            // A direct unboxing cast, so the valor column must
                                            // hold a double. Example: a valor of -80 adds 80 back
                                            // to saldo and lowers baixas by 1.
                                            double valor_t = (double)dt_baixas.Rows[u]["valor"] < 0 ? (double)dt_baixas.Rows[u]["valor"] * -1 : (double)dt_baixas.Rows[u]["valor"];
                                            sql_baixa.Add("UPDATE titulos SET saldo = saldo + " + (valor_t.ToString().Replace(".", "").Replace(",", ".")) + ", baixas = baixas -1 WHERE record_id =" + dt_baixas.Rows[u]["id_titulo"] + "");
                                            for (int i = 0; i < dados_baixas1.Count(); i++)
                                            {
                                                sql_baixa.Add("UPDATE corrente SET situacao = false WHERE record_id =" + dados_baixas1[i]["record_id"] + "");
                                            }
                                        }

                                        // Moves every cash movement with this number to caixa_id
                                        // -1 instead of deleting it.
                                        sql_baixa.Add("UPDATE caixa_movimento SET caixa_id = -1 WHERE empresa_id =" + Empresa_id + " AND numero= " + dt_baixas.Rows[u]["nrocomum"] + "");

                                        // The summary records the current time, not the time of
                                        // the original settlement.
                                        lista_msg.Add("<b>Baixa de Título nº: </b> " + dt_baixas.Rows[u]["titulo"] + " no valor de " + Convert.ToDouble(dt_baixas.Rows[u]["valor_titulo"]).ToString("n2") + " baixado em " + DateTime.Now.ToString("dd/MM/yyyy") + " ás " + DateTime.Now.ToString("HH:mm"));
                                    }

                                    // posição is counted before the update runs, so a row whose
                                    // update then fails still counts toward the tooltip and the
                                    // email.
                                    posição++;
                                    // All statements queued for this row are sent together in one
                                    // call.
                                    long linhas = sql_update.RetornaUpdate(sql_baixa);

                                    // A result of zero rows is treated as a failure; it goes
                                    // through the same catch as any other exception.
                                    if (!(linhas > 0))
                                        throw new Exception("Erro ao salvar dados!");
                                }
                                else
                                    MessageBox.Show("Esta baixa não pode ser estornada pois o caixa ao qual foi destinada já foi fechado!\n\nPara estorná-la reabra o caixa do dia desta baixa na tela de fechamento do caixa.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch (Exception a)
                        {
                            // The exception is shown and counted, and the loop continues with the
                            // next row.
                            MessageBox.Show(a.Message);
                            erros++;
                        }
                        finally
                        {
                        }
                    }

                    // The success tooltip appears as soon as any update was attempted, even when
                    // erros is non-zero.
                    if (posição > 0)
                    {
                        // The same text is passed to Show twice, first with a duration of 0 and
                        // then with 60000 milliseconds.
                        toolTip1.ToolTipTitle = "BAIXAS ESTORNADAS COM SUCESSO!";
                        toolTip1.Active = true;
                        toolTip1.Show("As baixas selecionadas foram estornadas!", pic_info, 0);
                        toolTip1.Show("As baixas selecionadas foram estornadas!", pic_info, 60000);

                        // The search is reloaded only when no row failed, so after a failure the
                        // grid keeps its current content.
                        if (erros == 0)
                            btn_pesquisar_Click(new object(), new EventArgs());// atualiza tela

                        // The email goes out whenever posição is positive, with one line for each
                        // row that reached the update step.
                        padrao.utilitarios.EnviarEmail("Baixa de Títulos", string.Join("<br>", lista_msg), true);
                    }
                }
            }
            #endregion
            //fim do estorno de baixas
            //estorno de titulos

            else if (!baixas)
            {
                #region estorno de titulos
                // Title mode needs rows in dt_baixas, one of the two direction radio buttons and a
                // non-empty grid; when any of these is missing, nothing happens and the method
                // still returns true.
                if (dt_baixas.Rows.Count > 0)
                {
                    if (rb_pagamentos.Checked || rb_recebimento.Checked)
                    {
                        if (grid_estorno.Rows.Count > 0)
                        {
                            // Used only for SELECT queries; the updates for each row go through
                            // the form's sql_update.
                            Mestre.classes.comandos_sql sql_consulta = new Mestre.classes.comandos_sql();

                            // perc is the share, in percent, of the title's entry being reversed;
                            // it is reset for each row. fechar decides whether any closing message
                            // is shown.
                            decimal perc;
                            bool fechar;
                            perc = 0;
                            fechar = false;

                            // Unlike settlement mode, the register check here comes before the
                            // selection check, and a closed register on a selected row throws
                            // instead of only warning.
                            for (int u = 0; u < dt_baixas.Rows.Count; u++)
                            {
                                long linhas;
                                try
                                {
                                    // Reset so that a row that fails early does not reuse the
                                    // previous row's percentage.
                                    perc = 0;
                                    sql_baixa.Clear();
                                    // As in settlement mode, an empty situacao_caixa counts as an
                                    // open register.
                                    bool situacao_caixa = true;

                                    if (string.IsNullOrEmpty(dt_baixas.Rows[u]["situacao_caixa"].ToString()) == true)
                                        situacao_caixa = true;
                                    else
                                        situacao_caixa = (bool)dt_baixas.Rows[u]["situacao_caixa"];

                                    if (situacao_caixa)
                                    {
                                        // Unselected rows with an open register fall through to
                                        // the final selection check, which also skips them.
                                        if ((bool)dt_baixas.Rows[u]["selecionado"])
                                        {
                                            // Added before any checks below, so the summary also
                                            // lists rows that later fail.
                                            lista_msg.Add("<b>Título nº: </b> " + dt_baixas.Rows[u]["titulo"] + " no valor de " + Convert.ToDouble(dt_baixas.Rows[u]["valor_titulo"]).ToString("n2") + " baixado em " + DateTime.Now.ToString("dd/MM/yyyy") + " ás " + DateTime.Now.ToString("HH:mm"));

                                            // Both tables are keyed by the title's nrocomum. The
                                            // corrente entries must be active, while
                                            // centro_custo_m is read without a situacao filter.
                                            DataTable dados_corrente = sql_consulta.RetornaDataSet("SELECT * FROM corrente WHERE empresa_id = " + Empresa_id + " AND nrocomum = " + dt_baixas.Rows[u]["nrocomum"] + " AND situacao = true").Tables[0];
                                            DataTable dados_centro_custo = sql_consulta.RetornaDataSet("SELECT * FROM centro_custo_m WHERE empresa_id = " + Empresa_id + " AND nrocomum = " + dt_baixas.Rows[u]["nrocomum"]).Tables[0];
                                            // With no active entries nothing is queued, and the
                                            // row still reaches the update step with an empty
                                            // list.
                                            if (dados_corrente.Rows.Count > 0)
                                            {
                                                // Three paths: no cost centre and no other
                                                // instalments reverses proportionally; no cost
                                                // centre with other instalments is the tax path; any
                                                // cost-centre row is the cost-centre path.
                                                if (dados_centro_custo.Rows.Count == 0)
                                                {
                                                    // corrente_todos[0] is the title's own entry (numero
                                                    // equals nrocomum), and at least one must exist.
                                                    // corrente_contas holds the counterpart entries,
                                                    // which sit on a different contra account.
                                                    // corrente_todos1 holds the other numbers that share
                                                    // the title's contra.
                                                    DataRow[] corrente_todos = dados_corrente.Select("numero = " + dt_baixas.Rows[u]["nrocomum"] + "");
                                                    DataRow[] corrente_contas = dados_corrente.Select("contra <>" + corrente_todos[0]["contra"] + "");
                                                    DataRow[] corrente_todos1 = dados_corrente.Select("contra =" + corrente_todos[0]["contra"] + " AND numero <> " + dt_baixas.Rows[u]["nrocomum"] + "");
                                                    // Only when no other number shares the title's
                                                    // contra is the title reversed in proportion;
                                                    // otherwise the tax branch below takes over.
                                                    if (corrente_todos1.Length == 0)
                                                    {
                                                        //calcula o percentual do total do valor do título
                                                        decimal valor_total_corrente = Convert.ToDecimal(corrente_todos[0]["valor"]) < 0 ? Math.Round(Convert.ToDecimal(corrente_todos[0]["valor"]) * -1, 2) : Math.Round(Convert.ToDecimal(corrente_todos[0]["valor"]), 2);
                                                        // Example: an entry of 1000 and a valor_titulo of
                                                        // 400 give resto 600 and perc 40. A resto of exactly
                                                        // 0 adds a clause that also deactivates every entry
                                                        // updated for this row.
                                                        decimal resto = Math.Round(valor_total_corrente - Convert.ToDecimal(dt_baixas.Rows[u]["valor_titulo"]), 2);
                                                        string zerado_titulo = (resto == 0 ? ", situacao = false " : "");

                                                        // With an entry of 0 this is a decimal division by
                                                        // zero, which throws; the catch counts the row as an
                                                        // error.
                                                        perc = (Convert.ToDecimal(dt_baixas.Rows[u]["valor_titulo"]) * 100) / (valor_total_corrente);

                                                        sql_baixa.Add("UPDATE titulos SET situacao = false WHERE record_id =" + dt_baixas.Rows[u]["record_id_titulo"] + "");
                                                        sql_baixa.Add("UPDATE caixa_movimento SET caixa_id = -1 WHERE empresa_id =" + Empresa_id + " AND titulo =" + dt_baixas.Rows[u]["titulo"] + "");
                                                        decimal val_t = 0;

                                                        // Payments store the remainder as a negative number
                                                        // and receipts as a positive one. In the example
                                                        // above, a payment writes -600.
                                                        if (rb_pagamentos.Checked)
                                                            val_t = resto * -1;
                                                        else
                                                            val_t = resto;
                                                        // The title's entry is overwritten with the
                                                        // remainder rather than adjusted by a difference.
                                                        sql_baixa.Add("UPDATE corrente SET valor = " + (val_t.ToString().Replace(".", "").Replace(",", ".")) + "" + zerado_titulo + " WHERE record_id =" + corrente_todos[0]["record_id"] + "");

                                                        decimal val_resto = 0;
                                                        decimal resto_rateio = 0;
                                                        // Each counterpart is cut by the same percentage,
                                                        // and the remainders, each rounded to cents, are
                                                        // summed. This sum shows how far rounding has
                                                        // drifted from resto.
                                                        for (int i = 0; i < corrente_contas.Count(); i++)
                                                        {
                                                            decimal valor_correcao_rateio = 0;
                                                            valor_correcao_rateio = Math.Round((Convert.ToDecimal(corrente_contas[i]["valor"]) * perc) / 100, 2);
                                                            val_resto += Math.Round(Convert.ToDecimal(corrente_contas[i]["valor"]) - valor_correcao_rateio, 2);
                                                        }
                                                        // The sum is made absolute so that negative
                                                        // counterparts, as on payments, can be compared with
                                                        // the positive resto.
                                                        val_resto = val_resto < 0 ? val_resto * -1 : val_resto;

                                                        // The rounding gap. Example with perc 33.33 and
                                                        // counterparts 50 and 50: each cut is
                                                        // Math.Round(16.665, 2) = 16.66 (decimal rounds
                                                        // halves to even), so each remainder is 33.34. The
                                                        // sum is 66.68 against a resto of 66.67, which gives
                                                        // a gap of -0.01.
                                                        resto_rateio = Math.Round(resto - val_resto, 2);
                                                        if (resto_rateio != 0)
                                                        {
                                                            // Math.Round without a digit count rounds to a whole
                                                            // number, halves to even. For the gap of -0.01
                                                            // across 2 counterparts this gives 0, so the else
                                                            // branch puts the whole -0.01 on the first
                                                            // counterpart, which ends at 33.33.
                                                            decimal dividir_resto = Math.Round(resto_rateio / corrente_contas.Count());


                                                            // When the rounded share exceeds the number of
                                                            // counterparts, the gap is split evenly among them,
                                                            // with any leftover on the first. Otherwise only the
                                                            // first one takes it.
                                                            if (dividir_resto > corrente_contas.Count())
                                                            {
                                                                for (int i = 0; i < corrente_contas.Count(); i++)
                                                                {
                                                                    decimal valor_correcao_rateio = 0;
                                                                    decimal valor_rateio = 0;

                                                                    valor_correcao_rateio = Math.Round((Convert.ToDecimal(corrente_contas[i]["valor"]) * perc) / 100, 2);
                                                                    // Each counterpart gets its own remainder plus an
                                                                    // equal share rounded to cents. Example: a gap of 10
                                                                    // across 2 counterparts gives a whole-number share
                                                                    // of 5, which is more than 2, so each counterpart
                                                                    // gets +5.00.
                                                                    valor_rateio = Math.Round(Convert.ToDecimal(corrente_contas[i]["valor"]) - valor_correcao_rateio + Math.Round(resto_rateio / corrente_contas.Count(), 2), 2);
                                                                    if (i == 0)
                                                                        valor_rateio += resto_rateio - Math.Round(resto_rateio / corrente_contas.Count(), 2) * corrente_contas.Count();

                                                                    sql_baixa.Add("UPDATE corrente SET valor = " + (valor_rateio.ToString().Replace(".", "").Replace(",", ".")) + "" + zerado_titulo + " WHERE record_id =" + corrente_contas[i]["record_id"] + "");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                for (int i = 0; i < corrente_contas.Count(); i++)
                                                                {
                                                                    decimal valor_correcao_rateio = 0;
                                                                    decimal valor_rateio = 0;

                                                                    valor_correcao_rateio = Math.Round((Convert.ToDecimal(corrente_contas[i]["valor"]) * perc) / 100, 2);
                                                                    // Same remainder as in the summing loop above, so
                                                                    // only the first counterpart's value differs from
                                                                    // it.
                                                                    valor_rateio = Math.Round(Convert.ToDecimal(corrente_contas[i]["valor"]) - valor_correcao_rateio, 2);

                                                                    if (i == 0)
                                                                    {
                                                                        valor_rateio += resto_rateio;

                                                                        sql_baixa.Add("UPDATE corrente SET valor = " + (valor_rateio.ToString().Replace(".", "").Replace(",", ".")) + "" + zerado_titulo + " WHERE record_id =" + corrente_contas[i]["record_id"] + "");
                                                                    }
                                                                    else
                                                                    {
                                                                        // Same update as for the first counterpart, without
                                                                        // the gap added.
                                                                        sql_baixa.Add("UPDATE corrente SET valor =  " + (valor_rateio.ToString().Replace(".", "").Replace(",", ".")) + "" + zerado_titulo + " WHERE record_id =" + corrente_contas[i]["record_id"] + "");
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            for (int i = 0; i < corrente_contas.Count(); i++)
                                                            {
                                                                decimal valor_correcao_rateio = 0;
                                                                decimal valor_rateio = 0;

                                                                valor_correcao_rateio = Math.Round((Convert.ToDecimal(corrente_contas[i]["valor"]) * perc) / 100, 2);
                                                                // With no gap, each counterpart keeps just its
                                                                // proportional remainder, the same value that went
                                                                // into the sum.
                                                                valor_rateio = Math.Round(Convert.ToDecimal(corrente_contas[i]["valor"]) - valor_correcao_rateio, 2);

                                                                sql_baixa.Add("UPDATE corrente SET valor = " + (valor_rateio.ToString().Replace(".", "").Replace(",", ".")) + "" + zerado_titulo + " WHERE record_id =" + corrente_contas[i]["record_id"] + "");
                                                            }
                                                        }

                                                        // Colours the grid row at the binding source's
                                                        // current position, which is not necessarily row u.
                                                        grid_estorno.Rows[titulos_BindingSource.Position].DefaultCellStyle.BackColor = Color.LightGreen;
                                                        //********** GERA TÍTULOS COM SITUAÇÃO FALSA PARA ESTORNAR **********
                                                        if (estorno_pela_tela == 1)
                                                        {
                                                            Fi_03_01 fi_03_01 = new Fi_03_01();
                                                            fi_03_01.estorno_pela_tela = 1;

                                                            // posicao picks the direction. True fills the form
                                                            // as a receivable with "(-)CRÉDITO" rows; otherwise
                                                            // it is a payable with "(-)DÉBITO" rows.
                                                            if (Convert.ToBoolean(Fi_23_00.fi_23_00.dtValores.Rows[0]["posicao"]) == true)
                                                            {
                                                                fi_03_01.txtCnpjCpf.SelectAll();
                                                                fi_03_01.txtCnpjCpf.Text = Fi_23_00.fi_23_00.dtTitular.Rows[0]["cgc_cic"].ToString();
                                                                // Calls the key handler directly with a Tab key, as
                                                                // if the user had left the document field. The text
                                                                // is set first so the handler sees the new value.
                                                                fi_03_01.txtCnpjCpf_PreviewKeyDown_1(new object(), new PreviewKeyDownEventArgs(Keys.Tab));

                                                                fi_03_01.rbCondicaoAReceber.Checked = true;
                                                                fi_03_01.rbCondicaoAReceber_Click(new object(), new EventArgs());

                                                                fi_03_01.comboContaFinanceira.Text = Fi_23_00.fi_23_00.dtValores.Rows[0]["conta_financeira_desp_rec"].ToString();
                                                                fi_03_01.comboContaFinanceira.SelectedValue = Fi_23_00.fi_23_00.dtValores.Rows[0]["aux_financeiro_desp_rec"].ToString();

                                                                fi_03_01.dataEmissao.Value = Convert.ToDateTime(Fi_23_00.fi_23_00.dtValores.Rows[0]["data_emissao"]);

                                                                // Only rows with diversos_id 0 are copied into the
                                                                // form's grid.
                                                                DataRow[] dt_diversos = Fi_23_00.fi_23_00.dtValores.Select("diversos_id = 0");
                                                                if (dt_diversos.Length > 0)
                                                                {
                                                                    double valor_lancamentos = 0;
                                                                    double valor_dif;
                                                                    for (int i = 0; i < dt_diversos.Length; i++)
                                                                    {
                                                                        DataRow dr = fi_03_01.dtGridReceitaDespesa.NewRow();
                                                                        dr["record_id"] = dt_diversos[i]["record_id"];
                                                                        dr["auxiliar"] = dt_diversos[i]["aux_financeiro_desp_rec"];
                                                                        dr["conta_contabil"] = dt_diversos[i]["conta_financeira_desp_rec"];
                                                                        dr["complemento_titulo"] = dt_diversos[i]["complemento"];
                                                                        // Each copied value is divided by the number of
                                                                        // copied rows and rounded to cents. Example: three
                                                                        // rows of 100 each become 33.33.
                                                                        dr["valor"] = Math.Round(Convert.ToDouble(dt_diversos[i]["valor"]) / (dt_diversos.Length), 2);
                                                                        fi_03_01.dtGridReceitaDespesa.Rows.Add(dr);
                                                                    }

                                                                    // The sum covers every row of dtGridReceitaDespesa,
                                                                    // while the debit/credit rows are added only for
                                                                    // rows that are neither deleted nor detached.
                                                                    for (int i = 0; i < fi_03_01.dtGridReceitaDespesa.Rows.Count; i++)
                                                                    {
                                                                        if (fi_03_01.dtGridReceitaDespesa.Rows[i].RowState != DataRowState.Deleted && fi_03_01.dtGridReceitaDespesa.Rows[i].RowState != DataRowState.Detached)
                                                                        {
                                                                            DataRow dr_gerencial = fi_03_01.dtDebitoCredito.NewRow();
                                                                            dr_gerencial["nome_conta"] = (fi_03_01.dtGridReceitaDespesa.Rows[i]["conta_contabil"]);
                                                                            dr_gerencial["tipo"] = 2;
                                                                            dr_gerencial["tipo_conta"] = "(-)CRÉDITO";
                                                                            fi_03_01.dtDebitoCredito.Rows.Add(dr_gerencial);
                                                                        }
                                                                        valor_lancamentos += Convert.ToDouble(fi_03_01.dtGridReceitaDespesa.Rows[i]["valor"]);
                                                                    }

                                                                    // Compares with the first row's original value. In
                                                                    // the example, 100 - 99.99 = 0.01, so the first grid
                                                                    // row becomes 33.34. The cast unboxes, so that
                                                                    // column must hold a double.
                                                                    valor_dif = Math.Round((double)dt_diversos[0]["valor"] - valor_lancamentos, 2);

                                                                    //Adiciona valor da diferença na 1ª conta contábil 
                                                                    if (valor_dif > 0)
                                                                    {
                                                                        fi_03_01.dtGridReceitaDespesa.Rows[0]["valor"] = (double)fi_03_01.dtGridReceitaDespesa.Rows[0]["valor"] + (double)valor_dif;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The payable branch differs from the receivable one
                                                                // only in the condition radio button, the
                                                                // "(-)DÉBITO" label and the closing
                                                                // CalculaValorTituloTelaDespesa call.
                                                                double valor_lancamentos = 0;
                                                                double valor_dif;
                                                                fi_03_01.txtCnpjCpf.SelectAll();
                                                                fi_03_01.txtCnpjCpf.Text = Fi_23_00.fi_23_00.dtTitular.Rows[0]["cgc_cic"].ToString();
                                                                fi_03_01.txtCnpjCpf_PreviewKeyDown_1(new object(), new PreviewKeyDownEventArgs(Keys.Tab));

                                                                fi_03_01.rbCondicaoAPagar.Checked = true;
                                                                fi_03_01.rbCondicaoAPagar_Click(new object(), new EventArgs());

                                                                fi_03_01.comboContaFinanceira.Text = Fi_23_00.fi_23_00.dtValores.Rows[0]["conta_financeira_desp_rec"].ToString();
                                                                fi_03_01.comboContaFinanceira.SelectedValue = Fi_23_00.fi_23_00.dtValores.Rows[0]["aux_financeiro_desp_rec"].ToString();

                                                                fi_03_01.dataEmissao.Value = Convert.ToDateTime(Fi_23_00.fi_23_00.dtValores.Rows[0]["data_emissao"]);

                                                                DataRow[] dt_diversos = Fi_23_00.fi_23_00.dtValores.Select("diversos_id = 0");
                                                                if (dt_diversos.Length > 0)
                                                                {
                                                                    for (int i = 0; i < dt_diversos.Length; i++)
                                                                    {
                                                                        DataRow dr = fi_03_01.dtGridReceitaDespesa.NewRow();
                                                                        dr["record_id"] = dt_diversos[i]["record_id"];
                                                                        dr["auxiliar"] = dt_diversos[i]["aux_financeiro_desp_rec"];
                                                                        dr["conta_contabil"] = dt_diversos[i]["conta_financeira_desp_rec"];
                                                                        dr["complemento_titulo"] = dt_diversos[i]["complemento"];
                                                                        // The same per-row division as in the receivable
                                                                        // branch. Three rows of 100 each become 33.33.
                                                                        dr["valor"] = Math.Round(Convert.ToDouble(dt_diversos[i]["valor"]) / (dt_diversos.Length), 2);
                                                                        fi_03_01.dtGridReceitaDespesa.Rows.Add(dr);
                                                                    }

                                                                    for (int i = 0; i < fi_03_01.dtGridReceitaDespesa.Rows.Count; i++)
                                                                    {
                                                                        if (fi_03_01.dtGridReceitaDespesa.Rows[i].RowState != DataRowState.Deleted && fi_03_01.dtGridReceitaDespesa.Rows[i].RowState != DataRowState.Detached)
                                                                        {
                                                                            DataRow dr_gerencial = fi_03_01.dtDebitoCredito.NewRow();

                                                                            dr_gerencial["nome_conta"] = (fi_03_01.dtGridReceitaDespesa.Rows[i]["conta_contabil"]);
                                                                            dr_gerencial["tipo"] = 2;
                                                                            dr_gerencial["tipo_conta"] = "(-)DÉBITO";
                                                                            fi_03_01.dtDebitoCredito.Rows.Add(dr_gerencial);
                                                                        }

                                                                        valor_lancamentos += Convert.ToDouble(fi_03_01.dtGridReceitaDespesa.Rows[i]["valor"]);
                                                                    }

                                                                    // A positive difference goes to the first grid row,
                                                                    // as in the receivable branch. A negative one is
                                                                    // left as it is.
                                                                    valor_dif = Math.Round((double)dt_diversos[0]["valor"] - valor_lancamentos, 2);

                                                                    //Adiciona valor da diferença na 1ª conta contábil 
                                                                    if (valor_dif > 0)
                                                                    {
                                                                        fi_03_01.dtGridReceitaDespesa.Rows[0]["valor"] = (double)fi_03_01.dtGridReceitaDespesa.Rows[0]["valor"] + (double)valor_dif;
                                                                    }

                                                                    // Called only in this payable branch and only when
                                                                    // rows were copied.
                                                                    fi_03_01.CalculaValorTituloTelaDespesa();
                                                                }
                                                            }
                                                            fi_03_01.btnRatear.Enabled = true;

                                                            // Modal. The updates already queued for this row run
                                                            // only after the dialog closes, when the loop
                                                            // reaches RetornaUpdate.
                                                            fi_03_01.ShowDialog();
                                                        }
                                                    }
                                                    else//rotina de estorno quando o título tem imposto e já foi baixado
                                                    {
                                                        // Finds instalments of this title whose saldo
                                                        // differs from valor, meaning they were already
                                                        // settled in part or in full. Any such row blocks
                                                        // the reversal.
                                                        DataTable sel_cartao = sql_consulta.RetornaDataSet(" SELECT * FROM titulos "
                                                                                                       + " WHERE empresa_id = " + Empresa_id
                                                                                                       + " AND saldo <> valor "
                                                                                                       + " AND origem = " + dt_baixas.Rows[u]["nrocomum"] + "").Tables[0];

                                                        if (sel_cartao.Rows.Count == 0)
                                                        {
                                                            if (msg1 == false)
                                                            {
                                                                // The answer applies to every later tax-path row in
                                                                // this call. After a No, those rows queue nothing
                                                                // and still reach the update step.
                                                                if (MessageBox.Show("Ao estornar um título com imposto, serão estornadas todas as parcelas! \n\n Deseja continuar mesmo assim?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                                    imposto = true;
                                                                else
                                                                    imposto = false;

                                                                msg1 = true;
                                                            }

                                                            if (imposto)
                                                            {
                                                                // Deactivates the title's own instalments and those
                                                                // of each number that shares its contra, moves the
                                                                // cash movements to caixa_id -1 and deactivates
                                                                // every ledger entry of nrocomum.
                                                                sql_baixa.Add("UPDATE titulos SET situacao = false WHERE origem =" + dt_baixas.Rows[u]["nrocomum"] + " AND empresa_id = " + Empresa_id + "");

                                                                for (int i = 0; i < corrente_todos1.Length; i++)
                                                                {
                                                                    sql_baixa.Add("UPDATE titulos SET situacao = false WHERE origem =" + corrente_todos1[i]["numero"] + "  AND empresa_id = " + Empresa_id + "");
                                                                }
                                                                sql_baixa.Add("UPDATE caixa_movimento SET caixa_id = -1 WHERE empresa_id =" + Empresa_id + " AND titulo =" + dt_baixas.Rows[u]["titulo"] + "");
                                                                sql_baixa.Add("UPDATE corrente SET situacao = false WHERE empresa_id =" + Empresa_id + " AND nrocomum =" + dt_baixas.Rows[u]["nrocomum"] + "");
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Marks the row salmon and then throws, so the catch
                                                            // shows the message and counts an error.
                                                            grid_estorno.Rows[titulos_BindingSource.Position].DefaultCellStyle.BackColor = Color.LightSalmon;
                                                            throw new Exception("Título com imposto, e possui parcela(s) baixada(s), não será possível realizar o estorno do mesmo!");
                                                        }
                                                    }
                                                }
                                                else//rotina de estorno quando o título possui Centro de custo
                                                {
                                                    // The same blocking check as in the tax path: any
                                                    // instalment with saldo different from valor stops
                                                    // this title.
                                                    DataTable sel_cartao = sql_consulta.RetornaDataSet(" SELECT * FROM titulos "
                                                                                                  + " WHERE empresa_id = " + Empresa_id
                                                                                                  + " AND saldo <> valor "
                                                                                                  + " AND origem = " + dt_baixas.Rows[u]["nrocomum"] + "").Tables[0];

                                                    if (sel_cartao.Rows.Count == 0)
                                                    {
                                                        if (cc == false)
                                                        {
                                                            // Asked once per call, and every later cost-centre
                                                            // row uses the same answer.
                                                            msg2 = (MessageBox.Show("Ao estornar um título com centro de custo, serão estornadas todas as parcelas! \n\n Deseja continuar mesmo assim?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                                                            cc = true;
                                                        }

                                                        if (msg2)
                                                        {
                                                            // Like the tax path, this path picks instalments
                                                            // whose origem is the row's nrocomum.
                                                            sql_baixa.Add("UPDATE titulos SET situacao = false WHERE origem =" + dt_baixas.Rows[u]["nrocomum"] + " AND empresa_id = " + Empresa_id + "");
                                                            sql_baixa.Add("UPDATE caixa_movimento SET caixa_id = -1 WHERE empresa_id =" + Empresa_id + " AND titulo =" + dt_baixas.Rows[u]["titulo"] + "");
                                                            sql_baixa.Add("UPDATE corrente SET situacao = false WHERE empresa_id =" + Empresa_id + " AND nrocomum =" + dt_baixas.Rows[u]["nrocomum"] + "");

                                                            // The same three selections as in the proportional
                                                            // path, here used only to find the other numbers
                                                            // that share the title's contra.
                                                            DataRow[] corrente_todos = dados_corrente.Select("numero = " + dt_baixas.Rows[u]["nrocomum"] + "");
                                                            DataRow[] corrente_contas = dados_corrente.Select("contra <>" + corrente_todos[0]["contra"] + "");
                                                            DataRow[] corrente_todos1 = dados_corrente.Select("contra =" + corrente_todos[0]["contra"] + " AND numero <> " + dt_baixas.Rows[u]["nrocomum"] + "");
                                                            for (int i = 0; i < corrente_todos1.Length; i++)
                                                            {
                                                                sql_baixa.Add("UPDATE titulos SET situacao = false WHERE origem =" + corrente_todos1[i]["numero"] + "  AND empresa_id = " + Empresa_id + "");
                                                            }
                                                            // Repeats the two statements queued just above; both
                                                            // run again in the same batch.
                                                            sql_baixa.Add("UPDATE caixa_movimento SET caixa_id = -1 WHERE empresa_id =" + Empresa_id + " AND titulo =" + dt_baixas.Rows[u]["titulo"] + "");
                                                            sql_baixa.Add("UPDATE corrente SET situacao = false WHERE empresa_id =" + Empresa_id + " AND nrocomum =" + dt_baixas.Rows[u]["nrocomum"] + "");
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Marked salmon before throwing, so the catch counts
                                                        // the row as an error.
                                                        grid_estorno.Rows[titulos_BindingSource.Position].DefaultCellStyle.BackColor = Color.LightSalmon;
                                                        throw new Exception("Título com centro de custo, e possui parcela(s) baixada(s), não será possível realizar o estorno do mesmo!");
                                                    }
                                                }

                                            }
                                        }
                                    }
                                    else if ((bool)dt_baixas.Rows[u]["selecionado"])
                                    {
                                        // Only selected rows with a closed register throw;
                                        // unselected ones are skipped.
                                        throw new Exception("O caixa para o qual esse título foi destinado já foi fechado!\n\nReabra o caixa para poder realizar o estorno!");
                                    }
                                    // These updates run for every selected row whose register is
                                    // open. fechar keeps only the result of the last selected row.
                                    if ((bool)dt_baixas.Rows[u]["selecionado"])
                                    {
                                        posição++;
                                        // The whole batch for this row is sent in one call; a
                                        // result of zero rows makes fechar false.
                                        linhas = sql_update.RetornaUpdate(sql_baixa);
                                        fechar = linhas > 0;
                                    }
                                }
                                catch (Exception a)
                                {
                                    // A failure clears fechar, but a later successful row sets it
                                    // back to true.
                                    fechar = false;
                                    // Blank exception messages are not shown, yet the row is still
                                    // counted in erros.
                                    if (string.IsNullOrEmpty(a.Message.Trim()) == false)
                                        MessageBox.Show(a.Message);
                                    erros++;
                                }
                                finally
                                {

                                }

                            }

                            // When fechar is false, no tooltip is shown at all, even if rows were
                            // processed.
                            if (fechar)
                            {
                                // Success needs both a true fechar and no errors. One failed row
                                // turns the result into the error tooltip.
                                if (erros == 0)
                                {
                                    toolTip1.ToolTipTitle = "TÍTULOS ESTORNADOS COM SUCESSO!";
                                    toolTip1.Active = true;
                                    toolTip1.Show("Os títulos selecionados foram estornados!", pic_info, 0);
                                    toolTip1.Show("Os títulos selecionados foram estornados!", pic_info, 60000);

                                    // Sent only on full success. The list also holds lines for
                                    // rows that were selected but skipped inside their branch.
                                    padrao.utilitarios.EnviarEmail("Estorno de Títulos", string.Join("<br>", lista_msg), true);// enviar por e - mail os títulos estornados

                                    btn_pesquisar_Click(new object(), new EventArgs());// atualiza tela
                                }
                                else
                                {
                                    toolTip1.ToolTipTitle = "ERRO AO ESTORNAR!";
                                    toolTip1.Active = true;
                                    toolTip1.Show("Os títulos marcados nao foram baixados!", pic_info, 0);
                                    toolTip1.Show("Os títulos marcados nao foram baixados!", pic_info, 60000);
                                    // Disables btn_estornar after a partial failure, so reversing
                                    // again needs something else to enable it.
                                    btn_estornar.Enabled = false;
                                }
                            }
                        }
                    }
                }
                #endregion
                //fim do estorno de titulos
            }
            // Reached after either mode, including when nothing was selected.
            return true;
        }

        /// <summary>
        /// Both arguments are comma-separated lists paired by position: the id at index i goes with
        /// the nrocomum at index i. The nrocomum list must be at least as long as the id list, or
        /// the indexing throws.
        /// </summary>
        private void atualiza_valores_zerados(string lista_id, string lista_nrocomum)
        {
            long linhas = 0;
            string[] id = lista_id.Split(',');
            string[] nrocomum = lista_nrocomum.Split(',');
            // This local sql_update hides the form member with the same name inside this method.
            Mestre.classes.comandos_sql sql_update = new Mestre.classes.comandos_sql();
            for (int i = 0; i < id.Count(); i++)
            {
                // Deactivates the entry only if its value is exactly 0, always within the current
                // company.
                linhas = sql_update.RetornaUpdate("UPDATE corrente SET situacao = false WHERE empresa_id =" + Empresa_id + " AND record_id =" + id[i] + " AND valor = 0");
                // Only when that entry was actually changed is every entry sharing the paired
                // nrocomum deactivated too. Example: ids "5,7" with numbers "20,21" check entry 5
                // against group 20 and entry 7 against group 21.
                if (linhas > 0)
                {
                    sql_update.RetornaUpdate("UPDATE corrente SET situacao = false WHERE empresa_id =" + Empresa_id + " AND nrocomum =" + nrocomum[i] + "");
                }
            }
        }
    }
}
