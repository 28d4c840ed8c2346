/*
 * Sets the order form's controls to match the loaded order, which is held in the first row of
 * dts4.pedido. Verifica_situacao_pedido takes one of two paths. The locked path runs when the
 * situacao flag is true, or when the order is flagged in use (pedido_uso) outside a note call
 * (chamada_nota); the editable path runs otherwise. Each control change is posted with
 * BeginInvoke, so it runs later on the control's owning thread in the order it was posted, and a
 * later post overrides an earlier one. Both paths can query the database and can write the order
 * row's em_uso flag and this machine's name.
 */
#region Bibliotecas

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using static System.Console;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using classes = Mestre.classes;
using Meus_Controles;

#endregion Bibliotecas

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {

        /// <summary>
        /// Reads dts4.pedido.Rows[0], so the order table must hold at least one row before this is
        /// called; the flags pedido_uso, chamada_nota, controla_lote, possiu_menu_financeiro,
        /// TemComissao, tipo_desconto and unitario_readonly must also be set, because every branch
        /// is chosen from them.
        /// </summary>
        private void Verifica_situacao_pedido()
        {
            // && binds tighter than ||, so this reads situacao || (pedido_uso && !chamada_nota).
            // Example: with situacao false, pedido_uso true and chamada_nota false, the locked
            // path runs; with chamada_nota true instead, the editable path runs. A DBNull in
            // situacao makes the cast throw.
            if ((bool)dts4.pedido.Rows[0]["situacao"] || pedido_uso && !chamada_nota)
            {
                // The commission button is only touched when TemComissao is set; otherwise it
                // keeps whatever state it already had.
                if (TemComissao)
                {
                    btn_comissao.BeginInvoke((MethodInvoker)delegate {
                        btn_comissao.Enabled = true;
                    });
                }
                // In the locked path the transport, freight, stock, seller and close-order
                // controls are disabled so the order header cannot be edited.
                btnTransp.BeginInvoke((MethodInvoker)delegate {
                    btnTransp.Enabled = false;
                });
                btnExcluirTransp.BeginInvoke((MethodInvoker)delegate {
                    btnExcluirTransp.Enabled = false;
                });
                txtCnpjTransp.BeginInvoke((MethodInvoker)delegate {
                    txtCnpjTransp.Enabled = false;
                });
                // The delegate reads transporte_id from the order row when it runs, not when it is
                // posted, so the Tag gets the value the row holds at that moment.
                txtCnpjTransp.BeginInvoke((MethodInvoker)delegate {
                    txtCnpjTransp.Tag = dts4.pedido.Rows[0]["transporte_id"];
                });

                txtFrete.BeginInvoke((MethodInvoker)delegate
                {
                    txtFrete.Enabled = false;
                });
                ckAtualizaEstoque.BeginInvoke((MethodInvoker)delegate
                {
                    ckAtualizaEstoque.Enabled = false;
                });
                txtNumeroVendedor.BeginInvoke((MethodInvoker)delegate
                {
                    txtNumeroVendedor.Enabled = false;
                });
                btnFechaPedido.BeginInvoke((MethodInvoker)delegate
                {
                    btnFechaPedido.Enabled = false;
                });
                // Reversal, laser print, e-mail and PDF are enabled here; the pedido_uso block
                // further down posts later disables for them, and those win.
                btn_estornar.BeginInvoke((MethodInvoker)delegate
                {
                    btn_estornar.Enabled = true;
                });
                btnOrcamento.BeginInvoke((MethodInvoker)delegate
                {
                    btnOrcamento.Enabled = false;
                });
                btnVendedor.BeginInvoke((MethodInvoker)delegate
                {
                    btnVendedor.Enabled = false;
                });
                btnImpLaser.BeginInvoke((MethodInvoker)delegate
                {
                    btnImpLaser.Enabled = true;
                });
                btnEnviarEmail.BeginInvoke((MethodInvoker)delegate
                {
                    btnEnviarEmail.Enabled = true;
                });
                btnPDF.BeginInvoke((MethodInvoker)delegate
                {
                    btnPDF.Enabled = true;
                });
                cb_vendedores.BeginInvoke((MethodInvoker)delegate
                {
                    cb_vendedores.Enabled = false;
                });
                cbCambio.BeginInvoke((MethodInvoker)delegate
                {
                    cbCambio.Enabled = false;
                });
                // The daily rate box is read-only in both paths; only cbCambio and
                // btnAtualizarCotacao change between locked and editable.
                txtCotacaoDia.BeginInvoke((MethodInvoker)delegate
                {
                    txtCotacaoDia.ReadOnly = true;
                });
                btnAtualizarCotacao.BeginInvoke((MethodInvoker)delegate
                {
                    btnAtualizarCotacao.Enabled = false;
                });
                btnAtualizarPrecoProduto.BeginInvoke((MethodInvoker)delegate
                {
                    btnAtualizarPrecoProduto.Enabled = false;
                });
                cb_clientes.BeginInvoke((MethodInvoker)delegate
                {
                    cb_clientes.Enabled = false;
                });
                dateEntrega.BeginInvoke((MethodInvoker)delegate
                {
                    dateEntrega.Enabled = false;
                });
                dtHoraEntrega.BeginInvoke((MethodInvoker)delegate
                {
                    dtHoraEntrega.Enabled = false;
                });
                txtRodapePedido.BeginInvoke((MethodInvoker)delegate
                {
                    txtRodapePedido.ReadOnly = true;
                });
                btnCliente.BeginInvoke((MethodInvoker)delegate
                {
                    btnCliente.Enabled = false;
                });
                txtCgc.BeginInvoke((MethodInvoker)delegate
                {
                    txtCgc.Enabled = false;
                });
                btnOpcoesVendedor.BeginInvoke((MethodInvoker)delegate
                {
                    btnOpcoesVendedor.Enabled = false;
                });
                txtPo.BeginInvoke((MethodInvoker)delegate
                {
                    txtPo.Enabled = false;
                });

                // Barcode entry is enabled here and disabled again below when pedido_uso is set;
                // since the posts run in order, the later one decides the final state.
                txtCodigoBarra.BeginInvoke((MethodInvoker)delegate
                {
                    txtCodigoBarra.Enabled = true;
                });
                txtQntdBarra.BeginInvoke((MethodInvoker)delegate
                {
                    txtQntdBarra.Enabled = true;
                });

                // The item grid becomes read-only and loses its delete column, while the structure
                // and lot columns stay visible.
                grid1.BeginInvoke((MethodInvoker)delegate
                {
                    grid1.ReadOnly = true;
                });
                
                grid1.BeginInvoke((MethodInvoker)delegate {
                    grid1.Columns["excluir_item"].Visible = false;
                });
                grid1.BeginInvoke((MethodInvoker)delegate {
                    grid1.Columns["colEstrutura"].Visible = true;
                });
                grid1.BeginInvoke((MethodInvoker)delegate {
                    grid1.Columns["colLotes"].Visible = true;
                });
                cbTipoEndereco.BeginInvoke((MethodInvoker)delegate
                {
                    cbTipoEndereco.Enabled = false;
                });
                cbEnderecos.BeginInvoke((MethodInvoker)delegate
                {
                    cbEnderecos.Enabled = false;
                });
                // The lot grid and its colDel column are only touched when lot control is on;
                // otherwise they are left as they were.
                if (controla_lote)
                {
                    gridLotes.BeginInvoke((MethodInvoker)delegate
                    {
                        gridLotes.ReadOnly = true;
                    });
                    gridLotes.BeginInvoke((MethodInvoker)delegate
                    {
                        gridLotes.Columns["colDel"].Visible = false;
                    });
                }
                // Adding items and the discount panel are locked along with the grid.
                btnAddItem.BeginInvoke((MethodInvoker)delegate
                {
                    btnAddItem.Enabled = false;
                });
                panelDesconto.BeginInvoke((MethodInvoker)delegate
                {
                    panelDesconto.Enabled = false;
                });
                if (pedido_uso)
                {
                    txtCodigoBarra.BeginInvoke((MethodInvoker)delegate
                    {
                        txtCodigoBarra.Enabled = false;
                    });
                    txtQntdBarra.BeginInvoke((MethodInvoker)delegate
                    {
                        txtQntdBarra.Enabled = false;
                    });

                }
                // With the financial menu the close and quote buttons are hidden and
                // btn_financeiro_pedido is shown; the green sub-case below posts later and can
                // reverse this.
                if (possiu_menu_financeiro)
                {
                    btnFechaPedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btnFechaPedido.Visible = false;
                    });
                    btnOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        btnOrcamento.Visible = false;
                    });
                    btn_financeiro_pedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_financeiro_pedido.Visible = true;
                    });
                }
                else
                {
                    btnFechaPedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btnFechaPedido.Visible = true;
                    });
                    btnOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        btnOrcamento.Visible = true;
                    });
                    btn_financeiro_pedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_financeiro_pedido.Visible = false;
                    });
                }

                // The caixa and situacao pair picks the badge colour and the type checkbox: not
                // caixa with situacao gives orange and consignment, caixa with situacao gives dark
                // red and invoiced, and not caixa without situacao gives dark green and quote.
                // Caixa true with situacao false matches no case, so the colours and checkboxes
                // stay as they were.
                if (!(bool)dts4.pedido.Rows[0]["caixa"] && (bool)dts4.pedido.Rows[0]["situacao"] == true)
                {
                    comandos_sql sql = new classes.comandos_sql();
                    // Clear empties the current table object before the field is pointed at the
                    // new result, so any holder of the old table sees it empty.
                    DTcentro_custo_m.Clear();
                    // Loads every centro_custo_m row for this company and order with uso = 1; the
                    // order number goes into the SQL text unquoted, so it must be numeric text.
                    DTcentro_custo_m = sql.RetornaDataSet(
                        "SELECT * FROM centro_custo_m WHERE  empresa_id =" + Empresa_id +
                        " AND pedido=" + dts4.pedido.Rows[0]["pedido"] +
                        " AND uso = 1 ")
                    .Tables[0];


                    lbl_tipo.BeginInvoke((MethodInvoker)delegate
                    {
                        lbl_tipo.BackColor = Color.Orange;
                    });
                    lbl_situacao.BeginInvoke((MethodInvoker)delegate
                    {
                        lbl_situacao.BackColor = Color.Orange;
                    });
                    ckConsignacao.BeginInvoke((MethodInvoker)delegate
                    {
                        ckConsignacao.Checked = true;
                    });
                    ckOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        ckOrcamento.Checked = false;
                    });
                    ckFaturado.BeginInvoke((MethodInvoker)delegate
                    {
                        ckFaturado.Checked = false;
                    });
                }
                else if ((bool)dts4.pedido.Rows[0]["caixa"] && (bool)dts4.pedido.Rows[0]["situacao"] == true)
                {

                    // Unlike the orange case, this reload is skipped when the order number is
                    // empty and keeps only rows with tipo = 2.
                    if (!String.IsNullOrEmpty(dts4.pedido.Rows[0]["pedido"].ToString()))
                    {
                        comandos_sql sql = new classes.comandos_sql();
                        DTcentro_custo_m.Clear();
                        DTcentro_custo_m = sql.RetornaDataSet(
                               "SELECT cm.* FROM centro_custo_m cm WHERE cm.empresa_id =" + Empresa_id +
                               " AND cm.pedido =" + dts4.pedido.Rows[0]["pedido"] +
                               " AND tipo =2 AND uso = 1")
                           .Tables[0];
                    }
                    lbl_tipo.BeginInvoke((MethodInvoker)delegate
                    {
                        lbl_tipo.BackColor = Color.DarkRed;
                    });
                    lbl_situacao.BeginInvoke((MethodInvoker)delegate
                    {
                        lbl_situacao.BackColor = Color.DarkRed;
                    });
                    ckConsignacao.BeginInvoke((MethodInvoker)delegate
                    {
                        ckConsignacao.Checked = false;
                    });
                    ckOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        ckOrcamento.Checked = false;
                    });
                    ckFaturado.BeginInvoke((MethodInvoker)delegate
                    {
                        ckFaturado.Checked = true;
                    });
                }
                else if (!(bool)dts4.pedido.Rows[0]["caixa"] && (bool)dts4.pedido.Rows[0]["situacao"] == false)
                {


                    // This sub-case is reached only through pedido_uso without chamada_nota; its
                    // posts run after the possiu_menu_financeiro block, so close and quote end up
                    // shown and the financial button hidden whatever that block chose.
                    lbl_tipo.BeginInvoke((MethodInvoker)delegate
                    {
                        lbl_tipo.BackColor = Color.DarkGreen;
                    });
                    lbl_situacao.BeginInvoke((MethodInvoker)delegate
                    {
                        lbl_situacao.BackColor = Color.DarkGreen;
                    });
                    ckConsignacao.BeginInvoke((MethodInvoker)delegate
                    {
                        ckConsignacao.Checked = false;
                    });
                    ckOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        ckOrcamento.Checked = true;
                    });
                    ckFaturado.BeginInvoke((MethodInvoker)delegate
                    {
                        ckFaturado.Checked = false;
                    });
                    btnFechaPedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btnFechaPedido.Visible = true;
                    });
                    btnOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        btnOrcamento.Visible = true;
                    });
                    btn_financeiro_pedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_financeiro_pedido.Visible = false;
                    });
                }
                // For an order flagged in use, the output, reversal and commission actions are
                // disabled and the in-use label is shown, overriding the enables posted earlier.
                if (pedido_uso)
                {

                    btn_comissao.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_comissao.Enabled = false;
                    });
                    btnEnviarEmail.BeginInvoke((MethodInvoker)delegate
                    {
                        btnEnviarEmail.Enabled = false;
                    });
                    btnPDF.BeginInvoke((MethodInvoker)delegate
                    {
                        btnPDF.Enabled = false;
                    });
                    btnImpLaser.BeginInvoke((MethodInvoker)delegate
                    {
                        btnImpLaser.Enabled = false;
                    });
                    btn_estornar.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_estornar.Enabled = false;
                    });
                    btn_comissao.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_comissao.Enabled = false;
                    });
                    lblUso.BeginInvoke((MethodInvoker)delegate
                    {
                        lblUso.Visible = true;
                    });
                    // The release button is shown only if the menu items table has a row whose
                    // programa is Ge_26_00; with no match its visibility is left unchanged.
                    DataRow[] myrow = Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Ge_26_00'");
                    if (Enumerable.Count(myrow) > 0)
                        btnLiberaPedido.BeginInvoke((MethodInvoker)delegate
                        {
                            btnLiberaPedido.Visible = true;
                        });

                }
                else {
                    // When the order is not held in use, the release button and in-use label are
                    // hidden and the order row is claimed by this machine.
                    btnLiberaPedido.BeginInvoke((MethodInvoker)delegate {
                        btnLiberaPedido.Visible = false;
                    });
                    lblUso.BeginInvoke((MethodInvoker)delegate {
                        lblUso.Visible = false;
                    });
                    comandos_sql sql = new comandos_sql();
                    // Sets em_uso = true and records this machine's name on rows matching the
                    // order, company and uso = 1; the order number and machine name are placed
                    // directly into the SQL text.
                    sql.RetornaUpdate("UPDATE pedido SET em_uso= true, nome_maquina_uso = '" + System.Environment.MachineName.ToString() + "' WHERE pedido= " + dts4.pedido.Rows[0]["pedido"].ToString() + "   AND empresa_id =" + Empresa_id + " and uso=1");
                }
            }
            else
            {
                // Editable path: situacao is false, and the order is either not in use or this is
                // a note call.
                if (TemComissao)
                {
                    btn_comissao.BeginInvoke((MethodInvoker)delegate {
                        btn_comissao.Enabled = false;
                    });
                }
                btnTransp.BeginInvoke((MethodInvoker)delegate
                {
                    btnTransp.Enabled = true;
                });
                btnExcluirTransp.BeginInvoke((MethodInvoker)delegate
                {
                    btnExcluirTransp.Enabled = true;
                });
                txtCnpjTransp.BeginInvoke((MethodInvoker)delegate
                {
                    txtCnpjTransp.Enabled = true;
                });
                // As in the locked path, the Tag takes transporte_id from the row when the posted
                // delegate runs.
                txtCnpjTransp.BeginInvoke((MethodInvoker)delegate
                {
                    txtCnpjTransp.Tag = dts4.pedido.Rows[0]["transporte_id"];
                });
                txtFrete.BeginInvoke((MethodInvoker)delegate
                {
                    txtFrete.Enabled = true;
                });
                cbTipoEndereco.BeginInvoke((MethodInvoker)delegate
                {
                    cbTipoEndereco.Enabled = true;
                });
                cbEnderecos.BeginInvoke((MethodInvoker)delegate
                {
                    cbEnderecos.Enabled = true;
                });
                // With lot control on, if any item on the order is a lot-controlled product, the
                // stock checkbox is forced checked and disabled so stock updating cannot be turned
                // off for such orders.
                if (controla_lote)
                {
                    // With no item rows this block is skipped and ckAtualizaEstoque keeps its
                    // previous checked and enabled state.
                    if (dts4.pedido_item.Rows.Count > 0)
                    {
                        var list = new List<string>();
                        for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                        {
                            // Rows in the Deleted or Detached state are skipped; reading a field
                            // of a deleted row would throw.
                            if (dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                            {
                                // Each code is wrapped in single quotes with inner quotes doubled
                                // for the IN list. Example: codes A1 and O'X become 'A1' and
                                // 'O''X', joined as 'A1','O''X'.
                                list.Add("'" + dts4.pedido_item.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                            }
                        }
                        
                        var dtControlaLote = new DataTable();
                        // If every row was skipped the list is empty, no query runs and
                        // dtControlaLote stays empty, which leads to the enable branch; Merge with
                        // MissingSchemaAction.Add copies the result's columns into the empty
                        // table.
                        if (list.Count > 0)
                            dtControlaLote.Merge(sql_ref.RetornaDataSet("SELECT * FROM estoque WHERE codigo IN(" + String.Join(",", list) + ") AND empresa_id = " + Empresa_id + " AND controla_lote = true").Tables[0], true, MissingSchemaAction.Add);
                        // A single matching stock row with controla_lote = true is enough to lock
                        // the checkbox.
                        if (dtControlaLote.Rows.Count > 0)
                        {
                            ckAtualizaEstoque.BeginInvoke((MethodInvoker)delegate
                            {
                                ckAtualizaEstoque.Checked = true;
                            });
                            ckAtualizaEstoque.BeginInvoke((MethodInvoker)delegate
                            {
                                ckAtualizaEstoque.Enabled = false;
                            });
                        }
                        else
                        {
                            ckAtualizaEstoque.BeginInvoke((MethodInvoker)delegate
                            {
                                ckAtualizaEstoque.Enabled = true;
                            });
                        }
                        list.Clear();
                    }
                }
                else
                {
                    // Without lot control the stock checkbox is only enabled, and its checked
                    // value is left as it was.
                    ckAtualizaEstoque.BeginInvoke((MethodInvoker)delegate
                    {
                        ckAtualizaEstoque.Enabled = true;
                    });
                }
                txtNumeroVendedor.BeginInvoke((MethodInvoker)delegate
                {
                    txtNumeroVendedor.Enabled = true;
                });
                btnFechaPedido.BeginInvoke((MethodInvoker)delegate
                {
                    btnFechaPedido.Enabled = true;
                });
                // Reversal, laser print, e-mail and PDF are disabled while the order can still be
                // edited.
                btn_estornar.BeginInvoke((MethodInvoker)delegate
                {
                    btn_estornar.Enabled = false;
                });
                btnOrcamento.BeginInvoke((MethodInvoker)delegate
                {
                    btnOrcamento.Enabled = true;
                }); 
                btnVendedor.BeginInvoke((MethodInvoker)delegate
                {
                    btnVendedor.Enabled = true;
                });


                btnImpLaser.BeginInvoke((MethodInvoker)delegate
                {
                    btnImpLaser.Enabled = false;
                });
                btnEnviarEmail.BeginInvoke((MethodInvoker)delegate
                {
                    btnEnviarEmail.Enabled = false;
                });
                btnPDF.BeginInvoke((MethodInvoker)delegate
                {
                    btnPDF.Enabled = false;
                });
                cb_vendedores.BeginInvoke((MethodInvoker)delegate
                {
                    cb_vendedores.Enabled = true;
                });
                cb_clientes.BeginInvoke((MethodInvoker)delegate
                {
                    cb_clientes.Enabled = true;
                });
                dateEntrega.BeginInvoke((MethodInvoker)delegate
                {
                    dateEntrega.Enabled = true;
                });
                dtHoraEntrega.BeginInvoke((MethodInvoker)delegate
                {
                    dtHoraEntrega.Enabled = true;
                });
                txtRodapePedido.BeginInvoke((MethodInvoker)delegate
                {
                    txtRodapePedido.ReadOnly = false;
                });
                btnCliente.BeginInvoke((MethodInvoker)delegate
                {
                    btnCliente.Enabled = true;
                });
                txtCgc.BeginInvoke((MethodInvoker)delegate
                {
                    txtCgc.Enabled = true;
                });
                btnOpcoesVendedor.BeginInvoke((MethodInvoker)delegate
                {
                    btnOpcoesVendedor.Enabled = true;
                });
                txtPo.BeginInvoke((MethodInvoker)delegate
                {
                    txtPo.Enabled = true;
                });


                txtCodigoBarra.BeginInvoke((MethodInvoker)delegate
                {
                    txtCodigoBarra.Enabled = true;
                });
                txtQntdBarra.BeginInvoke((MethodInvoker)delegate
                {
                    txtQntdBarra.Enabled = true;
                });
                cbCambio.BeginInvoke((MethodInvoker)delegate
                {
                    cbCambio.Enabled = true;
                });
                txtCotacaoDia.BeginInvoke((MethodInvoker)delegate
                {
                    txtCotacaoDia.ReadOnly = true;
                });
                btnAtualizarCotacao.BeginInvoke((MethodInvoker)delegate
                {
                    btnAtualizarCotacao.Enabled = true;
                });
                btnAtualizarPrecoProduto.BeginInvoke((MethodInvoker)delegate
                {
                    btnAtualizarPrecoProduto.Enabled = true;
                });
                // The item grid becomes editable again with its delete column shown.
                grid1.BeginInvoke((MethodInvoker)delegate
                {
                    grid1.ReadOnly = false;
                });
                
                grid1.BeginInvoke((MethodInvoker)delegate {
                    grid1.Columns["excluir_item"].Visible = true;
                });
                grid1.BeginInvoke((MethodInvoker)delegate {
                    grid1.Columns["ColEstrutura"].Visible = true;
                });
                grid1.BeginInvoke((MethodInvoker)delegate {
                    grid1.Columns["colLotes"].Visible = true;
                });
                // In this path the lot grid also stays read-only, but its delete column is shown.
                if (controla_lote)
                {
                    gridLotes.BeginInvoke((MethodInvoker)delegate {
                        gridLotes.ReadOnly = true;
                    });
                    gridLotes.BeginInvoke((MethodInvoker)delegate {
                        gridLotes.Columns["colDel"].Visible = true;
                    });
                }
                btnAddItem.BeginInvoke((MethodInvoker)delegate
                {
                    btnAddItem.Enabled = true;
                });
                // The discount panel is enabled unless tipo_desconto is 1.
                if (tipo_desconto != 1)
                {
                    panelDesconto.BeginInvoke((MethodInvoker)delegate
                    {
                        panelDesconto.Enabled = true;
                    });
                }
                else
                {
                    panelDesconto.BeginInvoke((MethodInvoker)delegate
                    {
                        panelDesconto.Enabled = false;
                    });
                }
                // In this path the order is always shown as a quote with a dark green badge, and
                // the release button and in-use label are hidden.
                ckConsignacao.BeginInvoke((MethodInvoker)delegate
                {
                    ckConsignacao.Checked = false;
                });
                ckOrcamento.BeginInvoke((MethodInvoker)delegate
                {
                    ckOrcamento.Checked = true;
                });
                ckFaturado.BeginInvoke((MethodInvoker)delegate
                {
                    ckFaturado.Checked = false;
                });
                lbl_tipo.BeginInvoke((MethodInvoker)delegate
                {
                    lbl_tipo.BackColor = Color.DarkGreen;
                });
                lbl_situacao.BeginInvoke((MethodInvoker)delegate
                {
                    lbl_situacao.BackColor = Color.DarkGreen;
                });
                btnLiberaPedido.BeginInvoke((MethodInvoker)delegate
                {
                    btnLiberaPedido.Visible = false;
                });
                lblUso.BeginInvoke((MethodInvoker)delegate
                {
                    lblUso.Visible = false;
                });
                // Here both values of possiu_menu_financeiro give the same result: close and quote
                // are shown and the financial button is hidden.
                if (possiu_menu_financeiro)
                {

                    btnFechaPedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btnFechaPedido.Visible = true;
                    });
                    btnOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        btnOrcamento.Visible = true;
                    });
                    btn_financeiro_pedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_financeiro_pedido.Visible = false;
                    });
                }
                else
                {
                    btnFechaPedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btnFechaPedido.Visible = true;
                    });
                    btnOrcamento.BeginInvoke((MethodInvoker)delegate
                    {
                        btnOrcamento.Visible = true;
                    });
                    btn_financeiro_pedido.BeginInvoke((MethodInvoker)delegate
                    {
                        btn_financeiro_pedido.Visible = false;
                    });
                }
                // Claims the order row for this machine with the same update used in the locked
                // path when the order is not in use.
                comandos_sql lixo = new comandos_sql();
                lixo.RetornaUpdate("UPDATE pedido SET em_uso= true, nome_maquina_uso = '" + System.Environment.MachineName.ToString() + "' WHERE pedido= " + dts4.pedido.Rows[0]["pedido"].ToString() + "   AND empresa_id =" + Empresa_id + " and uso=1");
            }
            // Set directly rather than posted. The unit-price column is read-only exactly when
            // unitario_readonly is false; for example, unitario_readonly true makes it editable.
            unitario.ReadOnly = !unitario_readonly;
        }

    }
}
