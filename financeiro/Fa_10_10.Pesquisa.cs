/*
 * Looks up a sales order and fills the till screen, splits the order's value across revenue
 * accounts, estimates receipt tax text and draws one button per till user. pesquisa_pedido loads
 * the order into dt_pedido and the per-account table, then hands off to carrega_verifica_pedido,
 * or clears the screen through limpa_dados if nothing is found. Fa_10_10_Shown checks the company
 * parameters in dt_parametros before it calls Monta_botoes, which needs parameter 26 through
 * carrega_contas. BuscaNcmProdutos feeds carrega_valores_ncm, which sets MensagemImpostoCupom. All
 * queries go through comandos_sql as concatenated SQL text.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro {
    public partial class Fa_10_10 : Form_pai2 {

        /// <summary>
        /// Loads into dt_conta_padrao the accounts whose auxiliar equals the value of parameter 26.
        /// In this file it is reached through Monta_botoes, and Fa_10_10_Shown calls that only
        /// after confirming item 26 exists, so dr_par[0] is present on that path.
        /// </summary>
        private void carrega_contas() {
            comandos_sql con = new comandos_sql();

            DataRow[] dr_par = dt_parametros.Select("item = 26");
            // The table is cleared and then merged, not reassigned, so anything already bound to
            // dt_conta_padrao keeps the same instance.
            dt_conta_padrao.Clear();
            dt_conta_padrao.Merge(con.RetornaDataSet("SELECT * FROM contas WHERE empresa_id = " + Empresa_id + " AND auxiliar = " + dr_par[0]["campo_valor"]).Tables[0]);
        }

        //Zera pagamentos
        public void zera_pagamentos() {
            // Puts every payment amount in the grid back to zero before the cash entries are
            // removed.
            for (int i = 0;i < grid_pagamentos.Rows.Count;i++) {
                grid_pagamentos.Rows[i].Cells["valor"].Value = 0;
            }

            // Deleta os lancamentos
            int c = dt_caixa_movimento.Rows.Count;
            // Newly added rows vanish from Rows on Delete while others stay in place marked
            // Deleted. The count can therefore shrink under the loop, and the empty catch absorbs
            // the out-of-range index that follows. Setting i to 0 restarts the scan after each
            // delete.
            for (int i = 0;i < c;i++) {
                try {
                    if (dt_caixa_movimento.Rows[i].RowState != DataRowState.Deleted) {
                        dt_caixa_movimento.Rows[i].Delete();
                        i = 0;
                    }
                } catch { }
            }
            // A second identical pass picks up rows the first pass stepped over after its
            // restarts.
            for (int i = 0;i < c;i++) {
                try {
                    if (dt_caixa_movimento.Rows[i].RowState != DataRowState.Deleted) {
                        dt_caixa_movimento.Rows[i].Delete();
                        i = 0;
                    }
                } catch { }
            }
            // Recalculates the entries once the movement table has been emptied.
            calcula_lancamentos();
        }

        /// <summary>
        /// Builds a quoted, comma-separated list of the order's item codes and fetches their fiscal
        /// class and COFINS CST from estoque. Each embedded quote is doubled, so codes A1 and O'X
        /// give 'A1','O''X'.
        /// </summary>
        private void BuscaNcmProdutos() {
            comandos_sql con = new comandos_sql();
            String idProdutoVendido = String.Empty;

            for (int i = 0;i < dt_pedido_item.Rows.Count;i++) {
                idProdutoVendido = idProdutoVendido.Length == 0 ? "'" + dt_pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "'" : idProdutoVendido + ",'" + dt_pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "'";
            }

            // dtNcm is replaced by the query's table. The valor and porcento columns are set to
            // zero and recomputed per row in carrega_valores_ncm, which runs last.
            dtNcm.Clear();
            dtNcm = con.RetornaDataSet("SELECT cf_codigo,codigo,cst_cofins,quantidade AS porcento, quantidade AS valor FROM estoque WHERE empresa_id =" + Empresa_id + " AND codigo in(" + idProdutoVendido + ")").Tables[0];

            carrega_valores_ncm();
        }

        /// <summary>
        /// Estimates the approximate tax for each product and sets MensagemImpostoCupom. The
        /// message is empty when there are no products, no matching fiscal classes or no tax.
        /// </summary>
        private void carrega_valores_ncm() {
            if (dtNcm.Rows.Count > 0) {
                List<string> NCMs = new List<string>();
                comandos_sql conCarregaNcm;
                decimal TotalImposto;
                decimal PorCentoImposto;

                for (int i = 0;i < dtNcm.Rows.Count;i++) {
                    if (!NCMs.Contains(dtNcm.Rows[i]["cf_codigo"].ToString())) {
                        NCMs.Add("'" + dtNcm.Rows[i]["cf_codigo"].ToString().Replace("'", "''") + "'");
                    }
                }

                conCarregaNcm = new comandos_sql();
                TableNCMS.Clear();
                // Loads the classification rows for the collected codes. Each dtNcm row is then
                // matched to its class and to its order item by code.
                TableNCMS = conCarregaNcm.RetornaDataSet("SELECT * FROM classificacao_fiscal WHERE empresa_id = 1 AND codigo in (" + String.Join(",", NCMs.ToArray()) + ")").Tables[0];
                TotalImposto = 0;
                PorCentoImposto = 0;

                if (TableNCMS.Rows.Count > 0) {
                    for (int i = 0;i < dtNcm.Rows.Count;i++) {
                        dtNcm.Rows[i]["valor"] = 0;
                        dtNcm.Rows[i]["porcento"] = 0;
                        // drNCM is the classification row for the product's fiscal code, and
                        // drNCMProd is the order item with the trimmed product code. Only the
                        // first match of each is used.
                        DataRow[] drNCM = TableNCMS.Select("codigo ='" + dtNcm.Rows[i]["cf_codigo"] + "'");
                        DataRow[] drNCMProd = dt_pedido_item.Select("codigo ='" + dtNcm.Rows[i]["codigo"].ToString().Trim() + "'");


                        if (drNCM.Count() > 0) {
                            if (drNCMProd.Count() > 0) {
                                // A CST starting with 0, 3, 4 or 5 takes the rate from percentual.
                                // For example, unitario 10, percentual 12.5 and quantidade 3 give
                                // 10*12.5/100*3 = 3.75.
                                if (dtNcm.Rows[i]["cst_cofins"].ToString().Substring(0, 1) == "0" || dtNcm.Rows[i]["cst_cofins"].ToString().Substring(0, 1) == "3" || dtNcm.Rows[i]["cst_cofins"].ToString().Substring(0, 1) == "4" || dtNcm.Rows[i]["cst_cofins"].ToString().Substring(0, 1) == "5") {
                                    dtNcm.Rows[i]["valor"] = Convert.ToDouble(drNCMProd[0]["unitario"]) * Convert.ToDouble(drNCM[0]["percentual"]) / 100 * Convert.ToDouble(drNCMProd[0]["quantidade"]);
                                    dtNcm.Rows[i]["porcento"] = drNCM[0]["percentual"];
                                } else {
                                    // Any other first CST digit computes the value from aliqimp,
                                    // while porcento still shows percentual rounded to two places.
                                    dtNcm.Rows[i]["valor"] = Convert.ToDouble(drNCMProd[0]["unitario"]) * Convert.ToDouble(drNCM[0]["aliqimp"]) / 100 * Convert.ToDouble(drNCMProd[0]["quantidade"]);
                                    dtNcm.Rows[i]["porcento"] = Math.Round(Convert.ToDouble(drNCM[0]["percentual"]), 2);
                                }

                                // Only rows that matched both a class and an order item add to the
                                // total.
                                TotalImposto += Convert.ToDecimal(dtNcm.Rows[i]["valor"]);
                            }
                        }
                    }

                    // The tax share of the sale uses the total shown in lblTotal. A tax of 3.75 on
                    // a total of 50 gives 7.50 percent.
                    PorCentoImposto = TotalImposto > 0 ? Math.Round(TotalImposto * 100 / decimal.Parse(lblTotal.Text), 2) : 0;

                    // The plain receipt gets blank lines around the text and n2 formatting.
                    if (!ACBR) MensagemImpostoCupom = TotalImposto > 0 ? "\nVal Aprox Tributos R$" + TotalImposto.ToString("n2") + "(" + PorCentoImposto.ToString() + "%) Fonte:IBPT\n\n" : String.Empty;
                    // The ACBR text drops dots and turns commas into dots. Under a comma-decimal
                    // culture, 3,75 becomes 3.75 and 7,50 becomes 7.50.
                    if (ACBR) MensagemImpostoCupom = TotalImposto > 0 ? "Val Aprox Tributos R$" + TotalImposto.ToString("##############0.00").Replace(".", "").Replace(',', '.') + "(" + PorCentoImposto.ToString("##0.00").Replace(".", "").Replace(',', '.') + "%) Fonte:IBPT" : String.Empty;

                } else MensagemImpostoCupom = String.Empty;
            } else MensagemImpostoCupom = String.Empty;

        }

        private void chama_impressao() {
        }

        /// <summary>
        /// Empties the order tables and puts every field and button back to its idle state.
        /// soma_totais and calcula_lancamentos run on the emptied item and movement tables before
        /// dt_pedido is cleared.
        /// </summary>
        private void limpa_dados() {
            dt_caixa_movimento.Clear();
            dt_pedido_item.Clear();
            dt_lista_vendedores.Clear();
            ck_imprimir.Visible = false;
            btn_imprimir.Visible = false;
            data_entrega.Value = DateTime.Today;
            data_emissao.Value = DateTime.Today;
            btn_vizualizar.Visible = false;
            btn_desconto.Visible = false;
            txt_nota.Text = "0";
            txt_cupom.Text = "0";
            txt_pedido.Text = "0";
            txtCgcCic.Clear();
            txtClienteNome.Clear();
            dt_lista_vendedores.Clear();
            lbl_itens.Text = "0";
            lbl_bloqueio.Text = "NÃO";
            lbl_obs.Text = "NÂO";
            btn_situacao.Visible = false;
            soma_totais();
            calcula_lancamentos();
            dt_pedido.Clear();
        }

        /// <summary>
        /// Loads the order typed in txt_pedido. Nothing happens unless the text is non-empty,
        /// differs from the order already loaded, and parses to a number above zero. int.Parse
        /// throws on text that is not numeric.
        /// </summary>
        public void pesquisa_pedido() {
            comandos_sql con = new comandos_sql();
            int pedido_atual;
            // The currently loaded order number is read from the first row of dt_pedido, or 0 when
            // none is loaded.
            pedido_atual = dt_pedido.Rows.Count > 0 ? Convert.ToInt32(dt_pedido.Rows[0]["pedido"]) : 0;

        if (!String.IsNullOrEmpty(txt_pedido.Text.Trim())) {
                if (pedido_atual.ToString().Trim() != txt_pedido.Text.Trim()) {
                    if (int.Parse(txt_pedido.Text) > 0) {
                        dt_caixa_movimento.Clear();
                        dt_pedido_item.Clear();
                        dt_lista_vendedores.Clear();
                        DataRow[] dr_pedido;

                        if (pedido_atual > 0) {
                            // When another order was loaded, its usage record is read. If this
                            // machine holds it and the status button does not say PEDIDO EM USO,
                            // the record is released with em_uso false.
                            DataTable dtPedidoUso = con.RetornaDataSet("SELECT nome_maquina_uso FROM pedido WHERE empresa_id =" + Empresa_id + " AND uso = 1 AND pedido =" + pedido_atual).Tables[0];
                            if (dtPedidoUso.Rows.Count > 0) {
                                if (dtPedidoUso.Rows[0]["nome_maquina_uso"].ToString().Trim() == Environment.MachineName.ToString().Trim()) {
                                    if (btn_situacao.Text != "PEDIDO EM USO") {
                                        con.RetornaUpdate("UPDATE pedido SET em_uso= false, nome_maquina_uso = '" + Environment.MachineName.ToString() + "' WHERE pedido= " + pedido_atual + "   AND empresa_id =" + Empresa_id + " and uso=1");
                                    }
                                }
                            }
                        }

                        //ZERA TODOS OS DADOS E BOTOES
                        ck_imprimir.Visible = false;
                        btn_imprimir.Visible = false;
                        data_entrega.Value = DateTime.Today;
                        data_emissao.Value = DateTime.Today;
                        btn_vizualizar.Visible = false;
                        btn_desconto.Visible = false;
                        txt_nota.Text = "0";
                        txt_cupom.Text = "0";
                        ordem_producao = 0;
                        txtCgcCic.Clear();
                        txtClienteNome.Clear();
                        dt_lista_vendedores.Clear();
                        lbl_itens.Text = "0";
                        lbl_bloqueio.Text = "NÃO";
                        lbl_obs.Text = "NÂO";
                        btn_situacao.Visible = false;
                        dt_pedido.Clear();

                        // Each row joins the order header, one item and the customer from
                        // diversos. total_item is quantity times unit price plus freight,
                        // insurance and other costs, minus discount.
                        dt_pedido = con.RetornaDataSet("SELECT d.cgc_cic, d.nome,p.situacao,p.caixa, p.itens,p.pedido,p.emissao,p.hora,p.em_uso,p.possui_nota,p.possui_cupom,p.nome_maquina_uso,p.nrocomum,p.cliente_id,p.entrega,p.vendedor,pi.*, CAST(0 AS double precision) AS percentual_valor_produto, p.total_pedido, ((quantidade * unitario) + frete + seguro + outras_despesas - desconto) AS total_item FROM pedido p,pedido_item pi, diversos d WHERE p.empresa_id = " + Empresa_id + " AND p.pedido = pi.pedido AND p.uso = pi.uso AND p.uso = 1 AND p.pedido =" + txt_pedido.Text + " AND pi.empresa_id = p.empresa_id  AND d.record_id = p.cliente_id").Tables[0];

                        // Rounds each item total to cents with banker's rounding, so 2.345 becomes
                        // 2.34.
                        for (int i = 0;i < dt_pedido.Rows.Count;i++) 
                            dt_pedido.Rows[i]["total_item"] = Math.Round(Convert.ToDecimal(dt_pedido.Rows[i]["total_item"]), 2, MidpointRounding.ToEven);

                        lista_auxiliar.Clear();
                        dtCalculaValorDeCadaProduto.Rows.Clear();
                        // The four working columns are added together on the first search only.
                        // Checking one column guards all four.
                        if (!dtCalculaValorDeCadaProduto.Columns.Contains("percentual_valor_produto")) {
                            dtCalculaValorDeCadaProduto.Columns.Add("percentual_valor_produto", typeof(Double));
                            dtCalculaValorDeCadaProduto.Columns.Add("total_conta", typeof(Double));
                            dtCalculaValorDeCadaProduto.Columns.Add("auxiliar_conta_receita", typeof(int));
                            dtCalculaValorDeCadaProduto.Columns.Add("nome_conta_receita", typeof(string));
                        }

                        // Items with no expense account take the default sales credit account from
                        // company parameter 25.
                        dr_pedido = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 25");

                        for (int i = 0;i < dt_pedido.Rows.Count;i++) {
                            if (Convert.ToInt32(dt_pedido.Rows[i]["conta_despesa"]) == 0) {
                                dt_pedido.Rows[i]["conta_despesa"] = dr_pedido[0]["campo_valor"];
                            }
                        }

                        double ValorDesconto = 0;
                        double Aux_desconto = 0;
                        double TotalCalculo = 0;
                        double TotalDespesas = 0;


                        // Groups type 1 items by account and sums their totals. The query is
                        // deferred, so each foreach below evaluates it again.
                        var lista = from p in dt_pedido.AsEnumerable().AsQueryable()
                                    where Convert.ToInt32(p["tipo"]) == 1
                                    group p by p["conta_despesa"] into auxiliar
                                    select new {
                                        Key = auxiliar.Key,
                                        total_conta = auxiliar.Sum(p => (double)p["total_item"])
                                    };
                        // The totals of type 2 items are summed as the amount to spread across the
                        // accounts.
                        for (int j = 0;j < dt_pedido.Rows.Count;j++) {
                            if (Convert.ToInt32(dt_pedido.Rows[j]["tipo"]) == 2) {
                                TotalDespesas += Math.Round(Convert.ToDouble(dt_pedido.Rows[j]["total_item"]), 2);
                            }
                        }

                        foreach (var x in lista) {
                            TotalCalculo += Convert.ToDouble(x.total_conta);
                        }

                        // Each account bears part of TotalDespesas in proportion to its share.
                        // With accounts of 300 and 100 and 40 to spread, the shares are 75% and
                        // 25%, so the net totals are 270 and 90.
                        foreach (var x in lista) {
                            DataRow drCalculaValorProd = dtCalculaValorDeCadaProduto.NewRow();
                            drCalculaValorProd["auxiliar_conta_receita"] = x.Key;
                            Aux_desconto = Math.Round((Convert.ToDouble(x.total_conta) * 100) / TotalCalculo, 2);
                            ValorDesconto = Math.Round(Convert.ToDouble(TotalDespesas) * Aux_desconto / 100, 2);
                            drCalculaValorProd["total_conta"] = Convert.ToDouble(x.total_conta) - ValorDesconto;
                            dtCalculaValorDeCadaProduto.Rows.Add(drCalculaValorProd);
                        }

                        // Records each account's net total as a percentage of the order total, and
                        // collects the account codes in lista_auxiliar.
                        for (int i = 0;i < dtCalculaValorDeCadaProduto.Rows.Count;i++) {
                            dtCalculaValorDeCadaProduto.Rows[i]["percentual_valor_produto"] = Math.Round(((double)dtCalculaValorDeCadaProduto.Rows[i]["total_conta"] * 100) / (double)dt_pedido.Rows[0]["total_pedido"], 2);
                            lista_auxiliar.Add(dtCalculaValorDeCadaProduto.Rows[i]["auxiliar_conta_receita"].ToString());

                        }

                        // Rows found go on to carrega_verifica_pedido. Otherwise the screen is
                        // reset, a not-found message is shown and the cursor returns to the order
                        // field.
                        if (dt_pedido.Rows.Count > 0) {
                            carrega_verifica_pedido();
                        } else {
                            calcula_lancamentos();
                            soma_totais();
                            for (int i = 0;i < grid_pagamentos.Rows.Count;i++) {
                                grid_pagamentos.Rows[i].Cells["valor"].Value = 0;
                            }
                            MessageBox.Show("Pedido não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            limpa_dados();
                            txt_pedido.Text = "0";
                            txt_pedido.SelectAll();
                            txt_pedido.Focus();
                        }

                    }
                }
            }
        }

        private void btn_minimiza_vendedor_Click(object sender, EventArgs e) {
            // Collapses the sellers panel to 70 pixels high and keeps its width.
            panel_vendedores.Size = new System.Drawing.Size(panel_vendedores.Size.Width, 70);
        }

        private void label9_Click(object sender, EventArgs e) {
            // Expands the sellers panel back to 312 pixels.
            panel_vendedores.Size = new System.Drawing.Size(panel_vendedores.Size.Width, 312);
        }

        /// <summary>
        /// Sets up the screen on first display. It loads users, parameters, sellers, grid and
        /// plans, then checks that each required company parameter exists. Any missing parameter
        /// shows a message and clears parte1, which skips the till setup below.
        /// </summary>
        private void Fa_10_10_Shown(object sender, EventArgs e) {
            // Publishes this instance through fa_10_10 so other code can reach the open screen.
            fa_10_10 = this;
            Boolean parte1 = true;
            dt_lista_vendedores.Columns.Add("numero", typeof(int));
            dt_lista_vendedores.Columns.Add("nome", typeof(string));
            dt_lista_vendedores.Columns.Add("comissao", typeof(decimal));
            dt_lista_vendedores.Columns.Add("valor", typeof(decimal));
            dt_lista_vendedores.Columns.Add("padrao", typeof(bool));
            carrega_usuarios_gerente();
            carrega_parametros();
            carrega_vendedores();
            prepara_grid();
            MontaPlanos();

            grid_pagamentos.DataSource = pagamentos_bindingSource;

            DataRow[] dr = dt_parametros.Select("item = 9");
            if (dr.Length == 0) {
                MessageBox.Show("Falta parâmetro de Vendedor padrão(9)", "Atenção...", MessageBoxButtons.OK,MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_conta = dt_parametros.Select("item = 25");
            if (dr_conta.Length == 0) {
                MessageBox.Show("Falta conta padrão crédito vendas(25)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_estoque = dt_parametros.Select("item = 32");
            if (dr_estoque.Length == 0) {
                MessageBox.Show("Falta parâmetro de Vende estoque zero ?(32) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_impressora = dt_parametros.Select("item = 36");
            if (dr_impressora.Length == 0) {
                MessageBox.Show("Falta parâmetro de impressora fiscal(36)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_teto_desconto = dt_parametros.Select("item = 37");
            if (dr_teto_desconto.Length == 0) {
                MessageBox.Show("Falta parametro de teto desconto na empresa %(37)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_teto_parcela = dt_parametros.Select("item = 38");
            if (dr_teto_parcela.Length == 0) {
                MessageBox.Show("Falta parâmetro de teto de parcelas na empresa(38)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_plano = dt_parametros.Select("item = 67");
            if (dr_plano.Length == 0) {
                MessageBox.Show("Falta parâmetro de Tipo plano pagamento na empresa(67)", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_cliente = dt_parametros.Select("item = 11");
            if (dr_cliente.Length == 0) {
                MessageBox.Show("Falta parâmetro de cliente padrão(11) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_conta3 = dt_parametros.Select("item = 26");
            if (dr_conta3.Length == 0) {
                MessageBox.Show("Falta parâmetro conta padrão baixa caixa(26) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }
            DataRow[] dr_conta4 = dt_parametros.Select("item = 22");
            if (dr_conta4.Length == 0) {
                MessageBox.Show("Falta parâmetro conta padrão baixa caixa(26) ", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                parte1 = false;
            }

            DataRow[] dr_imprimir_nao_fiscal = dt_parametros.Select("item = 68");
            
            // When parameter 68 is missing, a row is inserted with status false and non-fiscal
            // printing stays off. Otherwise the flag follows the row's status.
            if (dr_imprimir_nao_fiscal.Length == 0) {
                comandos_sql con = new comandos_sql();
                con.RetornaUpdate("INSERT INTO empresa_parametro(empresa_id,item,campo_valor, campo_string, status, usuario, grupo, tabela)  VALUES (" + Empresa_id + ", 68, 0, '',false, 4, 0, 1 )");
                imprimir_imp_nao_fiscal = false;
            } else {
                imprimir_imp_nao_fiscal = Convert.ToBoolean(dr_imprimir_nao_fiscal[0]["status"]);
            }

            

            if (parte1) {
                calcula_lancamentos();
                // The status of parameter 9 decides normal commission.
                comissao_normal = (Boolean)dr[0]["status"];
                txt_pedido.Focus();
                txt_pedido.SelectAll();
                movimentoBindingSource.DataSource = dt_caixa_movimento;

                btn_trocar_caixa.Enabled = false;
                group_caixas.Enabled = true;
                Monta_botoes();

                if (!comissao_normal) {
                    // When commission is not normal, ckComissao appears only if campo_string holds
                    // at least two non-empty parts split by a pipe, as in a|b. The text a| or a
                    // hides it.
                    string[] string_comissao = dr[0]["campo_string"].ToString().Split('|');
                    if (string_comissao.Count() > 1) {
                        Boolean visivel = false;
                        if (string_comissao[0].Length == 0) visivel = true;
                        if (string_comissao[1].Length == 0) visivel = true;

                        if (visivel) ckComissao.Visible = false;
                        else ckComissao.Visible = true;
                    } else {
                        ckComissao.Visible = false;
                    }
                }

                // The coupon button appears only when parameter 36 has the value 3. In that case
                // the type 3 title accounts are merged into dts1.contatitulos.
                btn_cupom.Visible = (int)dr_impressora[0]["campo_valor"] == 3 ? true : false;

                if (btn_cupom.Visible) {
                    comandos_sql con = new comandos_sql();
                    DataTable dtTipo = con.RetornaDataSet("SELECT * FROM contatitulos WHERE tipo = 3 AND empresa =" + Empresa_id).Tables[0];
                    if (dtTipo.Rows.Count > 0)
                        dts1.contatitulos.Merge(dtTipo);
                }
                // When opened for a given order, its number is placed in the field and a Tab
                // keystroke moves focus out of it.
                if (chamada_pedido) {
                    txt_pedido.Text = numero_pedido.ToString();
                    SendKeys.Send("{TAB}");
                }
            }
            // (the till also opens from the menu, with no order screen open)
            if (Ge_23_23.ge_23_00 != null && Ge_23_23.ge_23_00.tipo_desconto == 1) {
                btn_desconto.Enabled = false;
            }
            try {
                // Restores the print checkbox from the saved configuration. A missing or invalid
                // value is ignored.
                ck_imprimir.Checked = Convert.ToBoolean(config.RetornaPropriedade("imprimir"));
            } catch { }
        }


        #region Botoes
        /// <summary>
        /// Rebuilds the till buttons for the date in date_caixa. It first reloads the default
        /// accounts and resets Caixa_id to 0.
        /// </summary>
        public void Monta_botoes() {

            carrega_contas();
            fa_10_10 = this;
            Caixa_id = 0;

            int left_local = 0;
            data_caixa_ = date_caixa.Value.Date;
            comandos_sql con = new comandos_sql();
            // Fetches the tills opened on that day and the users of type 5. Each such user is a
            // candidate for a button.
            dt_caixas_abertos_hoje = con.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa_id + " AND abertura_dia='" + data_caixa_.ToString() + "'").Tables[0];
            dt_caixas = con.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id= " + Empresa_id + " AND tipo_usuario = 5 order by usuario").Tables[0];

            Boolean visivel = true;

            for (int i = 0;i < dt_caixas.Rows.Count;i++) {

                // When this machine is tied to a till, only that till's user gets a button, unless
                // the logged-in user is of type 2. Otherwise every till user is shown.
                if (Mestre.Ge_00_00.mestre.configUsuario.idCaixa > 0) {
                    visivel = Convert.ToInt32(dt_caixas.Rows[i]["record_id"]) == Mestre.Ge_00_00.mestre.configUsuario.idCaixa || Mestre.Ge_00_00.mestre.TipoUsuario == 2;
                } else visivel = true;

                if (visivel) {

                    // The user's till for the day decides the button. Green means open and carries
                    // the till id in Tag, salmon means closed with Tag fechado, and blue means not
                    // opened today with Tag nao_aberto. btn_caixa_Click can branch on that Tag.
                    DataRow[] dr_caixa_serch = dt_caixas_abertos_hoje.Select("usuario='" + dt_caixas.Rows[i]["usuario"] + "'");
                    BotaoGrad2 b_sgl = new BotaoGrad2();
                    if (dr_caixa_serch.Count() > 0) {
                        if ((Boolean)dr_caixa_serch[0]["status"]) //Caixa aberto Hoje
                        {
                            b_sgl.CorInicio = System.Drawing.Color.LightGreen;
                            b_sgl.CorFim = System.Drawing.Color.LightGreen;
                            b_sgl.CorPadrao = System.Drawing.Color.LightGreen;
                            b_sgl.ForeColor = System.Drawing.Color.Navy;
                            b_sgl.Tag = dr_caixa_serch[0]["record_id"];

                        } else if (!(Boolean)dr_caixa_serch[0]["status"]) //Caixa fechado
                        {

                            b_sgl.CorInicio = System.Drawing.Color.LightSalmon;
                            b_sgl.CorFim = System.Drawing.Color.LightSalmon;
                            b_sgl.CorPadrao = System.Drawing.Color.LightSalmon;
                            b_sgl.ForeColor = System.Drawing.Color.White;
                            b_sgl.Tag = "fechado";
                        }

                    } else {
                        b_sgl.CorInicio = System.Drawing.Color.DodgerBlue;
                        b_sgl.CorFim = System.Drawing.Color.DodgerBlue;
                        b_sgl.CorPadrao = System.Drawing.Color.DodgerBlue;
                        b_sgl.ForeColor = System.Drawing.Color.White;
                        b_sgl.Tag = "nao_aberto";
                    }
                    b_sgl.ImageList = imageList1;
                    b_sgl.ImageIndex = 0;
                    b_sgl.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                    b_sgl.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    b_sgl.Location = new System.Drawing.Point(10 + left_local, 20);
                    b_sgl.Name = "caixa" + i.ToString();
                    b_sgl.TabIndex = 229;
                    b_sgl.Text = dt_caixas.Rows[i]["usuario"].ToString();
                    b_sgl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                    b_sgl.Click += new System.EventHandler(btn_caixa_Click);
                    group_caixas.Controls.Add(b_sgl);
                    b_sgl.AutoSize = true;
                    b_sgl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;

                    // After AutoSize sets the width, the height is fixed at 50. The next button
                    // starts 10 pixels to the right, so a first button 80 wide at x 10 puts the
                    // second at x 100.
                    b_sgl.Size = new System.Drawing.Size(b_sgl.Size.Width, 50);
                    left_local = left_local + b_sgl.Size.Width + 10;

                }
            }

        }
        #endregion
    }
}
