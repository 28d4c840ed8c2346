/*
 * Loads one order into the sales form and keeps its database lock and cash entry in step.
 * Pesquisa_pedido first clears all per-order state. It releases the em_uso flag of the order still
 * on screen when this machine holds it and a different order is asked for. It then runs the order
 * lookups, merges Pedido_, Pedido_Item_ and Caixa_Movimento into the form's datasets and fills
 * every control from the order row and its items. CarregaMensagem and
 * Carrega_transportadora_comissao run inside those lookup batches and write to controls through
 * BeginInvoke; VerificaPedidoPerdeuCaixaMovimento runs last and inserts a caixa_movimento row when
 * a saved order has none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using Mestre;
using Meus_Controles;
using financeiro;
using Mestre.classes;
using System.Threading.Tasks;


namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        /// <summary>
        /// Passing uso_maquina as true skips the step that releases the previous order's in-use
        /// flag; the rest of the load is the same.
        /// </summary>
        public void Pesquisa_pedido(bool uso_maquina = false)
        {
            // Every flag, list and table tied to one order is reset before anything is read, so a
            // failed search does not leave data from the order shown before in place.
            tipo_devolucao = false;
            ck_entregue.Checked = false;
            notas_ref_compra.Clear();
            dtNfRefPesqProd.Rows.Clear();
            dtNotasCoprasRef.Rows.Clear();
            dtPedidosAgrupados.Rows.Clear();
            dtTransportadora.Clear();
            dtProdutosLote.Rows.Clear();
            btn_remover_cupom.Visible = false;
            ops_agrupamentos = new List<int>() { };
            int nota_emitida = 0;
            bool carrega_dados = false;
            liberou_desconto = false;
            // The note and payment tabs are removed here and are not added back anywhere in this
            // method.
            if (tabControlNota.TabPages.Contains(tabPageNota) == true)
                tabControlNota.TabPages.Remove(tabPageNota);

            if (tabControlNota.TabPages.Contains(tabForma) == true)
                tabControlNota.TabPages.Remove(tabForma);

            panelCheque.Visible = false;

            // At this point dts4.pedido still holds the order shown before; it is replaced only
            // after the new order has been found.
            if (dts4.pedido.Rows.Count > 0)
            {
                // carrega_dados becomes true when the typed number equals the loaded order, e.g.
                // order 150 on screen and "150" typed, so its lock is kept. int.Parse throws if
                // the text box is not a plain number.
                if (!chamada_nota)
                {
                    nota_emitida = (int)dts4.pedido.Rows[0]["pedido"];
                    if (nota_emitida == int.Parse(txtPedido.Text))
                    {
                        carrega_dados = true;
                    }
                }

                // A search by note number does not use the order box, so it is emptied.
                if (NOTA)
                {
                    txtPedido.Clear();
                }

                // The lock release runs when a different order was asked for, or always in note
                // mode.
                if (!carrega_dados || NOTA)
                {
                    if (dts4.pedido.Rows.Count > 0)
                    {
                        if (!lblUso.Visible)
                        {
                            if (!uso_maquina)
                            {
                                // Only the machine named in nome_maquina_uso may release the lock,
                                // so an order held by another workstation keeps its flag.
                                DataTable uso = sql_.RetornaDataSet("SELECT nome_maquina_uso FROM pedido " +
                                                                    "WHERE empresa_id =" + Empresa_id +
                                                                    " AND uso = 1 " +
                                                                    "AND pedido =" + dts4.pedido.Rows[0]["pedido"].ToString()).Tables[0];

                                if (uso.Rows.Count > 0)
                                {
                                    if (uso.Rows[0]["nome_maquina_uso"].ToString().Trim() == Environment.MachineName.ToString().Trim())
                                    {
                                        // Underscores are trimmed from both ends of the typed text
                                        // before it is compared with the loaded order number.
                                        if (dts4.pedido.Rows[0]["pedido"].ToString().Trim() != txtPedido.Text.ToString().Trim('_'))
                                        {
                                            if ((int)dts4.pedido.Rows[0]["pedido"] != 0)
                                            {
                                                // The flag is cleared both in the local row and in
                                                // the database, so the screen and other machines
                                                // agree.
                                                dts4.pedido.Rows[0]["em_uso"] = false;
                                                sql_.RetornaUpdate("UPDATE pedido SET em_uso= false " +
                                                                   "WHERE pedido= " + dts4.pedido.Rows[0]["pedido"].ToString() +
                                                                   "   AND empresa_id =" + Empresa_id + " and uso=1");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            DTcentro_custo_m.Clear();

            // With PEDIDO set the number is already known, so the order and its items, message and
            // commissions are all fetched in one batch.
            if (PEDIDO)
            {
                // PedidoNumero must be set before the batch, because the query in CarregaMensagem
                // uses it.
                PedidoNumero = int.Parse(txtPedido.Text);

                ParallelOptions op = new ParallelOptions();
                // The scheduler comes from the UI synchronization context, so the actions run
                // where the form's controls live. Parallel.Invoke returns only after all of them
                // have finished, so the code after it can read their results.
                op.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                Parallel.Invoke(op,
                    () => Procura_pedido(),
                    () => Procura_itens_movimento(),
                    () => CarregaMensagem(),
                    () => carrega_comissoes()
                );
            }
            else
            {
                // In note mode the order number is not known yet, so Procura_pedido runs alone
                // first and the other lookups wait for PedidoNumero to be taken from Pedido_.
                Procura_pedido();

                if (Pedido_.Rows.Count > 0)
                {
                    PedidoNumero = (int)Pedido_.Rows[0]["pedido"];
                    txtPedido.Text = PedidoNumero.ToString();

                    ParallelOptions op = new ParallelOptions();
                    op.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                    Parallel.Invoke(op,
                        () => Procura_itens_movimento(),
                        () => CarregaMensagem(),
                        () => carrega_comissoes()
                    );
                }
            }

            // Everything below needs a found order. The branch for a failed search is at the end
            // of this method.
            if (Pedido_.Rows.Count > 0)
            {
                txtCnpjTransp.Clear();
                txtDescricaoTransportadora.Clear();
                txtCnpjTransp.Tag = 0;
                // Each table is cleared before the merge, so dts4 and dts1 end up holding only the
                // new order's rows.
                dts4.pedido.Clear();
                dts4.pedido_item.Clear();
                dts1.caixa_movimento.Clear();
                dts4.pedido.Merge(Pedido_);
                dts4.pedido_item.Merge(Pedido_Item_);
                dts1.caixa_movimento.Merge(Caixa_Movimento);

                txtDesconto.Clear();
                txtDescPerc.Clear();
                // An order opened through a note call is never treated as being in use.
                if (!chamada_nota)
                    pedido_uso = (bool)dts4.pedido.Rows[0]["em_uso"];
                else
                    pedido_uso = false;

                // Mono's DateTimePicker parses Text only in its display format (HH:mm:ss) and the order keeps HH:mm: the value is set as .NET parses it
                string hora = dts4.pedido.Rows[0]["hora"].ToString();
                // An empty hora column falls back to the current time.
                dtHoraEntrega.Value = hora.Length == 0 ? DateTime.Now : DateTime.Parse(hora);
                Orcamento = false;
                txtTransportadoraNota.Clear();

                // This second batch reads dts4.pedido row 0 (Carrega_transportadora_comissao
                // does), so it has to run after the merge above, not with the first batch.
                ParallelOptions op = new ParallelOptions();
                op.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                Parallel.Invoke(op,
                    () => Carrega_transportadora_comissao(),
                    () => PesquisaDadosNota(),
                    () => Verifica_situacao_pedido(),
                    () => BuscaNotaComprasRef()
                );

                if (dts3.nota.Rows.Count > 0)
                {
                    // A non-blank protocolo_nfe shows "SIM" and the link; a blank one shows "NÃO"
                    // and hides the link.
                    label_eviada_sefaz.Text = dts3.nota.Rows[0]["protocolo_nfe"].ToString().Trim().Length > 0 ? "SIM" : "NÃO";

                    linkLabel_sefaz.Visible = dts3.nota.Rows[0]["protocolo_nfe"].ToString().Trim().Length > 0 ? true : false;

                    if (!string.IsNullOrEmpty(dts3.nota.Rows[0]["servico"].ToString()))
                        panelServico.Visible = (double)dts3.nota.Rows[0]["servico"] > 0 ? true : false;
                    else
                        panelServico.Visible = false;
                    if (dtTransportadora.Rows.Count > 0)
                    {
                        txtTransportadoraNota.Text = dtTransportadora.Rows[0]["nome"].ToString().Trim();
                    }
                }

                // pesquisando_pedido stays true while the fields are filled and CalculaFrete runs,
                // and is set back to false right after.
                pesquisando_pedido = true;
                txtCupom.Text = dts1.caixa_movimento.Rows.Count > 0 ? dts1.caixa_movimento.Rows[0]["cupom"].ToString() : "";
                txtPedido.Text = dts4.pedido.Rows[0]["pedido"].ToString();
                txtEmissao.Text = Convert.ToDateTime(dts4.pedido.Rows[0]["emissao"]).ToShortDateString();
                dateEntrega.Text = Convert.ToDateTime(dts4.pedido.Rows[0]["entrega"]).ToShortDateString();
                cb_clientes.SelectedValue = dts4.pedido.Rows[0]["cgc_cic"].ToString();
                // Vendedores feeds the seller combo. A seller missing from it, e.g. number 12
                // found only in dtTodosVendedores, is copied in so the combo can select it. A
                // seller in neither table leaves the combo as it was.
                DataRow[] lin3 = Vendedores.Select("numero = " + dts4.pedido.Rows[0]["vendedor"].ToString());

                if (lin3.Length != 0)
                {
                    cb_vendedores.SelectedValue = dts4.pedido.Rows[0]["vendedor"]; // the number itself: Mono matches SelectedValue by type
                }
                else
                {
                    DataRow[] lin5 = dtTodosVendedores.Select("numero = " + dts4.pedido.Rows[0]["vendedor"].ToString());

                    if (lin5.Length != 0)
                    {
                        DataRow novo = Vendedores.NewRow();
                        novo["numero"] = lin5[0]["numero"];
                        novo["nome"] = lin5[0]["nome"];
                        novo["vendedor_ativo"] = lin5[0]["vendedor_ativo"];
                        Vendedores.Rows.Add(novo);

                        cb_vendedores.SelectedValue = dts4.pedido.Rows[0]["vendedor"];
                    }
                }

                // ValidaVendedor runs after the seller combo has been set.
                ValidaVendedor();

                CfoCliente = dts4.pedido.Rows[0]["cfo"].ToString();
                // tabela and plano_pagamento are unboxed as short, so those columns must be Int16
                // or the casts throw.
                TabelaCliente = (short)dts4.pedido.Rows[0]["tabela"];
                plano_pagamento_id = (short)dts4.pedido.Rows[0]["plano_pagamento"];
                Cliente_id = (int)dts4.pedido.Rows[0]["cliente_id"];
                txtNota.Text = NotaNumero.ToString();

                // Freight is reset to zero before CalculaFrete(0, true) runs, while
                // pesquisando_pedido is still true.
                txtFrete.Text = "0,00";
                CalculaFrete(0, true);
                pesquisando_pedido = false;

                btnVoltarP.Enabled = true;
                btnAvancarP.Enabled = true;
                ck_entregue.Checked = Convert.ToBoolean(dts4.pedido.Rows[0]["entregue"]);
                txtRastreio.Text = dts4.pedido.Rows[0]["codigo_rastreio"].ToString();

                // pagto_loja holds ';'-separated fields; only the first is read. Codes 1 to 7 each
                // set a status label, and any other value, including an empty field, leaves the
                // label text as it was.
                string[] itensPagSeguro = dts4.pedido.Rows[0]["pagto_loja"].ToString().Split(';');

                if (itensPagSeguro.Length > 0)
                {
                    if (itensPagSeguro[0].ToString() == "1")
                    {
                        lblStatusPagSeguro.Text = "AGUARDANDO PAGAMENTO";
                    }
                    else if (itensPagSeguro[0].ToString() == "2")
                    {
                        lblStatusPagSeguro.Text = "EM ANÁLISE";
                    }
                    else if (itensPagSeguro[0].ToString() == "3")
                    {
                        lblStatusPagSeguro.Text = "PAGA";
                    }
                    else if (itensPagSeguro[0].ToString() == "4")
                    {
                        lblStatusPagSeguro.Text = "DISPONÍVEL";
                    }
                    else if (itensPagSeguro[0].ToString() == "5")
                    {
                        lblStatusPagSeguro.Text = "EM DISPUTA";
                    }
                    else if (itensPagSeguro[0].ToString() == "6")
                    {
                        lblStatusPagSeguro.Text = "DEVOLVIDA";
                    }
                    else if (itensPagSeguro[0].ToString() == "7")
                    {
                        lblStatusPagSeguro.Text = "CANCELADA";
                    }
                }
                else
                {
                    lblStatusPagSeguro.Text = "";
                }
                // A tipo_endereco above 1 is the record_id of a diversos_enderecos row. Its
                // tipo_endereco selects the type combo and the id itself selects the address. If
                // no row is found the type goes to 0, and values 0 or 1 leave both combos
                // untouched.
                if (Convert.ToInt32(dts4.pedido.Rows[0]["tipo_endereco"]) > 1)
                {
                    DataTable Dterro = sql_.RetornaDataSet("SELECT  * FROM diversos_enderecos " +
                                                                    "WHERE record_id = " + Convert.ToInt32(dts4.pedido.Rows[0]["tipo_endereco"]).ToString()).Tables[0];
                    if (Dterro.Rows.Count > 0)
                    {
                        cbTipoEndereco.SelectedValue = Convert.ToInt32(Dterro.Rows[0]["tipo_endereco"]);
                        cbEnderecos.SelectedValue = Convert.ToInt32(dts4.pedido.Rows[0]["tipo_endereco"]);
                    }
                    else
                    {
                        cbTipoEndereco.SelectedValue = 0;
                    }
                }

                // codigo_cambio is an object, so each case matches only a boxed int. Any other
                // stored type or code falls to default and leaves the currency and rate as they
                // were. The rate is shown with a decimal comma, e.g. "5.1" becomes "5,1".
                if (!string.IsNullOrEmpty(dts4.pedido.Rows[0]["cambio"].ToString()))
                {
                    var codigo_cambio = dts4.pedido.Rows[0]["cambio"];
                    switch (codigo_cambio)
                    {
                        case 1:
                            cbCambio.Text = "1 - REAL(R$)";
                            txtCotacaoDia.Text = dts4.pedido.Rows[0]["cambio_dia"].ToString().Replace(".", ",");
                            break;

                        case 2:
                            cbCambio.Text = "2 - DÓLAR(US$)";
                            txtCotacaoDia.Text = dts4.pedido.Rows[0]["cambio_dia"].ToString().Replace(".", ",");
                            break;

                        case 3:
                            cbCambio.Text = "3 - EURO(€)";
                            txtCotacaoDia.Text = dts4.pedido.Rows[0]["cambio_dia"].ToString().Replace(".", ",");
                            break;

                        case 4:
                            cbCambio.Text = "4 - GUARANI(₲)";
                            txtCotacaoDia.Text = dts4.pedido.Rows[0]["cambio_dia"].ToString().Replace(".", ",");
                            break;
                        case 5:
                            cbCambio.Text = "5 - PESO ARGENTINA($)";
                            txtCotacaoDia.Text = dts4.pedido.Rows[0]["cambio_dia"].ToString().Replace(".", ",");
                            break;

                        case 6:
                            cbCambio.Text = "6 - PESO CHILE($)";
                            txtCotacaoDia.Text = dts4.pedido.Rows[0]["cambio_dia"].ToString().Replace(".", ",");
                            break;

                        case 7:
                            cbCambio.Text = "7 - LIBRA REINO UNIDO(£)";
                            txtCotacaoDia.Text = dts4.pedido.Rows[0]["cambio_dia"].ToString().Replace(".", ",");
                            break;
                        default:
                            break;

                    }
                }
                else
                {
                    // An order with no currency shows reais at a rate of 1,00.
                    cbCambio.Text = "1 - REAL(R$)";
                    txtCotacaoDia.Text = "1,00";
                }

                // frete_por_conta 0 to 4 selects the same combo index, and 9 also selects index 3.
                // Any other value keeps the current selection.
                if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 9)
                    cb_frete.SelectedIndex = 3;
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 0)
                    cb_frete.SelectedIndex = 0;
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 1)
                    cb_frete.SelectedIndex = 1;
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 2)
                    cb_frete.SelectedIndex = 2;
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 3)
                    cb_frete.SelectedIndex = 3;
                else if ((int)dts4.pedido.Rows[0]["frete_por_conta"] == 4)
                    cb_frete.SelectedIndex = 4;

                // When dt_comissao has rows, the last row whose seller matches the order sets the
                // commission, and no match leaves the text unchanged. Otherwise the order's own
                // comissao_vendedor is shown.
                if (dt_comissao.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_comissao.Rows.Count; i++)
                    {
                        if ((int)dt_comissao.Rows[i]["vendedor"] == (int)dts4.pedido.Rows[0]["vendedor"])
                        {
                            txtcomissaoVendedor.Text = dt_comissao.Rows[i]["comissao"].ToString();
                        }
                    }
                }
                else
                {
                    txtcomissaoVendedor.Text = dts4.pedido.Rows[0]["comissao_vendedor"].ToString();
                }


                // The first tipo 1 item sets entry or exit from its operacao flag and stops the
                // scan. A tipo 12 item marks a return and checks entry but does not stop, so for
                // items [12, then 1 with operacao false] tipo_devolucao stays true while Saida
                // ends checked.
                if (dts4.pedido_item.Rows.Count > 0)
                {
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo"]) == 1)
                        {
                            if (Convert.ToBoolean(dts4.pedido_item.Rows[i]["operacao"]))
                            {
                                ckEntrada.Checked = true;
                                ckSaida.Checked = false;
                            }
                            else
                            {
                                ckEntrada.Checked = false;
                                ckSaida.Checked = true;
                            }
                            break;
                        }
                        else if (Convert.ToInt32(dts4.pedido_item.Rows[i]["tipo"]) == 12)
                        {
                            //Devolução
                            tipo_devolucao = true;
                            ckEntrada.Checked = true;
                            ckSaida.Checked = false;
                        }
                    }
                    // When parameter 25 exists, every item with an empty or zero conta_despesa
                    // gets its campo_valor. Items with their own account keep it.
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        DataRow[] Dterro = ge_23_00.dts3.empresa_parametro.Select("item = 25");
                        if (Dterro.Length != 0)
                        {
                            dts4.pedido_item.Rows[i]["conta_despesa"] = string.IsNullOrEmpty(dts4.pedido_item.Rows[i]["conta_despesa"].ToString()) ? "0" : dts4.pedido_item.Rows[i]["conta_despesa"].ToString();

                            if (Convert.ToInt32(dts4.pedido_item.Rows[i]["conta_despesa"]) == 0)
                            {
                                dts4.pedido_item.Rows[i]["conta_despesa"] = Dterro[0]["campo_valor"];
                            }
                        }
                    }
                }

                // A true situacao locks the order: freight, entry/exit, rules, address and
                // delivered are disabled, Gerar is enabled and the stock box mirrors
                // atualizou_estoque. Otherwise the fields are editable, Gerar is disabled and the
                // stock box is checked.
                if ((bool)dts4.pedido.Rows[0]["situacao"])
                {
                    if ((bool)dts4.pedido.Rows[0]["atualizou_estoque"] == true)
                        ckAtualizaEstoque.Checked = true;
                    else
                        ckAtualizaEstoque.Checked = false;

                    txtFrete.Enabled = false;
                    cb_frete.Enabled = false;
                    btnGerar.Enabled = true;
                    ckEntrada.Enabled = false;
                    ckSaida.Enabled = false;
                    btnRegras.Enabled = false;
                    cbTipoEndereco.Enabled = false;
                    cbEnderecos.Enabled = false;
                    ck_entregue.Enabled = false;
                    btnTrocar.Visible = true;
                    label28.Visible = true;
                }
                else
                {
                    btnGerar.Enabled = false;
                    txtFrete.Enabled = true;
                    cb_frete.Enabled = true;
                    ckAtualizaEstoque.Checked = true;
                    ckEntrada.Enabled = true;
                    ckSaida.Enabled = true;
                    btnRegras.Enabled = true;
                    cbTipoEndereco.Enabled = true;
                    cbEnderecos.Enabled = true;
                    btnTrocar.Visible = true;
                    label28.Visible = true;
                }
                // The discount mode is set to value before CalculaDesconto and totalpedido
                // recompute.
                radioValor.Checked = true;
                CalculaDesconto();
                totalpedido();

                for (int i = 0; i < grid1.RowCount; i++)
                {

                    // Each row total is rebuilt as quantity × unit price, rounded to two places
                    // with ties to even: 2 × 0.0625 = 0.125 gives 0.12. The cells must hold boxed
                    // doubles for the casts.
                    grid1.Rows[i].Cells["total"].Value = Math.Round((double)grid1.Rows[i].Cells["quantidade"].Value * (double)grid1.Rows[i].Cells["unitario"].Value, 2, MidpointRounding.ToEven);
                    // TotalOrcamento grows only while Orcamento is true.
                    if (Orcamento == true)
                    {
                        TotalOrcamento += Math.Round((double)grid1.Rows[i].Cells["total"].Value, 2, MidpointRounding.ToEven);
                    }

                    // The first row of dtNotasCoprasRef has a descricao made of '|'-separated
                    // records with ';'-separated fields. The second field is compared with the
                    // grid codigo. For "a;X|b;Y" and codigo Y, record one writes "Não" and record
                    // two writes "Sim" and stops.
                    DataRow[] linha8 = dtNotasCoprasRef.Select("numero = " + txtPedido.Text);
                    if (linha8.Length > 0)
                    {
                        string[] prod = dtNotasCoprasRef.Rows[0]["descricao"].ToString().Split('|');
                        foreach (string p in prod)
                        {
                            if (!string.IsNullOrEmpty(p))
                            {
                                string[] campos = p.Split(';');
                                if (campos.Length > 1)
                                {
                                    if (campos[1] == grid1.Rows[i].Cells["codigo"].Value.ToString())
                                    {
                                        grid1.Rows[i].Cells["notas_ref"].Value = "Sim";
                                        break;
                                    }
                                    else
                                    {
                                        grid1.Rows[i].Cells["notas_ref"].Value = "Não";
                                    }
                                }
                            }
                        }
                    }

                }

                // The reference-notes column shows only when the order has reference notes.
                notas_ref.Visible = dtNotasCoprasRef.Rows.Count > 0 ? true : false;


                // Discount is subtracted from and freight added to TotalOrcamento only when
                // positive. Both boxes must parse as numbers in the current culture.
                if (double.Parse(txtDesconto.Text) > 0)
                    TotalOrcamento -= Math.Round(double.Parse(txtDesconto.Text), 2, MidpointRounding.ToEven);

                if (double.Parse(txtFrete.Text) > 0)
                    TotalOrcamento += Math.Round(double.Parse(txtFrete.Text), 2, MidpointRounding.ToEven);

                dtIngrediente.Rows.Clear();

                // Items stored with uso 33 for this order are copied into dtIngrediente, and their
                // tempo_produto becomes codigo_pai.
                DataTable Dterro1 = new DataTable();
                Dterro1.Merge(ConsultaSQL.RetornaDataSet("SELECT item, uso, pedido, codigo, produto, quantidade, tempo_produto " +
                                                         "FROM pedido_item WHERE empresa_id = " + Empresa + " AND uso = 33 AND pedido = " + dts4.pedido.Rows[0]["pedido"].ToString() + " ").Tables[0],
                                                         true,
                                                         MissingSchemaAction.Add);
                if (Dterro1.Rows.Count > 0)
                {
                    for (int i = 0; i < Dterro1.Rows.Count; i++)
                    {
                        DataRow nova_linha6 = dtIngrediente.NewRow();
                        nova_linha6["codigo"] = Dterro1.Rows[i]["codigo"];
                        nova_linha6["produto"] = Dterro1.Rows[i]["produto"];
                        nova_linha6["quantidade"] = Dterro1.Rows[i]["quantidade"];
                        nova_linha6["item"] = Dterro1.Rows[i]["item"];
                        nova_linha6["pedido"] = Dterro1.Rows[i]["pedido"];
                        nova_linha6["uso"] = Dterro1.Rows[i]["uso"];
                        nova_linha6["codigo_pai"] = Dterro1.Rows[i]["tempo_produto"];
                        dtIngrediente.Rows.Add(nova_linha6);
                    }
                }

                // These three steps run after the items, totals and grid are in place.
                Verifica_cfos_produtos();

                colorir_grid();

                PintaPagamentos();

                // Runs once the order is loaded, so a re-created caixa_movimento row takes this
                // order's total and client, not those of the order shown before.
                VerificaPedidoPerdeuCaixaMovimento();
            }
            else
            {
                // The order was not found. Without arrow navigation, the old order's lock is
                // released when this machine shows no in-use label, and default data is reloaded.
                MessageBox.Show("Pedido não encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (!chamadaSeta)
                {
                    if (!lblUso.Visible)
                    {
                        if (dts4.pedido.Rows.Count > 0)
                        {
                            if ((int)dts4.pedido.Rows[0]["pedido"] != 0)
                            {
                                dts4.pedido.Rows[0]["em_uso"] = false;
                                sql_.RetornaUpdate("UPDATE pedido SET em_uso= false " +
                                                   "WHERE pedido= " + dts4.pedido.Rows[0]["pedido"].ToString() +
                                                   "   AND empresa_id =" + Empresa_id + " and uso=1");
                            }
                        }
                    }

                    CarregaDados();
                }
                else
                {
                    // Arrow navigation falls back to the order or note that was current. It sets
                    // the mode flag, calls this method again with that number and then clears the
                    // flags. A current number of 0 reloads default data instead.
                    if (PEDIDO)
                    {
                        if (Pedido_Atual > 0)
                        {
                            txtPedido.Text = Pedido_Atual.ToString();
                            PEDIDO = true;
                            Pesquisa_pedido(false);
                            PEDIDO = false;
                            chamadaSeta = false;
                        }
                        if (Pedido_Atual == 0)
                        {
                            CarregaDados();
                        }
                    }
                    if (NOTA)
                    {
                        if (nota_atual > 0)
                        {
                            txtNota.Text = nota_atual.ToString();
                            NOTA = true;
                            Pesquisa_pedido(false);
                            NOTA = false;
                            chamadaSeta = false;

                        }
                        if (nota_atual == 0)
                        {
                            CarregaDados();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a saved order (uso 1) of this company that has no caixa_movimento row gets a new
        /// one. Convert.ToInt32 throws if the order box is not numeric.
        /// </summary>
        public void VerificaPedidoPerdeuCaixaMovimento()
        {
           
            comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();

            if (!string.IsNullOrEmpty(txtPedido.Text))
            {
                int tfPedido = Convert.ToInt32(txtPedido.Text);
                if (tfPedido > 0)
                {
                    DataTable pedidoSQL = ConsultaSQL.RetornaDataSet("SELECT pedido FROM pedido " +
                                                                     "WHERE pedido = " + tfPedido + " AND uso = 1 AND empresa_id = " + Empresa_id).Tables[0];
                    if (pedidoSQL.Rows.Count == 0)
                    {
                        return;
                    }
                    DataTable dtCaixaPedido = new DataTable();
                    dtCaixaPedido.Merge(ConsultaSQL.RetornaDataSet("SELECT cx.caixa_id, c.status " +
                                                              "FROM caixa_movimento cx " +
                                                              "LEFT JOIN caixa c ON cx.caixa_id = c.record_id " +
                                                              "WHERE cx.pedido = " + tfPedido + " and cx.uso = 1 and cx.empresa_id = " + Empresa_id).Tables[0],
                                                               true,
                                                               MissingSchemaAction.Add);

                    if (dtCaixaPedido.Rows.Count == 0)
                    {
                        // An empty, 0 or 9 modelo_nota is turned into "6", and that value filters
                        // nota.uso.
                        string umodelo_nota = string.IsNullOrEmpty(modelo_nota.ToString()) ? "0" : modelo_nota.ToString();

                        if (umodelo_nota == "9") umodelo_nota = "6";
                        if (umodelo_nota == "0") umodelo_nota = "6";

                        DataTable dtNewCaixa = ConsultaSQL.RetornaDataSet("SELECT nota, pedido, modelo_nota FROM nota " +
                                                                      "WHERE empresa_id = " + Empresa_id +
                                                                      " AND  pedido = " + tfPedido + " AND uso = " + umodelo_nota).Tables[0];
                        // caixa_id stays -1 unless a cash register opened on the order's emission
                        // day is found, and then the first match is used.
                        int caixa_id = -1;

                        DataTable atual = ConsultaSQL.RetornaDataSet("SELECT c.record_id, c.abertura_dia, p.pedido " +
                                                                  "FROM caixa c, pedido p " +
                                                                  "WHERE c.empresa_id = " + Empresa_id +
                                                                  " and p.emissao = c.abertura_dia " +
                                                                  "AND p.empresa_id = c.empresa_id " +
                                                                  "  AND p.uso = 1 AND p.pedido = " + tfPedido).Tables[0];

                        if (atual.Rows.Count > 0)
                        {
                            caixa_id = Convert.ToInt32(atual.Rows[0]["record_id"]);
                        }

                        // A note found for the order overwrites the form's NotaNumero and
                        // modelo_nota, which then go into the insert.
                        if (dtNewCaixa.Rows.Count > 0)
                        {
                            NotaNumero = Convert.ToInt32(dtNewCaixa.Rows[0]["nota"]);
                            modelo_nota = Convert.ToInt32(dtNewCaixa.Rows[0]["modelo_nota"]);
                    }

                        // Text values are quoted with single quotes doubled. The amount comes from
                        // label7, with "1.234,56" turned into "1234.56". Both date columns take
                        // the first ten characters of the current culture's date-time string.
                        string cmdInsC = "INSERT INTO caixa_movimento " +
                                     "( caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, cheque, parcela, parcelas, linha_digitavel, " +
                                     "codigo_barra, juros_dia, nosso_numero, historico, convenio_id, cnpj_cic, valor, auxiliar, diversos_id, " +
                                     " nome_conta, hora, nota, cupom, data, status, numero, nrocomum, empresa_id, titulo, nome_rede," +
                                     "nome_administradora, datalimitedesconto, percentual_titulo, modelo_nota ) " +
                                     "VALUES ( " + string.Join(",", new string[]{
                                     caixa_id.ToString(),
                                     "1",
                                     "NOW()",
                                     tfPedido.ToString(),
                                     "1",
                                     "0",
                                     "0",
                                     "0",
                                     "0",
                                     "1",
                                     "1",
                                     "''",
                                     "''",
                                     "0",
                                     "0",
                                     "1",
                                     "0",
                                     "'"+ (Cnpj_cpf ?? "").Replace("'", "''") +"'",
                                     label7.Text.ToString().Replace(".","").Replace(",","."),
                                     "0",
                                     Cliente_id.ToString(),
                                     "'"+ (cb_clientes.Text ?? "").Replace("'", "''") +"'",
                                     "'"+ DateTime.Now.ToString("HH:mm") +"'",
                                     (string.IsNullOrEmpty(NotaNumero.ToString())  ? "0" :  NotaNumero.ToString() ),
                                     (string.IsNullOrEmpty(CupomNumero.ToString()) ? "0" : CupomNumero.ToString() ),
                                     "'"+ DateTime.Now.ToString().Substring(0,10) +"'",
                                     "false",
                                     "0",
                                     "-1",
                                     Empresa_id.ToString(),
                                     "0",
                                     "''",
                                     "''",
                                     "'"+ DateTime.Now.ToString().Substring(0, 10) +"'",
                                     "0",
                                     (string.IsNullOrEmpty(modelo_nota.ToString())  ? "0" : modelo_nota.ToString()),
                                     })+ ")";
                        sql_.RetornaUpdate(cmdInsC);
                    }
                }
            }
        }

        /// <summary>
        /// Posts the order footer text from the order's tipo 7 message. If there is no such
        /// message, it uses the first '|' part of parameter 34.
        /// </summary>
        private void CarregaMensagem()
        {
            comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();

            // The message table is cleared first, so a message from the previous order cannot be
            // shown.
            dts3.mensagens.Clear();

            DataTable mConsultaSQL = ConsultaSQL.RetornaDataSet("SELECT *  FROM mensagens  " +
                                                                "WHERE empresa_id =" + Empresa_id + " AND numero = " + PedidoNumero + " AND tipo = '7'").Tables[0];

            dts3.mensagens.Merge(mConsultaSQL);

            if (dts3.mensagens.Rows.Count > 0)
            {
                // descricao is split on '|', and its second part is split on '^' with the first
                // piece kept. For "x|obs^y" the footer gets "obs". A message without '|' leaves
                // the footer unchanged.
                string[] prod = dts3.mensagens.Rows[0]["descricao"].ToString().Split('|');
                string[] Observacao = new string[200];

                if (prod.Length > 1)
                {
                    Observacao = prod[1].Split('^');
                    // BeginInvoke queues the text change to the control's UI thread and returns at
                    // once, whichever thread this lookup runs on.
                    txtRodapePedido.BeginInvoke((MethodInvoker)delegate ()
                    {
                        txtRodapePedido.Text = Observacao[0].ToString();
                    });
                }
            }
            else
            {
                DataRow[] Dterro = dts3.empresa_parametro.Select("item = 34");
                if (Dterro.Length != 0)
                {
                    string[] prod1 = Dterro[0]["campo_string"].ToString().Split('|');
                    if (prod1.Length != 0)
                    {
                        if (Dterro.Length != 0)
                        {
                            txtRodapePedido.BeginInvoke((MethodInvoker)delegate ()
                            {
                                txtRodapePedido.Text = prod1[0];
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the carrier CNPJ, name and record id (as Tag) from diversos when the order has a
        /// transporte_id above zero. An empty id counts as 0 and changes nothing.
        /// </summary>
        private void Carrega_transportadora_comissao()
        {
           comandos_sql ConsultaSQL = new comandos_sql();

            Int32 transporte_id;

            if (string.IsNullOrEmpty(dts4.pedido.Rows[0]["transporte_id"].ToString()))
                transporte_id = 0;
            else
                transporte_id = (int)dts4.pedido.Rows[0]["transporte_id"];

            if (transporte_id > 0)
            {
                DataTable dtTransp = ConsultaSQL.RetornaDataSet("SELECT * FROM diversos WHERE record_id =" + transporte_id).Tables[0];

                if (dtTransp.Rows.Count > 0)
                {
                    // The three updates are queued with BeginInvoke, so they are applied after the
                    // clears that Pesquisa_pedido makes before this batch starts.
                    txtCnpjTransp.BeginInvoke((MethodInvoker)delegate ()
                    {
                        txtCnpjTransp.Text = dtTransp.Rows[0]["cgc_cic"].ToString();
                    });

                    txtDescricaoTransportadora.BeginInvoke((MethodInvoker)delegate ()
                    {
                        txtDescricaoTransportadora.Text = dtTransp.Rows[0]["nome"].ToString();
                    });

                    txtCnpjTransp.BeginInvoke((MethodInvoker)delegate ()
                    {
                        txtCnpjTransp.Tag = dtTransp.Rows[0]["record_id"];
                    });
                }
            }
        }
    }

}
