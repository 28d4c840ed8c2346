/*
 * Copies what the note form shows into the typed dataset rows, then settles the cash movement tied
 * to the note. vincula_dados_tabelas either builds a new nota row or rewrites row 0 of an issued
 * one. It also fills the single service item when only one item is allowed, and pushes edited item
 * data back into the order dataset of financeiro.Ge_23_23.ge_23_00.
 * verifica_financeiro_finalizando then reads nota row 0 (its number and total) to stamp or rebuild
 * dts1.caixa_movimento, so that row must be filled first. Neither method throws: each failure is
 * logged and its message is written to msg_erro.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dataset;
using Meus_Controles;
using Mestre.classes;

namespace nota
{
    public partial class Ns_01_00 : Meus_Controles.Form_pai2
    {
        #region LOCAIS

        /// <summary>
        /// Moves form values into dts3, with nota_emitida choosing between inserting a new nota row
        /// and overwriting row 0. Every step runs inside one try, so the first failing conversion
        /// ends the method and leaves the earlier writes in place.
        /// </summary>
        private void vincula_dados_tabelas()
        {
            try
            {
                // For a note not yet issued, row 0 of empresa_parametro receives numero_nota, the
                // same value the new nota row gets below.
                if (!nota_emitida)
                 dts3.empresa_parametro.Rows[0]["campo_valor"] = numero_nota;
                // These codes stay empty when their combo has no items, and the empty strings are
                // then what gets stored.
                string numero_di = string.Empty;
                string numero_cfop = string.Empty;
                string local_embarque = string.Empty;
                string especie = string.Empty;
                string cod_uf = string.Empty;

                // Each code is the text before the first space of the combo's text, e.g. "12 abc"
                // gives "12". A text with no space makes IndexOf return -1, Substring throws, and
                // the catch block takes over.
                if (combo_tributacao.Items.Count > 0) numero_di = combo_tributacao.Text.Substring(0, combo_tributacao.Text.IndexOf(' '));
                if (combo_tipo.Items.Count > 0) local_embarque = combo_tipo.Text.Substring(0, combo_tipo.Text.IndexOf(' '));
                if (combo_opcao_simples.Items.Count > 0) especie = combo_opcao_simples.Text.Substring(0, combo_opcao_simples.Text.IndexOf(' '));
                if (combo_operacao.Items.Count > 0) numero_cfop = combo_operacao.Text.Substring(0, combo_operacao.Text.IndexOf(' '));
                if (combo_incentivador_cultural.Items.Count > 0) cod_uf = combo_incentivador_cultural.Text.Substring(0, combo_incentivador_cultural.Text.IndexOf(' '));

                // New note: every column gets a value, many as fixed zeros or flags. The row is
                // added to dts3.nota only after all of them are set, so a failed conversion adds
                // nothing.
                if (!nota_emitida)
                {
                    DataRow nova_nota = dts3.nota.NewnotaRow();
                    nova_nota["empresa_id"] = Empresa;
                    nova_nota["nota"] = numero_nota;
                    nova_nota["data_emissao"] = dateTimePicker_emissao.Value.Date;
                    // Departure date and time come from the clock at save time, not from the form.
                    nova_nota["data_saida"] = DateTime.Now;
                    nova_nota["hora_saida"] = DateTime.Now.TimeOfDay;
                    nova_nota["transportadora"] = 0;
                    nova_nota["frete_por_conta"] = 0;
                    nova_nota["especie"] = especie;
                    nova_nota["placa_veiculo"] = local_embarque;
                    // Columns are filled from controls whose names do not match them one to one
                    // (marca from txt_serie, placa_veiculo from combo_tipo). Keep this pairing as
                    // written, since the update branch below repeats it.
                    nova_nota["marca"] = txt_serie.Text.Trim();
                    nova_nota["numero"] = 0;
                    nova_nota["uso"] = uso_master;
                    nova_nota["base_icms"] = Convert.ToDouble(txt_base_calculo.Text);
                    nova_nota["base_icms_s"] = Convert.ToDouble(txt_valor_iss_retido.Text);
                    nova_nota["icms"] = Convert.ToDouble(txt_desc_condicionado.Text);
                    nova_nota["icms_s"] = Convert.ToDouble(txt_desc_incondicionado.Text);
                    nova_nota["mercadoria"] = Convert.ToDouble(txt_total_servico.Text);
                    nova_nota["ipi"] = Convert.ToDouble(txt_outras_retencoes.Text);
                    nova_nota["frete"] = 0;
                    nova_nota["financeiro"] = 0;
                    nova_nota["outras"] = Convert.ToDouble(txt_deducao.Text);
                    nova_nota["seguro"] = 0;
                    nova_nota["total"] = Convert.ToDouble(txt_total_receber.Text);
                    nova_nota["quantidade"] = 0;
                    nova_nota["peso_bruto"] = Convert.ToDouble(txt_aliquota_pis.Text);
                    nova_nota["peso_liquido"] = Convert.ToDouble(txt_aliquota_cofins.Text);
                    nova_nota["servico"] = Convert.ToDouble(txt_total_servico.Text);
                    nova_nota["iss"] = Convert.ToDouble(txt_valor_iss.Text);
                    nova_nota["imposto_renda"] = Convert.ToDouble(txt_valor_irrf.Text);
                    nova_nota["inss"] = Convert.ToDouble(txt_valor_inss.Text);
                    nova_nota["servico"] = Convert.ToDouble(txt_total_servico.Text);
                    nova_nota["pis"] = Convert.ToDouble(txt_valor_pis.Text);
                    nova_nota["cofins"] = Convert.ToDouble(txt_valor_cofins.Text);
                    nova_nota["csll"] = Convert.ToDouble(txt_valor_csll.Text);
                    // itens counts every row currently in dts3.nota_item.
                    nova_nota["itens"] = Convert.ToInt16(dts3.nota_item.Rows.Count);
                    // With no tomador row loaded, the client id falls back to 0 and the phone
                    // below to an empty string, instead of failing.
                    nova_nota["cliente_id"] = TableDadosTomador.Rows.Count == 0 ? 0 : Convert.ToInt32(TableDadosTomador.Rows[0]["record_id"]);
                    nova_nota["lancamento"] = DateTime.Now;
                    nova_nota["status"] = true;
                    nova_nota["uf_veiculo"] = cod_uf;
                    nova_nota["aliquota_inss"] = Convert.ToDouble(txt_aliquota_inss.Text);
                    nova_nota["aliquota_iss"] = Convert.ToDouble(txt_aliquota_iss.Text);
                    nova_nota["total_desconto"] = 0;
                    nova_nota["descricao_cfop"] = numero_cfop;
                    nova_nota["cfop"] = cfo_especifica;
                    nova_nota["serie"] = 0;
                    // nota_paulista is true only when the first entry of combo_iss_retido is
                    // selected. Any other index, including -1 for no selection, stores false.
                    nova_nota["nota_paulista"] = combo_iss_retido.SelectedIndex != 0 ? false : true;
                    nova_nota["tipo_notapaulista"] = 0;
                    nova_nota["tipo"] = 1;
                    nova_nota["telefone"] = TableDadosTomador.Rows.Count > 0 ? TableDadosTomador.Rows[0]["telefone"].ToString() : "";
                    nova_nota["irrf"] = Convert.ToDouble(txt_aliquota_irrf.Text);
                    nova_nota["lote_nfe"] = 0;
                    nova_nota["estornada"] = false;
                    nova_nota["duplicata"] = false;
                    nova_nota["email"] = false;
                    nova_nota["destino"] = true;
                    nova_nota["nrocomum"] = 0;
                    nova_nota["ii"] = Convert.ToDouble(txt_aliquota_csll.Text);
                    nova_nota["modelo_nota"] = uso_master;
                    nova_nota["sequencia_duplicata"] = 0;
                    nova_nota["di"] = numero_di;
                    nova_nota["uf_embarque"] = statusRPS;
                    // Three texts are packed into one column, separated by ¥: the untrimmed
                    // service description, then the trimmed txtCodigoObra and txtCodigoArt texts.
                    nova_nota["local_embarque"] = txt_discriminacao_servico.Text + "¥" + txtCodigoObra.Text.Trim() + "¥" + txtCodigoArt.Text.Trim();
                    nova_nota["gerou_financeiro"] = gera_financeiro;
                    dts3.nota.Rows.Add(nova_nota);
                }
                else
                {
               

                    // Issued note: only these columns of row 0 are rewritten, so columns such as
                    // empresa_id, nota, uso and cfop keep their stored values. Unlike the insert
                    // path, the tomador table is read here without a row check, so an empty
                    // TableDadosTomador throws.
                    dts3.nota.Rows[0]["marca"] = txt_serie.Text.Trim();
                    dts3.nota.Rows[0]["data_emissao"] = dateTimePicker_emissao.Value.Date;
                    dts3.nota.Rows[0]["data_saida"] = DateTime.Now;
                    dts3.nota.Rows[0]["hora_saida"] = DateTime.Now.TimeOfDay;
                    dts3.nota.Rows[0]["base_icms"] = Convert.ToDouble(txt_base_calculo.Text);
                    dts3.nota.Rows[0]["especie"] = especie;
                    dts3.nota.Rows[0]["base_icms_s"] = Convert.ToDouble(txt_valor_iss_retido.Text);
                    dts3.nota.Rows[0]["icms"] = Convert.ToDouble(txt_desc_condicionado.Text);
                    dts3.nota.Rows[0]["icms_s"] = Convert.ToDouble(txt_desc_incondicionado.Text);
                    dts3.nota.Rows[0]["mercadoria"] = Convert.ToDouble(txt_total_servico.Text);
                    dts3.nota.Rows[0]["ipi"] = Convert.ToDouble(txt_outras_retencoes.Text);
                    dts3.nota.Rows[0]["outras"] = Convert.ToDouble(txt_deducao.Text);
                    dts3.nota.Rows[0]["total"] = Convert.ToDouble(txt_total_receber.Text);
                    dts3.nota.Rows[0]["peso_bruto"] = Convert.ToDouble(txt_aliquota_pis.Text);
                    dts3.nota.Rows[0]["peso_liquido"] = Convert.ToDouble(txt_aliquota_cofins.Text);
                    dts3.nota.Rows[0]["servico"] = Convert.ToDouble(txt_total_servico.Text);
                    dts3.nota.Rows[0]["iss"] = Convert.ToDouble(txt_valor_iss.Text);
                    dts3.nota.Rows[0]["imposto_renda"] = Convert.ToDouble(txt_valor_irrf.Text);
                    dts3.nota.Rows[0]["inss"] = Convert.ToDouble(txt_valor_inss.Text);
                    dts3.nota.Rows[0]["servico"] = Convert.ToDouble(txt_total_servico.Text);
                    dts3.nota.Rows[0]["pis"] = Convert.ToDouble(txt_valor_pis.Text);
                    dts3.nota.Rows[0]["cofins"] = Convert.ToDouble(txt_valor_cofins.Text);
                    dts3.nota.Rows[0]["csll"] = Convert.ToDouble(txt_valor_csll.Text);
                    dts3.nota.Rows[0]["itens"] = Convert.ToInt16(dts3.nota_item.Rows.Count);
                    dts3.nota.Rows[0]["cliente_id"] = Convert.ToInt32(TableDadosTomador.Rows[0]["record_id"]);
                    dts3.nota.Rows[0]["lancamento"] = DateTime.Now;
                    dts3.nota.Rows[0]["uf_veiculo"] = cod_uf;
                    dts3.nota.Rows[0]["aliquota_inss"] = Convert.ToDouble(txt_aliquota_inss.Text);
                    dts3.nota.Rows[0]["aliquota_iss"] = Convert.ToDouble(txt_aliquota_iss.Text);
                    dts3.nota.Rows[0]["descricao_cfop"] = numero_cfop;
                    dts3.nota.Rows[0]["nota_paulista"] = combo_iss_retido.SelectedIndex != 0 ? false : true;
                    dts3.nota.Rows[0]["telefone"] = TableDadosTomador.Rows[0]["telefone"].ToString();
                    dts3.nota.Rows[0]["irrf"] = Convert.ToDouble(txt_aliquota_irrf.Text);
                    dts3.nota.Rows[0]["ii"] = Convert.ToDouble(txt_aliquota_csll.Text);
                    dts3.nota.Rows[0]["di"] = numero_di;
                    dts3.nota.Rows[0]["uf_embarque"] = statusRPS;
                    dts3.nota.Rows[0]["gerou_financeiro"] = gera_financeiro;
                 // The reversal flag, protocolo_nfe, lote_nfe and the return error text are
                 // cleared on every edit of an issued note.
                 dts3.nota.Rows[0]["estornada"] = false;
                    dts3.nota.Rows[0]["protocolo_nfe"] = "";
                    dts3.nota.Rows[0]["lote_nfe"] = 0;
                    dts3.nota.Rows[0]["motivo_erro_retorno_nfe"] = "";
                    dts3.nota.Rows[0]["local_embarque"] = txt_discriminacao_servico.Text + "¥" + txtCodigoObra.Text.Trim() + "¥" + txtCodigoArt.Text.Trim();

                }


                // With one item allowed, row 0 of nota_item must already exist, and it is
                // rewritten from the form. Descriptions longer than 1024 characters are cut to
                // their first 1023, e.g. 1500 characters become 1023, while a text of exactly 1024
                // stays whole.
                if (qtde_permitida == 1)
                {
                    dts3.nota_item.Rows[0]["produto"] = txt_discriminacao_servico.Text.Trim().Length > 1024 ? txt_discriminacao_servico.Text.Trim().Substring(0, 1023) : txt_discriminacao_servico.Text.Trim();
                    // The service code is the text before the first '-' in the municipal service
                    // combo. A text with no '-' makes Substring throw.
                    dts3.nota_item.Rows[0]["codigo_servico"] = combo_servico_municipio.Text.Substring(0, combo_servico_municipio.Text.IndexOf('-'));
                    dts3.nota_item.Rows[0]["nota"] = numero_nota;
                    // For tipo_tela 20 the unit price is the service total divided by the stored
                    // quantity in decimal, e.g. 300 over 4 gives 75, and a quantity of 0 throws
                    // DivideByZeroException. Other screens store the whole total as the unit
                    // price.
                    if (tipo_tela == 20)
                        dts3.nota_item.Rows[0]["unitario"] = Convert.ToDecimal(txt_total_servico.Text) / Convert.ToDecimal(dts3.nota_item.Rows[0]["quantidade"]);
                    else
                       dts3.nota_item.Rows[0]["unitario"] = Convert.ToDouble(txt_total_servico.Text);
                    dts3.nota_item.Rows[0]["total"] = Convert.ToDouble(txt_total_servico.Text);
                }
                // Order items are synced only when msg_erro is empty. It is checked here but not
                // cleared, so an error from this call or an earlier one skips the sync.
                if (string.IsNullOrEmpty(msg_erro))
                {
                 
                    if (pedido_)
                    {
                        if (altera_pedido_item)
                        {
                            // Each order item is compared with each note item by trimmed codigo.
                            // On a match the order row takes the note's description (with the same
                            // 1023 cut), quantity and unit price. If two note items share a code,
                            // the values of the later one remain.
                            for (int i = 0; i < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; i++)
                            {
                                for (int j = 0; j < dts3.nota_item.Rows.Count; j++)
                                {
                                    if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString().Trim()
                                        ==
                                        dts3.nota_item.Rows[j]["codigo"].ToString().Trim())
                                    {
                                        financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["produto"] = dts3.nota_item.Rows[j]["produto"].ToString().Trim().Length > 1024 ? dts3.nota_item.Rows[j]["produto"].ToString().Trim().Substring(0, 1023) : dts3.nota_item.Rows[j]["produto"].ToString().Trim();
                                        financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["quantidade"] = Convert.ToDouble(dts3.nota_item.Rows[j]["quantidade"]);
                                        financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["unitario"] = Convert.ToDouble(dts3.nota_item.Rows[j]["unitario"]);
                                    }
                                }

                            }

                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // The error is logged with the form name and method, and its message is kept in
                // msg_erro instead of being rethrown.
                sqlPadrao_.relata_erros(Name, ex.Message, "vincula_dados_tabelas()", ex.StackTrace.ToString());
                msg_erro = "Problemas ao vincular dados !!!" + "\n\n" + "[Erro]" + "\n" + ex.Message;

            }
        }
        /// <summary>
        /// Finishes the money side of the note from nota row 0 in one of three ways. It delegates
        /// to gerando_financeiro, adjusts or rebuilds dts1.caixa_movimento for an order, or empties
        /// that table when there is no order.
        /// </summary>
        private void verifica_financeiro_finalizando()
        {
            try
            {
                if (gera_financeiro)
                    gerando_financeiro();
                else
                {
                    if (pedido_)
                    {
                        // When the order was paid through the cash register, the existing movement
                        // rows are kept. Each is stamped with this note's number, uso 1 and
                        // uso_master, while their values are summed.
                        if ((bool)financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"])
                        {
                            double dinheiro = 0;
                            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                            {
                                dinheiro += Convert.ToDouble(dts1.caixa_movimento.Rows[i]["valor"]);
                                dts1.caixa_movimento.Rows[i]["nota"] = Convert.ToInt32(dts3.nota.Rows[0]["nota"]);
                                dts1.caixa_movimento.Rows[i]["uso"] = 1;
                                dts1.caixa_movimento.Rows[i]["modelo_nota"] = uso_master;
                                dts1.caixa_movimento.Rows[0]["historico"] = 1;
                            }
                            // The two comparisons together mean the sum differs from the note
                            // total in either direction. The gap is spread evenly across the rows
                            // and rounded to cents, e.g. a total of 100 against 90 over 3 rows
                            // gives 3.33. atualiza_lancamento is then called with
                            // resto_total_original_final set.
                            if (Convert.ToDouble(dts3.nota.Rows[0]["total"]) > dinheiro
                                ||
                                Convert.ToDouble(dts3.nota.Rows[0]["total"]) < dinheiro)
                            {
                                resto_total_original_final = Math.Round((Convert.ToDouble(dts3.nota.Rows[0]["total"]) - dinheiro) /
                              dts1.caixa_movimento.Rows.Count, 2);

                                atualiza_lancamento();
                            }
                        }
                        else
                        {
                            // Without a cash payment, the movement table is replaced by the rows
                            // of TableCaixaMovimentoInicial. Only row 0 is filled, with the note
                            // number, the full total and the tomador's document, id and name. This
                            // needs at least one initial row and one tomador row, or the exception
                            // ends in the catch block.
                            dts1.caixa_movimento.Clear();
                            dts1.caixa_movimento.Merge(TableCaixaMovimentoInicial);
                            dts1.caixa_movimento.Rows[0]["nota"] = Convert.ToInt32(dts3.nota.Rows[0]["nota"]);
                            dts1.caixa_movimento.Rows[0]["uso"] = 1;
                            dts1.caixa_movimento.Rows[0]["modelo_nota"] = uso_master;
                            dts1.caixa_movimento.Rows[0]["valor"] = Convert.ToDouble(dts3.nota.Rows[0]["total"]);
                            dts1.caixa_movimento.Rows[0]["cnpj_cic"] = TableDadosTomador.Rows[0]["cgc_cic"].ToString();
                            dts1.caixa_movimento.Rows[0]["diversos_id"] = Convert.ToInt32(TableDadosTomador.Rows[0]["record_id"]);
                            dts1.caixa_movimento.Rows[0]["nome_conta"] = TableDadosTomador.Rows[0]["nome"].ToString();
                            dts1.caixa_movimento.Rows[0]["historico"] = 1;
                        }
                        

                    }
                    else
                    {
                        // With no order and no financeiro generation, no cash movement is kept.
                        dts1.caixa_movimento.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reported like vincula_dados_tabelas: logged, then left in msg_erro, with any
                // stamps already written to the movement rows kept.
                sqlPadrao_.relata_erros(Name, ex.Message, "verifica_financeiro_finalizando()", ex.StackTrace.ToString());
                msg_erro = "Problemas ao verificar o financeiro !!!" + "\n\n" + "[Erro]" + "\n" + ex.Message;

            }
        }

        #endregion

    }
}
