/*
 * Handles cell edits on the order-item grid of a service-order form and the action that finalizes
 * the service order into one or two sales orders. Each validated cell edit is written into the
 * current pedido_item row, may move stock through UpdateQuantidade, and is saved at once through
 * atualiza_pedido_banco_dados before the grid position is restored. Finalizing first saves through
 * Salvar(false) and checks items, seller and report text. It then either creates orders with
 * CriaPedidosFinal or updates the ones created earlier, renumbers and reassigns items, debits
 * stock, recomputes header totals, and passes all generated SQL to a single Consulta.RetornaUpdate
 * call. The two paths share pedido_nfe, pedido_nfs, the cancellation flags and the typed datasets
 * dts1, dts3 and dts4.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Meus_Controles;
using dataset;
using Mestre.classes;
#pragma warning disable CS0168, IDE1006

namespace os
{
    public partial class OS_01_00 : Meus_Controles.Form_pai2
    {
        #region > funçoes ao longo do form

        /// <summary>
        /// Runs before a grid cell commits. For each handled column it decides whether the cell
        /// changed by comparing the stored Value with the editor's EditedFormattedValue, copies the
        /// new text into the bound DataRowView and saves the order. Setting e.Cancel keeps the user
        /// in the cell with the old content.
        /// </summary>
        private void grid31_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            #region "Validacoes e chamadas de funcoes para colunas do grid"
            try
            {

                // A save or reload can move the binding source's current row. deslocarPosicao
                // records that a save happened, and posicao_antiga lets the same row index be
                // selected again at the end.
                bool deslocarPosicao = false;
                int posicao_antiga = pedido_itemBindingSource.Position;

                // Dispatches on the column name. Columns not listed fall to default and change
                // nothing.
                switch (grid31.Columns[e.ColumnIndex].Name)
                {
                    case "colProduto":
                        // The product text is copied to the row and saved only when the edited
                        // value differs from the stored one.
                        if (grid31.Rows[grid31.CurrentRow.Index].Cells["colProduto"].Value != grid31.Rows[grid31.CurrentRow.Index].Cells["colProduto"].EditedFormattedValue)
                        {
                            ((DataRowView)pedido_itemBindingSource.Current)["produto"] = grid31.Rows[grid31.CurrentRow.Index].Cells["colProduto"].EditedFormattedValue.ToString();
                            atualiza_pedido_banco_dados();
                            deslocarPosicao = true;
                        }
                        break;
                    case "colQtde":
                        // Quantities are compared as numbers, so an edit from "2" to "2.0" counts
                        // as no change and triggers no save.
                        if (Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].Value) != Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].EditedFormattedValue))
                        {

                            // Only items whose stock was already debited (atualizou_estoque true)
                            // need a stock adjustment. Other items just take the new quantity
                            // further down.
                            if (Convert.ToBoolean(grid31.CurrentRow.Cells["atualizou_estoque"].Value) == true)
                            {
                                // This is the difference new minus old. Raising 2 to 5 gives 3 and
                                // lowering 5 to 2 gives -3; that value is passed to
                                // UpdateQuantidade with the "-" argument.
                                decimal estoque_auxiliar = Convert.ToDecimal(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].EditedFormattedValue) - Convert.ToDecimal(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].Value);
                                // Both branches refuse a quantity above the stock shown plus the
                                // quantity this item already holds; they differ only in how they
                                // refuse. Example: stock 4 and current quantity 2 means 7 is
                                // refused (7 > 4 + 2) and 6 is accepted.
                                if (autoriza_estoque_zero == true)
                                {
                                    if (Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].EditedFormattedValue) > Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colEstoque"].Value) + Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].Value))
                                    {
                                        // The edit is cancelled and the exception goes to the
                                        // outer catch, which shows its text under the
                                        // stock-problem caption.
                                        e.Cancel = true;
                                        throw new Exception("Saldo no estoque insuficiente! Favor verificar");
                                    }
                                    else
                                    {
                                        ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = grid31.CurrentRow.Cells["colQtde"].EditedFormattedValue.ToString();
                                        UpdateQuantidade(estoque_auxiliar, Empresa, grid31.CurrentRow.Cells["codigo"].Value.ToString(), "-");
                                        atualiza_pedido_banco_dados();
                                        // Only this branch reloads the whole order after saving,
                                        // which can change the current row before the position is
                                        // restored.
                                        RecarregaTodoPedido();
                                        deslocarPosicao = true;
                                    }
                                }
                                else
                                {
                                    // This is the same limit as above, written as stock plus old
                                    // quantity below the new quantity. Here the refusal is shown
                                    // directly instead of being thrown.
                                    if (Convert.ToDouble(grid31.CurrentRow.Cells["colEstoque"].Value) + Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].Value) < Convert.ToDouble(grid31.Rows[grid31.CurrentRow.Index].Cells["colQtde"].EditedFormattedValue))
                                    {
                                        // Keeps the old quantity, ends the edit and writes that
                                        // value back into the cell, so the grid shows the quantity
                                        // that is still stored.
                                        decimal valor_quantidade = Convert.ToDecimal(grid31.CurrentRow.Cells["colQtde"].Value);
                                        grid31.EndEdit();
                                        grid31.CurrentRow.Cells["colQtde"].Value = valor_quantidade;
                                        grid31.EndEdit();
                                        e.Cancel = true;
                                        // The warning is shown after e.Cancel is set, so the cell
                                        // stays in edit once the dialog closes.
                                        MessageBox.Show("Produto sem estoque !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = grid31.CurrentRow.Cells["colQtde"].EditedFormattedValue.ToString();
                                        UpdateQuantidade(estoque_auxiliar, Empresa, grid31.CurrentRow.Cells["colCodigo"].Value.ToString(), "-");
                                        atualiza_pedido_banco_dados();
                                        deslocarPosicao = true;
                                    }

                                }
                            }
                            else
                            {
                                ((DataRowView)pedido_itemBindingSource.Current)["quantidade"] = grid31.CurrentRow.Cells["colQtde"].EditedFormattedValue.ToString();
                                // Items without a prior stock debit get the new quantity saved
                                // with no stock movement.
                                atualiza_pedido_banco_dados();
                                deslocarPosicao = true;
                            }

                        }
                        break;
                    case "colUnitario":
                        // soma_total_produtos runs after the save so the displayed totals use the
                        // new unit price.
                        if (grid31.Rows[grid31.CurrentRow.Index].Cells["colUnitario"].Value != grid31.Rows[grid31.CurrentRow.Index].Cells["colUnitario"].EditedFormattedValue)
                        {
                            ((DataRowView)pedido_itemBindingSource.Current)["unitario"] = grid31.Rows[grid31.CurrentRow.Index].Cells["colUnitario"].EditedFormattedValue.ToString();
                            atualiza_pedido_banco_dados();
                            soma_total_produtos();
                            deslocarPosicao = true;
                        }
                        break;
                    case "status":
                        // For status, the new value reaches the row only through the grid binding
                        // once EndEdit commits it. No explicit copy is made.
                        grid31.EndEdit();
                        atualiza_pedido_banco_dados();
                        deslocarPosicao = true;
                        break;
                    case "cfo":
                        // For cfo, the edit is committed and the formatted text is also written
                        // into the row explicitly before saving.
                        grid31.EndEdit();
                        ((DataRowView)pedido_itemBindingSource.Current)["cfo"] = grid31.Rows[grid31.CurrentRow.Index].Cells["cfo"].EditedFormattedValue.ToString();
                        atualiza_pedido_banco_dados();
                        deslocarPosicao = true;
                        break;
                    default:

                        break;
                }

                if(deslocarPosicao){
                    // Any error while restoring the position is swallowed, so the grid simply
                    // keeps whatever row the save or reload left current.
                    try
                    {
                        pedido_itemBindingSource.Position = posicao_antiga;
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Receives the insufficient-stock exception and any conversion or save error from
                // the branches above, so none of them leave the handler.
                MessageBox.Show("Problemas o estoque !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            #endregion
        }

        #endregion

        #region > eventos dos botoes do form

        /// <summary>
        /// The steps run in order: hide the products tab, reset the form through Novo, open the
        /// client search, unlock the fields, and disable finalize and reverse, which stay off for
        /// the unsaved order.
        /// </summary>
        private void tbrNovo_Click(object sender, EventArgs e)
        {
            tabPedido.TabPages.Remove(tabProdutos); // Remove a aba quando pressionar novo
            Novo();
            // Calls the client-search click handler directly with placeholder sender and
            // arguments.
            btn_localizarcliente_Click(new object(), new EventArgs());
            desbloqueia_campos(true);
            tbrFinalizar.Enabled = false;
            tbrEstornar.Enabled = false;
            cbTecnico.Focus();
        }
        private void tbrSalvar_Click(object sender, EventArgs e)
        {
            // Finalization calls the same Salvar with false and continues only when it returns
            // true.
            Salvar(true);
        }

        private void tbrImprimir_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Finalizes the open service order. Errors at any stage are thrown and shown by the catch
        /// at the end.
        /// </summary>
        private void btn_finalizar_os_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any pending grid edit, including its validation and save, before the
                // order is saved and read.
                grid31.EndEdit();
                // These hold only order numbers created during this run and feed the success
                // message; zero means no order of that kind was created.
                int idpedidoprodu = 0; int idpedidoserv = 0;
                StringBuilder mensagem_erro = new StringBuilder();
                // nfe_nfs_excluido is set when the product invoice was cancelled and later blocks
                // the stock debit. Total_Pedido_NFe accumulates quantity times unit price across
                // items.
                bool nfe_nfs_excluido = false, estoque_atualizado_naonfe = false;
                decimal Total_Pedido_NFe = 0;
                // If the save fails, nothing else happens here and no message is shown by this
                // method.
                if (Salvar(false))
                {
                    #region "Valida produtos e vendedor"
                    // Finalization needs at least one item, no item with zero or negative
                    // quantity, a chosen seller and non-blank report text. Each failure throws and
                    // ends in the catch dialog.
                    if (dts4.pedido_item.Rows.Count == 0) throw new Exception("O pedido não possui itens. Favor verificar!!!");
                    for (int finaliza_os = 0; finaliza_os < dts4.pedido_item.Rows.Count; finaliza_os++)
                    {
                        if (Convert.ToDouble(dts4.pedido_item.Rows[finaliza_os]["quantidade"]) <= 0)
                            throw new Exception("Produto com a quantidade zerada. Favor verificar!!!");
                    }
                    if (combo_vendedor.SelectedIndex < 0) throw new Exception("Escolha o vendedor!");
                    if (txtLaudo.Text.Trim().Length == 0) throw new Exception("Digite o laudo técnico!");
                    #endregion

                    // Declining leaves the order as Salvar already saved it.
                    if (MessageBox.Show("Deseja realmente finalizar esta Ordem de Serviço?", "ATENÇÃO !!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        #region NEW CODE 2 - Inicio
                        sql_padrao1 auxSQL2 = new sql_padrao1();
                        // pedido_final_gerado picks the path: create sales orders for the first
                        // time, or update the orders that already exist for this service order.
                        if (!pedido_final_gerado) // CRIA PEDIDOS PELA PRIMEIRA VEZ
                        {
                            int pedidoCriado = 0;
                            // When splitting is checked, items with tipo_produto 3 go to one order
                            // created with type 3 and all other items go to one created with type
                            // 1. Example: two parts and one labor line give two orders, while
                            // parts alone give one.
                            if (ckSeparar.Checked)
                            {
                                #region "Cria os pedidos de NFE (Produtos) como se fosse separar nota fiscal por tipo de produto"
                                // DataTable.Select without a row-state argument returns only
                                // current rows, so deleted items do not cause an order to be
                                // created.
                                DataRow[] drNFE = dts4.pedido_item.Select("tipo_produto <> 3");
                                if (drNFE.Length > 0)
                                {
                                    pedidoCriado = CriaPedidosFinal(1);// CRIA PEDIDO PRODUTOS
                                    idpedidoprodu = pedidoCriado;
                                    pedido_nfe = pedidoCriado;
                                }
                                #endregion
                                #region "Cria os pedidos de NFS (Serviços)"
                                drNFE = dts4.pedido_item.Select("tipo_produto = 3");
                                if (drNFE.Length > 0)
                                {
                                    pedidoCriado = CriaPedidosFinal(3); // CRIA PEDIDO SERVIÇOS
                                    idpedidoserv = pedidoCriado;
                                    pedido_nfs = pedidoCriado;
                                }
                                #endregion
                            }
                            else
                            {
                                #region "Cria os pedidos de NFE (Produtos), porém emite os itens na mesma NFE (NFE)"
                                // Without splitting, one type-1 order is created and both
                                // pedido_nfe and pedido_nfs point at it, so the item loop below
                                // sends services to the same order.
                                pedidoCriado = CriaPedidosFinal(1); // CRIA PEDIDO GERAL COMO SE FOSSE EMITIR SOMENTE NFE
                                idpedidoprodu = pedidoCriado;
                                pedido_nfe = pedidoCriado;
                                pedido_nfs = pedidoCriado;
                                #endregion
                            }
                            ((DataRowView)ordem_servicoBindingSource.Current)["situacao"] = 4; // Finalizada

                            #region "Verifica as NFE/NFS excluidas e deixa o processo continuar"
                            // Order header rows with a negative pedido number are marked deleted.
                            // The total loop further down skips them.
                            for (int remover_NFEcanceladas = 0; remover_NFEcanceladas < dts4.pedido.Rows.Count; remover_NFEcanceladas++)
                            {
                                if (Convert.ToInt32(dts4.pedido.Rows[remover_NFEcanceladas]["pedido"]) < 0)
                                    dts4.pedido.Rows[remover_NFEcanceladas].Delete();
                            }
                            #endregion

                            #region "Preenche os dados no pedido em cima do cursor e recalcula"
                            // Products and services are numbered with separate counters. Items in
                            // the order part, service, part, service get item numbers 1, 1, 2, 2.
                            int numProduto = 1, numService = 1;
                            for (int preencher_pedido_NFE_NFS = 0; preencher_pedido_NFE_NFS < dts4.pedido_item.Rows.Count; preencher_pedido_NFE_NFS++)
                            {
                                // Rows already deleted or detached are skipped, because reading or
                                // writing their fields would throw.
                                if (dts4.pedido_item.Rows[preencher_pedido_NFE_NFS].RowState != DataRowState.Deleted && dts4.pedido_item.Rows[preencher_pedido_NFE_NFS].RowState != DataRowState.Detached)
                                {
                                    if (Convert.ToInt32(dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["tipo_produto"]) == 3)
                                    {
                                        dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["item"] = numService;
                                        numService = numService + 1;
                                    }
                                    else
                                    {
                                        dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["item"] = numProduto;
                                        numProduto = numProduto + 1;
                                    }
                                    // Each item is attached to the service or product order by
                                    // comparing tipo_produto as text with "3". Without splitting,
                                    // both targets are the same order.
                                    dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["pedido"] = (dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["tipo_produto"].ToString() == "3") ? pedido_nfs : pedido_nfe;
                                    #region "Insere o uso do produto"
                                    // Every live item gets uso set to 1.
                                    dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["uso"] = 1;
                                    #endregion
                                    // One running total covers products and services together.
                                    // Header totals are later summed per order from its own items,
                                    // so split orders each get their own sum.
                                    Total_Pedido_NFe += Convert.ToDecimal(dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["quantidade"]) * Convert.ToDecimal(dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["unitario"]);
                                }
                            }

                            #endregion

                        }
                        else
                        {
                            #region "Atualiza o pedido que foi criado na emissão das notas"
                            // Orders already exist here, so the product order header is looked up
                            // by the number stored in pedido_nfe. An empty result means no header
                            // row is present in dts4.
                            DataRow[] pedidoNFe = dts4.pedido.Select("pedido = " + pedido_nfe.ToString());
                            #region "Gera a OS para os produtos"

                            // The seller code is the text before the first '-' in the combo, so
                            // "12-Name" gives 12. Text without a numeric prefix makes
                            // Convert.ToInt32 throw into the catch.
                            string[] cod_vendedor = combo_vendedor.Text.Split('-');
                            // A cancelled product invoice leaves its header untouched and sets
                            // nfe_nfs_excluido, which skips the stock debit while finalization
                            // continues.
                            if (nfe_cancelada == false)
                            {
                                #region "Atualiza se nao foi cancelado"
                                // Only a header whose situacao is still false is stamped with the
                                // current date and time, client and seller. One already marked
                                // true is left unchanged.
                                if (pedidoNFe.Length > 0 && Convert.ToBoolean(pedidoNFe[0]["situacao"]) == false)
                                {
                                    pedidoNFe[0]["emissao"] = DateTime.Now;
                                    pedidoNFe[0]["entrega"] = DateTime.Now;
                                    pedidoNFe[0]["hora"] = DateTime.Now.ToString("HH:mm:ss");
                                    pedidoNFe[0]["em_uso"] = false;
                                    pedidoNFe[0]["situacao"] = true;
                                    pedidoNFe[0]["lancamento"] = DateTime.Now;
                                    pedidoNFe[0]["atualizou_estoque"] = true;
                                    pedidoNFe[0]["cliente_id"] = cliente_id;
                                    pedidoNFe[0]["vendedor"] = Convert.ToInt32(cod_vendedor[0]);
                                }
                                #endregion
                            }
                            else
                            {
                                nfe_nfs_excluido = true;
                            }
                            #endregion
                            #region "Gera a OS para os serviços"

                            // Looks up the service header the same way. Without splitting,
                            // pedido_nfs equals pedido_nfe, so this finds the row just updated.
                            DataRow[] pedidoNFS = dts4.pedido.Select("pedido = " + pedido_nfs.ToString());

                            // Unlike the product side, a cancelled service invoice stops the whole
                            // finalization: the exception goes to the outer catch, which shows its
                            // text, and nothing is sent to the database.
                            if (nfs_cancelada == false)
                            {
                                #region "Atualiza se ela nao foi cancelada"
                                if (pedidoNFS.Length > 0 && Convert.ToBoolean(pedidoNFS[0]["situacao"]) == false)
                                {
                                    pedidoNFS[0]["emissao"] = DateTime.Now;
                                    pedidoNFS[0]["entrega"] = DateTime.Now;
                                    pedidoNFS[0]["hora"] = DateTime.Now.ToString("HH:mm:ss");
                                    pedidoNFS[0]["em_uso"] = false;
                                    pedidoNFS[0]["situacao"] = true;
                                    pedidoNFS[0]["lancamento"] = DateTime.Now;
                                    pedidoNFS[0]["atualizou_estoque"] = true;
                                    pedidoNFS[0]["cliente_id"] = cliente_id;
                                    pedidoNFS[0]["vendedor"] = Convert.ToInt32(cod_vendedor[0]);
                                }
                                #endregion
                            }
                            else
                            {
                                mensagem_erro.Append("- A nota fiscal de serviços foi cancelada/inutilizado.");
                                throw new Exception("A nota fiscal de serviços foi cancelada/inutilizado.");
                            }
                            #endregion
                            #region "Caso foi escolhido separar nota de facil, faz a divisao dos produtos e servicos"

                            // When splitting, an order is created only for a side that has items
                            // but no header found above. Example: a product header exists, no
                            // service header exists and there are service lines, so only a type-3
                            // order is created.
                            if (ckSeparar.Checked)
                            {

                                int buscaUltimoPedido = 0;
                                DataRow[] itens_produtos = dts4.pedido_item.Select("tipo_produto <> 3");
                                DataRow[] itens_servicos = dts4.pedido_item.Select("tipo_produto = 3");
                                if (pedidoNFe.Length == 0 && itens_produtos.Length > 0)
                                {
                                    buscaUltimoPedido = PegaUltimoPedido();
                                    buscaUltimoPedido = CriaPedidosFinal(1);// CRIA PEDIDO PRODUTOS
                                    pedido_nfe = buscaUltimoPedido;
                                    idpedidoprodu = buscaUltimoPedido;
                                }

                                if (pedidoNFS.Length == 0 && itens_servicos.Length > 0)
                                {
                                    buscaUltimoPedido = PegaUltimoPedido();
                                    buscaUltimoPedido = CriaPedidosFinal(3); // CRIA PEDIDO SERVIÇOS
                                    pedido_nfs = buscaUltimoPedido;
                                    idpedidoserv = buscaUltimoPedido;
                                }

                                #region "Preenche os dados no pedido em cima do cursor e recalcula"
                                // Items are renumbered and reassigned the same way as on first
                                // creation, now using the order numbers that may have just been
                                // created.
                                int numProduto = 1, numService = 1;
                                for (int preencher_pedido_NFE_NFS = 0; preencher_pedido_NFE_NFS < dts4.pedido_item.Rows.Count; preencher_pedido_NFE_NFS++)
                                {
                                    if (dts4.pedido_item.Rows[preencher_pedido_NFE_NFS].RowState != DataRowState.Deleted && dts4.pedido_item.Rows[preencher_pedido_NFE_NFS].RowState != DataRowState.Detached)
                                    {
                                        if (Convert.ToInt32(dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["tipo_produto"]) == 3)
                                        {
                                            dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["item"] = numService;
                                            numService = numService + 1;
                                        }
                                        else
                                        {
                                            dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["item"] = numProduto;
                                            numProduto = numProduto + 1;
                                        }
                                        #region "Insere o uso do produto, preenche o pedido e soma o total para gravar no cabecalho"
                                        dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["pedido"] = (dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["tipo_produto"].ToString() == "3") ? pedido_nfs : pedido_nfe;
                                        dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["uso"] = 1;

                                        #endregion
                                        Total_Pedido_NFe += Convert.ToDecimal(dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["quantidade"]) * Convert.ToDecimal(dts4.pedido_item.Rows[preencher_pedido_NFE_NFS]["unitario"]);
                                    }
                                }

                                #endregion

                            }
                            else // CASO TENHA SIDO DESATIVADO A FUNÇÃO DE SEPARAR NOTA FISCAL
                            {

                                #region "Preenche os dados no pedido em cima do cursor"
                                // Without splitting, every item goes to pedido_nfe and is numbered
                                // in one sequence, services included. The header total is summed
                                // from these items further down.
                                int numProduto = 1;
                                // Without splitting, all live items are numbered 1, 2, 3 in table
                                // order, whatever their type.
                                for (int preencher_pedido_NFE = 0; preencher_pedido_NFE < dts4.pedido_item.Rows.Count; preencher_pedido_NFE++)
                                {
                                    if (dts4.pedido_item.Rows[preencher_pedido_NFE].RowState != DataRowState.Deleted && dts4.pedido_item.Rows[preencher_pedido_NFE].RowState != DataRowState.Detached)
                                    {
                                        dts4.pedido_item.Rows[preencher_pedido_NFE]["item"] = numProduto;
                                        dts4.pedido_item.Rows[preencher_pedido_NFE]["pedido"] = pedido_nfe;
                                        #region "Insere o uso do produto"
                                        dts4.pedido_item.Rows[preencher_pedido_NFE]["uso"] = 1;
                                        #endregion
                                        numProduto = numProduto + 1;
                                    }
                                }
                                #endregion

                            }
                            #endregion
                            #endregion
                            #region "Finaliza a OS"
                            if (nfe_cancelada == false && nfe_cancelada == false)
                                ((DataRowView)ordem_servicoBindingSource.Current)["situacao"] = 4; // Finalizada

                            #endregion

                        }

                        #region "Atualiza a quantidade do produto se o processo nfe nfs nao for cancelado"
                        // The stock debit is skipped entirely when the product invoice was
                        // cancelled.
                        if (!nfe_nfs_excluido)
                        {
                            for (int update_qtd_estoque = 0; update_qtd_estoque < dts4.pedido_item.Rows.Count; update_qtd_estoque++)
                            {
                                if (dts4.pedido_item.Rows[update_qtd_estoque].RowState != DataRowState.Deleted && dts4.pedido_item.Rows[update_qtd_estoque].RowState != DataRowState.Detached)
                                {
                                    // Only items with centro_custo 99 that are not yet debited are
                                    // debited. Setting atualizou_estoque to true right after keeps
                                    // a later finalization of the same order from debiting them
                                    // again.
                                    if (Convert.ToInt32(dts4.pedido_item.Rows[update_qtd_estoque]["centro_custo"]) == 99 && Convert.ToBoolean(dts4.pedido_item.Rows[update_qtd_estoque]["atualizou_estoque"]) == false)
                                    {
                                        UpdateQuantidade(Convert.ToDecimal(dts4.pedido_item.Rows[update_qtd_estoque]["quantidade"]), Empresa, dts4.pedido_item.Rows[update_qtd_estoque]["codigo"].ToString(), "-");
                                        dts4.pedido_item.Rows[update_qtd_estoque]["atualizou_estoque"] = true;
                                    }

                                }
                            }
                        }
                        #endregion

                        #endregion NEW CODE 2 - Fim


                        #region "Atualiza os totais no pedido"

                        // Recomputes total_pedido for each live header from the items whose pedido
                        // matches it as text. Example: 2 × 15.50 plus 1 × 40.00 gives 71.00, and a
                        // header with no matching items gets 0.
                        for (int atualiza_total = 0; atualiza_total < dts4.pedido.Rows.Count; atualiza_total++)
                        {
                            if (dts4.pedido.Rows[atualiza_total].RowState != DataRowState.Deleted && dts4.pedido.Rows[atualiza_total].RowState != DataRowState.Detached)
                            {
                                decimal total_do_pedido = 0;
                                foreach (DataRow item_total in dts4.pedido_item.Rows)
                                {
                                    if (item_total.RowState != DataRowState.Deleted && item_total.RowState != DataRowState.Detached && item_total["pedido"].ToString() == dts4.pedido.Rows[atualiza_total]["pedido"].ToString())
                                        total_do_pedido += Convert.ToDecimal(item_total["quantidade"]) * Convert.ToDecimal(item_total["unitario"]);
                                }
                                dts4.pedido.Rows[atualiza_total]["total_pedido"] = total_do_pedido;
                            }
                        }

                        #endregion

                        #region "OU TODOS PROCESSOS E EFETUA UPDATE NO BANCO"

                        // Ends edits on all four binding sources so pending changes reach their
                        // tables before the update commands are built from them.
                        pedidoBindingSource.EndEdit();
                        ordem_servicoBindingSource.EndEdit();
                        pedido_itemBindingSource.EndEdit();
                        caixa_movimentoBindingSource.EndEdit();
                        // Commands are collected in the order service order, order headers, order
                        // items and cash movements, then all are passed together to
                        // Consulta.RetornaUpdate.
                        List<string> comandosSQL = new List<string>();
                        comandosSQL.AddRange(updateOS(dts3.ordem_servico));
                        comandosSQL.AddRange(sqlPadrao_.UpdatePedido(dts4.pedido));
                        comandosSQL.AddRange(sqlPadrao_.UpdatePedido_item(dts4.pedido_item));
                        comandosSQL.AddRange(sqlPadrao_.UpdateCaixaMovimento(dts1.caixa_movimento));
                        long retorno = Consulta.RetornaUpdate(comandosSQL);
                        #endregion

                        #region "Apresenta a mensagem ao usuário sobre finalização"

                        // The success text adds the product and service order numbers only when
                        // that order was created during this run. When existing orders were only
                        // updated, just the first sentence appears.
                        if (string.IsNullOrEmpty(mensagem_erro.ToString().Trim()))
                            MessageBox.Show("Ordem de Serviço finalizada com sucesso!" + 
                                (idpedidoprodu > 0 ? "\n\nPara os produtos foi gerado o pedido " + idpedidoprodu.ToString() + "." : "") +
                                (idpedidoserv > 0 ? "\nPara o serviço foi gerado o pedido " + idpedidoserv.ToString() + "." : ""), 
                                "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("A Ordem de Serviço não pode ser finalizada, pois: \n\n" + mensagem_erro.ToString(), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the service order by simulating Enter on the order-number field,
                        // so the form shows the saved state.
                        txt_numeroOS_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                        #endregion
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches validation failures, the cancelled-service abort, conversion errors and
                // update errors alike. This handler does not undo dataset changes made before the
                // exception.
                MessageBox.Show("Problemas ao atualizar dados na finalização da O.S !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
        #endregion
    }
}
