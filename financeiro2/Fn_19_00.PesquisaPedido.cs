/*
 * Part of a point-of-sale form that loads an existing order into the screen, drives its buttons
 * from the order's state, maps keyboard shortcuts and checks a sale before it is closed.
 * PesquisaPedido reads the order header, seller, items and payments from the database into the
 * shared tables dtPedido, dtItens and dtFinanceiro, fills the totals labels and then calls
 * HabilitarBotoes according to whether the order is open, finalized, cancelled or in use
 * elsewhere. AtualizarUso sets the order's em_uso flag while this screen holds it and clears it
 * when the next order is loaded. Totals are written to labels as formatted text and parsed back
 * from that text by calcula_grid and ValidarVenda. Those parses assume an "R$" currency symbol and
 * a comma decimal separator, as the "0,00" literals also do.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using padrao;
using Meus_Controles;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {

        /// <summary>
        /// Sets the enabled state of the sale buttons and the editable panels in one call. Each
        /// change goes through BeginInvoke, so it is queued on the UI thread and runs after the
        /// current handler returns, in call order. For that reason, when PesquisaPedido calls this
        /// method several times, the last call wins.
        /// </summary>
        public void HabilitarBotoes(bool bt_fecha_venda, bool bt_emite_cupom, bool bt_cancela_cupom, bool bt_emitir_carne, bool bt_limpa_formas, bool bt_emitir_boleto, bool btn_emi_pedido, bool paineis)
        {
            btn_fechar_venda.BeginInvoke((MethodInvoker)delegate()
            {
                btn_fechar_venda.Enabled = bt_fecha_venda;
            });
            btn_emitir_cupom.BeginInvoke((MethodInvoker)delegate()
            {
                btn_emitir_cupom.Enabled = bt_emite_cupom;
            });
            btn_cancelar_cupom.BeginInvoke((MethodInvoker)delegate()
            {
                btn_cancelar_cupom.Enabled = bt_cancela_cupom;
            });
            btn_emitir_carne.BeginInvoke((MethodInvoker)delegate()
            {
                btn_emitir_carne.Enabled = bt_emitir_carne;
            });
            btn_limpar_formas.BeginInvoke((MethodInvoker)delegate()
            {
                btn_limpar_formas.Enabled = bt_limpa_formas;
            });
            btn_emitir_boleto.BeginInvoke((MethodInvoker)delegate()
            {
                btn_emitir_boleto.Enabled = bt_emitir_boleto;
            });
            btnImprimir.BeginInvoke((MethodInvoker)delegate()
            {
                btnImprimir.Enabled = btn_emi_pedido;
            });
            pnCliente.BeginInvoke((MethodInvoker)delegate()
            {
                // The single paineis flag locks or unlocks the customer, seller and code panels
                // together with both discount boxes.
                pnCliente.Enabled = paineis;
            });
            pnVendedor.BeginInvoke((MethodInvoker)delegate()
            {
                pnVendedor.Enabled = paineis;
            });
            pnCodigo.BeginInvoke((MethodInvoker)delegate()
            {
                pnCodigo.Enabled = paineis;
            });
            txt_desc_dinheiro.BeginInvoke((MethodInvoker)delegate()
            {
                txt_desc_dinheiro.Enabled = paineis;
            });
            txt_desc_porcento.BeginInvoke((MethodInvoker)delegate()
            {
                txt_desc_porcento.Enabled = paineis;
            });

            // The surcharge boxes are only ever disabled here, never re-enabled. They are disabled
            // when the loaded order has a table number above zero.
            if (dtPedido.Rows.Count > 0)
            {
                if (Convert.ToInt32(dtPedido.Rows[0]["numero_mesa"]) > 0)
                {
                    txt_acresc_porcento.BeginInvoke((MethodInvoker)delegate ()
                    {
                        txt_acresc_porcento.Enabled = false;
                    });
                    txt_acresc_dinheiro.BeginInvoke((MethodInvoker)delegate ()
                    {
                        txt_acresc_dinheiro.Enabled = false;
                    });
                }
            }
        }

        /// <summary>
        /// Sets or clears the order's in-use flag for the current company, only on rows with uso =
        /// 1. The bool is concatenated into the SQL as its text form, "True" or "False".
        /// </summary>
        public void AtualizarUso(bool em_uso, int pedido_atual)
        {
            Consulta.RetornaUpdate(
                "UPDATE pedido SET em_uso = " + em_uso + " WHERE pedido = " + pedido_atual + " AND uso = 1 AND empresa_id = " + Empresa + " "
                );
        }

        /// <summary>
        /// Loads an order into the form. With tipo 0 it searches by order number; with any other
        /// value it searches by coupon number. Errors, including the exchange-product rejection,
        /// end in the catch and are shown as a warning.
        /// </summary>
        public void PesquisaPedido(int pedido, int tipo)
        {

            try
            {
                string filtro = "";
                bool existeTroca = false;

                if (tipo == 0)
                    filtro = " AND p.pedido = " + pedido + "";
                else
                    filtro = " AND cx.cupom = " + pedido + "";

                // Releases the order that was loaded before. If it was read with em_uso false,
                // this screen set the flag to true itself (see the else branch further down), so
                // the flag is cleared here before loading the next order.
                if (dtPedido.Rows.Count > 0 && !Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
                    AtualizarUso(false, Convert.ToInt32(dtPedido.Rows[0]["pedido"]));                

                // Called before the new rows are merged, because everything below reads row 0 of
                // dtPedido as the loaded order.
                limparDados();

                // Only the first installment row of caixa_movimento (parcela = 1) is joined, so
                // one row per order is expected. The LEFT JOIN on nota means status can be null
                // when no matching note exists.
                dtPedido.Merge(Consulta.RetornaDataSet("SELECT p.comissao_vendedor, p.atualizou_estoque, p.pedido, p.numero_mesa, cx.cupom, "
                            + "       p.emissao, p.total_pedido as total, p.situacao, n.status, p.valor_troco, p.cliente_id, p.vendedor, p.em_uso, p.caixa, d.nome as nome_cliente, d.cgc_cic as cnpj_cic "
                            + "  FROM pedido p, diversos d, caixa_movimento cx "
                            + "   LEFT JOIN nota n "
                            + "          ON cx.empresa_id = n.empresa_id "
                            + "         AND cx.cupom = n.nota "
                            + "         AND n.modelo_nota = cx.modelo_nota "
                            + "         AND n.modelo_nota = 22 "
                            + " WHERE d.record_id = cx.diversos_id "
                            + "   AND cx.empresa_id = p.empresa_id AND cx.pedido = p.pedido "
                            + "   AND cx.uso = p.uso "
                            + "   AND p.uso = 1 "
                            + "   AND cx.parcela = 1 "
                            + "   AND p.empresa_id = " + Empresa + "  " + filtro).Tables[0], true);
                // When the search finds nothing, the form keeps whatever limparDados left and no
                // buttons are changed.
                if (dtPedido.Rows.Count > 0)
                {
                    //Cabeçalho do Pedido

                    pedido = Convert.ToInt32(dtPedido.Rows[0]["pedido"]);                    
                    // pedido is overwritten with the order number from the row. A coupon search
                    // therefore continues with the real order number in the item and payment
                    // queries.
                    txt_loc_pedido.Text = pedido + "";
                    txt_loc_cupom.Text = dtPedido.Rows[0]["cupom"] + "";
                    txt_CNPJ_cliente.Tag = dtPedido.Rows[0]["cliente_id"];
                    
                    
                    DataTable dtVendedor = new DataTable();
                    // The seller is looked up by the seller number stored on the order, within the
                    // company's registrations of tipo_cadastro 4. The Tag receives the
                    // registration's cliente_id, while the text box shows the seller number.
                    dtVendedor.Merge(ConsultaSQL.RetornaDataSet(
                            "SELECT d.record_id, d.nome, ec.* " +
                            "  FROM empresa_clientes ec, diversos d " +
                            " WHERE ec.empresa_id = " + Empresa + " " +
                            "   AND d.record_id = ec.cliente_id AND ec.tipo_cadastro = 4 " +
                            "   AND ec.numero = " + dtPedido.Rows[0]["vendedor"] + "").Tables[0], true);



                    if (dtVendedor.Rows.Count > 0)
                    {
                        txt_cnpj_vendedor.Tag = dtVendedor.Rows[0]["cliente_id"].ToString();
                        txt_cnpj_vendedor.Text = dtVendedor.Rows[0]["numero"].ToString();
                        CB_nome_vendedor.Text = dtVendedor.Rows[0]["nome"].ToString();
                    }

                    //Itens
                    dtItens.Merge(Consulta.RetornaDataSet(
                                     "SELECT pi.item, pi.record_id, pi.codigo, pi.atualizou_estoque, pi.produto as descricao, pi.quantidade, pi.unidade, pi.unidade_nro, "
                                    + "       pi.unitario, pi.desconto as desconto_item, (pi.quantidade * pi.unitario) as total, e.controla_lote "
                                    + "     , pi.outras_despesas as acrescimo_item, e.tipo, pi.tipo AS produto_troca, pi.frete "
                                    + "  FROM pedido_item pi, estoque e "
                                    + " WHERE pi.pedido = " + pedido + " "
                                    + "   AND pi.uso = 1 "
                                    + "   AND pi.codigo = e.codigo "
                                    + "   AND pi.empresa_id = e.empresa_id "
                                    + "   AND pi.empresa_id = " + Empresa).Tables[0], true);
                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        // Any item whose type is 2 or 12 stops the search. limparDados runs again
                        // and the exception carries the message to the user.
                        if (Convert.ToInt32(dtItens.Rows[i]["produto_troca"]) == 2 || Convert.ToInt32(dtItens.Rows[i]["produto_troca"]) == 12)
                        {
                            existeTroca = true;
                            break;
                        }
                    }
                    if (existeTroca)
                    {
                        limparDados();
                        throw new Exception("O pedido que você está tentando pesquisar possui produto(s) de troca. Não será possível pesquisá-lo pela tela do PDV!");
                    }
                    //Financeiro
                    dtFinanceiro.Rows.Clear();
                    // Each payment row starts with operadora_cartao set to the literal '0'.
                    // ValidarVenda rejects card payments whose operator is still 0.
                    dtFinanceiro.Merge(Consulta.RetornaDataSet(
                                "SELECT cx.parcela, cx.vencimento, cx.valor, cx.tipo, ti.descricao, cx.auxiliar, co.descricao as nome_conta, cx.cnpj_cic, cx.nome_conta as nome_cliente, '0' as operadora_cartao, '' AS operadora_nome_cartao " +
                                "  FROM caixa_movimento cx, tabelasitens ti, contas co " +
                                " WHERE cx.pedido = " + pedido + " " +
                                "   AND cx.uso = 1 " +
                                "   AND cx.empresa_id = " + Empresa + " " +
                                "   AND ti.tabela_id = 25 " +
                                "   AND ti.item = cx.tipo " +
                                "   AND cx.empresa_id = co.empresa_id " +
                                "   AND cx.auxiliar = co.auxiliar").Tables[0], true);

                    // The customer shown comes from the first payment row when there is one.
                    // Otherwise it is looked up in dtClientes by the cliente_id stored in the Tag.
                    if (dtFinanceiro.Rows.Count > 0)
                    {
                        txt_CNPJ_cliente.Text = dtFinanceiro.Rows[0]["cnpj_cic"].ToString();
                        CB_nome_cliente.Text = dtFinanceiro.Rows[0]["nome_cliente"].ToString().ToUpper();
                    }
                    else
                    {
                        DataRow[] dtEditaCliente = dtClientes.Select("record_id = " + txt_CNPJ_cliente.Tag + " ");
                        if (dtEditaCliente.Length != 0)
                        {
                            txt_CNPJ_cliente.Text = dtEditaCliente[0]["cgc_cic"].ToString();
                            CB_nome_cliente.Text = dtEditaCliente[0]["nome"].ToString().ToUpper();
                        }
                    }

                    // A true situacao means finalized. A finalized order with a coupon number
                    // above zero gets "Cancelar Cupom"; one without a coupon gets "Estornar Venda"
                    // and can still emit a coupon.
                    if (Convert.ToBoolean(dtPedido.Rows[0]["situacao"])) //finalizado
                    {
                        ColDel.Visible = false;
                        if (Convert.ToInt32(dtPedido.Rows[0]["cupom"]) > 0)
                        {
                            HabilitarBotoes(false, false, true, true, false, true, true, false);

                            btn_cancelar_cupom.Text = "   Cancelar Cupom   (Ctrl + F3)";
                            lblCancelada.Visible = false;
                        }
                        else //sem cupom, pode estornar pedido
                        {
                            HabilitarBotoes(false, true, true, true, false, true, true, false);
                            btn_cancelar_cupom.Text = "   Estornar Venda   (Ctrl + F3)";
                        }
                    }
                    else //Lançado
                    {
                        // Open order: closing, coupon, clearing payment forms, printing and the
                        // editable panels are enabled. Cancel, carnê and boleto stay off.
                        HabilitarBotoes(true, true, false, false, true, false, true, true);
                        ColDel.Visible = true;
                        // This synchronous assignment runs before the queued BeginInvoke from
                        // HabilitarBotoes, which also sets false, so both agree.
                        btn_cancelar_cupom.Enabled = false;
                        btn_cancelar_cupom.Text = "   Cancelar Cupom   (Ctrl + F3)";
                        lblCancelada.Visible = false;
                    }

                    // A null status (no matching note row) is stored back as true, so an order
                    // without a note counts as not cancelled.
                    dtPedido.Rows[0]["status"] = dtPedido.Rows[0]["status"] == DBNull.Value ? true : Convert.ToBoolean(dtPedido.Rows[0]["status"]);
                    if (!Convert.ToBoolean(dtPedido.Rows[0]["status"])) //Cancelado, o pedido nao pode ser alterado
                    {
                        // A cancelled order disables every button and panel. Because this call is
                        // queued after the state call above, it overrides it.
                        HabilitarBotoes(false, false, false, false, false, false, false, false);
                        ColDel.Visible = false;
                        lblCancelada.Visible = true;
                    }


                    // VERIFICA SE O PEDIDO ESTA EM USO POR OUTRO CAIXA

                    if (Convert.ToBoolean(dtPedido.Rows[0]["em_uso"]))
                    {
                        lbl_em_uso.Visible = true;
                        // When another screen holds the order, only printing stays enabled, and
                        // the in-use flag is left untouched so the other holder keeps it.
                        HabilitarBotoes(false, false, false, false, false, false, true, false);
                    }
                    else
                    {
                        lbl_em_uso.Visible = false;
                        // Marks the order as held by this screen. The next PesquisaPedido call
                        // releases it at the top of the method.
                        AtualizarUso(true, pedido);
                    }

                    //Totalizadores
                    for (int j = 0; j < dtPagamentos.Rows.Count; j++)
                    {
                        // Each payment-form row in dtPagamentos gets its total recomputed by
                        // PegaTotalForma for its type.
                        int tipo_pagto = Convert.ToInt32(dtPagamentos.Rows[j]["tipo"]);
                        double forma_total = PegaTotalForma(tipo_pagto);
                        dtPagamentos.Rows[j]["valor"] = forma_total;
                    }

                    //Fatura
                    gridFinanceiro.Tamanho();


                    decimal totalDesconto = 0.00M;
                    decimal totalVendaa = 0.00M;

                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        // Deleted and detached item rows are skipped. Each item total is rounded
                        // to two decimals before it is summed.
                        if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                        {
                            totalDesconto += Convert.ToDecimal(dtItens.Rows[i]["desconto_item"]);
                            totalVendaa += Convert.ToDecimal(Math.Round(Convert.ToDecimal(dtItens.Rows[i]["total"]), 2));
                        }
                    }
                    decimal valorEntrega = 0;
                    // Freight is summed across the item rows into valorEntrega, which is added to
                    // the order total for the net value.
                    for (int i = 0; i < dtItens.Rows.Count; i++)
                    {
                        valorEntrega += Convert.ToDecimal(dtItens.Rows[i]["frete"]);
                    }
                    if (dtItens.Rows.Count > 0)
                    {

                        lbl_total_vendas.Text = totalVendaa.ToString("c2");

                        txt_desc_dinheiro.Text = totalDesconto.ToString("n2");
                        // The percentage is the money discount over the gross sales total, read
                        // back from the label text without "R$". Example: a 10,00 discount on R$
                        // 200,00 gives 10 × 100 / 200 = 5,00.
                        txt_desc_porcento.Text = ((Convert.ToDecimal(txt_desc_dinheiro.Text) * 100) / Convert.ToDecimal(lbl_total_vendas.Text.Replace("R$", ""))).ToString("n2");


                        lbl_troco.Text = Convert.ToDouble(dtPedido.Rows[0]["valor_troco"]).ToString("c2");

                        // Net value = stored order total plus freight. Example: total 150,00 with
                        // 10,00 freight shows R$ 160,00, which ValidarVenda later compares with
                        // the amount received.
                        lbl_liquido.Text = (Convert.ToDecimal(dtPedido.Rows[0]["total"]) + valorEntrega).ToString("c2");

                        txtEntrega.Text = valorEntrega.ToString();
                        txt_acresc_dinheiro.Text = Convert.ToDouble(dtPedido.Rows[0]["comissao_vendedor"]).ToString("n2");
                        // The stored seller commission is shown in the money surcharge box, and
                        // the percentage is then derived from it by CalculaPercentualComissao.
                        CalculaPercentualComissao();

                        decimal total_recebido = 0.00M;
                        for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                        {
                            total_recebido += Convert.ToDecimal(dtFinanceiro.Rows[i]["valor"]);
                        }

                        lbl_total_recebido.Text = total_recebido.ToString("c2");
                        // The comparison is against the formatted text, so it matches only when
                        // the commission formats as exactly "0,00".
                        if (txt_acresc_dinheiro.Text == "0,00")
                        {
                            txt_acresc_porcento.Text = "0,00";
                        }
                    }
                    else
                    {
                        // An order without items gets both surcharge boxes disabled.
                        txt_acresc_porcento.BeginInvoke((MethodInvoker)delegate()
                        {
                            txt_acresc_porcento.Enabled = false;
                        });
                        txt_acresc_dinheiro.BeginInvoke((MethodInvoker)delegate()
                        {
                            txt_acresc_dinheiro.Enabled = false;
                        });
                    }
                    // After loading, the difference label is reset to zero, without recomputing it
                    // from the loaded payments.
                    lbl_diferenca.Text = "0,00";
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves the sale, optionally prints it and then starts a new order. If SalvarDados returns
        /// false, nothing else happens and the current order stays on screen.
        /// </summary>
        private void btn_fechar_venda_Click(object sender, EventArgs e)
        {
            bool salvou = SalvarDados();
            if (salvou)
            {
                if (imprimir_fechar_pedido)
                    btnImprimir_Click(new object(), new EventArgs());

                NovoPedido();
                // Focus is queued with BeginInvoke so it is applied after the click handling and
                // NovoPedido have finished.
                txt_codigo.BeginInvoke((MethodInvoker)delegate()
                {
                    txt_codigo.Focus();
                });
            }
        }

        /// <summary>
        /// Reloads the current order after a reversal by simulating Tab on the order lookup box,
        /// then repaints the form and brings it to the front.
        /// </summary>
        public void EstornoConcluido()
        {
            this.txt_loc_pedido_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
            this.Update();
            this.Refresh();
            this.BringToFront();
        }

        /// <summary>
        /// Global shortcut table for the form. Every handled key returns true so the key is
        /// consumed; anything unmatched goes on to the base class. Plain F1–F12 and Alt+F1–F3
        /// select payment forms, Ctrl+F1–F7 press the action buttons, and Ctrl plus a letter runs
        /// the lookups.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            switch (keyData)
            {
                case Keys.F1:
                    SelecionaFormas((int)FormasPagamentos.Dinheiro);
                    return true;
                case Keys.F2:
                    SelecionaFormas((int)FormasPagamentos.Cheque);
                    return true;
                case Keys.F3:
                    SelecionaFormas((int)FormasPagamentos.CartaoDebito);
                    return true;
                case Keys.F4:
                    SelecionaFormas((int)FormasPagamentos.CartaoCredito);
                    return true;
                case Keys.F5:
                    SelecionaFormas((int)FormasPagamentos.Financeira);
                    return true;
                case Keys.F6:
                    SelecionaFormas((int)FormasPagamentos.CreditoCliente);
                    return true;
                case Keys.F7:
                    SelecionaFormas((int)FormasPagamentos.Desconto);
                    return true;

                case Keys.F8:
                    SelecionaFormas((int)FormasPagamentos.Dinheiro_);
                    return true;
                case Keys.F9:
                    SelecionaFormas((int)FormasPagamentos.CartaoCredito_);
                    return true;
                case Keys.F10:
                    SelecionaFormas((int)FormasPagamentos.CartaoDebito_);
                    return true;
                case Keys.F11:
                    SelecionaFormas((int)FormasPagamentos.Cheque_);
                    return true;
                case Keys.F12:
                    SelecionaFormas((int)FormasPagamentos.OutrasFormas);
                    return true;

                case Keys.F1 | Keys.Alt:
                    SelecionaFormas((int)FormasPagamentos.Acrescimo);
                    return true;
                case Keys.F2 | Keys.Alt:
                    SelecionaFormas((int)FormasPagamentos.RecebidoCliente);
                    return true;
                case Keys.F3 | Keys.Alt:
                    SelecionaFormas((int)FormasPagamentos.RetiradasSangria);
                    return true;
                case Keys.F1 | Keys.Control:
                    btn_fechar_venda_Click(new object(), new EventArgs());
                    return true;
                case Keys.F2 | Keys.Control:
                    btn_emitir_cupom_Click(new object(), new EventArgs());
                    return true;
                case Keys.F3 | Keys.Control:
                    btn_cancelar_cupom_Click(new object(), new EventArgs());
                    return true;
                case Keys.F4 | Keys.Control:
                    btn_emitir_carne_Click(new object(), new EventArgs());
                    return true;
                case Keys.F5 | Keys.Control:
                    btn_emitir_boleto_Click(new object(), new EventArgs());
                    return true;
                case Keys.F6 | Keys.Control:
                    btn_limpar_formas_Click(new object(), new EventArgs());
                    return true;
                case Keys.F7 | Keys.Control:
                    btn_config_Click(new object(), new EventArgs());
                    return true;

                // CTRLS
                case Keys.F | Keys.Control:
                    btnLocalizaPedido_Click(new object(), new EventArgs());
                    return true;
                case Keys.N | Keys.Control:
                    btn_novo_pedido_Click(new object(), new EventArgs());
                    return true;
                case Keys.I | Keys.Control:
                    btnImprimir_Click(new object(), new EventArgs());
                    return true;
                case Keys.P | Keys.Control:
                    btnLocProd_Click(new object(), new EventArgs());
                    return true;

                case Keys.Escape: // SAIR DE PDV
                    btn_sair_pdv_Click(new object(), new EventArgs());
                    return true;

                //Menu
                case Keys.L | Keys.Alt:
                    // Alt+L and Alt+F open the named screens only when a row for that program
                    // exists in the main menu items table; otherwise the key is still consumed and
                    // nothing opens.
                    DataRow[] view_lanctos = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = '" + "Fi_06_00" + "'");
                    if (view_lanctos.Length != 0)
                    {
                        financeiro.Fi_06_00 f = new financeiro.Fi_06_00();
                        f.Show();
                    }
                    return true;
                case Keys.F | Keys.Alt:
                    DataRow[] view_ops = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = '" + "Fa_16_00" + "'");
                    if (view_ops.Length != 0)
                    {
                        financeiro.Fa_16_00 f = new financeiro.Fa_16_00();
                        f.Show();
                    }
                    return true;
                case Keys.C | Keys.Alt:
                    // Alt+C moves to the customer document box with its whole text selected, so
                    // typing replaces it.
                    txt_CNPJ_cliente.Focus();
                    txt_CNPJ_cliente.SelectionStart = 0;
                    txt_CNPJ_cliente.SelectAll();
                    return true;
                case Keys.V | Keys.Alt:
                    CB_nome_vendedor.Focus();
                    return true;



                // These cases match raw combinations of Keys bit values, one per price table.
                // Tables 1 and 6 are set directly, while the others are set only when CB_tabela
                // already lists that number.
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.LButton://Tabela 1
                    CB_tabela.Text = "1";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.RButton://Tabela 2
                    if (CB_tabela.Items.Contains("2")) CB_tabela.Text = "2";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.LButton | Keys.RButton://Tabela 3
                    if (CB_tabela.Items.Contains("3")) CB_tabela.Text = "3";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.MButton://Tabela 4
                    if (CB_tabela.Items.Contains("4")) CB_tabela.Text = "4";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.LButton | Keys.MButton://Tabela 5
                    if (CB_tabela.Items.Contains("5")) CB_tabela.Text = "5";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.RButton | Keys.MButton://Tabela 6
                    CB_tabela.Text = "6";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.LButton | Keys.RButton | Keys.MButton://Tabela 7
                    if (CB_tabela.Items.Contains("7")) CB_tabela.Text = "7";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.Back://Tabela 8
                    if (CB_tabela.Items.Contains("8")) CB_tabela.Text = "8";
                    return true;
                case Keys.Control | Keys.Space | Keys.ShiftKey | Keys.LButton | Keys.Back://Tabela 9
                    if (CB_tabela.Items.Contains("9")) CB_tabela.Text = "9";
                    return true;
                case Keys.T | Keys.Control:
                    btnAlteraTab_Click(new object(), new EventArgs());
                    return true;

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only clicks on the value button column react. A payment form can be chosen when no order
        /// is loaded, or when the loaded order is neither cancelled nor finalized.
        /// </summary>
        private void gridFormas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == btn_colValor.Index)
                {
                    // The payment type comes from the current row's colTipo cell and is kept in
                    // TipoPagto before SelecionaFormas is called.
                    TipoPagto = Convert.ToInt32(gridFormas.Rows[gridFormas.CurrentRow.Index].Cells["colTipo"].Value);
                    if (dtPedido.Rows.Count == 0)
                    {
                        SelecionaFormas(TipoPagto);
                    }
                    else
                    {
                        if (Convert.ToBoolean(dtPedido.Rows[0]["status"]))
                        {
                            if (!Convert.ToBoolean(dtPedido.Rows[0]["situacao"]))
                                SelecionaFormas(TipoPagto);
                        }
                    }
                }
            }
            catch (Exception j)
            {
                MessageBox.Show(j.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recomputes the amount received from dtFinanceiro and the difference against the net
        /// value label. Example: net R$ 160,00 and payments 100,00 give a difference of 60,00.
        /// </summary>
        public void calcula_grid()
        {
            try
            {
                // On an empty table Compute returns DBNull, the conversion throws, and the catch
                // shows R$0,00 instead.
                double i = Convert.ToDouble(dtFinanceiro.Compute("sum(valor)", ""));
                // Here the received total is written with "n2" (no currency symbol), whereas
                // PesquisaPedido writes it with "c2". The later parses strip "R$", so both forms
                // are read back.
                lbl_total_recebido.Text = i.ToString("n2");
                lbl_diferenca.Text = (Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")) - Convert.ToDecimal(i)).ToString("n2");

            }
            catch
            {
                lbl_total_recebido.Text = "R$0,00";
            }

        }

       

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each failure is thrown
        /// with its message, shown once by the catch, and turned into false; true means the sale
        /// may be closed.
        /// </summary>
        public bool ValidarVenda()
        {
            try
            {
                #region Validações Always
                for (int i = 0; i < dtItens.Rows.Count; i++)
                {
                    if (dtItens.Rows[i].RowState != DataRowState.Deleted && dtItens.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (Convert.ToDecimal(dtItens.Rows[i]["unitario"]) <= 0.00M)
                        {
                            throw new Exception("Valor unitário não poderá ser zero!");
                        }
                    }
                }

                if (Convert.ToDecimal(lbl_total_recebido.Text.Replace("R$", "")) <= 0.00M)
                {
                    throw new Exception("Forma de pagamento não lançada ainda!");
                }
                // The net value and the amount received must match exactly after parsing both
                // labels. A one-cent difference fails.
                if (Convert.ToDecimal(lbl_liquido.Text.Replace("R$", "")) != Convert.ToDecimal(lbl_total_recebido.Text.Replace("R$", "")))
                {
                    throw new Exception("O valor da forma de pagamento lançado não coincide com o valor total do pedido!");
                }
                if (string.IsNullOrEmpty(txt_cnpj_vendedor.Text))
                {
                    throw new Exception("Selecione o vendedor!");
                }

                if (string.IsNullOrEmpty(txt_CNPJ_cliente.Text))
                {
                    txt_CNPJ_cliente.Focus();
                    throw new Exception("Preencha o campo CNPJ/CPF Cliente com 99999 para venda sem CPF, ou então preencha o campo CNPJ/CPF Cliente com um CPF válido para venda com CPF!");
                }

                // After trimming, the customer document must be 14 or 11 characters long, or
                // exactly "99999", which the message above describes as a sale without a CPF.
                if (txt_CNPJ_cliente.Text.Trim().Length != 14 && txt_CNPJ_cliente.Text.Trim().Length != 11 && txt_CNPJ_cliente.Text.Trim() != "99999")
                {
                    txt_CNPJ_cliente.Focus();
                    throw new Exception("CNPJ inválido!");
                }

                // The CPF digit check runs only when the untrimmed text has exactly 11 characters.
                // A failing CPF is cleared and the box refocused before the exception is thrown.
                if (txt_CNPJ_cliente.Text.Length == 11)
                {
                    if (!utilitarios.ValidaCPF(txt_CNPJ_cliente.Text.Trim()))
                    {
                        txt_CNPJ_cliente.Clear();
                        txt_CNPJ_cliente.Focus();
                        throw new Exception("CPF Inválido!");
                    }
                }
                
                int numero_vende_verifica = Convert.ToInt32(txt_cnpj_vendedor.Text);
                DataTable dtvendedor = new DataTable();
                dtvendedor.Merge(ConsultaSQL.RetornaDataSet(
                        "SELECT * FROM empresa_clientes ec " +
                        "WHERE ec.empresa_id = " + Empresa + " " +
                        "   AND ec.tipo_cadastro = 4 " +
                        "   AND ec.numero = " + numero_vende_verifica + " ").Tables[0], true);

                // An inactive seller fails validation only when a default-seller parameter exists.
                // The parameter's seller number is put in the box and the seller lookup is re-run
                // via Tab, so the user sees the replacement before saving again. Without the
                // parameter, an inactive seller passes.
                if (dtvendedor.Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dtvendedor.Rows[0]["vendedor_ativo"]))
                    {
                        DataRow[] rows_param = dtParametros.Select("item = " + (int)Parametros.vendedor_default_inativo + "");
                        if (rows_param.Count() > 0)
                        {
                            txt_cnpj_vendedor.Focus();
                            txt_cnpj_vendedor.Text = rows_param[0]["campo_valor"].ToString();
                            txt_cnpj_vendedor.SelectAll();
                            SendKeys.Send("{TAB}");
                            txt_cnpj_vendedor_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Tab));
                            throw new Exception("Este número do vendedor está desativado. Acesse o menu CADASTROS - Vendedores e verifique!");
                        }
                    }
                }
                
                for (int i = 0; i < dtFinanceiro.Rows.Count; i++)
                {
                    // Credit and debit card payments need an operator number above zero. Rows
                    // still at the loaded '0' fail here.
                    if (dtFinanceiro.Rows[i]["tipo"].ToString() == ((int)FormaPag.CartaoCredito).ToString() 
                        || dtFinanceiro.Rows[i]["tipo"].ToString() == ((int)FormaPag.CartaoDebito).ToString())
                    {
                        if (!(Convert.ToInt32(dtFinanceiro.Rows[i]["operadora_cartao"]) > 0))
                        {
                            if (string.IsNullOrEmpty(dtFinanceiro.Rows[i]["operadora_cartao"].ToString().Trim()) || dtFinanceiro.Rows[i]["operadora_cartao"].ToString().Trim() == "0")
                            {
                                throw new Exception("Selecine a operadora do cartão!");
                            }

                        }
                    }
                }
                #endregion

                return true;

            }
            catch(Exception g)
            {
                // An exception with an empty message produces no dialog but still returns false.
                if (!string.IsNullOrEmpty(g.Message))
                {
                    System.Windows.Forms.MessageBox.Show(g.Message, "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                return false;
            }
           
            
        }

        /// <summary>
        /// Turns the number's text into dot-decimal form by dropping dots and then turning commas
        /// into dots. Example: with a comma-decimal culture, 1234.5 becomes "1234,5" and then
        /// "1234.5".
        /// </summary>
        public string CorrigirValor(double valor_total)
        {
            return valor_total.ToString().Replace(".", "").Replace(",", ".");
        }

    }
}
