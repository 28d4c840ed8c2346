/*
 * Builds an exchange order from the products collected on this form and hands it to the order form
 * reached through Ge_23_23.ge_23_00, then closes itself. The generate button starts a new order on
 * that form, adds a filled order row, and fills the customer and salesperson fields by simulating
 * a Tab key so that form runs its own lookups. It then copies each live row of dtTrocaVenda into
 * that form's item table and records batch rows in dtProdutosLote, before refreshing totals and
 * controls there. The batch grid click adds a returned item, tied to the chosen batch, to
 * dtTrocaVenda, and the close icon hides the batch panel. Both forms share state through
 * dtTrocaVenda, dtClientePedido, dtVendedor, comissao_vendedor and the order form's datasets.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace financeiro
{
    public partial class Ge_23_05 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Turns the exchange list into an order on the order form. Every exception, including the
        /// guard messages thrown here, ends in the warning box at the bottom. In that case this
        /// form stays open, and rows already added to the order form's tables before the throw are
        /// left in place.
        /// </summary>
        private void btnGerarPedido_Click(object sender, EventArgs e)
        {
           
            try
            {
                // The total label is parsed with the current culture. A non-numeric text throws a
                // format error, which is shown like any other message, and a total of zero or less
                // takes the else branch's error.
                if (Convert.ToDouble(lblTotalProdutosTroca.Text) > 0)
                {
                    int numero_item = 0;


                    // agrupamento is true only while btnNovoPedido_Click runs. It is reset only if
                    // that call returns normally, because the reset is not in a finally block.
                    Ge_23_23.ge_23_00.agrupamento = true;

                    Ge_23_23.ge_23_00.btnNovoPedido_Click(sender, e);

                    Ge_23_23.ge_23_00.agrupamento = false;

                    // Rows.Count also counts rows marked deleted. If the table is empty, the new
                    // order has been started but nothing is added and this form stays open.
                    if (dtTrocaVenda.Rows.Count>0)
                    {
                        int destino = 1;
                        int tipo = 1;

                        int cliente = 0;
                        int vendedor = 0;
                        bool controlaLote = false;
                        string Minuto;

                        // Pads the minute to two digits for the order's hora field. At 14:05
                        // Minuto is "05" and hora becomes "14:05", while an hour of 9 stays
                        // unpadded as "9:05".
                        if (DateTime.Now.Minute < 10)
                            Minuto = "0" + DateTime.Now.Minute;
                        else
                            Minuto = DateTime.Now.Minute.ToString();

                        destino = 1;
                        cliente = Ge_23_23.ge_23_00.Cliente_id;
                        vendedor = Ge_23_23.ge_23_00.NVendedor;


                        // Keeps the first customer row's commission in the comissao_vendedor
                        // field. It is used for the order row further down whenever a customer row
                        // exists.
                        if (dtClientePedido.Rows.Count > 0) { 
                            comissao_vendedor = Convert.ToDouble(dtClientePedido.Rows[0]["comissao_vendedor"]);
                        }
                        tipo = 1;

                        controlaLote = false;

                        // NewRow gives a detached row with the pedido table's schema. It only
                        // joins the table at the Rows.Add call below, after every field is set.
                        DataRow rowPedido = Ge_23_23.ge_23_00.dts4.pedido.NewRow();

                        rowPedido["empresa_id"] = Empresa;
                        rowPedido["uso"] = destino; // Consumo
                        rowPedido["situacao"] = false;
                        // The order number stays 0 here, and each item row below also carries
                        // pedido 0.
                        rowPedido["pedido"] = 0;
                        rowPedido["itens"] = 0;
                        // A filled document label means the customer id is taken from the label's
                        // Tag. Otherwise the fixed id 233 is used.
                        if (!string.IsNullOrEmpty(lblCnpjCpfCliente.Text))
                        {
                            rowPedido["cliente_id"] = lblCnpjCpfCliente.Tag;
                        }
                        else 
                        { 
                            rowPedido["cliente_id"] = 233;
                        }
                        
                        rowPedido["situacao"] = false;
                        rowPedido["emissao"] = System.DateTime.Now;
                        rowPedido["entrega"] = System.DateTime.Now;
                        // Reads company parameter item 9. Its campo_valor is the fallback
                        // salesperson number both for the order row and for the salesperson field
                        // filled later.
                        DataRow[] result2 = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 9");
                        // A shown salesperson number wins. Its commission is looked up only when
                        // there is no customer row, because a customer row already supplies
                        // comissao_vendedor.
                        if (!string.IsNullOrEmpty(lblNumeroVendedor.Text))
                        {
                            rowPedido["vendedor"] = lblNumeroVendedor.Text;

                            if (dtClientePedido.Rows.Count == 0)
                            {
                                dtVendedor.Clear();
                                // Convert.ToInt64 on the trimmed label throws for non-numeric
                                // text, and that aborts the order with the exception's message.
                                // The lookup result replaces whatever dtVendedor held before,
                                // because the table is cleared first.
                                dtVendedor.Merge(ConsultaSQL.RetornaDataSet("SELECT comissao_vendedor FROM empresa_clientes " +
                                                                "WHERE empresa_id = " + Empresa +
                                                                " AND numero = " + Convert.ToInt64(lblNumeroVendedor.Text.Trim()) + " ").Tables[0], true, MissingSchemaAction.Add);
                            }
                        }
                        else
                        {
                            // With no salesperson shown, parameter 9 must exist. Without it the
                            // order cannot get a salesperson and the user gets the message below.
                            if (result2.Length > 0)
                            {
                                rowPedido["vendedor"] = result2[0]["campo_valor"];

                                dtVendedor.Clear();
                                dtVendedor.Merge(ConsultaSQL.RetornaDataSet("SELECT comissao_vendedor FROM empresa_clientes " +
                                                                "WHERE empresa_id = " + Empresa +
                                                                " AND numero = " + result2[0]["campo_valor"] + " ").Tables[0], true, MissingSchemaAction.Add);

                            }
                            else
                                throw new Exception("Sua empresa não possui o parâmetro 9. Não será possível gerar o pedido de troca!");
                        }
                        

                        // Fixed defaults for a fresh order: not in use, no linked original order,
                        // no coupon or invoice, stock not yet updated, and zero totals. The real
                        // total is computed later by totalpedido.
                        rowPedido["em_uso"] = false;
                        rowPedido["pedido_original"] = 0;
                        rowPedido["status"] = true;
                        rowPedido["lancamento"] = System.DateTime.Now;
                        rowPedido["caixa"] = false;
                        rowPedido["tipo"] = tipo;
                        rowPedido["destino"] = destino;
                        rowPedido["transferencia"] = 0;
                        rowPedido["transporte_id"] = 0;
                        rowPedido["possui_cupom"] = false;
                        rowPedido["possui_nota"] = false;
                        rowPedido["nrocomum"] = -1;
                        rowPedido["n_os"] = 0;
                        rowPedido["atualizou_estoque"] = false;
                        rowPedido["plano_pagamento_id"] = 0;
                        rowPedido["hora"] = DateTime.Now.Hour + ":" + Minuto;
                        // Commission comes from the customer row when there is one, and from the
                        // salesperson lookup otherwise. That lookup runs for the shown or fallback
                        // salesperson whenever there is no customer row, so this branch expects
                        // dtVendedor to hold at least one row.
                        if (dtClientePedido.Rows.Count > 0) {
                            rowPedido["comissao_vendedor"] = comissao_vendedor;
                        }
                        else
                        {
                            rowPedido["comissao_vendedor"] = dtVendedor.Rows[0]["comissao_vendedor"];
                        }
                        rowPedido["total_pedido"] = 0;

                        // Attaches the order row to the order form's table, and EndEdit then
                        // commits any pending edit on that form's order binding.
                        Ge_23_23.ge_23_00.dts4.pedido.Rows.Add(rowPedido);

                        Ge_23_23.ge_23_00.pedidoBindingSource.EndEdit();

                        // Adicionando um novo cliente
                        if (!string.IsNullOrEmpty(lblCnpjCpfCliente.Text))
                        {
                            // Writes the customer document into the order form's field, or the
                            // fixed text 99999 when none is shown. A Tab PreviewKeyDown is then
                            // simulated, so that form runs the same handling as a user tabbing out
                            // of the field, with a plain object as sender.
                            Ge_23_23.ge_23_00.txtCgc.Text = lblCnpjCpfCliente.Text.Trim();
                        }
                        else
                        { 
                            Ge_23_23.ge_23_00.txtCgc.Text = "99999";
                        }
                        Ge_23_23.ge_23_00.txtCgc.Select();
                        Ge_23_23.ge_23_00.txtCgc_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Tab));


                        // Adicionando um vendedor
                        if (!string.IsNullOrEmpty(lblNumeroVendedor.Text))
                        {
                            // Same simulated Tab for the salesperson field. The fallback reads
                            // result2[0], which the earlier check guarantees exists whenever the
                            // salesperson label is empty.
                            Ge_23_23.ge_23_00.txtNumeroVendedor.Text = lblNumeroVendedor.Text.Trim();
                        }
                        else 
                        {
                            Ge_23_23.ge_23_00.txtNumeroVendedor.Text = result2[0]["campo_valor"].ToString();
                        }
                        Ge_23_23.ge_23_00.txtNumeroVendedor.Select();
                        Ge_23_23.ge_23_00.txtNumeroVendedor_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Tab));

                    
                    
                    
                    // Deleted and detached rows are skipped; numero_item numbers only the rows actually
                    // added, so item numbers stay consecutive from 1 and match the item number
                    // stored on each batch row.
                    for (int i = 0; i < dtTrocaVenda.Rows.Count; i++)
                    {
                        if (dtTrocaVenda.Rows[i].RowState != DataRowState.Deleted &&
                                dtTrocaVenda.Rows[i].RowState != DataRowState.Detached)
                        {
                            numero_item++; 
                            // Each item row takes the product, tax, unit and decimal-place data
                            // captured in the exchange row. Prices come from the exchange row's
                            // unitario, which already has the discount subtracted, so desconto is
                            // set to zero.
                            DataRow rowItens = Ge_23_23.ge_23_00.dts4.pedido_item.NewRow();

                            rowItens["empresa_id"] = Empresa;
                            rowItens["uso"] = 1;
                            rowItens["pedido"] = 0;
                            rowItens["item"] = numero_item;
                            rowItens["codigo"] = dtTrocaVenda.Rows[i]["codigo"].ToString();
                            rowItens["atualizou_estoque"] = false;
                            rowItens["unidade"] = dtTrocaVenda.Rows[i]["unidade"].ToString();
                            rowItens["produto"] = dtTrocaVenda.Rows[i]["produto"].ToString();
                            rowItens["tipo"] = dtTrocaVenda.Rows[i]["tipo_venda_troca"]; //tipo 1 = Venda
                            // tipo holds the sale/exchange marker from tipo_venda_troca, while
                            // tipo_produto holds the product's own type column.
                            rowItens["tipo_produto"] = dtTrocaVenda.Rows[i]["tipo"];
                            rowItens["status"] = true;
                            rowItens["marca"] = dtTrocaVenda.Rows[i]["marca"].ToString();
                            rowItens["unidade_nro"] = dtTrocaVenda.Rows[i]["unidade_nro"];
                            // estoque_id links the item to the stock record the product was picked
                            // from.
                            rowItens["estoque_id"] = dtTrocaVenda.Rows[i]["record_id"];
                            rowItens["quantidade"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["quantidade"]);
                            rowItens["unitario"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["unitario"]);
                            // The text "0,00" parses to zero.
                            rowItens["desconto"] = Convert.ToDouble("0,00");
                            rowItens["teto"] = dtTrocaVenda.Rows[i]["teto"];
                            rowItens["tabela"] = dtTrocaVenda.Rows[i]["tabela"];
                            rowItens["operacao"] = false;
                            // custo is assigned again further down from the nacional column, and
                            // that later value is the one the row keeps.
                            rowItens["custo"] = false;
                            rowItens["despesa"] = 0;
                            rowItens["decimaisq"] = dtTrocaVenda.Rows[i]["decimaisq"];
                            rowItens["decimaisu"] = dtTrocaVenda.Rows[i]["decimaisu"];
                            rowItens["grade"] = dtTrocaVenda.Rows[i]["grade"];
                            rowItens["produto_id"] = 0;
                            rowItens["conta_despesa"] = 0;
                            rowItens["centro_custo"] = 0;
                            rowItens["cfo"] = dtTrocaVenda.Rows[i]["cfo"].ToString();
                            rowItens["icmsv"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["icmsv"]);
                            rowItens["aliquota"] = dtTrocaVenda.Rows[i]["aliquota"].ToString();
                            rowItens["pis"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["aliquota_pis"]);
                            rowItens["cofins"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["aliquota_cofins"]);
                            rowItens["imp_vii"] = 0;
                            rowItens["n_os"] = 0;
                            rowItens["local"] = dtTrocaVenda.Rows[i]["local"].ToString();
                            rowItens["observacao"] = dtTrocaVenda.Rows[i]["observacao"].ToString();
                            // lotes stays empty. Batch details are kept in dtProdutosLote instead,
                            // linked by the item number.
                            rowItens["lotes"] = "";
                            rowItens["icms_percentual"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["icmsv"]);
                            rowItens["ipi"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["percentual_ipi"]);
                            rowItens["frete"] = 0;
                            rowItens["receita"] = 0;
                            rowItens["peso"] = Convert.ToDouble(dtTrocaVenda.Rows[i]["peso"]);
                            rowItens["cf_codigo"] = dtTrocaVenda.Rows[i]["cf_codigo"].ToString();
                            rowItens["custo"] = Convert.ToBoolean(dtTrocaVenda.Rows[i]["nacional"]);
                            // The stock quantity is stored as text in qtd_estoque.
                            rowItens["qtd_estoque"] = dtTrocaVenda.Rows[i]["quantidade_em_estoque"].ToString();

                            // The item row is added before the batch handling. That is why the
                            // later assignment to rowItens["impostos"] lands on a row already in
                            // the table.
                            Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Add(rowItens);
                                                       
                            // Only batch-controlled products produce dtProdutosLote rows, and each
                            // one sets controlaLote.
                            if (Convert.ToBoolean(dtTrocaVenda.Rows[i]["controla_lote"]))
                            {
                                
                                
                                // For rows that are not exchanges (tipo_venda_troca other than 2),
                                // batches are chosen here from stock. Exchange rows use the batch
                                // picked in the batch grid instead.
                                if (Convert.ToInt32(dtTrocaVenda.Rows[i]["tipo_venda_troca"]) != 2)
                                {
                                    try
                                    {
                                        Double Quantidade;

                                        Quantidade = Convert.ToDouble(dtTrocaVenda.Rows[i]["quantidade"]);

                                        DataTable dt = new DataTable();

                                        // Fetches this company's batches of the product that have
                                        // positive quantity and have not expired, earliest expiry
                                        // first. Quotes in the code are doubled for the SQL
                                        // literal, and today's date is sent as dd/MM/yyyy text.
                                        dt.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM produtos_lote " +
                                                                                      "WHERE codigo = '" + dtTrocaVenda.Rows[i]["codigo"].ToString().Replace("'", "''") + "' " +
                                                                                      " AND empresa_id = " + Empresa +
                                                                                      " AND quantidade > 0 AND validade >= '" + DateTime.Now.Date.ToString("dd/MM/yyyy") + "' " +
                                                                                      " ORDER BY validade ASC").Tables[0], true, MissingSchemaAction.Add);

                                        // If no batch qualifies, no batch rows are added and no
                                        // error is raised, yet controlaLote is still set below.
                                        if (dt.Rows.Count > 0)
                                        {
                                            // Consumes batches in expiry order. Example: with 10
                                            // requested and batches of 4, 3 and 8, the first two
                                            // are taken whole (remaining 6, then 3). The third
                                            // gets 3 and the remaining quantity drops to 0, after
                                            // which later batches add nothing.
                                            for (int j = 0; j < dt.Rows.Count; j++)
                                            {
                                                // A batch smaller than the remaining quantity is
                                                // taken whole. A batch equal to or larger than it
                                                // takes only the remainder, in the else branch.
                                                if (Convert.ToDouble(dt.Rows[j]["quantidade"]) < Quantidade)
                                                {
                                                    Quantidade = Quantidade - Convert.ToDouble(dt.Rows[j]["quantidade"]);

                                                    DataRow row2 = Ge_23_23.ge_23_00.dtProdutosLote.NewRow();

                                                    row2["record_id"] = dt.Rows[j]["record_id"];
                                                    row2["empresa_id"] = Empresa;
                                                    row2["codigo"] = dt.Rows[j]["codigo"];
                                                    row2["lote"] = dt.Rows[j]["lote"];
                                                    row2["nome"] = dtTrocaVenda.Rows[i]["produto"].ToString();
                                                    row2["validade"] = dt.Rows[j]["validade"];
                                                    row2["quantidade"] = dt.Rows[j]["quantidade"];
                                                    // The item number links each batch row to its order
                                                    // line; it must be the same numero_item value used for the
                                                    // line just added.
                                                    row2["item"] = numero_item;

                                                    Ge_23_23.ge_23_00.dtProdutosLote.Rows.Add(row2);
                                                }
                                                else
                                                {
                                                    // Once the remainder reaches 0, the loop still runs
                                                    // to the end, but this guard stops any further rows.
                                                    if (Quantidade != 0)
                                                    {
                                                        DataRow row2 = Ge_23_23.ge_23_00.dtProdutosLote.NewRow();

                                                        row2["record_id"] = dt.Rows[j]["record_id"];
                                                        row2["empresa_id"] = Empresa;
                                                        row2["codigo"] = dt.Rows[j]["codigo"];
                                                        row2["lote"] = dt.Rows[j]["lote"];
                                                        row2["nome"] = dtTrocaVenda.Rows[i]["produto"].ToString();
                                                        row2["validade"] = dt.Rows[j]["validade"];
                                                        row2["quantidade"] = Quantidade;
                                                        row2["item"] = numero_item;

                                                        Ge_23_23.ge_23_00.dtProdutosLote.Rows.Add(row2);

                                                        Quantidade = 0;
                                                    }
                                                }
                                            }

                                            // A remainder left after every batch means the batches
                                            // hold less than was asked. For example, batches of 4
                                            // and 3 against 10 leave 3, and this throws.
                                            if (Quantidade != 0)
                                                throw new Exception("Quantidade pedida superior à quantidade dos lotes.");
                                        }

                                    }
                                    catch (Exception error)
                                    {
                                        // Rethrows the same exception so the outer handler shows
                                        // its message, and the rest of the order is not built.
                                        throw;
                                    }
                                    controlaLote = true;
                                    

                                }
                                else
                                {
                                    // Exchange rows carry the batch chosen in the batch grid. That
                                    // batch is copied as one row with the exchange's batch
                                    // quantity, and the batch code is also written into the item's
                                    // impostos field.
                                    DataRow row2 = Ge_23_23.ge_23_00.dtProdutosLote.NewRow();

                                    row2["record_id"] = dtTrocaVenda.Rows[i]["record_id_lote"];
                                    row2["empresa_id"] = dtTrocaVenda.Rows[i]["empresa_id_lote"];
                                    row2["codigo"] = dtTrocaVenda.Rows[i]["codigo_produto_lote"];
                                    row2["lote"] = dtTrocaVenda.Rows[i]["lote"];
                                    row2["nome"] = dtTrocaVenda.Rows[i]["produto"].ToString();
                                    row2["validade"] = dtTrocaVenda.Rows[i]["validade_lote"];
                                    row2["quantidade"] = dtTrocaVenda.Rows[i]["quantidade_lote"];
                                    row2["item"] = numero_item;

                                    rowItens["impostos"] = dtTrocaVenda.Rows[i]["lote"];


                                    Ge_23_23.ge_23_00.dtProdutosLote.Rows.Add(row2);

                                    controlaLote = true;
                                }
                            }
                        }
                        }

                        // If any item has batch rows, the order form's stock update is forced on
                        // and locked. Otherwise the user may still change it.
                        if (controlaLote)
                        {
                            Ge_23_23.ge_23_00.ckAtualizaEstoque.Checked = true;
                            Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = false;
                        }
                        else
                        {
                            Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = true;
                        }

                        // Commits pending grid and binding edits on the order form before its
                        // totals are computed.
                        Ge_23_23.ge_23_00.grid1.EndEdit();

                        Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();


                        Ge_23_23.ge_23_00.btnFechaPedido.Enabled = true;
                        Ge_23_23.ge_23_00.btnOrcamento.Enabled = true;

                        Ge_23_23.ge_23_00.ckSaida.Checked = true;

                        // The discount panel is enabled only when the order form's tipo_desconto
                        // is 0.
                        Ge_23_23.ge_23_00.panelDesconto.Enabled = Ge_23_23.ge_23_00.tipo_desconto == 0 ? true : false;
                        if (Ge_23_23.ge_23_00.TemComissao)
                            Ge_23_23.ge_23_00.btn_comissao.Enabled = true;

                        // Totals are recomputed from the new items first, and only then is the
                        // grid colored.
                        Ge_23_23.ge_23_00.totalpedido();
                        Ge_23_23.ge_23_00.colorir_grid();

                        // ge is set to the marker "ckSaida" before the exit checkbox handler is
                        // invoked directly. Any exception from that call is swallowed, so this
                        // form still closes.
                        Ge_23_23.ge_23_00.ge = "ckSaida";
                        try
                        {
                            Ge_23_23.ge_23_00.ckSaida_Click(new object(), new EventArgs());
                        }
                        catch
                        {

                        }

                        this.Close();

                    }


                }
                else
                    throw new Exception("Adicione ao menos um produto de troca para gerar o pedido!");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Adds the product selected in gridProdutoPedido as an exchange row, tied to the batch in
        /// the clicked gridLote row. Only clicks in the select column act, and header or row-header
        /// clicks with negative indices are ignored.
        /// </summary>
        private void gridLote_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                
                if (e.ColumnIndex==colSelecionar.Index)
                {
                    // Ending the edits first commits the checkbox change, so the grid and binding
                    // are up to date before the row is built.
                    gridLote.EndEdit();
                    bsLote.EndEdit();
                    // The duplicate check only runs when the table has rows. An empty table cannot
                    // already hold this product, so the else branch builds the same row without
                    // checking.
                    if (dtTrocaVenda.Rows.Count > 0)
                    {
                        // Select matches only current rows, not deleted ones. A product removed
                        // from the exchange list can therefore be added again with a corrected
                        // quantity, as the message tells the user.
                        DataRow[] linhas = dtTrocaVenda.Select("codigo = '" + codigo_produto.ToString() + "' AND tipo_venda_troca = 2 ");
                        if (linhas.Length > 0)
                        {
                            pnVisualizaLote.Visible = false;
                            throw new Exception("Este produto possui controle de lote e já foi inserido para devolução. Caso tenha informado a quantidade incorreta a ser devolvida, exclua-o e insira-o novamente com a quantidade correta!");
                        }


                        DataRow row = dtTrocaVenda.NewRow();
                        row["codigo"] = gridProdutoPedido.CurrentRow.Cells["codigo"].Value.ToString();
                        row["produto"] = gridProdutoPedido.CurrentRow.Cells["produto"].Value.ToString();
                        row["unidade"] = gridProdutoPedido.CurrentRow.Cells["unidade"].Value.ToString();
                        row["marca"] = gridProdutoPedido.CurrentRow.Cells["marca"].Value.ToString();
                        row["desconto"] = Convert.ToDouble(calculo_desconto);
                        // The unit price is stored net of the discount. For example,
                        // valor_unitario 50 with calculo_desconto 5 stores 45, while desconto
                        // keeps the 5.
                        row["unitario"] = Convert.ToDouble(valor_unitario) - Convert.ToDouble(calculo_desconto);
                        row["cfo"] = gridProdutoPedido.CurrentRow.Cells["cfo"].Value.ToString();
                        row["cf_codigo"] = gridProdutoPedido.CurrentRow.Cells["cf_codigo1"].Value.ToString();
                        row["local"] = gridProdutoPedido.CurrentRow.Cells["local"].Value.ToString();
                        row["tipo"] = gridProdutoPedido.CurrentRow.Cells["tipo"].Value;
                        row["record_id"] = gridProdutoPedido.CurrentRow.Cells["record_id"].Value;
                        row["unidade_nro"] = gridProdutoPedido.CurrentRow.Cells["unidade_nro"].Value;
                        row["tabela"] = gridProdutoPedido.CurrentRow.Cells["tabela"].Value;
                        row["decimaisq"] = Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisq"].Value);
                        row["decimaisu"] = Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisu"].Value);
                        row["peso"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["peso"].Value);
                        row["grade"] = gridProdutoPedido.CurrentRow.Cells["grade"].Value.ToString();
                        row["icmsv"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["icmsv"].Value);
                        row["aliquota"] = gridProdutoPedido.CurrentRow.Cells["aliquota"].Value.ToString();
                        row["aliquota_pis"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_pis"].Value);
                        row["aliquota_cofins"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_cofins"].Value);
                        row["percentual_ipi"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["percentual_ipi"].Value);
                        row["teto"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["teto"].Value);
                        row["nacional"] = Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["nacional"].Value);
                        row["controla_lote"]= Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["controla_lote"].Value);
                        row["quantidade_em_estoque"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["quantidade_em_estoque"].Value);
                        row["tipo_venda_troca"] = 2; //toda linha inserida por dentro do lote é por troca
                        // quantidade comes from the product grid's qtd_troca cell, and
                        // quantidade_lote comes from the batch quantity label. The generate step
                        // copies quantidade_lote into the batch row.
                        row["quantidade"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value);
                        // Batch identity, expiry and code come from the current gridLote row. The
                        // generate step later copies them into dtProdutosLote for exchange rows.
                        row["record_id_lote"] = gridLote.CurrentRow.Cells["colRecord_id"].Value;
                        row["empresa_id_lote"] = gridLote.CurrentRow.Cells["colEmpresa_id"].Value;
                        row["codigo_produto_lote"] = gridLote.CurrentRow.Cells["colCodigo"].Value.ToString();
                        row["descricao_produto_lote"] = gridLote.CurrentRow.Cells["colNome"].Value.ToString();
                        row["validade_lote"] = gridLote.CurrentRow.Cells["colValidade"].Value.ToString();
                        row["lote"] = gridLote.CurrentRow.Cells["colLote"].Value.ToString();
                        row["quantidade_lote"] = Convert.ToDouble(lblQtdTrocaLote.Text);
                        row["nomenclatura_troca_venda"] = "TROCA";

                        dtTrocaVenda.Rows.Add(row);

                        gridTrocaVenda.EndEdit();
                        bsTrocaVenda.EndEdit();

                        // Exchange values are recalculated only after the new row is committed to
                        // the grid and its binding, and then the batch panel is hidden.
                        RecalculaValoresTroca();

                        pnVisualizaLote.Visible = false;
                    }
                    else
                    {
                        DataRow row = dtTrocaVenda.NewRow();
                        row["codigo"] = gridProdutoPedido.CurrentRow.Cells["codigo"].Value.ToString();
                        row["produto"] = gridProdutoPedido.CurrentRow.Cells["produto"].Value.ToString();
                        row["unidade"] = gridProdutoPedido.CurrentRow.Cells["unidade"].Value.ToString();
                        row["marca"] = gridProdutoPedido.CurrentRow.Cells["marca"].Value.ToString();
                        row["desconto"] = Convert.ToDouble(calculo_desconto);
                        row["unitario"] = Convert.ToDouble(valor_unitario)- Convert.ToDouble(calculo_desconto);
                        row["cfo"] = gridProdutoPedido.CurrentRow.Cells["cfo"].Value.ToString();
                        row["cf_codigo"] = gridProdutoPedido.CurrentRow.Cells["cf_codigo1"].Value.ToString();
                        row["local"] = gridProdutoPedido.CurrentRow.Cells["local"].Value.ToString();
                        row["tipo"] = gridProdutoPedido.CurrentRow.Cells["tipo"].Value;
                        row["record_id"] = gridProdutoPedido.CurrentRow.Cells["record_id"].Value;
                        row["unidade_nro"] = gridProdutoPedido.CurrentRow.Cells["unidade_nro"].Value;
                        row["tabela"] = gridProdutoPedido.CurrentRow.Cells["tabela"].Value;
                        row["decimaisq"] = Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisq"].Value);
                        row["decimaisu"] = Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisu"].Value);
                        row["peso"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["peso"].Value);
                        row["grade"] = gridProdutoPedido.CurrentRow.Cells["grade"].Value.ToString();
                        row["icmsv"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["icmsv"].Value);
                        row["aliquota"] = gridProdutoPedido.CurrentRow.Cells["aliquota"].Value.ToString();
                        row["aliquota_pis"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_pis"].Value);
                        row["aliquota_cofins"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_cofins"].Value);
                        row["percentual_ipi"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["percentual_ipi"].Value);
                        row["teto"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["teto"].Value);
                        row["nacional"] = Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["nacional"].Value);
                        row["controla_lote"] = Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["controla_lote"].Value);
                        row["quantidade_em_estoque"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["quantidade_em_estoque"].Value);
                        row["tipo_venda_troca"] = 2; //toda linha inserida por dentro do lote é por troca
                        row["quantidade"] = Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value);
                        row["record_id_lote"] = gridLote.CurrentRow.Cells["colRecord_id"].Value;
                        row["empresa_id_lote"] = gridLote.CurrentRow.Cells["colEmpresa_id"].Value;
                        row["codigo_produto_lote"] = gridLote.CurrentRow.Cells["colCodigo"].Value.ToString();
                        row["descricao_produto_lote"] = gridLote.CurrentRow.Cells["colNome"].Value.ToString();
                        row["validade_lote"] = gridLote.CurrentRow.Cells["colValidade"].Value.ToString();
                        row["lote"] = gridLote.CurrentRow.Cells["colLote"].Value.ToString();
                        row["quantidade_lote"] = Convert.ToDouble(lblQtdTrocaLote.Text);
                        row["nomenclatura_troca_venda"] = "TROCA";

                        dtTrocaVenda.Rows.Add(row);

                        gridTrocaVenda.EndEdit();
                        bsTrocaVenda.EndEdit();

                        RecalculaValoresTroca();

                        pnVisualizaLote.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hides the batch panel without adding anything.
        /// </summary>
        private void picNtEntradaFechar_Click(object sender, EventArgs e)
        {
            pnVisualizaLote.Visible = false;
        }

        /// <summary>
        /// Empty handler, so clicking items in this strip does nothing here.
        /// </summary>
        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler, so clicking items in this strip does nothing here.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        
    }
}
