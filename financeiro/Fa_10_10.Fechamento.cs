/*
 * Closes a sales order at the cash register and runs the actions around it: finding an order by
 * invoice or coupon number, commissions, discount, change, the credit-limit override and a fiscal
 * coupon sent through command files. btn_fecha_pedido_Click re-reads the order in the database and
 * may close a fiscal coupon. It then builds commission and current-account data and copies the
 * in-memory tables into dts1 and dts4. Last, it queues every SQL statement in one list and sends
 * it with a single RetornaUpdate call. A failed credit-limit check stops that send and opens
 * painelDadosCliente, where a password confirmed in btnOk_Click_1 either clears Bloqueio or saves
 * new client limits. The coupon path writes commands to ENT.txt, reads replies through
 * arquivo_retorno, keeps the number in cupom and then reuses btn_fecha_pedido_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Mestre.classes;
using Meus_Controles;

namespace financeiro
{
    public partial class Fa_10_10 : Form_pai2
    {
        /// <summary>
        /// Closes the loaded order only after a chain of gates: rows loaded, zero difference, a
        /// register chosen, the order locked by this machine, not yet closed and not changed since
        /// it was loaded. Every step up to the credit check only touches in-memory tables and the
        /// statement list str. The database is written only by the single RetornaUpdate call near
        /// the end. An empty order table makes the click do nothing.
        /// </summary>
        private void btn_fecha_pedido_Click(object sender, EventArgs e)
        {

            if (dt_pedido.Rows.Count > 0)
            {
                // lblValorDiferenca holds what is still unassigned to payments; any non-zero
                // value, even 0,01, blocks closing with the message at the bottom of the method.
                if (decimal.Parse(lblValorDiferenca.Text) == 0)
                {
                    if (Caixa_id > 0)
                    {

                        comandos_sql sqluso = new comandos_sql();
                        // Reads who holds the order's lock. When no row with uso = 1 matches, the
                        // method ends without any message.
                        DataTable dtuso = sqluso.RetornaDataSet("SELECT nome_maquina_uso FROM pedido " +
                                                                            "WHERE empresa_id =" + Empresa_id + " AND uso = 1 AND pedido =" +
                                                                            dt_pedido.Rows[0]["pedido"]).Tables[0];

                        if (dtuso.Rows.Count > 0)
                        {
                            // Only the machine whose name is stored in nome_maquina_uso may close
                            // the order; any other machine gets the "em uso" message naming the
                            // holder.
                            if (dtuso.Rows[0]["nome_maquina_uso"].ToString().Trim() == Environment.MachineName.ToString().Trim())
                            {
                                // Fresh read of the closing flags, so a close made from another
                                // screen after this form loaded the order is seen here and not
                                // overwritten.
                                DataTable dt2 = sqluso.RetornaDataSet("SELECT situacao,caixa,hora,emissao FROM pedido " +
                                                                              "WHERE empresa_id =" + Empresa_id + " AND pedido =" + dt_pedido.Rows[0]["pedido"] + " AND uso = 1").Tables[0];
                                if (dt2.Rows.Count > 0)
                                {
                                    // caixa true means the order was already closed at a register,
                                    // which leads to "Pedido ja foi fechado!".
                                    if (!Convert.ToBoolean(dt2.Rows[0]["caixa"]))
                                    {
                                        // Emission date and hour act as a change stamp: if either
                                        // differs from the copy held in dt_pedido, the order was
                                        // saved elsewhere after loading and closing is refused.
                                        if (Convert.ToDateTime(dt2.Rows[0]["emissao"]) == Convert.ToDateTime(dt_pedido.Rows[0]["emissao"]) &&
                                            dt2.Rows[0]["hora"].ToString().Trim() == dt_pedido.Rows[0]["hora"].ToString().Trim())
                                        {
                                            // Coupon closing sits in a try with an empty catch, so
                                            // a printer failure or a missing configuration row
                                            // never stops the order from being closed.
                                            try
                                            {
                                                if (Ge_23_23.ge_23_00.PedidoComCupom)
                                                {
                                                    // Runs before either printer branch, so it applies
                                                    // whatever the value of the printer setting.
                                                    BuscaNcmProdutos();

                                                    // campo_valor 1 selects the DarumaCupom class; only
                                                    // when the open order in Ge_23_23 is the same order
                                                    // is the coupon closed and possui_cupom set.
                                                    if (Convert.ToInt32(Ge_23_23.ge_23_00.ImpressoraFiscal.Rows[0]["campo_valor"]) == 1)
                                                    {
                                                        if (Convert.ToInt32(dt_pedido.Rows[0]["pedido"]) == Convert.ToInt32(Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]))
                                                        {
                                                            ImprimiuCupom = true;

                                                            DarumaCupom cupomDaruma = new DarumaCupom();
                                                            cupomDaruma.FechaCupom();

                                                            // possui_cupom on dt_pedido is carried into
                                                            // dts4.pedido by the Merge further down, so the flag
                                                            // reaches the database with the rest of the order.
                                                            dt_pedido.Rows[0]["possui_cupom"] = true;
                                                        }
                                                    }

                                                    // campo_valor 2 selects the BematechCupom class,
                                                    // with the same order-number match as the first
                                                    // branch.
                                                    if (Convert.ToInt32(Ge_23_23.ge_23_00.ImpressoraFiscal.Rows[0]["campo_valor"]) == 2)
                                                    {
                                                        // The second driver runs only while Ge_23_23 is
                                                        // open (verifica_form returns false).
                                                        if (!verifica_form("Ge_23_23"))
                                                        {
                                                            if (Convert.ToInt32(dt_pedido.Rows[0]["pedido"]) == Convert.ToInt32(Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]))
                                                            {
                                                                ImprimiuCupom = true;

                                                                BematechCupom cupomBematech = new BematechCupom();
                                                                cupomBematech.FechaCupom();

                                                                dt_pedido.Rows[0]["possui_cupom"] = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch { }

                                            // LancaCorrente runs before the commission routines,
                                            // and both run before the tables are copied into dts1
                                            // and dts4, so their rows become part of the batch.
                                            LancaCorrente();

                                            #region "Comissão"

                                            // With the checkbox hidden, or visible but unchecked,
                                            // CriaComissaoSemTitulos runs; CriaComissaoTitulos
                                            // runs only when the box is both visible and checked.
                                            if (ckComissao.Visible)
                                            {
                                                if (ckComissao.Checked)
                                                {
                                                    CriaComissaoTitulos();
                                                }
                                                else
                                                    CriaComissaoSemTitulos();
                                            }
                                            else
                                            {
                                                CriaComissaoSemTitulos();
                                            }

                                            #endregion

                                            // Reuses the invoice number and model of movement rows
                                            // already saved for this order. With no such rows,
                                            // nota and modelo_nota keep whatever values the form
                                            // already holds.
                                            DataTable dtNotaCaixa = sqluso.RetornaDataSet("SELECT nota, modelo_nota FROM caixa_movimento WHERE uso = 1 AND pedido = " + 
                                                        dt_pedido.Rows[0]["pedido"] + " AND empresa_id = " + Empresa_id).Tables[0];

                                            if (dtNotaCaixa.Rows.Count > 0)
                                            {
                                                nota = Convert.ToInt32(dtNotaCaixa.Rows[0]["nota"]);
                                                modelo_nota = Convert.ToInt32(dtNotaCaixa.Rows[0]["modelo_nota"]);
                                            }

                                            // Stamps each payment-movement row with the register,
                                            // company, order and client before it is copied for
                                            // saving.
                                            for (int i = 0; i < dt_caixa_movimento.Rows.Count; i++)
                                            {
                                                // Fields of a row in Deleted state can't be read or
                                                // written without DeletedRowInaccessibleException,
                                                // so those rows are passed over.
                                                if (dt_caixa_movimento.Rows[i].RowState == DataRowState.Deleted) continue;
                                                dt_caixa_movimento.Rows[i]["caixa_id"] = Caixa_id;
                                                dt_caixa_movimento.Rows[i]["empresa_id"] = Empresa_id;
                                                dt_caixa_movimento.Rows[i]["pedido"] = dt_pedido.Rows[0]["pedido"];
                                                dt_caixa_movimento.Rows[i]["uso"] = 1;
                                                dt_caixa_movimento.Rows[i]["cnpj_cic"] = txtCgcCic.Text;
                                                dt_caixa_movimento.Rows[i]["diversos_id"] = dt_pedido.Rows[0]["cliente_id"];
                                                dt_caixa_movimento.Rows[i]["nome_conta"] = txtClienteNome.Text;
                                                // Hour is stored as text in 24-hour form, e.g.
                                                // 14:05.
                                                dt_caixa_movimento.Rows[i]["hora"] = DateTime.Now.ToString("HH:mm");
                                                dt_caixa_movimento.Rows[i]["nota"] = nota;
                                                // cupom is filled by btnNaoEnvia_Click when a coupon
                                                // number was read back; otherwise it holds the
                                                // form's current value.
                                                dt_caixa_movimento.Rows[i]["cupom"] = cupom;
                                                dt_caixa_movimento.Rows[i]["convenio_id"] = 0;
                                                dt_caixa_movimento.Rows[i]["data"] = DateTime.Now;
                                                dt_caixa_movimento.Rows[i]["modelo_nota"] = modelo_nota;
                                                dt_caixa_movimento.Rows[i]["convenio_id"] = ordem_producao;

                                            }

                                            sql_padrao1 sqlpadr1 = new sql_padrao1();
                                            comandos_sql sql = new comandos_sql();
                                            // Marks the order closed in memory; the database gets
                                            // the same flags from the UPDATE pedido statement
                                            // queued later.
                                            dt_pedido.Rows[0]["situacao"] = true;
                                            dt_pedido.Rows[0]["caixa"] = true;

                                            comandos_sql con = new comandos_sql();
                                            List<string> str = new List<string>();

                                            // Each Clear before Merge leaves the save tables
                                            // holding only this order's rows, not rows from an
                                            // earlier close.
                                            dts4.pedido.Clear();
                                            dts4.pedido.Merge(dt_pedido);
                                            dts4.pedido_item.Clear();
                                            dts4.pedido_item.Merge(dt_pedido_item);
                                            dts1.caixa_movimento.Clear();
                                            dts4.pedido.Rows[0]["situacao"] = true;
                                            dts4.pedido.Rows[0]["caixa"] = true;
                                            dts1.caixa_movimento.Merge(dt_caixa_movimento);
                                            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                                            {
                                                // record_id -1 is set on each row before
                                                // AcceptChanges, so the new value becomes part of
                                                // the row's accepted state.
                                                dts1.caixa_movimento.Rows[i]["record_id"] = -1;
                                            }
                                            // SetAdded throws InvalidOperationException unless the
                                            // row is Unchanged, so AcceptChanges must run first.
                                            // Afterwards every movement row reaches
                                            // UpdateCaixaMovimento in the Added state, whether or
                                            // not it came from the database.
                                            dts1.caixa_movimento.AcceptChanges();
                                            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                                            {
                                                dts1.caixa_movimento.Rows[i].SetAdded();
                                            }

                                            DataRow[] credito = dt_parametros.Select("item = 25");

                                            // Moves rows in centro_custo_m that carry the order
                                            // number in nrocomum, limited to the auxiliar_c codes
                                            // in lista_auxiliar and tipo 2, onto the order's own
                                            // nrocomum.
                                            str.Add("UPDATE centro_custo_m SET nrocomum=" + dts4.pedido.Rows[0]["nrocomum"] + " WHERE empresa_id =" + Empresa_id + " AND nrocomum = " + dts4.pedido.Rows[0]["pedido"] +
                                                                                    " AND auxiliar_c IN (" + string.Join(",", lista_auxiliar.ToArray()) + ")  AND tipo = 2");

                                            // Queued before UpdateCaixaMovimento, which is added
                                            // last. Saved movements of this order are therefore
                                            // removed before the Added rows are written again, so
                                            // a second close attempt does not leave them twice.
                                            str.Add("DELETE FROM caixa_movimento WHERE pedido = " + Convert.ToInt32(dts4.pedido.Rows[0]["pedido"]) + " AND uso = 1 AND empresa_id = " + Empresa_id);

                                            // Any movement row without a valid register aborts
                                            // here, before anything has been sent to the database.
                                            for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                                            {
                                                if (Convert.ToInt32(dts1.caixa_movimento.Rows[i]["caixa_id"]) < 1)
                                                {
                                                    MessageBox.Show("Caixa inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    return;
                                                }
                                            }

                                            try
                                            {


                                                #region "Analisa Limite de Crédito do Cliente"

                                                // valorSaldoCliente is only shown in the warning
                                                // message. The limit test compares valorVendas with
                                                // valorLimiteCredito alone.
                                                double valorVendas = 0;
                                                double valorLimiteCredito = 0;
                                                double valorSaldoCliente = 0;

                                                // Sums open positive balances of posted titles whose
                                                // current-account entry belongs to the client of the
                                                // order open in Ge_23_23. SUM over no rows returns
                                                // one row with NULL, which the branch below turns
                                                // into 0.
                                                DataTable dtValorTitulos = Consulta_SQL.RetornaDataSet(" SELECT sum(t.saldo) as valor FROM titulos t, corrente c " +
                                                                                                       "Where t.empresa_id= " + Empresa +
                                                                                                       " AND c.empresa_id = t.empresa_id " +
                                                                                                       " AND t.origem = c.numero " +
                                                                                                       " AND c.diversos_id = " + Ge_23_23.ge_23_00.Cliente_id +
                                                                                                       " AND t.situacao = true  AND c.situacao = true " +
                                                                                                       " AND t.saldo > 0  AND t.posicao = true ").Tables[0];

                                                DataTable dtValorClientes = Consulta_SQL.RetornaDataSet(" SELECT ec.limite_credito, ec.motivo_bloqueio, ec.bloqueio FROM diversos d, empresa_clientes ec " +
                                                                                                         "WHERE d.record_id = ec.cliente_id " +
                                                                                                         " AND ec.empresa_id = " + Empresa +
                                                                                                         " AND ec.cliente_id = " + Ge_23_23.ge_23_00.Cliente_id).Tables[0];

                                                if (dtValorTitulos.Rows.Count > 0)
                                                {
                                                    if (dtValorTitulos.Rows[0]["valor"] == DBNull.Value)
                                                    {
                                                        dtValorTitulos.Rows[0]["valor"] = 0;
                                                        valorSaldoCliente = Convert.ToDouble(dtValorTitulos.Rows[0]["valor"]);
                                                    }
                                                    else
                                                    {
                                                        valorSaldoCliente = Convert.ToDouble(dtValorTitulos.Rows[0]["valor"]);
                                                    }
                                                }

                                                // With no empty_clientes-style row for the client,
                                                // the limit stays 0, which the check below treats as
                                                // no limit.
                                                if (dtValorClientes.Rows.Count > 0)
                                                {
                                                    valorLimiteCredito = Convert.ToDouble(dtValorClientes.Rows[0]["limite_credito"]);
                                                }

                                                #endregion

                                                // Adds up every payment line except cash (tipo 1),
                                                // skipping deleted or detached rows. Example: cash
                                                // 100, card 250 and a slip of 150 give valorVendas
                                                // 400.
                                                for (int i = 0; i < dsPagamento.Rows.Count; i++)
                                                {
                                                    if (dsPagamento.Rows[i].RowState != DataRowState.Deleted && dsPagamento.Rows[i].RowState != DataRowState.Detached)
                                                    {
                                                        // For the client document "99999" nothing is added,
                                                        // so valorVendas stays 0 and the limit can never
                                                        // block.
                                                        if (Ge_23_23.ge_23_00.txtCgc.Text.Trim() == "99999")
                                                        { }
                                                        else
                                                        {
                                                            if (Convert.ToInt32(dsPagamento.Rows[i]["tipo"]) != 1)    // Tipo == 1 (Dinheiro)
                                                            {
                                                                valorVendas += Convert.ToDouble(dsPagamento.Rows[i]["valor"]);//Soma todos os valores dos campos da datatable, menos no campo dinheiro;
                                                            }
                                                        }
                                                    }
                                                }

                                                bool podeLancarTitulos = false;

                                                // Bloqueio false skips the test. Example: a limit of
                                                // 300 against 400 on credit shows the warning and
                                                // leaves podeLancarTitulos false. A limit of 0 lets
                                                // the order through.
                                                if (Bloqueio)
                                                {
                                                    if (valorVendas > valorLimiteCredito)
                                                    {
                                                        if (valorLimiteCredito != 0)
                                                        {
                                                            MessageBox.Show("O Valor total da venda lançado é maior do que o limite de crédito do Cliente!\n\n" +
                                                                                                "Valor do limite de crédito correspondente ao Cliente: R$ " + valorLimiteCredito.ToString("n2") +
                                                                                                "\n\nValor total da venda lançado: R$ " + valorVendas.ToString("n2") + "\n\nValor total do saldo devedor do Cliente: R$ " + valorSaldoCliente.ToString("n2"), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                                            // Opens the client panel with the current limit and
                                                            // block data, so a user with a password can either
                                                            // release this close or save new limits.
                                                            painelDadosCliente.Visible = true;
                                                            txtLimite_credito.Text = valorLimiteCredito.ToString();
                                                            ckBloqueio.Checked = Convert.ToBoolean(dtValorClientes.Rows[0]["bloqueio"]);
                                                            txtMotivoBloqueio.Text = dtValorClientes.Rows[0]["motivo_bloqueio"].ToString();
                                                        }
                                                        else
                                                        {
                                                            podeLancarTitulos = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        podeLancarTitulos = true;
                                                    }
                                                }
                                                else
                                                {
                                                    podeLancarTitulos = true;
                                                }



                                                // When false, nothing is queued or sent; the try
                                                // ends quietly after the warning, and the user must
                                                // click again after releasing or changing the limit.
                                                if (podeLancarTitulos)
                                                {
                                                    str.AddRange(sqlpadr1.UpdateComissao(dts1.comissao));
                                                    str.AddRange(sqlpadr1.UpdateTitulos(dts4.titulos));
                                                    str.AddRange(sqlpadr1.UpdateCorrente(dts1.corrente));
                                                    str.AddRange(sqlpadr1.UpdateContrapartida(dts1.contrapartida));
                                                    str.AddRange(sqlpadr1.UpdateComissao(dts1.comissao));
                                                    // lbl_troco is formatted with '.' grouping and ','
                                                    // decimals, so "1.234,56" becomes "1234.56" before
                                                    // it goes into the SQL.
                                                    str.Add("UPDATE pedido SET situacao = true, caixa = true, valor_troco = " + lbl_troco.Text.Replace(".", "").Replace(",", ".") + " WHERE empresa_id =" + Empresa_id + " AND pedido=" + dts4.pedido.Rows[0]["pedido"] + " AND uso = 1");
                                                    str.AddRange(sqlpadr1.UpdatePedido_item(dts4.pedido_item));
                                                    str.AddRange(sqlpadr1.UpdateCaixaMovimento(dts1.caixa_movimento));

                                                    // The whole list goes in one RetornaUpdate call. A
                                                    // result of 0 or less becomes an exception so the
                                                    // same catch shows it.
                                                    long l = sql.RetornaUpdate(str);

                                                    if (l > 0)
                                                    {
                                                        // Only while Ge_23_23 is open (verifica_form
                                                        // returns false), as for the second driver above.
                                                        if (!verifica_form("Ge_23_23"))
                                                        {
                                                            try
                                                            {
                                                                // Refreshes the Ge_23_23 screen only when it shows
                                                                // this same order, resetting its counters. Any error
                                                                // there is swallowed, so it can't undo the success
                                                                // report.
                                                                if (Ge_23_23.ge_23_00.dts4.pedido.Rows.Count > 0)
                                                                {
                                                                    if (Convert.ToInt32(Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]) ==
                                                                        Convert.ToInt32(dts4.pedido.Rows[0]["pedido"]))
                                                                    {
                                                                        Ge_23_23.ge_23_00.txtPedido.Text = dts4.pedido.Rows[0]["pedido"].ToString();
                                                                        Ge_23_23.ge_23_00.PedidoNumero = 0;
                                                                        Ge_23_23.ge_23_00.NotaNumero = 0;
                                                                        Ge_23_23.ge_23_00.modelo_nota = 0;
                                                                        Ge_23_23.ge_23_00.CupomNumero = 0;
                                                                        Ge_23_23.ge_23_00.osNumero = 0;
                                                                        // PEDIDO and chamada_nota are true only for the
                                                                        // duration of Pesquisa_pedido and are reset right
                                                                        // after it.
                                                                        Ge_23_23.ge_23_00.PEDIDO = true;
                                                                        Ge_23_23.ge_23_00.chamada_nota = true;
                                                                        Ge_23_23.ge_23_00.Pesquisa_pedido(false);
                                                                        Ge_23_23.ge_23_00.txtPedido.Focus();
                                                                        Ge_23_23.ge_23_00.chamada_nota = false;
                                                                        Ge_23_23.ge_23_00.PEDIDO = false;
                                                                    }
                                                                }
                                                            }
                                                            catch { }
                                                        }

                                                        // The print choice is read before pesquisa_pedido
                                                        // runs, so the checkbox state at the moment of
                                                        // closing decides whether btn_imprimir_Click
                                                        // follows.
                                                        bool imprime = ck_imprimir.Checked;

                                                        pesquisa_pedido();

                                                        MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                                        if (imprime)
                                                            btn_imprimir_Click(sender, e);

                                                        if (imprimir_imp_nao_fiscal)
                                                        {
                                                            impressoras_nao_fiscais impNaoFiscal = new impressoras_nao_fiscais();
                                                            // Uses the number in txt_pedido, which int.Parse
                                                            // requires to be numeric.
                                                            impNaoFiscal.ImprimePedidoVendaBemaMP4200(Convert.ToInt32(txt_pedido.Text));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        throw new Exception("Ocorreu um erro ao salvar no banco de dados!");
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message, "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            }
                                        }
                                        else
                                            MessageBox.Show("Pedido foi alterado!", "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                        MessageBox.Show("Pedido ja foi fechado!", "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            else
                                MessageBox.Show("Pedido está em uso, não será possível realizar a atualização até o pedido ser liberado pela máquina: " +
                                                        dtuso.Rows[0]["nome_maquina_uso"].ToString().Trim() + "!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Nenhum caixa selecionado!\n\nSelecione um caixa para finalizar o pedido!", "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Não é possível fechar o pedido pois existe uma diferença " + lblValorDiferenca.Text + ".", "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Opens the commission dialog modally for a saved order (number above 0), passing the
        /// seller lists and the total parsed from lblTotal.
        /// </summary>
        private void btn_comissao_Click(object sender, EventArgs e)
        {
            if (dt_pedido.Rows.Count > 0)
            {
                if (Convert.ToInt32(dt_pedido.Rows[0]["pedido"]) > 0)
                {
                    Fa_10_12 xx = new Fa_10_12("Fa_10_00", Convert.ToInt32(dt_pedido.Rows[0]["pedido"]), dt_lista_vendedores, dt_comissoes, dt_vendedores, decimal.Parse(lblTotal.Text));
                    xx.ShowDialog();
                }
            }
        }

        #region "Rotinas"
        #endregion

        #region "Caixa"

        /// <summary>
        /// Setting Caixa_id to 0 makes both btn_fecha_pedido_Click and btn_cupom_Click refuse until
        /// a register is picked again from the re-enabled group.
        /// </summary>
        private void btn_trocar_caixa_Click(object sender, EventArgs e)
        {
            label_controles2.Text = "Sem caixa selecionado!";
            btn_trocar_caixa.Enabled = false;
            Caixa_id = 0;
            group_caixas.Enabled = true;
        }
        private void date_caixa_ValueChanged(object sender, EventArgs e)
        {
            // The old register buttons are removed before Monta_botoes builds them for the new
            // date, so buttons from the previous date don't stay in the group.
            group_caixas.Controls.Clear();
            Monta_botoes();
        }

        #endregion

        private void txt_pedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys.Return and Keys.Enter share one value, so either test matches. Sending Tab
            // moves focus on, which makes the box's Validating event run.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Finds the order from an invoice number, only among movements with modelo_nota 9.
        /// Non-numeric text makes int.Parse throw.
        /// </summary>
        private void txt_nota_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_nota.Text.Trim()))
            {
                if (int.Parse(txt_nota.Text) > 0)
                {
                    comandos_sql sql = new comandos_sql();
                    DataTable dt = sql.RetornaDataSet("SELECT pedido FROM caixa_movimento WHERE empresa_id =" + Empresa_id + " AND nota=" + txt_nota.Text + " AND uso = 1 and modelo_nota = 9").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txt_pedido.Text = dt.Rows[0]["pedido"].ToString();
                        // Passes on the same CancelEventArgs, so a cancel set inside
                        // txt_pedido_Validating also keeps focus in this box.
                        txt_pedido_Validating(sender, e);
                    }
                    else
                    {
                        MessageBox.Show("Nota não encontrada!");
                        limpa_dados();
                        // Resetting the box to "0" makes the next validation skip the lookup,
                        // because only numbers above 0 are searched.
                        txt_nota.Text = "0";
                        txt_nota.Focus();
                        txt_nota.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the users into comboUsuario before showing the password panel, since btnOk_Click_1
        /// checks the password against the combo's SelectedValue. The liberar flag is left as it
        /// is.
        /// </summary>
        private void btnSalvar_Click_1(object sender, EventArgs e)
        {
            CarregaEmpresaSenhas();
            panelUserSenha.Visible = true;
            panelUserSenha.BringToFront();
            txtSenha.Focus();
        }

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // The typed password is checked in the database against the user chosen in the combo,
            // whose SelectedValue is the record_id that CarregaEmpresaSenhas loads.
            if (sql.SenhaConfere(comboUsuario.SelectedValue, txtSenha.Text))
            {
                // liberar true, set by btnLiberar_Click_1, only lifts the block for this session:
                // Bloqueio false makes the next close skip the credit check, and nothing is
                // written.
                if (liberar)
                {
                    panelUserSenha.Visible = false;
                    txtSenha.Clear();
                    painelDadosCliente.Visible = false;
                    Bloqueio = false;
                }
                else
                {
                    // Parsing and printing the value again, then swapping ',' for '.', puts it in
                    // SQL decimal form; e.g. "1500,5" becomes "1500.5".
                    string limiteCredito = Convert.ToDouble(txtLimite_credito.Text).ToString().Replace(",", ".");

                    // bool.ToString writes True or False into the SQL. Single quotes in the reason
                    // are doubled so the text stays inside its literal. The client id comes from
                    // the order open in Ge_23_23.
                    long updateCliente = sql.RetornaUpdate(" UPDATE empresa_clientes " +
                                                               " SET limite_credito = " + limiteCredito + ", bloqueio = " + ckBloqueio.Checked.ToString() + ", plano_pagamento = " + cbPlano.SelectedValue +
                                                               ", motivo_bloqueio = '" + txtMotivoBloqueio.Text.Replace("'", "''") + "' WHERE empresa_id =" + Empresa + " AND cliente_id=" + Convert.ToInt32(Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]));

                    if (updateCliente > 0)
                    {
                        MessageBox.Show("Banco de dados atualizado com sucesso !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        painelDadosCliente.Visible = false;
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();

                        // Sends a notice with the order, block state, reason and new limit only
                        // after the update reported at least one row changed.
                        padrao.utilitarios.EnviarEmail("Atualização de Dados do cliente(Financeiro do Pedido)",
                                          "<b>Pedido de venda: </b>" + txt_pedido.Text +
                                          "<br><b>Bloqueado:</b> " + (ckBloqueio.Checked ? "Sim" : "Não") +
                                          "<br><b>Motivo do Bloqueio:</b>" + txtMotivoBloqueio.Text +
                                          "<br>Limite de Crédito: " + limiteCredito +
                                          "<br><br> ", true);
                    }
                    else
                    {
                        panelUserSenha.Visible = false;
                        txtSenha.Clear();
                        MessageBox.Show("Problemas ao atualizar os dados\nBanco de dados não foi atualizado !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show("Senha inválida !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtSenha.Clear();
            }
        }

        private void btnLiberar_Click_1(object sender, EventArgs e)
        {
            CarregaEmpresaSenhas();
            // Set before the panel opens so that a correct password in btnOk_Click_1 takes the
            // release branch, not the update branch.
            liberar = true;
            panelUserSenha.Visible = true;
            txtSenha.Focus();
        }

        private void btnFecharGerente_Click_1(object sender, EventArgs e)
        {
            panelUserSenha.Visible = false;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Hiding the panel leaves Bloqueio unchanged, so a new close attempt runs the same
            // credit check again.
            painelDadosCliente.Visible = false;
        }

        private void Fa_10_10_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works like txt_nota_Validating but searches by coupon number with no model filter.
        /// </summary>
        private void txt_cupom_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cupom.Text.Trim()))
            {
                if (int.Parse(txt_cupom.Text) > 0)
                {
                    comandos_sql sql = new comandos_sql();
                    DataTable dt = sql.RetornaDataSet("SELECT pedido FROM caixa_movimento WHERE empresa_id =" + Empresa_id + " AND cupom=" + txt_cupom.Text + " AND uso = 1").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txt_pedido.Text = dt.Rows[0]["pedido"].ToString();
                        txt_pedido_Validating(sender, e);
                    }
                    else
                    {
                        MessageBox.Show("Numero de Cumpom não encontrado!");
                        limpa_dados();
                        txt_cupom.Text = "0";
                        txt_cupom.Focus();
                        txt_cupom.SelectAll();
                    }
                }
            }
        }

        private void btn_desconto_Click(object sender, EventArgs e)
        {
            if (dt_pedido.Rows.Count > 0)
            {
                // Keeps a reference to this form in fa_10_10 before the discount dialog opens.
                fa_10_10 = this;

                // soma_totais runs first so lblValorTotal, lblFrete and lblDesconto hold current
                // figures before they are parsed. The dialog gets total plus freight rounded to
                // two places, e.g. 199.999 + 10 gives 210.00.
                soma_totais();

                Fa_19_00 frm19 = new Fa_19_00(Math.Round(double.Parse(lblValorTotal.Text) + double.Parse(lblFrete.Text), 2), double.Parse(lblDesconto.Text));
                frm19.ShowDialog();
            }
        }

        private void txt_dinheiro_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Change is the typed cash minus the cash payment line; e.g. 100 typed against
                // 87,50 shows 12,50. A missing cash line or non-numeric text throws and is
                // swallowed, so the label keeps its previous value.
                DataRow[] dr = dsPagamento.Select("tipo = 1");
                lbl_troco.Text = (decimal.Parse(txt_dinheiro.Text) - Convert.ToDecimal(dr[0]["valor"])).ToString("n2");
            }
            catch { }
        }

        #region "ACBR"

        /// <summary>
        /// Runs the same checks as closing, except the machine lock, then swaps the financial panel
        /// for the consumer panel with the client's document and name filled in.
        /// </summary>
        private void btn_cupom_Click(object sender, EventArgs e)
        {
            if (dt_pedido.Rows.Count > 0)
            {
                if (Convert.ToDecimal(lblValorDiferenca.Text) == 0)
                {
                    if (Caixa_id > 0)
                    {
                        ACBR = true;
                        txt_consumidor_cnpj_cpf.Text = txtCgcCic.Text.Trim();
                        txt_consumidor_nome.Text = txtClienteNome.Text;
                        panel_dados_consumidor.Visible = true;
                        panel_financeiro.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show("Nenhum caixa selecionado!\n\nSelecione um caixa para finalizar o pedido!", "Ateção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        private void lbl_fecha_cupom_Click(object sender, EventArgs e)
        {
            panel_financeiro.Visible = true;
            panel_dados_consumidor.Visible = false;
        }

        /// <summary>
        /// Prints the coupon without consumer data. On success it asks the printer for the coupon
        /// number, stores it and then closes the order through btn_fecha_pedido_Click.
        /// </summary>
        private void btnNaoEnvia_Click(object sender, EventArgs e)
        {

            imprimiuACBR = false;

            imprimeCupom("", "", "");

            if (imprimiu)
            {
                // Both exchange files are removed first so a reply left from an earlier command
                // can't be read as the answer to this one.
                delete_arquivo_entrada();
                delete_arquivo_retorno();

                panel_dados_consumidor.Visible = false;
                panel_financeiro.Visible = true;
                // Disabled once printed, so a second coupon can't be issued for the same order
                // from this form.
                btn_cupom.Enabled = false;

                // new StreamWriter(path) overwrites an existing file, so ENT.txt holds only this
                // one command.
                TextWriter t = new StreamWriter(@"C:\ACBrMonitor\" + @"\ENT.txt");
                t.WriteLine("ECF.NumCupom");
                t.Close();

                string txtret_numcupom = arquivo_retorno(2000);

                // An empty reply skips the rest, leaving cupom unchanged and the order not closed
                // by this path.
                if (txtret_numcupom.Length > 0)
                {

                    txtret_numcupom = txtret_numcupom.Replace("OK:", "");
                    // The "OK:" prefix is removed and the first seven characters are parsed, e.g.
                    // "OK:0001234" gives 1234. A reply shorter than seven characters after the
                    // prefix makes Substring throw.
                    cupom = int.Parse(txtret_numcupom.Substring(0, 7));

                    // An order already closed gets the coupon number written straight into its
                    // movements and pedido row. The closing call below then stops at "Pedido ja
                    // foi fechado!".
                    if ((bool)dt_pedido.Rows[0]["caixa"])
                    {
                        comandos_sql sql = new comandos_sql();
                        sql.RetornaUpdate("UPDATE caixa_movimento SET cupom =" + cupom + " WHERE empresa_id =" + Empresa_id + " AND pedido = " + dt_pedido.Rows[0]["pedido"] + " AND uso = 1");
                        sql.RetornaUpdate("UPDATE pedido SET possui_cupom = true WHERE empresa_id =" + Empresa_id + " AND pedido = " + dt_pedido.Rows[0]["pedido"] + " AND uso = 1");
                        txt_cupom.Text = cupom.ToString();
                    }

                    imprimiuACBR = true;
                    // For an open order, the cupom value set above is what the stamping loop in
                    // btn_fecha_pedido_Click writes into each movement row.
                    btn_fecha_pedido_Click(sender, e);
                }
            }
        }

        private void delete_arquivo_entrada()
        {
            FileInfo fi = new FileInfo(@"C:\ACBrMonitor\" + @"\ENT.txt");
            if (fi.Exists) fi.Delete();
        }

        private void delete_arquivo_retorno()
        {
            FileInfo fi = new FileInfo(@"C:\ACBrMonitor\" + @"\SAI.txt");
            if (fi.Exists) fi.Delete();
        }

        /// <summary>
        /// Sends the cancel command through the same file exchange. Any non-empty reply counts as
        /// success; its content isn't checked.
        /// </summary>
        private bool cancela_cupom()
        {

            delete_arquivo_entrada();
            delete_arquivo_retorno();

            TextWriter t = new StreamWriter(@"C:\ACBrMonitor\" + @"\ENT.txt");
            t.WriteLine("ECF.CancelaCupom");
            t.Close();

            string txtret_numcupom = arquivo_retorno(1000);
            if (string.IsNullOrEmpty(txtret_numcupom)) return false; else return true;
        }

        /// <summary>
        /// Returns false with a message when the exchange folder is missing. Otherwise it writes
        /// two commands in one file and returns true when any reply text comes back.
        /// </summary>
        private bool verifica_impressora()
        {
            bool retorno = false;
            if (!Directory.Exists(@"C:\ACBrMonitor"))
                MessageBox.Show("Caminho da impressão não foi localizado !!!\n\nEntre em contato com a Welnozo !!!", "Aviso !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {

                delete_arquivo_entrada();
                delete_arquivo_retorno();

                TextWriter t = new StreamWriter(@"C:\ACBrMonitor\" + @"\ENT.txt");
                t.WriteLine("ECF.Ativar");
                t.WriteLine("ECF.NumCupom");
                t.Close();

                if (!string.IsNullOrEmpty(arquivo_retorno(2000))) retorno = true;
            }
            return retorno;
        }

        #endregion
    }
}
