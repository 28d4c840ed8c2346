/*
 * Closes a sales order and supports the other actions on this form. The close button commits grid
 * edits, can re-sort and renumber the order items, and remaps the cost-center rows to the new item
 * numbers. It then runs three checks on the UI context and saves only when all three pass and the
 * order did not come from an O.S. The helpers work on the same shared data: the single order row
 * `dts4.pedido.Rows[0]`, its items in `dts4.pedido_item`, the cost-center splits in
 * `DTcentro_custo_m`, and the total shown in `label7`. The rest of the file handles order and note
 * navigation, lot removal, delivery addresses, print options and discount approval.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using static Mestre.Ge_00_00;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Threading.Tasks;
using Mestre.classes;

namespace financeiro
{
    public partial class Ge_23_23 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Creates or refreshes the single commission row for the current order. An empty
        /// commission box counts as 0, so "" gives comission_vendedor = 0 and "2,5" gives 2.5. The
        /// order total is read from label7, the same label the close button checks for negatives.
        /// With no commission row yet, a new row is added through the binding source so the bound
        /// controls see it, and empresa, pedido, produtos and vendedor are copied from the order
        /// row. Otherwise only vendedor, comissao and valor of the first row are overwritten.
        /// </summary>
        private void CriaComissaoNormal()
        {
            if (String.IsNullOrEmpty(txtcomissaoVendedor.Text))
                comissao_vendedor = 0;
            else
                comissao_vendedor = Convert.ToDouble(txtcomissaoVendedor.Text);


            if (dts1.comissao.Rows.Count == 0)
            {
                this.comissaoBindingSource.AddNew();
                ((System.Data.DataRowView)this.comissaoBindingSource.Current)["empresa_id"] = Empresa_id;
                ((System.Data.DataRowView)this.comissaoBindingSource.Current)["pedido"] = dts4.pedido.Rows[0]["pedido"];
                ((System.Data.DataRowView)this.comissaoBindingSource.Current)["produtos"] = dts4.pedido.Rows[0]["itens"];
                ((System.Data.DataRowView)this.comissaoBindingSource.Current)["vendedor"] = dts4.pedido.Rows[0]["vendedor"];
                ((System.Data.DataRowView)this.comissaoBindingSource.Current)["comissao"] = comissao_vendedor;
                ((System.Data.DataRowView)this.comissaoBindingSource.Current)["valor"] = Convert.ToDouble(label7.Text);
            }
            else
            {
                // The existing branch updates only row 0, so any further commission rows stay as
                // they are.
                dts1.comissao.Rows[0]["vendedor"] = dts4.pedido.Rows[0]["vendedor"];
                dts1.comissao.Rows[0]["comissao"] = comissao_vendedor;
                dts1.comissao.Rows[0]["valor"] = Convert.ToDouble(label7.Text);
            }


        }
        /// verificando se os centro de custos jogados no pedidos conferem com a quantidade total do produto!
        private bool Verifica_centro_custo()
        {
            // Starts true and is only cleared, so one failing item makes the whole check fail.
            // Every item is still checked, and each failure shows its own message.
            bool passou = true;
            // With no cost-center splits at all, nothing is checked and the method returns true.
            if (DTcentro_custo_m.Rows.Count > 0)
            {
                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    // Deleted or detached rows are skipped because reading their fields would
                    // throw.
                    if (dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Deleted
                        && dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                    {
                        // A split belongs to an item when both the product code and the item
                        // number match. Renumbering items without updating `DTcentro_custo_m`
                        // would therefore break this lookup.
                        var selectCmp = DTcentro_custo_m.Select("codigo='" +
                      dts4.pedido_item.Rows[i]["codigo"].ToString() + "' AND item =" +
                      dts4.pedido_item.Rows[i]["item"]?.ToString());
                        // Items that have no splits are not checked.
                        if (selectCmp.Count() > 0)
                        {
                            double qtd = 0;
                            double trocou_ = 0;
                            for (int j = 0; j < selectCmp.Count(); j++)
                            {
                                // Each split must have a positive quantity. Zero or negative
                                // quantities fail and are left out of the sum.
                                if ((double)selectCmp[j]["quantidade"] > 0)
                                    qtd = qtd + (double)selectCmp[j]["quantidade"];
                                else
                                {
                                    passou = false;
                                    MessageBox.Show("ITEM=" + dts4.pedido_item.Rows[i]["item"].ToString() +
                                     " Produto=" + dts4.pedido_item.Rows[i]["codigo"].ToString() + "-" + dts4.pedido_item.Rows[i]["produto"].ToString() +
                                     "\n Quantidade centro de custo= " + qtd.ToString() +
                                      " menor ou igual a zero é inválida!", "Atenção...",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            // The sum of the splits must equal the item quantity exactly. For item
                            // quantity 10, splits of 4 and 6 pass, while 4 and 5 (sum 9) fail.
                            if (qtd != (double)dts4.pedido_item.Rows[i]["quantidade"])
                            {
                                passou = false;
                                MessageBox.Show("ITEM=" + dts4.pedido_item.Rows[i]["item"].ToString() +
                                 " Produto=" + dts4.pedido_item.Rows[i]["codigo"].ToString() + "-" + dts4.pedido_item.Rows[i]["produto"].ToString() +
                                 "\n Quantidade centro de custo= " + qtd.ToString() +
                                  " não confere com quantidade do item no pedido = " +
                                   dts4.pedido_item.Rows[i]["quantidade"].ToString(), "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                        }
                    }
                }
            }

            return passou;
        }
        /// <summary>
        /// Rebuilds `dts1.centro_custo_m` from the splits, one row per split of each live item.
        /// Each row's value is the split quantity times the item's unit price, for example 4 × 2,50
        /// = 10. Numeric fields are stored as strings. When `DTcentro_custo_m` is empty, the method
        /// returns without clearing the previous rows.
        /// </summary>
        private void Lanca_Centro_custo()
        {
            if (DTcentro_custo_m.Rows.Count > 0)
            {
                // Cleared first so repeated calls replace the rows instead of adding duplicates.
                dts1.centro_custo_m.Clear();

                for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                {
                    if (dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Deleted
                        && dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                    {
                        var selectCmp = DTcentro_custo_m.Select("codigo='" +
                               dts4.pedido_item.Rows[i]["codigo"].ToString() + "' AND item =" +
                               dts4.pedido_item.Rows[i]["item"]?.ToString());
                        if (selectCmp.Count() > 0)
                        {
                            var ctrNat2 = dts3.empresa_parametro.Select("item = 25");
                            for (int it = 0; it < selectCmp.Count(); it++)
                            {
                                double vlr = Convert.ToDouble(selectCmp[it]["quantidade"]) * Convert.ToDouble(dts4.pedido_item.Rows[i]["unitario"]);

                                string vlrEtr = vlr.ToString();

                                var rw_centro_custo = dts1.centro_custo_m.Newcentro_custo_mRow();
                                rw_centro_custo["empresa_id"] = Empresa_id;
                                rw_centro_custo["auxiliar"] = selectCmp[it]["auxiliar"].ToString();
                                rw_centro_custo["valor"] = vlrEtr;
                                rw_centro_custo["data"] = DateTime.Now;
                                rw_centro_custo["tipo"] = 2;
                                // id_pedido takes the item's estoque_id, while nrocomum and pedido
                                // both take the order number.
                                rw_centro_custo["id_pedido"] = dts4.pedido_item.Rows[i]["estoque_id"].ToString();
                                rw_centro_custo["auxiliar_c"] = dts4.pedido_item.Rows[i]["conta_despesa"];
                                rw_centro_custo["nrocomum"] = dts4.pedido.Rows[0]["pedido"].ToString();
                                rw_centro_custo["quantidade"] = selectCmp[it]["quantidade"].ToString();
                                rw_centro_custo["pedido"] = dts4.pedido.Rows[0]["pedido"].ToString();
                                rw_centro_custo["uso"] = 1;
                                dts1.centro_custo_m.Rows.Add(rw_centro_custo);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Close-order flow: reject a negative total, optionally check client debt, commit edits,
        /// optionally re-sort, validate, renumber, remap splits, run the three checks, then save or
        /// explain why not.
        /// </summary>
        public void btnFechaPedido_Click(object sender, EventArgs e)
        {
            // label7 holds the order total as text. Text that is not numeric throws here.
            if (Convert.ToDouble(label7.Text) < 0)
            {
                MessageBox.Show("O total do pedido não pode ser menor que 0(zero). Verifique", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // When the company parameter row with item 22 has a non-empty campo_string, the
                // client's debts are checked first.
                var aa_ = dts3.empresa_parametro.Select("item = 22");
                if (aa_.Length > 0)
                {
                    if (!String.IsNullOrEmpty(aa_[0]["campo_string"].ToString()))
                    {
                        // Verifica_cliente_devendo sets the shared flag `bloquear`. When it is
                        // set, closing goes ahead only if the authorization dialog grants release.
                        Verifica_cliente_devendo(Cliente_id, false);
                        if (bloquear)
                        {
                            padrao.Pa_20_00 pDump = new padrao.Pa_20_00();
                            pDump.ShowDialog();
                            if (pDump.libera == false)
                            {
                                return;
                            }
                        }
                    }
                }
                // Pending cell and binding edits are committed so the tables read below hold what
                // the user typed.
                pedido_itemBindingSource.EndEdit();
                pedidoBindingSource.EndEdit();
                grid1.EndEdit();
                if (controla_lote)
                    gridLotes.EndEdit();

                // Re-sorting happens only when a sort column is configured and is not "0".
                if (!String.IsNullOrEmpty(campo_ordenacao.Trim()) && campo_ordenacao != "0")
                {
                    System.Data.DataTable dt_itens = new System.Data.DataTable();//merge
                    // Clone copies the schema only. Merge then fills the copy with every row,
                    // including those marked deleted.
                    dt_itens = ge_23_00.dts4.pedido_item.Clone();
                    var itensFat = dt_itens.Select().ToArray().OrderBy(u => u[campo_ordenacao]).ToArray();
                    dt_itens.Merge(ge_23_00.dts4.pedido_item);
                    DataView view = new DataView(dt_itens);
                    // The default view shows only current rows, so ToTable returns the live items
                    // sorted by the configured column and then by code.
                    view.Sort = campo_ordenacao + ", codigo";
                    // Rows.Clear empties the item table, which is then refilled in sorted order.
                    ge_23_00.dts4.pedido_item.Rows.Clear();
                    ge_23_00.dts4.pedido_item.Merge(view.ToTable());//merg
                    try
                    {
                        // Deleted rows are merged back so their deletions can still be saved.
                        // GetChanges returns null when nothing was deleted, Merge rejects null,
                        // and the empty catch absorbs that case.
                        ge_23_00.dts4.pedido_item.Merge(dt_itens.GetChanges(System.Data.DataRowState.Deleted));
                    }
                    catch { }
                }

                // Continues only when VerificaItemValorZeroSomaPeso accepts the items.
                if (VerificaItemValorZeroSomaPeso())
                {
                    // The general discount is recalculated only when the discount-type rules are
                    // not active.
                    if (tipo_desconto_ativo != true)
                        CalculaDesc();
                    totalpedido();
                    lista_produtos_pedido_ = "";

                    // Live items are renumbered 1..n in table order. For rows A, deleted B and C,
                    // A becomes item 1 and C item 2, and the code list becomes "'A','C'".
                    int sequencia_item = 0;
                    for (int i = 0; i < ge_23_00.dts4.pedido_item.Rows.Count; i++)
                    {
                        if (ge_23_00.dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Deleted
                            && ge_23_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                        {
                            sequencia_item = sequencia_item + 1;
                            dts4.pedido_item.Rows[i]["item"] = sequencia_item;
                            // NumeroIndice ends holding the last assigned item number.
                            this.NumeroIndice = Convert.ToInt16(ge_23_00.dts4.pedido_item.Rows[i]["item"]);//guardo em uma variavel o número do item na lista de pedido

                            lista_produtos_pedido_ = String.IsNullOrEmpty(lista_produtos_pedido_) ? "'" + (ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString() + "'") : lista_produtos_pedido_ + ",'" + (ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString() + "'");
                        }
                    }

                    if (!String.IsNullOrEmpty(campo_ordenacao.Trim()) && campo_ordenacao != "0")
                    {
                        // After re-sorting, each split finds its item through id_item = record_id
                        // and takes the item's new number. This keeps the code-and-item match in
                        // Verifica_centro_custo working.
                        for (int i_ = 0; i_ < DTcentro_custo_m.Rows.Count; i_++)
                        {
                            var selectCmp = ge_23_00.dts4.pedido_item.Select("record_id = " +
                                                                           DTcentro_custo_m.Rows[i_]["id_item"]?.ToString());
                            if (selectCmp.Length > 0)
                            {
                                DTcentro_custo_m.Rows[i_]["item"] = selectCmp[0]["item"];
                            }
                        }
                    }
                    // The scheduler comes from the UI synchronization context, so the three checks
                    // run on the UI context and can use controls. Parallel.Invoke returns only
                    // after all three finish.
                    ParallelOptions pO = new ParallelOptions();
                    pO.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

                    Parallel.Invoke(pO,
                        () => { VerificaPedidoOriginal(); },
                        () => { VerificaEstoqueGeral(); },
                        () => { Verifica_Nota(); }
                        );

                    // Orders created from an O.S. (n_os not 0) cannot be closed here.
                    if ((int)dts4.pedido.Rows[0]["n_os"] == 0)
                    {
                        // The three flags are set by the checks just run. If any is false, nothing
                        // is saved and no message is shown at this point.
                        if (pedidoOriginalUnico && Verificou_estoque && Verificou_nota)
                        {

                            var sql1 = new Mestre.classes.comandos_sql();
                            // An order that already has a number is looked up in the database. If
                            // it is already marked as closed (situacao = true), it is not saved
                            // again.
                            if ((int)dts4.pedido.Rows[0]["pedido"] > 0)
                            {
                                DataTable dts_temp = new DataTable();
                                dts_temp = sql1.RetornaDataSet("SELECT * FROM pedido WHERE " +
                                                               "empresa_id =" + Empresa_id +
                                                               " AND uso = 1 AND pedido =" +
                                                               dts4.pedido.Rows[0]["pedido"]?.ToString() +
                                                               " AND situacao = true").Tables[0];

                                if (dts_temp.Rows.Count == 0)
                                {
                                    AtualizaBancoDados();
                                }
                                else
                                {
                                    MessageBox.Show("Pedido já está fechado anteriormente!!!", "Atenção...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                            }
                            else
                            {
                                // An order numbered 0 has no stored record to check, so it is
                                // saved directly.
                                AtualizaBancoDados();
                            }


                        }

                    }
                    else
                    {
                        MessageBox.Show("Pedido não pode ser fechado, pois foi gerado por O.S. !!!\n\n Este pedido só poderá ser fechado pelo cadastro de O.S. !!!",
                            "Atenção...",
                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the previous order, for example current 57 searches 56. PEDIDO and chamadaSeta are
        /// set only while Pesquisa_pedido runs, so the search can tell arrow navigation apart from
        /// typing. Nothing happens at number 0, and non-numeric text makes int.Parse throw.
        /// </summary>
        private void btnVoltarP_Click(object sender, EventArgs e)
        {
            if (int.Parse(txtPedido.Text) > 0)
            {
                chamadaSeta = true;
                Pedido_Atual = (int)dts4.pedido.Rows[0]["pedido"];
                txtPedido.Text = Convert.ToString((int)dts4.pedido.Rows[0]["pedido"] - 1);
                PEDIDO = true;
                Pesquisa_pedido();
                PEDIDO = false;
                chamadaSeta = false;
            }
        }

        /// <summary>
        /// Same as the back arrow but one higher. There is no upper-bound check here, so
        /// Pesquisa_pedido handles a number that does not exist.
        /// </summary>
        private void btnAvancarP_Click(object sender, EventArgs e)
        {
            chamadaSeta = true;
            Pedido_Atual = (int)dts4.pedido.Rows[0]["pedido"];//onde estamos naquele momento!
            txtPedido.Text = Convert.ToString((int)dts4.pedido.Rows[0]["pedido"] + 1);
            PEDIDO = true;
            Pesquisa_pedido();
            PEDIDO = false;
            chamadaSeta = false;
        }

        //--------

        private void btnVoltarN_Click(object sender, EventArgs e)
        {
            // Note navigation works from NotaNumero rather than the text box. Unlike the order
            // arrows, it first clears em_uso on the current order so that order is released before
            // another one loads.
            if (int.Parse(txtNota.Text) > 0)
            {
                //valor inteiro de números de nota
                chamadaSeta = true;
                nota_atual = NotaNumero;
                txtNota.Text = Convert.ToString(NotaNumero - 1);
                NOTA = true;

                this.sql_.RetornaUpdate("UPDATE pedido SET em_uso= False WHERE pedido= " + (dts4.pedido.Rows[0]["pedido"].ToString()) + "   AND empresa_id =" + Empresa_id + " and uso=1");
                Pesquisa_pedido();
                NOTA = false;
                chamadaSeta = false;
            }
        }
        private void btnAvancarN_Click(object sender, EventArgs e)
        {
            chamadaSeta = true;
            nota_atual = NotaNumero;//onde estamos naquele momento!
            txtNota.Text = Convert.ToString(NotaNumero + 1);
            NOTA = true;
            this.sql_.RetornaUpdate("UPDATE pedido SET em_uso= False WHERE pedido= " + (dts4.pedido.Rows[0]["pedido"].ToString()) + "   AND empresa_id =" + Empresa_id + " and uso=1");
            Pesquisa_pedido();
            NOTA = false;
            chamadaSeta = false;
        }
        //------------ Destaque dos botões de navegação dos pedidos e notas de saída --------------------//
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // The hover and leave handlers below highlight an arrow and restore it. This one,
            // though attached as pictureBox1's hover, changes btnVoltarP.
            btnVoltarP.BorderStyle = BorderStyle.FixedSingle;
            btnVoltarP.BackColor = Color.LemonChiffon;
        }
        private void btnVoltarP_MouseLeave(object sender, EventArgs e)
        {
            btnVoltarP.BorderStyle = BorderStyle.None;
            btnVoltarP.BackColor = Color.Transparent;
        }
        //--------
        private void btnAvancarP_MouseHover(object sender, EventArgs e)
        {
            btnAvancarP.BorderStyle = BorderStyle.FixedSingle;
            btnAvancarP.BackColor = Color.LemonChiffon;
        }
        private void btnAvancarP_MouseLeave(object sender, EventArgs e)
        {
            btnAvancarP.BorderStyle = BorderStyle.None;
            btnAvancarP.BackColor = Color.Transparent;
        }

        private void btnVoltarN_MouseHover(object sender, EventArgs e)
        {
            btnVoltarN.BorderStyle = BorderStyle.FixedSingle;
            btnVoltarN.BackColor = Color.LemonChiffon;
        }
        private void btnVoltarN_MouseLeave(object sender, EventArgs e)
        {
            btnVoltarN.BorderStyle = BorderStyle.None;
            btnVoltarN.BackColor = Color.Transparent;
        }

        private void btnAvancarN_MouseLeave(object sender, EventArgs e)
        {
            btnAvancarN.BorderStyle = BorderStyle.None;
            btnAvancarN.BackColor = Color.Transparent;
        }
        private void btnAvancarN_MouseHover(object sender, EventArgs e)
        {
            btnAvancarN.BorderStyle = BorderStyle.FixedSingle;
            btnAvancarN.BackColor = Color.LemonChiffon;
        }
        //-----------------

        private void gridLotes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on clicks in the delete column of the lot grid.
            if (colDel.Index == e.ColumnIndex)
            {
                grid1.EndEdit();
                gridLotes.EndEdit();
                // The lot is matched to its order item by product code and item number.
                var selectProds = dts4.pedido_item.Select("codigo = '" + gridLotes.CurrentRow.Cells["codigoDataGridViewTextBoxColumn"].Value?.ToString() + "' AND item = " + gridLotes.CurrentRow.Cells["pedItem"].Value?.ToString() + " ");
                if (selectProds.Length > 0)
                {
                    // The lot's quantity is subtracted from the item: item 10 with lot 4 leaves 6,
                    // while lot 10 leaves 0 and deletes the item row.
                    selectProds[0]["quantidade"] = Convert.ToDouble(selectProds[0]["quantidade"]) - Convert.ToDouble(gridLotes.CurrentRow.Cells["quantidadeDataGridViewTextBoxColumn"].Value.ToString());
                    if (Convert.ToDouble(selectProds[0]["quantidade"]) == 0)
                    {
                        selectProds[0].Delete();//apaga linha caso o select seja em 0
                        totalpedido();
                        grid1.Focus();
                    }
                }
                ((DataRowView)bsProdutosLote.Current).Delete();
                totalpedido();
                grid1.Focus();

                // If lots remain and any live item's product is lot-controlled in stock, stock
                // updating is forced on and locked. Otherwise the user may change the checkbox
                // again.
                if (gridLotes.Rows.Count > 0)
                {
                    List<String> listaCodigos = new List<string>();
                    for (int i = 0; i < dts4.pedido_item.Rows.Count; i++)
                    {
                        if (dts4.pedido_item.Rows[i].RowState != System.Data.DataRowState.Deleted
                            && dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                        {
                            listaCodigos.Add("'" + dts4.pedido_item.Rows[i]["codigo"].ToString() + "'");
                        }
                    }
                    DataTable novoDataset = new DataTable();
                    novoDataset.Merge(sql_ref.RetornaDataSet("SELECT * FROM estoque WHERE codigo IN(" + String.Join(",", listaCodigos) + ") AND empresa_id = " + Empresa_id.ToString() + " AND controla_lote = true").Tables[0], true);
                    if (novoDataset.Rows.Count > 0)
                    {
                        ckAtualizaEstoque.Checked = true;
                        ckAtualizaEstoque.Enabled = false;
                    }
                    else
                    {
                        ckAtualizaEstoque.Enabled = true;
                    }
                }
                else
                {
                    ckAtualizaEstoque.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The four print options call the same report for the order number typed in txtPedido.
        /// They differ only in the fourth and fifth arguments: (true,0), (true,1), (false,0) and
        /// (false,1) in the order of these handlers.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Mestre.classes.monta_nfe relPedido_ = new Mestre.classes.monta_nfe();
            relPedido_.MontaRelPedidoVenda(Convert.ToInt32(txtPedido.Text), true, 0, true, 0, false);
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Mestre.classes.monta_nfe relPedido_ = new Mestre.classes.monta_nfe();
            relPedido_.MontaRelPedidoVenda(Convert.ToInt32(txtPedido.Text), true, 0, true, 1, false);
        }

        private void elginToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Mestre.classes.monta_nfe relPedido_ = new Mestre.classes.monta_nfe();
            relPedido_.MontaRelPedidoVenda(Convert.ToInt32(txtPedido.Text), true, 0, false, 0, false);
        }

        private void bematechToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mestre.classes.monta_nfe relPedido_ = new Mestre.classes.monta_nfe();
            relPedido_.MontaRelPedidoVenda(Convert.ToInt32(txtPedido.Text), true, 0, false, 1, false);
        }

        private void cbTipoEndereco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the first address type is selected.
            if (cbTipoEndereco.SelectedValue == null)
            {
                cbTipoEndereco.SelectedIndex = 0;
            }
            // Loads the client's addresses of the chosen type, with a display line built as
            // "street,number - city/state". When none exist, the type selector goes back to the
            // first entry.
            if (Cliente_id > 0)
            {
                dtEndEntrega.Rows.Clear();
                dtEndEntrega.Merge(sql_.RetornaDataSet("SELECT de.record_id, ti.descricao, " +
                    "(de.endereco || ',' || de.numero_imovel  || ' - ' ||de.cidade || '/' || de.estado ) as endereco, " +
                    "de.bairro, de.cidade, de.estado, de.cep, de.item  " +
                    "FROM diversos_enderecos de, tabelasitens ti  " +
                    "WHERE ti.tabela_id = 4 " +
                    "AND ti.item = de.tipo_endereco " +
                    "AND de.empresa_id = " + Cliente_id.ToString() +
                    " AND de.tipo_endereco = " + cbTipoEndereco.SelectedValue?.ToString()).Tables[0], true);
                if (dtEndEntrega.Rows.Count == 0)
                {
                    cbTipoEndereco.SelectedIndex = 0;
                }
            }
        }

        private void cbEnderecos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the chosen delivery address. If its record is no longer in dtEndEntrega, the
            // address-type selector is reset.
            if (cbEnderecos.SelectedValue != null)
            {
                var rows = dtEndEntrega.Select("record_id = " + cbEnderecos.SelectedValue?.ToString());
                if (rows.Length > 0)
                {
                    lblEnderecoEntrega.Text = "Endereço: " + rows[0]["endereco"]?.ToString() + Environment.NewLine +
                     "CEP: " + rows[0]["cep"]?.ToString() + Environment.NewLine +
                     "Cidade: " + rows[0]["cidade"]?.ToString() + " Estado: " + rows[0]["estado"]?.ToString();
                }
                else
                {
                    cbTipoEndereco.SelectedIndex = 0;
                }
            }
        }

        private void btnImportarXML_Click(object sender, EventArgs e)
        {
            Ge_23_27 frmInserirXML = new Ge_23_27();
            frmInserirXML.ShowDialog();
        }

        private void btnTrocar_Click(object sender, EventArgs e)
        {
            Ge_23_05 trocarVendedor = new Ge_23_05();
            trocarVendedor.ShowDialog();
        }

        /// <summary>
        /// The two discount options are exclusive: choosing value locks percent, and choosing
        /// percent locks value.
        /// </summary>
        private void rbDescValor_Click(object sender, EventArgs e)
        {
            txtDescPercent.Enabled = false;
            txtDescValor.Enabled = true;
        }

        private void rbDescPerc_Click(object sender, EventArgs e)
        {
            txtDescValor.Enabled = false;
            txtDescPercent.Enabled = true;
        }

        /// <summary>
        /// Applies a discount to the current grid row. A discount above the row total is turned
        /// into an exception, which the catch shows as a warning. Approval depends on the active
        /// rule, and only an approved discount unlocks the form, writes the value, recalculates and
        /// logs.
        /// </summary>
        private void btnOkDesconto_Click(object sender, EventArgs e)
        {
            try
            {
                double valor = Convert.ToDouble(grid1.CurrentRow.Cells["total"].Value);
                bool passou = true;
                bool passou2 = true;
                if (Convert.ToDouble(txtDescValor.Text) > Convert.ToDouble(valor))
                {
                    txtDescValor.Text = "0,00";
                    txtDescValor.Focus();
                    throw new Exception("Valor de desconto superior ao total do produto!");

                }
                // Empty boxes are reset to "0,00" in both fields.
                if (String.IsNullOrEmpty(txtDescValor.Text) || String.IsNullOrEmpty(txtDescPercent.Text))
                {
                    txtDescValor.Text = "0,00";
                    txtDescPercent.Text = "0,00";
                }

                var rows = Vendedores.Select("numero = " + txtNumeroVendedor.Text);
                // Blank vendor discount limits become 0 so the conversions below do not fail.
                for (int i = 0; i < Vendedores.Rows.Count; i++)
                {
                    if (String.IsNullOrEmpty(Vendedores.Rows[i]["desconto"].ToString()))
                    {
                        Vendedores.Rows[i]["desconto"] = 0;
                    }
                }
                if (rows.Length > 0)
                {
                    // The limit of the vendor typed in txtNumeroVendedor is used by
                    // DescontoVendedor. If no vendor matches, the earlier value is kept.
                    desconto_vendedor = Convert.ToDouble(rows[0]["desconto"]);
                }
                // With the rules active, type 1 uses the company rule, 2 the product rule and 3
                // the vendor rule. Any other type leaves passou2 true. With the rules inactive,
                // the vendor rule applies.
                if (tipo_desconto_ativo == true)
                {
                    if (tipo_desconto_aplicado == 1)
                    {
                        passou2 = DescontoEmpresa();
                    }
                    else if (tipo_desconto_aplicado == 2)
                    {
                        passou2 = DescontoProduto();
                    }
                    else if (tipo_desconto_aplicado == 3)
                    {
                        passou2 = DescontoVendedor();
                    }
                }
                else
                {
                    passou2 = DescontoVendedor();
                }

                if (passou2 == true)
                {
                    rbDescValor.Checked = true;
                    this.lbl_dados.Enabled = true;
                    cb_clientes.Enabled = true;
                    this.txtCgc.Enabled = true;
                    this.btnCliente.Enabled = true;
                    panel_botoes.Enabled = true;
                    tabMae.Enabled = true;
                    panel_botoes_grid.Enabled = true;
                    grid1.CurrentRow.Cells["desconto"].Value = Convert.ToDouble(txtDescValor.Text);
                    CalculaDescontoPorItem();
                    totalpedido();
                    // The log records the percent and nome_usuario, which DescontoVendedor may
                    // have replaced with the authorizing user.
                    log_.Inserir("INSERT", "", 0, "", Name, "Desconto no pedido de venda", "Percentual de:" + txtDescPercent.Text + " | Usuário:" + nome_usuario);
                    pnDesconto.Visible = false;
                    grid1.EndEdit();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// Decides whether the typed percent may be applied. Users of type 2 and percents within
        /// the vendor's limit pass. Otherwise an authorizer must sign in, and the percent is then
        /// checked against the limit of the vendor linked to that authorizer. For example, with a
        /// vendor limit of 5% and a request of 8%, an authorizer linked to a 10% vendor approves
        /// and an email is sent, while a 12% request is refused.
        /// </summary>
        public bool DescontoVendedor()
        {
            bool passou = true;
            bool libera = true;
            string Vendedor = "";
            if (mestre.TipoUsuario != 2)
            {
                if (Convert.ToDouble(txtDescPercent.Text) > desconto_vendedor)
                {

                    MessageBox.Show("Percentual de desconto superior ao definido para o vendedor " + cb_vendedores.Text + "!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                    padrao.Pa_20_00 pDump = new padrao.Pa_20_00();
                    pDump.ShowDialog();
                    // From here on, nome_usuario holds the authorizer, and the caller logs that
                    // name.
                    nome_usuario = pDump.usuario;
                    passou = pDump.libera;
                    libera = passou;
                    //verifiicando o percentual do vendedor vinculado ao usuário que liberou o desconto
                    if (libera == true)
                    {
                        DataTable dts = new DataTable();
                        dts.Merge(ConsultaSQL.RetornaDataSet("SELECT dados_adicionais FROM empresa_senhas WHERE empresa_id = " + Empresa + " AND usuario = '" + (nome_usuario ?? "").Replace("'", "''") + "'").Tables[0], true);
                        if (dts.Rows.Count > 0)
                        {
                            string[] dados;
                            // dados_adicionais is split on '|', and the third field is the linked
                            // vendor number. A blank field, or fewer than three fields, gives "0".
                            dados = dts.Rows[0]["dados_adicionais"].ToString().Split('|');
                            if (dados.Length > 2)
                            {
                                Vendedor = dados[2].Trim();
                                if (String.IsNullOrEmpty(Vendedor.ToString()))
                                {
                                    Vendedor = "0";
                                }
                                else
                                {
                                    Vendedor = dados[2];
                                }
                            }
                            else
                            {
                                libera = true;
                                Vendedor = "0";
                            }
                        }

                        var rows = Vendedores.Select("numero = " + Vendedor);
                        // If no vendor has that number, libera keeps the dialog's result.
                        if (rows.Length > 0)
                        {
                            desconto_vendedor1 = Convert.ToDouble(rows[0]["desconto"]);
                            if (!String.IsNullOrEmpty(Vendedor) || Convert.ToInt32(Vendedor) > 0)
                            {
                                if (Convert.ToDouble(txtDescPercent.Text) > desconto_vendedor1)
                                {
                                    MessageBox.Show("Percentual de desconto superior ao definido para o vendedor vinculado ao usuário autorizador " +
                                        nome_usuario + "! Não será possível efetuar o desconto. Entre em contato com o responsável.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    libera = false;
                                }
                                else
                                {
                                    padrao.utilitarios.EnviarEmail("Desconto Pedido de Venda", "<b>Pedido de venda liberado: </b>" + txtPedido.Text + "<br>" +
                                       "<b>Valor do Desconto:</b> " + txtDescPercent.Text + "%<br><br> ", true);
                                    libera = true;
                                }
                            }
                            else
                            {
                                libera = true;
                            }
                        }

                    }
                    else
                    {
                        libera = false;
                    }

                }
                else
                {
                    libera = true;
                }

            }

            return libera;

        }


    }
}
