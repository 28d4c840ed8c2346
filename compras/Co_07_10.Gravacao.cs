/*
 * Saves a purchase invoice held on the shared ComprasCompleto form and books its financial side. A
 * first phase queues deletes and deactivations for ledger work that an earlier save left on the
 * order. A second phase rebuilds the order and its items from the invoice grid, then turns the
 * payment grid into titles, corrente entries, contrapartida pairs and caixa_movimento rows that
 * all share NumeroComum. The SQL queued in strInsert and the rows added to the shared datasets are
 * written by the final SalvaBancoDados call. MAX_Corrente and MaxTitulos hand out ledger and title
 * numbers along the way.
 */
using System;
using System.Data;                                                         // Para usar DataSet, DataTable
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace compras
    {
    public partial class Co_07_10 : Meus_Controles.Form_pai2
        {
        /// <summary>
        /// Runs in two guarded phases. A failure in the cleanup phase only shows the message and
        /// returns with the form still open, so the user can try again. A failure in the main phase
        /// is logged, the screen is cleared and the form closes. The cleanup phase is skipped
        /// entirely when titulos_ja_baixados is true.
        /// </summary>
        private void btnSalvar_Click (object sender, System.EventArgs e)
            {
            // Stage marker that the outer catch writes into the error log. It climbs from 1 to 11
            // as the save goes on, with 81 to 85 marking steps inside the split-item branch. A
            // logged value of 83, for example, means the failure came after estoque_id started
            // being read and before the invoice number was converted.
            int g = 0;
            // Both checks run before any shared state is reset, and no value from them is used in
            // this method.
            Mestre.classes.sql_padrao1 classe_sql = new Mestre.classes.sql_padrao1();
            classe_sql.VerificaParametros(Empresa);
            classe_sql.VerificaParametro(7, Empresa, false);

            // The command list and the working tables are reset first. A previous failed save
            // could otherwise leave queued SQL or ledger rows that would be written again.
            Co_07_00.ComprasCompleto.strInsert.Clear();
            Co_07_00.ComprasCompleto.NumeroCorrente = 0;
            // comscom runs its queries at once (RetornaDataSet, RetornaUpdate), unlike the
            // statements collected in strInsert, which wait for SalvaBancoDados.
            Mestre.classes.comandos_sql comscom = new Mestre.classes.comandos_sql();
            // colocado aqui porque precisa carregar itens
            Co_07_00.ComprasCompleto.dts1.corrente.Rows.Clear();
            // tipo_salvar is set to 1 here and again right before SalvaBancoDados, with the same
            // value both times.
            Co_07_00.ComprasCompleto.tipo_salvar = 1;
            // The Merge that follows uses preserveChanges true and MissingSchemaAction.Add, so any
            // dsNotas column not yet in dtItens is added to its schema instead of being dropped.
            Co_07_00.ComprasCompleto.dtItens.Rows.Clear();
            // dtItens is rebuilt from the current invoice grid (dsNotas) before any item logic
            // runs, so it always reflects the items on screen.
            Co_07_00.ComprasCompleto.dtItens.Merge(Co_07_00.ComprasCompleto.dsNotas, true, MissingSchemaAction.Add);
            // Cleanup of earlier entries happens only when the order's titles have not been paid
            // off. Paid titles keep their ledger rows.
            if (titulos_ja_baixados == false)
            {
                // Anything queued in strInsert before an exception here stays in the list but is
                // never executed, because the method returns. The next click clears the list at
                // the top.
                try
                {
                    g = 1;
                    // Without a linked order (no row in dts4.pedido) there is nothing earlier to
                    // undo, and both lookups are skipped.
                    if (Co_07_00.ComprasCompleto.dts4.pedido.Rows.Count > 0)
                    {
                        // Looks for payment movements already stored for this order without an
                        // invoice (nota = -1). If there are any, the order's previous ledger
                        // entries, counter-entries and titles, all sharing its nrocomum, are
                        // queued for deletion before the new ones are built.
                        DataTable d = comscom.RetornaDataSet("SELECT * FROM caixa_movimento WHERE pedido = " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"].ToString() + " and empresa_id = " + Empresa + " and nota = -1 AND uso = 7 and modelo_nota in (0," + Co_07_00.ComprasCompleto.modelo_nota + ")").Tables[0];
                        // d holds stored movements of this order with nota -1, uso 7 and a
                        // modelo_nota of 0 or the current model. With no such rows, the old
                        // corrente, contrapartida and titulos rows are left alone.
                        if (d.Rows.Count > 0)
                        {
                            // An empty nrocomum is stored as "0" first so the Convert.ToInt32
                            // below cannot throw on DBNull.
                            Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["nrocomum"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["nrocomum"].ToString()) ? "0" : Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["nrocomum"].ToString();
                            // When nrocomum was empty it has just been set to "0", so the deletes
                            // below then target nrocomum 0.
                            var nrocomum_anterior = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["nrocomum"]);
                            // These stored rows join the working movements. Their nota is -1, so
                            // the loop that follows the movement copy marks them deleted while the
                            // titles are unpaid.
                            Co_07_00.ComprasCompleto.dts1.caixa_movimento.Merge(d);
                            // These deletes only go into strInsert. They run when SalvaBancoDados
                            // executes the list, not here.
                            Co_07_00.ComprasCompleto.strInsert.Add("DELETE FROM corrente WHERE empresa_id = " + Empresa + " and nrocomum = " + nrocomum_anterior);
                            Co_07_00.ComprasCompleto.strInsert.Add("DELETE FROM contrapartida WHERE empresa_id = " + Empresa + " and nrocomum = " + nrocomum_anterior);
                            Co_07_00.ComprasCompleto.strInsert.Add("DELETE FROM titulos WHERE empresa_id = " + Empresa + " and nrocomum = " + nrocomum_anterior);
                        }
                        g = 2;
                        if (Co_07_00.ComprasCompleto.dts4.pedido.Rows.Count > 0)
                        {
                            // Old entries of the order that are still without an invoice number
                            // (numero_banco = 0) are marked inactive rather than deleted, but only
                            // for orders issued after the fixed date in the query and for an
                            // emission date past the same date.
                            DataTable l = comscom.RetornaDataSet("SELECT c.nrocomum, c.pedido" +
                                                                 "  FROM corrente c, pedido p" +
                                                                 " WHERE p.pedido = c.pedido AND p.empresa_id = c.empresa_id" +
                                                                 "   AND p.uso = 7 AND  c.empresa_id = " + Empresa +
                                                                 "   AND c.pedido = " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] +
                                                                 "   and c.historico_id = 6 AND c.numero_banco = 0 AND p.emissao > '20/11/2016'").Tables[0];
                           
                            // With no matching old entry, this lookup queues no update or delete.
                            if (l.Rows.Count > 0)
                            {
                                // Convert.ToDateTime parses the literal with the current culture's
                                // date format. txtDataEmissao.Value is compared including its time
                                // of day.
                                if (Co_07_00.ComprasCompleto.txtDataEmissao.Value > Convert.ToDateTime("20/11/2016"))
                                {
                                    // Marks inactive every entry of this order with historico_id 6
                                    // and numero_banco 0, not only the rows of the nrocomum found
                                    // in l.
                                    Co_07_00.ComprasCompleto.strInsert.Add("UPDATE corrente SET situacao = false WHERE " +
                                                                           " empresa_id = " + Empresa + " AND pedido = " +
                                                                           Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] +
                                                                           " and historico_id = 6 AND numero_banco = 0");
                                    // Only the nrocomum of the first row of l is used for the
                                    // titulos update and the contrapartida delete. Further rows
                                    // returned by the query are not used.
                                    Co_07_00.ComprasCompleto.strInsert.Add("UPDATE titulos SET situacao = false WHERE " + 
                                                                           " empresa_id = " + Empresa + 
                                                                           " and nrocomum = " + l.Rows[0]["nrocomum"]);
                                    Co_07_00.ComprasCompleto.strInsert.Add("DELETE FROM contrapartida WHERE empresa_id = " + Empresa + " and nrocomum = " + l.Rows[0]["nrocomum"]);
                                }
                            }
                        }

                    }
                }
                catch (Exception es)
                {
                    // Only es.Message is shown here. Unlike the outer catch, nothing is logged and
                    // the screen keeps what was entered.
                    MessageBox.Show(es.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // From here on, any exception goes to the logging catch at the end, including the one
            // thrown on purpose for a total mismatch.
            g = 3;
            try
            {
                // Stops the whole save, through the outer catch, when the amounts entered by
                // payment type do not add up to the order total.
                if(Diferenca != 0) throw new Exception("Valores lançados não batem com o valor total do pedido!");

                // Takes the next ledger number. Every corrente, titulos and contrapartida row
                // created below shares NumeroComum, and later deletes find them through it.
                NumeroComum = Max_valores.NumeroMaximo(19);
                // MAX_Corrente starts equal to NumeroComum. The installment branch compares the
                // two to decide whether the first installment entry may reuse this number or must
                // take the next one.
                MAX_Corrente = NumeroComum;
                // MAX(titulo)+1 returns a single row with DBNull when the company has no titles
                // yet. That case is turned into 1 below.
                DataTable dTitulos = comscom.RetornaDataSet("SELECT MAX(titulo)+1 as titulo FROM titulos WHERE empresa_id = " + Empresa).Tables[0];
                // If the query returns no row at all, MaxTitulos keeps whatever value it held
                // before this save.
                if (dTitulos.Rows.Count > 0)
                {
                    if (!string.IsNullOrWhiteSpace(dTitulos.Rows[0]["titulo"].ToString()))
                    {
                        // Example: a highest stored titulo of 41 gives 42, the number the first
                        // new title takes.
                        MaxTitulos = Convert.ToInt32(dTitulos.Rows[0]["titulo"]);
                    }
                    else
                    {
                        MaxTitulos = 1;
                    }
                }
                // g = 4 covers CriaNota, the creation or refresh of the order and the nota_pedido
                // links built from it.
                g = 4;
                // CriaNota has to run before the order is updated, because the nrocomum of
                // dts3.nota row 0 is copied into the order and every movement below.
                CriaNota();
                // PEDIDO AQUI
                dataset.dts4.pedido_itemDataTable _pedido_itemDataTable = new dataset.dts4.pedido_itemDataTable();
                short item_pedido = 1;

                // With no linked order a new one is created. Otherwise the existing order is
                // refreshed from the invoice.
                if (Co_07_00.ComprasCompleto.dts4.pedido.Rows.Count == 0) CriaPedido();
                else
                {
                    // The stock flag can only go from false to true. A disabled checkbox, or an
                    // order that had already updated stock, forces it on.
                    bool atualiza_estoque = Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked;

                    if (Co_07_00.ComprasCompleto.ckAtualizaEstoque.Enabled == false) atualiza_estoque = true;
                    // Convert.ToBoolean throws on DBNull, so an order row with no
                    // atualizou_estoque value aborts the save here.
                    if (Convert.ToBoolean(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["atualizou_estoque"])) atualiza_estoque = true;

                    // The emission date is overwritten only while the order has no invoice yet.
                    // Once it has one, the date stays.
                    if (Convert.ToBoolean(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["possui_nota"]) == false)
                    {
                        // .Date drops the time of day, so only the calendar day is stored as
                        // emissao.
                        Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["emissao"] = Co_07_00.ComprasCompleto.txtDataEmissao.Value.Date;
                    }
                    // hora is stored as 24-hour text with seconds, such as "14:05:09". The
                    // movement and ledger rows below use hours and minutes only.
                    Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["hora"] = DateTime.Now.ToString("HH:mm:ss");
                    // The (long) unbox requires nrocomum in dts3.nota to be stored as a long. Any
                    // other stored type throws InvalidCastException, and the same holds for every
                    // (long) read of it below.
                    Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["nrocomum"] = (long)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
                    Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["situacao"] = true;
                    Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["atualizou_estoque"] = atualiza_estoque;
                    Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["cliente_id"] = Co_07_00.ComprasCompleto.Fornecedor_id;
                    // caixa is the inverse of checkBox_nao_gera_financeiro: ticking the box saves
                    // the order with caixa false.
                    Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["caixa"] = (checkBox_nao_gera_financeiro.Checked == true) ? false : true;
                    // This sets the form's possui_nota field, not the possui_nota column of the
                    // order row, which keeps its stored value.
                    possui_nota = true;
                    // Atualizar a tabela nota_pedido com os itens com os que são do pedido e marcar o saldo de itens na tela
                    DataTable itensPedidoNota = Co_07_00.ComprasCompleto.RetornaSaldoPedidoNota(Co_07_00.ComprasCompleto.dts4.pedido_item, Co_07_00.ComprasCompleto.dsNotas);

                    // One nota_pedido row is added for each row RetornaSaldoPedidoNota returns.
                    // Each links an order item to an invoice item, with the invoice series and,
                    // when it can be assigned, the model.
                    for (int l = 0; l < itensPedidoNota.Rows.Count; l++)
                    {
                        dataset.dts3.nota_pedidoRow novaNotaPedido = Co_07_00.ComprasCompleto.dts3.nota_pedido.Newnota_pedidoRow();
                        novaNotaPedido["empresa_id"] = Empresa;
                        novaNotaPedido["pedido"] = itensPedidoNota.Rows[l]["pedido"];
                        novaNotaPedido["nota"] = itensPedidoNota.Rows[l]["nota"];
                        novaNotaPedido["pedido_item_id"] = itensPedidoNota.Rows[l]["pedido_item_id"];
                        novaNotaPedido["nota_item_id"] = itensPedidoNota.Rows[l]["nota_item_id"];
                        novaNotaPedido["uso"] = 7;
                        // The quantity follows the checkbox itself, not the forced
                        // atualiza_estoque flag above. With the box unticked the link stores 0,
                        // even when the order had already updated stock.
                        novaNotaPedido["quantidade"] = (Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked == true ? itensPedidoNota.Rows[l]["qtdNOta"] : 0);
                        novaNotaPedido["serie"] = (Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim());
                        // Assigning modelo_nota can fail, for example on a type mismatch. The row
                        // is then added without it instead of aborting.
                        try
                        {
                            novaNotaPedido["modelo_nota"] = Co_07_00.ComprasCompleto.modelo_nota;
                        }
                        catch
                        {
                        }
                        // Rows are only added to dts3.nota_pedido here. They are written with the
                        // rest of the datasets.
                        Co_07_00.ComprasCompleto.dts3.nota_pedido.Rows.Add(novaNotaPedido);
                    }

                    // Atualizar os itens do pedido com relação aos que vieram na NFE
                    if (Co_07_00.ComprasCompleto.dts4.pedido_item.Rows.Count == 0) CriaItensPedido();
                }

                // g = 5 covers linking the invoice to the order and the start of the item loop,
                // until the loop's own markers take over.
                g = 5;
                // The invoice row gets the order number, or 0 when there is no order. The direct
                // assignment below falls back to 0 when dts4.pedido is empty and indexing row 0
                // throws.
                if (Co_07_00.ComprasCompleto.dts4.pedido.Rows.Count > 0) ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["pedido"] = Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"];
                else ((DataRowView)Co_07_00.ComprasCompleto.notaBindingSource.Current)["pedido"] = 0;
                try
                {
                    Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["pedido"] = Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"];
                }
                catch
                {
                    Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["pedido"] = 0;
                }

                // ATUALIZA/CRIA ITENS
                for (int i = 0; i < Co_07_00.ComprasCompleto.dsNotas.Rows.Count; i++)
                {
                    // Reading fields of a Deleted row throws, so removed grid lines are skipped
                    // and produce no order line.
                    if (Co_07_00.ComprasCompleto.dsNotas.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // A missing product type defaults to "1". The default is written back into
                        // dsNotas before the item is turned into an order line.
                        Co_07_00.ComprasCompleto.dsNotas.Rows[i]["tipo_produto"] = (string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["tipo_produto"].ToString())) ? "1" : Co_07_00.ComprasCompleto.dsNotas.Rows[i]["tipo_produto"].ToString();
                        // Matches invoice items to order items by product code. The code is placed
                        // inside quotes in the filter, so a code containing a quote breaks the
                        // Select.
                        DataRow[] aa = Co_07_00.ComprasCompleto.dts4.pedido_item.Select("codigo = '" + Co_07_00.ComprasCompleto.dsNotas.Rows[i]["codigo"].ToString() + "'");
                        //*************************************************************************************
                        //*****************CALCULA CUSTO DO PRODUTO ANTES DE POSSÍVEIS CONVERSÕES**************
                        //*************************************************************************************
                        g = 6;
                        // The cost is worked out before any unit conversion changes the row. Both
                        // branches below use this pre-conversion unit cost.
                        Decimal custoMercadoria = Co_07_00.ComprasCompleto.CalculaCustoMercadoria(Co_07_00.ComprasCompleto.dsNotas.Rows[i]);
                        // g = 7 marks item matching. If the code matches several order lines and
                        // the item filter then narrows them to none, the invoice item falls into
                        // the new-line branch below.
                        g = 7;
                        
                        // When the same code appears on several order lines, the item number is
                        // used to pick the one that belongs to this invoice line.
                        if (aa.Length > 1)
                            aa = Co_07_00.ComprasCompleto.dts4.pedido_item.Select("codigo = '" + Co_07_00.ComprasCompleto.dsNotas.Rows[i]["codigo"].ToString() + "' and item = " + Co_07_00.ComprasCompleto.dsNotas.Rows[i]["item"]);

                        // A match exists. The order line is either split into a new stock-unit
                        // line or updated in place, depending on quantity and grade.
                        if (aa.Length != 0)
                        {
                            // A DBNull or empty grade becomes 0 so the numeric comparison below
                            // does not throw.
                            aa[0]["grade"] = (aa[0]["grade"] == DBNull.Value ? "0" : aa[0]["grade"].ToString());
                            if (string.IsNullOrEmpty(aa[0]["grade"].ToString())) aa[0]["grade"] = 0;

                            
                            // aqui o item é uma grade e deve ser adicionado normalmente ao dataset
                            if (Convert.ToDouble(aa[0]["quantidade"]) != Convert.ToDouble(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["quantidade"]) && Convert.ToDouble(aa[0]["grade"]) != 999)
                            {
                                // limpa os lotes que serão atualizados
                                for(int k = 0; k < Co_07_00.ComprasCompleto.dts4.pedido_item.Rows.Count; k ++)
                                {
                                    // Clears the lots on the matched order item only. The lots are
                                    // then filled again from the invoice as the rows are rebuilt.
                                    if (Co_07_00.ComprasCompleto.dts4.pedido_item.Rows[k] == aa[0])
                                        Co_07_00.ComprasCompleto.dts4.pedido_item.Rows[k]["lotes"] = "";
                                }
                                // Split branch, reached when the order and invoice quantities
                                // differ and the grade is not 999. Example: order 10, invoice 12,
                                // grade 0 builds a new line, while order 10, invoice 10 updates
                                // the matched line instead.
                                g = 8;
                                // The row comes from the side table and stays apart from
                                // dts4.pedido_item until the merge after the loop.
                                dataset.dts4.pedido_itemRow aux = _pedido_itemDataTable.Newpedido_itemRow();
                                aux.empresa_id = Empresa;
                                aux.uso = 7;
                                // Reads the order from row 0 of dts4.pedido. This branch needs an
                                // order row, otherwise indexing throws and the save stops.
                                aux.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                // New lines are numbered with the counter item_pedido, starting at
                                // 1 for each save, and not with the invoice item number.
                                aux.item = Convert.ToInt16(item_pedido);
                                // The (string) and (double) casts in this block throw on DBNull,
                                // so each of these invoice columns must hold a value.
                                aux.produto = (string)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["produto"];
                                aux.marca = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["marca"].ToString()) ? string.Empty : Co_07_00.ComprasCompleto.dsNotas.Rows[i]["marca"].ToString();
                                // Aqui o item passa a ser desmenbrado então a unidade passa a ser a de estocagem
                                aux.unidade = (string)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["unidade_estocagem"];
                                // qdo o item é desmembrado o custo é o custo da mercadoria antes da sua conversão
                                aux.unitario = Math.Round(Convert.ToDouble(custoMercadoria), Co_07_00.ComprasCompleto.casas_unitario);
                                // The stock flag follows the checkbox directly. The forcing rule
                                // used for the order does not apply to new lines.
                                aux.atualizou_estoque = Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked;
                                g = 81;
                                aux.tipo_produto = Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["tipo_produto"]);
                                aux.status = true;
                                g = 82;
                                // unidade_nro receives the stock unit id, while receita below
                                // keeps the invoice unit id taken from unidade_nro.
                                aux.unidade_nro = Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["id_unid_est"]);
                                g = 83;
                                aux.estoque_id =  Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["estoque_id"]);
                                // The quantity is the stock-unit quantity qtd_entrada_estoque,
                                // matching the stock unit chosen above. teto keeps qtd_estocagem.
                                aux.quantidade =(double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_entrada_estoque"];
                                aux.desconto = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["desconto"];
                                aux.teto = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_estocagem"];
                                // These are fixed values for every order line created from an
                                // invoice. The unmatched-code branch below sets the same ones.
                                aux.tipo = 6;
                                aux.operacao = true; 
                                aux.custo = true;
                                aux.despesa = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["despesa"];
                                aux.codigo = (string)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["codigo"];
                                aux.decimaisq = 2;
                                aux.decimaisu = 2;
                                aux.tabela = 1;
                                aux.produto_id = 0;
                                // An empty conta_despesa is taken as 0.
                                aux.conta_despesa = Convert.ToInt32((string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["conta_despesa"].ToString()) ? 0 : Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["conta_despesa"].ToString())));
                                aux.centro_custo = 0;
                                aux.ipi = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["ipi_percentual"];
                                aux.cfo = Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cfo"].ToString();
                                // Lots are looked up by the invoice item number as text.
                                aux.lotes = Co_07_00.ComprasCompleto.RetornaLotes(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["item"].ToString());
                                aux.pis = Convert.ToDouble(string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_pis"].ToString()) ? "0" :
                                    (Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_pis"].ToString()));
                                aux.cofins = Convert.ToDouble(string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_cofins"].ToString()) ? "0" :
                                    (Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_cofins"].ToString()));
                                // imp_vii receives the ICMS percentage of the invoice item.
                                aux.imp_vii = Convert.ToDouble(string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["icms_percentual"].ToString()) ? "0" :
                                    (Co_07_00.ComprasCompleto.dsNotas.Rows[i]["icms_percentual"].ToString()));
                                g = 84;
                                // The invoice number from the text box must be numeric. Otherwise
                                // Convert.ToInt32 throws and the whole save is abandoned.
                                aux.n_os = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                                // peso receives the same rounded unit cost as unitario.
                                aux.peso = Math.Round(Convert.ToDouble(custoMercadoria), Co_07_00.ComprasCompleto.casas_unitario);
                                g = 85;
                                // The invoice's unidade_nro goes into receita, so the original
                                // unit stays recorded next to the stock unit.
                                aux.receita = Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["unidade_nro"]);
                                aux.recebido = Co_07_00.ComprasCompleto.ckRecebida.Checked;

                                _pedido_itemDataTable.Rows.Add(aux);

                                // The counter moves on after the row is added, ready for the next
                                // split line.
                                item_pedido++;
                            }
                            else
                            {
                                // Update branch, reached when the quantities are equal or the line
                                // already carries grade 999 from an earlier conversion. The
                                // matched order line is changed in place and no new line is added.
                                g = 9;

                                // Same rule as for the order: the item's stock flag can only be
                                // turned on.
                                bool upd_atualizou = Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked;
                                if (Convert.ToBoolean(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["atualizou_estoque"])) upd_atualizou = true;

                                // The lots are replaced, not appended, by those recorded for this
                                // invoice item.
                                aa[0]["lotes"] = Co_07_00.ComprasCompleto.RetornaLotes(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["item"].ToString());
                                aa[0]["atualizou_estoque"] = upd_atualizou;
                                // An empty conta_despesa stores 0.
                                aa[0]["conta_despesa"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["conta_despesa"].ToString()) ? 0 : Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["conta_despesa"].ToString());
                                aa[0]["despesa"] = Co_07_00.ComprasCompleto.dsNotas.Rows[i]["despesa"];
                                // peso keeps the unrounded cost, while unitario below is rounded
                                // to casas_unitario places. Example: a cost of 3.14159 with 2
                                // places stores peso 3.14159 and unitario 3.14.
                                aa[0]["peso"] = Convert.ToDouble(custoMercadoria);
                                aa[0]["teto"] = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_estocagem"];
                                // AQUI ATUALIZA/INSERE O CUSTO
                                aa[0]["unitario"] = Math.Round(Convert.ToDouble(custoMercadoria), Co_07_00.ComprasCompleto.casas_unitario);
                                // The (int) unbox requires unidade_nro in dsNotas to be stored as
                                // Int32.
                                aa[0]["receita"] = (int)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["unidade_nro"];
                                // recebido mirrors ckRecebida on every matched line.
                                aa[0]["recebido"] = Co_07_00.ComprasCompleto.ckRecebida.Checked;

                                // With unit conversion enabled, the order line switches to the
                                // stock unit and quantity and gets grade "999". That value keeps
                                // it out of the split branch when the invoice is saved again.
                                if (Co_07_00.ComprasCompleto.habilita_conv_medidas == true)
                                {
                                    aa[0]["unidade"] = Co_07_00.ComprasCompleto.dsNotas.Rows[i]["unidade_estocagem"];
                                    aa[0]["unidade_nro"] = Co_07_00.ComprasCompleto.dsNotas.Rows[i]["id_unid_est"];
                                    aa[0]["quantidade"] = Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_entrada_estoque"];
                                    aa[0]["unitario"] = Math.Round(Convert.ToDouble(custoMercadoria), Co_07_00.ComprasCompleto.casas_unitario);
                                    aa[0]["grade"] = "999";
                                }
                                // AQUI ATUALIZA O NÚMERO DO ITEM QUE É O RESPONSÁVEL PELO RELACIONAMENTO COM O ITEM NA NFE
                                aa[0]["item"] = Co_07_00.ComprasCompleto.dsNotas.Rows[i]["item"];

                            }

                        }
                        else
                        {
                            // Código do novo código de item com por exemplo as embalagens de uma rede de farmácia
                            g = 10;
                            // An invoice item with no matching code on the order becomes a new
                            // order line, numbered with the invoice item number.
                            dataset.dts4.pedido_itemRow aux = _pedido_itemDataTable.Newpedido_itemRow();
                            aux.empresa_id = Empresa;
                            aux.uso = 7;
                            // The (int) unbox throws when pedido is stored as another type or when
                            // there is no order row.
                            aux.pedido = (int)Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"];
                            aux.item = Convert.ToInt16(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["item"]);
                            aux.produto = (string)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["produto"];
                            aux.marca = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["marca"].ToString()) ? string.Empty : Co_07_00.ComprasCompleto.dsNotas.Rows[i]["marca"].ToString();
                            // Unlike the split branch, this line keeps the invoice unit and
                            // quantity (unidade, unidade_nro, quantidade), not the stock ones.
                            aux.unidade = (string)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["unidade"];
                            aux.unitario = Math.Round(Convert.ToDouble(custoMercadoria), Co_07_00.ComprasCompleto.casas_unitario);
                            aux.atualizou_estoque = Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked;
                            aux.tipo_produto = Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["tipo_produto"]);
                            aux.status = true;
                            aux.unidade_nro = (int)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["unidade_nro"];
                            aux.estoque_id = (int)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["estoque_id"];
                            aux.quantidade = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["quantidade"];
                            aux.desconto = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["desconto"];
                            aux.teto = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["qtd_estocagem"];
                            aux.tipo = 6;
                            aux.operacao = true;
                            aux.custo = true;
                            aux.despesa = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["despesa"];
                            aux.codigo = (string)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["codigo"];
                            aux.decimaisq = 2;
                            aux.decimaisu = 2;
                            aux.tabela = 1;
                            aux.produto_id = 0;
                            aux.conta_despesa = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["conta_despesa"].ToString()) ? 0 : Convert.ToInt32(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["conta_despesa"].ToString());
                            aux.centro_custo = 0;
                            aux.ipi = (double)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["ipi_percentual"];
                            aux.cfo = Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cfo"].ToString();
                            // Lots are looked up by the invoice item number, the same number used
                            // as this line's item.
                            aux.lotes = Co_07_00.ComprasCompleto.RetornaLotes(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["item"].ToString());
                            aux.pis = Convert.ToDouble(string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_pis"].ToString()) ? "0" :
                                (Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_pis"].ToString()));
                            aux.cofins = Convert.ToDouble(string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_cofins"].ToString()) ? "0" :
                                (Co_07_00.ComprasCompleto.dsNotas.Rows[i]["aliquota_cofins"].ToString()));
                            aux.imp_vii = Convert.ToDouble(string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["icms_percentual"].ToString()) ? "0" :
                                (Co_07_00.ComprasCompleto.dsNotas.Rows[i]["icms_percentual"].ToString()));
                            // txtNumeroNota must hold a whole number. Otherwise the conversion
                            // throws and the save stops.
                            aux.n_os = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                            aux.receita = (int)Co_07_00.ComprasCompleto.dsNotas.Rows[i]["unidade_nro"];
                            aux.recebido = Co_07_00.ComprasCompleto.ckRecebida.Checked;
                            _pedido_itemDataTable.Rows.Add(aux);
                            // item_pedido is raised here too, although this line takes the invoice
                            // item number.
                            item_pedido++;
                        }
                    }
                }
                // New lines are gathered in a separate table and merged only after the loop, so
                // the Select calls inside the loop never see them.
                Co_07_00.ComprasCompleto.dts4.pedido_item.Merge(_pedido_itemDataTable);
                // g = 11 covers everything from the movement copy to the end of the save.
                g = 11;
                // Working copy of the movements. It is merged into dts1.caixa_movimento after the
                // updates below and is filtered by payment type when titles are built.
                dataset.dts1.caixa_movimentoDataTable _caixa_movimentoDataTable = new dataset.dts1.caixa_movimentoDataTable();
                if (checkBox_nao_gera_financeiro.Checked == false)
                {
                    // Titles already paid off: the stored movements are copied and only their
                    // invoice references are updated, without renumbering.
                    if (titulos_ja_baixados == true)
                    {
                        // The copy is built from all rows of ComprasCompleto.dts1.caixa_movimento,
                        // not only the added ones.
                        _caixa_movimentoDataTable.Rows.Clear();
                        _caixa_movimentoDataTable.Merge(Co_07_00.ComprasCompleto.dts1.caixa_movimento, true, MissingSchemaAction.Add);
                        for (int i = 0; i < _caixa_movimentoDataTable.Rows.Count; i++)
                        {
                            // Empty modelo_nota values become "0" on both the movement and the
                            // invoice, so the Int32 conversions below cannot throw on DBNull.
                            _caixa_movimentoDataTable.Rows[i]["modelo_nota"] = string.IsNullOrEmpty(_caixa_movimentoDataTable.Rows[i]["modelo_nota"].ToString()) ? "0" : _caixa_movimentoDataTable.Rows[i]["modelo_nota"].ToString();
                            Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"].ToString()) ? "0" : Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"].ToString();
                            // Only model-0 movements get the invoice number in nota. Coupon, date
                            // text and model are set on all of them.
                            if (Convert.ToInt32(_caixa_movimentoDataTable.Rows[i]["modelo_nota"]) == 0) _caixa_movimentoDataTable.Rows[i]["nota"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                            _caixa_movimentoDataTable.Rows[i]["cupom"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                            // datalimitedesconto receives the emission date exactly as it appears
                            // in the text box.
                            _caixa_movimentoDataTable.Rows[i]["datalimitedesconto"] = Co_07_00.ComprasCompleto.txtDataEmissao.Text;
                            _caixa_movimentoDataTable.Rows[i]["modelo_nota"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"]);
                            // With paid titles, nome_rede takes the record_id, so any title
                            // matching below goes through record_id and not through the 1000-based
                            // counter.
                            _caixa_movimentoDataTable.Rows[i]["nome_rede"] = _caixa_movimentoDataTable.Rows[i]["record_id"];                            

                        }
                    }
                    else
                    {
                        // This branch copies from the form's own dts1, not from
                        // ComprasCompleto.dts1.
                        _caixa_movimentoDataTable.Rows.Clear();
                        // Only movements added on this form are copied. record_id is shifted down
                        // by 100, and nome_rede receives a running number starting at 1000. That
                        // number later serves as the link from each movement to its title through
                        // sequencia_duplicata.
                        _caixa_movimentoDataTable.Merge(dts1.caixa_movimento.GetChanges(System.Data.DataRowState.Added), true, MissingSchemaAction.Add);
                        // Example: three added movements receive nome_rede 1000, 1001 and 1002, in
                        // table order.
                        int aux = 1000;
                        for (int i = 0; i < _caixa_movimentoDataTable.Rows.Count; i++)
                        {
                            // record_id, pedido and modelo_nota are first changed from empty to
                            // "0", so the conversions that follow get numbers.
                            _caixa_movimentoDataTable.Rows[i]["record_id"] = string.IsNullOrEmpty(_caixa_movimentoDataTable.Rows[i]["record_id"].ToString()) ? "0" : _caixa_movimentoDataTable.Rows[i]["record_id"].ToString();
                            _caixa_movimentoDataTable.Rows[i]["pedido"] = string.IsNullOrEmpty(_caixa_movimentoDataTable.Rows[i]["pedido"].ToString()) ? "0" : _caixa_movimentoDataTable.Rows[i]["pedido"].ToString();
                            _caixa_movimentoDataTable.Rows[i]["modelo_nota"] = string.IsNullOrEmpty(_caixa_movimentoDataTable.Rows[i]["modelo_nota"].ToString()) ? "0" : _caixa_movimentoDataTable.Rows[i]["modelo_nota"].ToString();
                            // An empty record_id was stored as "0" above, so this conversion gets
                            // a number rather than throwing on DBNull.
                            _caixa_movimentoDataTable.Rows[i]["record_id"] = Convert.ToInt32(_caixa_movimentoDataTable.Rows[i]["record_id"]) - 100;
                            // Every copied movement is tied to the current order, whatever pedido
                            // it had before.
                            _caixa_movimentoDataTable.Rows[i]["pedido"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                            _caixa_movimentoDataTable.Rows[i]["nota"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                            // nrocomum and numero both take the invoice's nrocomum, which CriaNota
                            // provided.
                            _caixa_movimentoDataTable.Rows[i]["nrocomum"] = (long)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
                            _caixa_movimentoDataTable.Rows[i]["numero"] = (long)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
                            _caixa_movimentoDataTable.Rows[i]["cupom"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                            _caixa_movimentoDataTable.Rows[i]["datalimitedesconto"] = Co_07_00.ComprasCompleto.txtDataEmissao.Text;
                            _caixa_movimentoDataTable.Rows[i]["modelo_nota"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"]);
                            // uso 7 and historico 6 are fixed for every copied movement.
                            _caixa_movimentoDataTable.Rows[i]["uso"] = 7;
                            _caixa_movimentoDataTable.Rows[i]["historico"] = 6;
                            _caixa_movimentoDataTable.Rows[i]["nome_rede"] = aux;
                            // Single quotes are stripped from the account name, which is not
                            // shortened here.
                            _caixa_movimentoDataTable.Rows[i]["nome_conta"] = _caixa_movimentoDataTable.Rows[i]["nome_conta"].ToString().Replace("'", "");
                            _caixa_movimentoDataTable.Rows[i]["serie"] = (Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim());
                            if (checkBox_nao_gera_financeiro.Checked == true)
                                _caixa_movimentoDataTable.Rows[i]["caixa_id"] = -1;
                            aux++;
                        }
                    }
                }
                // Pending movements with nota -1 are dropped once the invoice is saved, but only
                // while the titles are not paid off.
                for (int i = 0; i < Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Count; i++)
                {
                    // Deleted rows are skipped because their fields cannot be read.
                    if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i].RowState != System.Data.DataRowState.Deleted)
                    {
                        // With no financial entries requested and the titles unpaid, each stored
                        // movement gets caixa_id -1.
                        if (checkBox_nao_gera_financeiro.Checked == true)
                        {
                            if (titulos_ja_baixados == false)
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["caixa_id"] = -1;
                        }
                        if (titulos_ja_baixados == false)
                        {
                            // nota is compared as text, so only rows whose nota reads exactly "-1"
                            // are removed. Delete on a row added in this session removes it at
                            // once, while a stored row stays marked Deleted until the save.
                            if (Co_07_00.ComprasCompleto.dts1.caixa_movimento[i]["nota"].ToString() == "-1")
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i].Delete();
                        }
                    }
                }
                // When any movement has a coupon and the entry type is 1, 2 or 3, one extra
                // movement for the full TotalcomBloqueio is added with caixa_id -1.
                DataRow[] linhasCaixa = Co_07_00.ComprasCompleto.dts1.caixa_movimento.Select("cupom >0");
                // Select with a filter returns current rows only, so movements deleted just above
                // do not count.
                if (linhasCaixa.Length != 0 && ((Co_07_00.ComprasCompleto.TipoEntrada == 1 || Co_07_00.ComprasCompleto.TipoEntrada == 2) || Co_07_00.ComprasCompleto.TipoEntrada == 3))
                {
                    // An empty pedido on the order row becomes "0" before the Int32 conversion
                    // below.
                    Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"].ToString()) ? "0" : Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"].ToString();
                    // An empty invoice model takes the form's modelo_nota.
                    Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"] = string.IsNullOrEmpty(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"].ToString()) ? Co_07_00.ComprasCompleto.modelo_nota.ToString() : Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"].ToString();
                    DataRow r = Co_07_00.ComprasCompleto.dts1.caixa_movimento.NewRow();
                    r["caixa_id"] = -1;
                    r["empresa_id"] = Empresa;
                    r["tipo"] = 1;
                    // The due date and the date are the moment of saving, not the emission date.
                    r["vencimento"] = DateTime.Now;
                    r["pedido"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                    r["uso"] = 7;
                    r["banco"] = 0;
                    r["agencia"] = 0;
                    r["conta"] = 0;
                    r["cheque"] = 0;
                    r["parcela"] = 1;
                    r["parcelas"] = 1;
                    r["historico"] = 0;
                    r["linha_digitavel"] = -1;
                    r["juros_dia"] = 0;
                    r["nosso_numero"] = -1;
                    r["cnpj_cic"] = txtCgcCic.Text;
                    // The amount is the full TotalcomBloqueio in a single installment (parcela 1
                    // of 1).
                    r["valor"] = TotalcomBloqueio;
                    r["hora"] = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00");
                    r["auxiliar"] = 0;
                    r["codigo_barra"] = -1;
                    // diversos_id uses the form's fornecedor_id, while the update branch below
                    // uses cliente_id from the invoice row.
                    r["diversos_id"] = fornecedor_id;
                    // Account names are cut to 50 characters and single quotes are removed. The
                    // same rule is applied to every nome_conta in this method.
                    r["nome_conta"] = (txtClienteNome.Text.Length > 50 ? txtClienteNome.Text.Substring(0, 50) : txtClienteNome.Text).Replace("'", "");
                    r["convenio_id"] = 0;
                    // nota and titulo are 0 here. The invoice number goes into cupom instead.
                    r["nota"] = 0;
                    r["cupom"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim();
                    r["data"] = DateTime.Now;
                    r["status"] = false;
                    // numero and nrocomum both take the invoice's nrocomum, like every other
                    // movement of this save.
                    r["numero"] = (long)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
                    r["nrocomum"] = (long)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
                    r["titulo"] = 0;
                    r["modelo_nota"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"]);
                    r["serie"] = (Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim());
                    Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Add(r);
                }
                else
                {
                    // No extra movement is added. The existing movements are updated to point at
                    // this invoice instead.
                    for (int i = 0; i < Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Count; i++)
                    {
                        if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted)
                        {
                            // Unpaid titles: coupon, nrocomum, numero, model, account name,
                            // supplier and series are all rewritten.
                            if (titulos_ja_baixados == false)
                            {
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["cupom"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["nrocomum"] = (long)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["numero"] = (long)Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["nrocomum"];
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["modelo_nota"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"]);
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["nome_conta"] = (txtClienteNome.Text.Length > 50 ? txtClienteNome.Text.Substring(0, 50) : txtClienteNome.Text).Replace("'", "");
                                // Convert.ToInt32 on cliente_id throws if the invoice row has no
                                // value there.
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["diversos_id"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["cliente_id"]);
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["serie"] = (Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim());
                            }
                            else
                            {
                                // Paid titles: only coupon, model and series change, plus nota for
                                // model-0 movements. The ledger link (nrocomum) stays as stored.
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["cupom"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["modelo_nota"] = Convert.ToInt32(Co_07_00.ComprasCompleto.dts3.nota.Rows[0]["modelo_nota"]);
                                if (Convert.ToInt32(Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["modelo_nota"]) == 0) Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["nota"] = Co_07_00.ComprasCompleto.txtNumeroNota.Text;
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["serie"] = (Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim());
                            }
                        }
                    }

                }

                // Merges the copied and renumbered movements back. With
                // checkBox_nao_gera_financeiro ticked, the table built above stays empty and is
                // not merged.
                if (checkBox_nao_gera_financeiro.Checked == false)
                    Co_07_00.ComprasCompleto.dts1.caixa_movimento.Merge(_caixa_movimentoDataTable, true, MissingSchemaAction.Add);
                double total_pis = 0;
                double total_cofins = 0;
                double vtotimposto = 0;
                double valor_impostos = 0;
                double valor_impostos_percent = 0;
                // TotalGeral comes from the txtTotal text and divides each payment type's tax
                // share. The text must parse as a number in the current culture.
                double TotalGeral = Convert.ToDouble(Co_07_00.ComprasCompleto.txtTotal.Text);
                for (int i = 0; i < Co_07_00.ComprasCompleto.dsNotas.Rows.Count; i++)
                {
                    // Deleted and detached invoice rows are left out of the PIS and COFINS totals.
                    if (Co_07_00.ComprasCompleto.dsNotas.Rows[i].RowState != DataRowState.Deleted)
                    {
                        if (Co_07_00.ComprasCompleto.dsNotas.Rows[i].RowState != DataRowState.Detached)
                        {
                            // The item columns pis and cofins are summed as amounts. For example,
                            // 1.65 + 3.30 gives a total_pis of 4.95.
                            total_pis = total_pis + Convert.ToDouble(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["pis"]);
                            total_cofins = total_cofins + Convert.ToDouble(Co_07_00.ComprasCompleto.dsNotas.Rows[i]["cofins"]);
                        }
                    }
                }//SOMA TOTAL DE IMPOSTOS PIS E COFINS
                // ICMS, ICMS ST, IPI, freight, insurance and other expenses added together form
                // the base that is split across payment types. PIS and COFINS are kept apart in total_pis
                // and total_cofins.
                vtotimposto = Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcms.Text) +
                Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorIcmsSubstituicao.Text) +
                Convert.ToDouble(Co_07_00.ComprasCompleto.txtIpi.Text)
                + Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text)
                + Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorSeguro.Text)
                + Convert.ToDouble(Co_07_00.ComprasCompleto.txtDespesas.Text); //TOTAL COM OS IMPOSTOS
                // Branch with financial entries, making one pass per payment-grid row. The else
                // branch books the whole total in a single entry.
                if (checkBox_nao_gera_financeiro.Checked == false)
                {
                    // desdobramentos counts the installment types handled so far. Only the first
                    // one can reuse the reserved number.
                    int desdobramentos = 0;
                    // Column 0 holds the payment type, column 1 a single amount, column 4 the
                    // installment option, and the "valor" column the amount that is checked
                    // against zero.
                    for (int i = 0; i < grid31.Rows.Count; i++)
                    {
                        // Grid rows with a zero or negative value produce no financial entries.
                        if (Convert.ToDouble(grid31.Rows[i].Cells["valor"].Value) > 0)
                        {
                            // The fifth column chooses installments. Type "1" never takes this
                            // branch, even with the option ticked.
                            if ((bool)grid31.Rows[i].Cells[4].Value && grid31.Rows[i].Cells[0].Value.ToString().Trim() != "1")
                            {// programa o desdobramento
                                // The first payment type that is split into installments reuses
                                // the number already reserved in MAX_Corrente, unless an earlier
                                // entry has already taken it. Every later one takes the next
                                // number, so no two ledger entries get the same numero.
                                if (desdobramentos > 0 || MAX_Corrente != NumeroComum) MAX_Corrente++;
                                // Example: the first installment type uses credit 100, a stock
                                // debit then takes 101, and a second installment type takes credit
                                // 102.
                                desdobramentos++;
                                // Numeropartida keeps the number of the supplier-side entry so the
                                // contrapartida pair can link it to the stock entry created next.
                                Numeropartida = MAX_Corrente;
                                // SomaTotal restarts for each payment type and collects the values
                                // of that type's movements.
                                SomaTotal = 0;
                                // Filters the movement copy by payment type, quoted as text. Each
                                // matching movement becomes one title.
                                string selec = "tipo= '" + grid31.Rows[i].Cells[0].Value.ToString() + "'";// SELECIONA NOTA PARCELA = tela
                                DataView dv1 = new DataView();
                                dv1.Table = _caixa_movimentoDataTable;
                                dv1.RowFilter = selec;
                                // The DataView is filtered by payment type. ToTable() makes a new
                                // copy on every call, so the values written into those rows never
                                // reach _caixa_movimentoDataTable.
                                for (int j = 0; j < dv1.ToTable().Rows.Count; j++)
                                {
                                    if (dv1.ToTable().Rows[j].RowState != DataRowState.Deleted)
                                    {
                                        // An empty nome_rede becomes "0" so that
                                        // sequencia_duplicata can always be converted.
                                        dv1.ToTable().Rows[j]["nome_rede"] = string.IsNullOrEmpty(dv1.ToTable().Rows[j]["nome_rede"].ToString()) ? "0" : dv1.ToTable().Rows[j]["nome_rede"].ToString();

                                        // One title is created per movement of this type. All of
                                        // them share origem, the number of this type's supplier
                                        // credit entry.
                                        dataset.dts4.titulosRow novoTitulo = Co_07_00.ComprasCompleto.dts4.titulos.NewtitulosRow();
                                        novoTitulo.origem = MAX_Corrente;
                                        novoTitulo.vencimento = (DateTime)dv1.ToTable().Rows[j]["vencimento"];
                                        // A new title is fully open: saldo equals valor and baixas
                                        // is 0.
                                        novoTitulo.saldo = (double)dv1.ToTable().Rows[j]["valor"];
                                        novoTitulo.comissao = 0;
                                        novoTitulo.empresa_id = Empresa;
                                        novoTitulo.valor = (double)dv1.ToTable().Rows[j]["valor"];
                                        novoTitulo.situacao = true;
                                        novoTitulo.baixas = 0;
                                        // Type 17 keeps the payment line with spaces and dots
                                        // removed as the complement. Other types get a text made
                                        // from the invoice number and installment.
                                        novoTitulo.complemento = dv1.ToTable().Rows[j]["tipo"].ToString() != "17" ? ("Compra - Nota nº " + Co_07_00.ComprasCompleto.txtNumeroNota.Text +" - Parc: " + dv1.ToTable().Rows[j]["parcela"].ToString()) : dv1.ToTable().Rows[j]["linha_digitavel"].ToString().Replace(" ", "").Replace(".", "").Trim();
                                        novoTitulo.nrocomum = NumeroComum;
                                        // Title numbers run on across all types. Example:
                                        // MaxTitulos 42 with two movements gives titles 42 and 43
                                        // and leaves 44.
                                        novoTitulo.titulo = MaxTitulos;
                                        novoTitulo.posicao = false;
                                        novoTitulo.sispag = false;
                                        // sequencia_duplicata carries the nome_rede counter, for
                                        // example 1000, so the matching loop below can find the
                                        // movement for this title.
                                        novoTitulo.sequencia_duplicata = Convert.ToInt32(dv1.ToTable().Rows[j]["nome_rede"]);
                                        // nota and pedido are converted to Int32 and throw if they
                                        // are not whole numbers.
                                        novoTitulo.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                                        novoTitulo.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                        novoTitulo.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                        novoTitulo.uso = 7;
                                        Co_07_00.ComprasCompleto.dts4.titulos.Rows.Add(novoTitulo);
                                        // MaxTitulos goes up after each title, so it always holds
                                        // the next free number.
                                        MaxTitulos++;
                                        // Example: installments of 150 and 100 make a SomaTotal of
                                        // 250, the amount of the credit and debit entries below.
                                        SomaTotal = SomaTotal + (double)dv1.ToTable().Rows[j]["valor"];

                                        dv1.ToTable().Rows[j]["modelo_nota"] = Co_07_00.ComprasCompleto.modelo_nota;
                                        dv1.ToTable().Rows[j]["titulo"] = MaxTitulos;
                                        dv1.ToTable().Rows[j]["nrocomum"] = NumeroComum;
                                    }
                                }
                                // Each movement gets the number of the title whose
                                // sequencia_duplicata equals its nome_rede. The comparison is on
                                // strings.
                                for (int j = 0; j < Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Count; j++)
                                    for (int z = 0; z < Co_07_00.ComprasCompleto.dts4.titulos.Rows.Count; z++)
                                    {
                                        // The match runs over every title in dts4.titulos, so it
                                        // repeats on each payment-type pass and also covers titles
                                        // created for earlier types.
                                        if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[j].RowState != DataRowState.Deleted)
                                        {
                                            if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[j]["nome_rede"].ToString() ==
                                                Co_07_00.ComprasCompleto.dts4.titulos.Rows[z]["sequencia_duplicata"].ToString())
                                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[j]["titulo"] = Co_07_00.ComprasCompleto.dts4.titulos.Rows[z]["titulo"].ToString();
                                        }
                                    }

                                // valor_impostos_percent keeps its last value when
                                // financeiro_impostos is false. It is only passed on inside blocks
                                // that need the same flag.
                                if (Co_07_00.ComprasCompleto.financeiro_impostos)
                                {
                                    // Share of this payment type in the invoice total, as a
                                    // percentage, so the taxes get split in the same proportion.
                                    // Example: SomaTotal 250, TotalGeral 1000 gives 25%, and with
                                    // vtotimposto 80 that makes valor_impostos 20.00. A zero
                                    // TotalGeral would make the result infinite or NaN rather than
                                    // throw, because this is double arithmetic.
                                    valor_impostos_percent = (SomaTotal * 100) / TotalGeral;
                                    valor_impostos = Math.Round(vtotimposto * (valor_impostos_percent / 100), 2);
                                }
                                DataView selec_caixa = new DataView(dsPagamento);
                                // The type is placed here without quotes, so dsPagamento's tipo is
                                // compared as a number, unlike the quoted filter on the movement
                                // copy.
                                selec_caixa.RowFilter = "tipo =" + grid31.Rows[i].Cells[0].Value.ToString();
                                Numeropartida = MAX_Corrente;
                                // Supplier-side credit for the type's total, stored as a negative
                                // value.
                                dataset.dts1.correnteRow correnteCredito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                                correnteCredito.empresa_id = Empresa;
                                correnteCredito.historico_id = 6;
                                // Example: a SomaTotal of 250 gives valor -250, and the stock
                                // debit below gets +250.
                                correnteCredito.valor = -SomaTotal;
                                // Booked on the emission date parsed from the text box.
                                correnteCredito.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                                correnteCredito.status = true;
                                correnteCredito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim()+ " PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] +" "+ txtComplemento.Text;
                                correnteCredito.caixa_id = -1;
                                // The account comes from the first dsPagamento row of this type.
                                // If the type has no row, indexing it throws.
                                correnteCredito.auxiliar_conta = Convert.ToInt32(selec_caixa.ToTable().Rows[0]["auxiliar"]);
                                correnteCredito.diversos_id = fornecedor_id;
                                correnteCredito.auxiliar_centrocusto = 0;
                                correnteCredito.historico = "COMPRA";
                                correnteCredito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                                correnteCredito.nome_conta = txtClienteNome.Text.Length > 50 ? txtClienteNome.Text.Substring(0, 50) : txtClienteNome.Text;
                                correnteCredito.nome_conta = correnteCredito.nome_conta.Replace("'", "");
                                correnteCredito.lancamento = DateTime.Now;
                                // numero is the entry number that the titles point to through
                                // origem.
                                correnteCredito.numero = MAX_Corrente;
                                correnteCredito.tipo = Convert.ToInt32(grid31.Rows[i].Cells[0].Value);
                                // numero_banco gets the invoice number, so with a non-zero invoice
                                // number the numero_banco = 0 lookup of a later save does not
                                // match these entries.
                                correnteCredito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                                correnteCredito.cartao = 0f;
                                correnteCredito.operacao = 0;
                                correnteCredito.convenio_id = 0;
                                correnteCredito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                // contra is false on this supplier credit and true on the matching
                                // stock debit.
                                correnteCredito.contra = false;
                                correnteCredito.situacao = true;
                                correnteCredito.titulo = 0;
                                correnteCredito.baixa = 0;
                                correnteCredito.nrocomum = NumeroComum;
                                correnteCredito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                                correnteCredito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                correnteCredito.uso = 7;
                                // The row only joins dts1.corrente here. SalvaBancoDados writes
                                // it.
                                Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteCredito);
                                // Stock option: a debit for the same amount is posted to
                                // debito_compra, balancing the credit above.
                                if (Co_07_00.ComprasCompleto.radioEstoque.Checked)
                                {
                                    // The debit takes the next number. Example: credit 100 and
                                    // debit 101, and the contrapartida pair then links 100 to 101
                                    // and 101 to 100.
                                    MAX_Corrente++;
                                    dataset.dts1.correnteRow correnteDebito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                                    correnteDebito.empresa_id = Empresa;
                                    correnteDebito.historico_id = 6;
                                    correnteDebito.valor = SomaTotal;
                                    correnteDebito.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                                    correnteDebito.status = true;
                                    correnteDebito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() +" PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] + " " + txtComplemento.Text;
                                    correnteDebito.caixa_id = -1;
                                    // debito_compra and sDebitoCompra are the account id and name
                                    // used for every stock debit in this method.
                                    correnteDebito.auxiliar_conta = debito_compra;
                                    correnteDebito.diversos_id = 0;
                                    correnteDebito.auxiliar_centrocusto = 0;
                                    correnteDebito.cartao = 0f;
                                    correnteDebito.historico = "";
                                    correnteDebito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                                    correnteDebito.nome_conta = sDebitoCompra.Length > 50 ? sDebitoCompra.Substring(0, 50) : sDebitoCompra;
                                    correnteDebito.nome_conta = correnteDebito.nome_conta.Replace("'", "");
                                    correnteDebito.lancamento = DateTime.Now;
                                    correnteDebito.numero = MAX_Corrente;
                                    correnteDebito.tipo = Convert.ToInt32(grid31.Rows[i].Cells[0].Value.ToString());
                                    correnteDebito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                                    correnteDebito.operacao = 0;
                                    correnteDebito.convenio_id = 0;
                                    correnteDebito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                    correnteDebito.contra = true;
                                    correnteDebito.situacao = true;
                                    correnteDebito.titulo = 0;
                                    correnteDebito.baixa = 0;
                                    correnteDebito.nrocomum = NumeroComum;
                                    correnteDebito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                                    correnteDebito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                    correnteDebito.uso = 7;
                                    Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteDebito);
                                    if (Co_07_00.ComprasCompleto.financeiro_impostos)
                                    {
                                        // Remembers the number of the stock entry before
                                        // GeraFinanceiroEspecifico runs, because that call can add
                                        // rows and move MAX_Corrente. The tax total it produced is
                                        // then taken off that stock entry only, so the tax amounts
                                        // are not counted twice.
                                        int m = MAX_Corrente;
                                        GeraFinanceiroEspecifico(total_pis, total_cofins, valor_impostos_percent, Convert.ToInt32(grid31.Rows[i].Cells[0].Value.ToString()));
                                        // Select returns every entry whose numero equals m, and
                                        // only the first one found is reduced.
                                        DataRow[] x = Co_07_00.ComprasCompleto.dts1.corrente.Select("numero = " + m);
                                        if (x.Length > 0)
                                        {
                                            // Example: a stock debit of 250 and a
                                            // total_impostos_gerados of 20 leave 230 on that
                                            // entry.
                                            x[0]["valor"] = Convert.ToDecimal(x[0]["valor"]) - Convert.ToDecimal(total_impostos_gerados);
                                        }
                                    }
                                    // Saves the last ledger number used back to parameter item 19,
                                    // the same item NumeroMaximo(19) read at the start. The next
                                    // save then starts after it. The update is only queued here
                                    // and runs together with the other strInsert commands.
                                    Co_07_00.ComprasCompleto.strInsert.Add("UPDATE empresa_parametro SET campo_valor = " + MAX_Corrente.ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 19");
                                    // CRIA CONTRAPARTIDA
                                    dataset.dts1.contrapartidaRow cp = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                                    // Two rows are written per pair, one in each direction, both
                                    // with NumeroComum, so either entry leads to its partner and a
                                    // delete by nrocomum removes both.
                                    cp.empresa_id = Empresa;
                                    cp.conta = Numeropartida;
                                    cp.contra = MAX_Corrente;
                                    cp.nrocomum = NumeroComum;
                                    Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp);
                                    dataset.dts1.contrapartidaRow cp1 = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                                    cp1.empresa_id = Empresa;
                                    cp1.conta = MAX_Corrente;
                                    cp1.contra = Numeropartida;
                                    cp1.nrocomum = NumeroComum;
                                    Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp1);
                                }
                                // Debit option: each expense is spread by the share this payment
                                // has in lblValorTotal. Example: expense 300, payment 500 out of
                                // 1000 gives 150.
                                if (Co_07_00.ComprasCompleto.radioDebito.Checked)
                                {
                                    // Each expense row is split across payment types by the grid
                                    // amount over lblValorTotal. lblValorTotal must parse as a
                                    // non-zero number for the share to be finite.
                                    for (int y = 0; y < Co_07_00.ComprasCompleto.dtDespesas.Rows.Count; y++)
                                    {
                                        double valor_r = (Convert.ToDouble(Co_07_00.ComprasCompleto.dtDespesas.Rows[y]["valor"]) *
                                            ((Convert.ToDouble(grid31.Rows[i].Cells["valor"].Value) * 100) / Convert.ToDouble(lblValorTotal.Text))) / 100;
                                        // Shares of zero or less create no entry.
                                        if (valor_r > 0)
                                            CriaCorrenteContra(valor_r,
                                                Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text),
                                                -1,
                                                Convert.ToInt32(Co_07_00.ComprasCompleto.dtDespesas.Rows[y]["auxiliar_conta"]),
                                                Convert.ToInt32(grid31.Rows[i].Cells[0].Value.ToString()),
                                                NumeroComum);
                                    }
                                    // The cost-centre rows are replaced with the final set and all
                                    // of them get this invoice's nrocomum.
                                    Co_07_00.ComprasCompleto.dts1.centro_custo_m.Rows.Clear();
                                    // Merge copies dtCentroCustoFinal into the emptied table, and
                                    // the loop then stamps NumeroComum on every row, replacing
                                    // what the rows carried.
                                    Co_07_00.ComprasCompleto.dts1.centro_custo_m.Merge(Co_07_00.ComprasCompleto.dtCentroCustoFinal);
                                    // ATUALIZA NÚMERO COMUM para aqueles que forem filhos
                                    for (int j = 0; j < Co_07_00.ComprasCompleto.dts1.centro_custo_m.Rows.Count; j++)
                                    {
                                        Co_07_00.ComprasCompleto.dts1.centro_custo_m.Rows[j]["nrocomum"] = NumeroComum;
                                    }
                                }
                            }
                            else // realiza as parcelas comum ou boleto/convênio único
                            {
                                // The (double) unbox requires column 1 to hold a boxed double.
                                // Zero or less skips the type.
                                if ((double)grid31.Rows[i].Cells[1].Value > 0)
                                {
                                    // This path always takes a new number first, so it never
                                    // reuses NumeroComum. Example: with NumeroComum 100, a single
                                    // cash payment gives credit 101 and stock debit 102.
                                    MAX_Corrente++;
                                    Numeropartida = MAX_Corrente;
                                    SomaTotal = 0;
                                    // SomaTotal is the single amount typed in column 1 for this
                                    // type.
                                    SomaTotal = (double)grid31.Rows[i].Cells[1].Value;
                                    if (Co_07_00.ComprasCompleto.financeiro_impostos)
                                    {
                                        // Same proportional split as the installment branch, but
                                        // the base is the single amount typed in the grid's second
                                        // column.
                                        valor_impostos_percent = (SomaTotal * 100) / TotalGeral;
                                        valor_impostos = Math.Round(vtotimposto * (valor_impostos_percent / 100), 2);
                                    }
                                    DataView selec_caixa = new DataView(dsPagamento);
                                    selec_caixa.RowFilter = "tipo =" + grid31.Rows[i].Cells[0].Value.ToString();
                                    dataset.dts1.correnteRow correnteCredito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                                    correnteCredito.empresa_id = Empresa;
                                    correnteCredito.historico_id = 6;
                                    // The negative of column 1, mirroring the stock debit below.
                                    correnteCredito.valor = -(double)grid31.Rows[i].Cells[1].Value;
                                    // Type 1 is booked on today's date against the cash account
                                    // auxCaixa. Other types use the emission date and the account
                                    // from dsPagamento.
                                    correnteCredito.data = Convert.ToInt32(grid31.Rows[i].Cells[0].Value) == 1 ? DateTime.Now.Date : Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                                    correnteCredito.status = true;
                                    correnteCredito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() + " PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] + " " + txtComplemento.Text;
                                    correnteCredito.caixa_id = -1;
                                    // Type 1 uses auxCaixa. Other types need a dsPagamento row of
                                    // that type, or the index throws.
                                    correnteCredito.auxiliar_conta = Convert.ToInt32(grid31.Rows[i].Cells[0].Value) == 1 ?
                                        Convert.ToInt32(auxCaixa) : Convert.ToInt32(selec_caixa.ToTable().Rows[0]["auxiliar"]);
                                    correnteCredito.diversos_id = fornecedor_id;
                                    correnteCredito.auxiliar_centrocusto = 0;
                                    correnteCredito.historico = "COMPRA";
                                    correnteCredito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                                    // The account name is "CAIXA" for type 1 and dsPagamento's
                                    // nome_conta otherwise.
                                    correnteCredito.nome_conta = Convert.ToInt32(grid31.Rows[i].Cells[0].Value) == 1 ? "CAIXA" : selec_caixa.ToTable().Rows[0]["nome_conta"].ToString();
                                    correnteCredito.nome_conta = correnteCredito.nome_conta.Replace("'", "");
                                    correnteCredito.lancamento = DateTime.Now;
                                    correnteCredito.numero = MAX_Corrente;
                                    correnteCredito.tipo = Convert.ToInt32(grid31.Rows[i].Cells[0].Value);
                                    correnteCredito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                                    correnteCredito.cartao = 0f;
                                    correnteCredito.operacao = 0;
                                    correnteCredito.convenio_id = 0;
                                    correnteCredito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                    // contra is true on this credit, while the installment credit
                                    // uses false.
                                    correnteCredito.contra = true;
                                    correnteCredito.situacao = true;
                                    correnteCredito.titulo = 0;
                                    correnteCredito.baixa = 0;
                                    correnteCredito.nrocomum = NumeroComum;
                                    correnteCredito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                                    correnteCredito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                    correnteCredito.uso = 7;
                                    Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteCredito);
                                    if (Co_07_00.ComprasCompleto.radioEstoque.Checked)
                                    {
                                        MAX_Corrente++;
                                        dataset.dts1.correnteRow correnteDebito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                                        correnteDebito.empresa_id = Empresa;
                                        correnteDebito.historico_id = 6;
                                        correnteDebito.valor = SomaTotal;
                                        // The date follows the same rule as the credit: today for
                                        // type 1, the emission date otherwise.
                                        correnteDebito.data = Convert.ToInt32(grid31.Rows[i].Cells[0].Value) == 1 ? DateTime.Now.Date : Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                                        correnteDebito.status = true;
                                        correnteDebito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() +" PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] + " " + txtComplemento.Text.Trim();
                                        correnteDebito.caixa_id = -1;
                                        correnteDebito.auxiliar_conta = debito_compra;
                                        correnteDebito.diversos_id = 0;
                                        correnteDebito.auxiliar_centrocusto = 0;
                                        correnteDebito.cartao = 0f;
                                        correnteDebito.historico = "";
                                        correnteDebito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                                        correnteDebito.nome_conta = sDebitoCompra.Length > 50 ? sDebitoCompra.Substring(0, 50) : sDebitoCompra;
                                        correnteDebito.nome_conta = correnteDebito.nome_conta.Replace("'", "");
                                        correnteDebito.lancamento = DateTime.Now;
                                        correnteDebito.numero = MAX_Corrente;
                                        correnteDebito.tipo = Convert.ToInt32(grid31.Rows[i].Cells[0].Value);
                                        correnteDebito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                                        correnteDebito.operacao = 0;
                                        correnteDebito.convenio_id = 0;
                                        correnteDebito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                        correnteDebito.contra = true;
                                        correnteDebito.situacao = true;
                                        correnteDebito.titulo = 0;
                                        correnteDebito.baixa = 0;
                                        correnteDebito.nrocomum = NumeroComum;
                                        correnteDebito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                                        correnteDebito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                        correnteDebito.uso = 7;
                                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteDebito);
                                        // Queues the parameter update with the debit's number, the
                                        // highest used so far for this type.
                                        Co_07_00.ComprasCompleto.strInsert.Add("UPDATE empresa_parametro SET campo_valor = " + MAX_Corrente.ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 19");
                                        // CRIA CONTRAPARTIDA
                                        dataset.dts1.contrapartidaRow cp = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                                        // This is the same two-way pair as in the installment
                                        // branch, linking credit Numeropartida and debit
                                        // MAX_Corrente.
                                        cp.empresa_id = Empresa;
                                        cp.conta = Numeropartida;
                                        cp.contra = MAX_Corrente;
                                        cp.nrocomum = NumeroComum;
                                        Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp);
                                        dataset.dts1.contrapartidaRow cp1 = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                                        cp1.empresa_id = Empresa;
                                        cp1.conta = MAX_Corrente;
                                        cp1.contra = Numeropartida;
                                        cp1.nrocomum = NumeroComum;
                                        Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp1);
                                    }else if(Co_07_00.ComprasCompleto.radioDebito.Checked)
                                    {
                                        // No share above zero is required here, so every expense
                                        // row calls CriaCorrenteContra.
                                        for (int y = 0; y < dtDepesas.Rows.Count; y++)
                                        {
                                            // The values here come from this form's dtDepesas, not
                                            // from ComprasCompleto.dtDespesas, and zero values are
                                            // not filtered out.
                                            double valor_r = (Convert.ToDouble(dtDepesas.Rows[y]["valor"]) *
                                                ((Convert.ToDouble(grid31.Rows[i].Cells["valor"].Value) * 100) / Convert.ToDouble(lblValorTotal.Text))) / 100;
                                            // idCaixa is passed where the other calls pass -1, and
                                            // type 1 uses today's date.
                                            CriaCorrenteContra(valor_r,
                                                Convert.ToDateTime(Convert.ToInt32(grid31.Rows[i].Cells[0].Value) == 1 ? DateTime.Now.Date : Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text)),
                                                idCaixa,
                                                Convert.ToInt32(dtDepesas.Rows[y]["auxiliar_conta"]),
                                                Convert.ToInt32(grid31.Rows[i].Cells[0].Value.ToString()),
                                                NumeroComum);
                                        }
                                    }
                                    if (Co_07_00.ComprasCompleto.financeiro_impostos)
                                    {
                                        // Here m is whatever MAX_Corrente holds now, which is the
                                        // stock entry only when radioEstoque added one. The lookup
                                        // goes through this form's own dts1 rather than the
                                        // ComprasCompleto dataset used above, so it only matches a
                                        // row if that table holds one.
                                        int m = MAX_Corrente;
                                        GeraFinanceiroEspecifico(total_pis, total_cofins, valor_impostos_percent, Convert.ToInt32(grid31.Rows[i].Cells[0].Value.ToString()));
                                        DataRow[] x = dts1.corrente.Select("numero = " + m);
                                        if (x.Length > 0)
                                        {
                                            x[0]["valor"] = Convert.ToDecimal(x[0]["valor"]) - Convert.ToDecimal(total_impostos_gerados);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No financial entries requested: the full TotalcomBloqueio is booked once, as
                    // type 1, against the default supplier account.
                    dataset.dts1.correnteRow correnteCredito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                    correnteCredito.empresa_id = Empresa;
                    correnteCredito.historico_id = 6;
                    // The whole TotalcomBloqueio is credited, as a negative value, in a single
                    // entry.
                    correnteCredito.valor = -TotalcomBloqueio;
                    correnteCredito.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                    correnteCredito.status = true;
                    correnteCredito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() + " PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] + " " + txtComplemento.Text.Trim();
                    correnteCredito.caixa_id = -1;
                    // The account is fornecedor_padrao, while diversos_id still names the
                    // supplier.
                    correnteCredito.auxiliar_conta = fornecedor_padrao;
                    correnteCredito.diversos_id = fornecedor_id;
                    correnteCredito.auxiliar_centrocusto = 0;
                    correnteCredito.historico = "COMPRA";
                    correnteCredito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                    correnteCredito.nome_conta = txtClienteNome.Text.Length > 50 ? txtClienteNome.Text.Substring(0, 50) : txtClienteNome.Text;
                    correnteCredito.nome_conta = correnteCredito.nome_conta.Replace("'", "");
                    correnteCredito.lancamento = DateTime.Now;
                    // This branch does not raise MAX_Corrente before the credit, unlike the grid
                    // branches.
                    correnteCredito.numero = MAX_Corrente;
                    correnteCredito.tipo = 1;
                    correnteCredito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                    correnteCredito.cartao = 0f;
                    correnteCredito.operacao = 0;
                    correnteCredito.convenio_id = 0;
                    correnteCredito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                    correnteCredito.contra = false;
                    correnteCredito.situacao = true;
                    correnteCredito.titulo = 0;
                    correnteCredito.baixa = 0;
                    correnteCredito.nrocomum = NumeroComum;
                    correnteCredito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                    correnteCredito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                    correnteCredito.uso = 7;
                    Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteCredito);
                    if (Co_07_00.ComprasCompleto.radioEstoque.Checked)
                    {
                        // Numeropartida is set only when a stock debit follows.
                        Numeropartida = MAX_Corrente;
                        MAX_Corrente++;

                        dataset.dts1.correnteRow correnteDebito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                        correnteDebito.empresa_id = Empresa;
                        correnteDebito.historico_id = 6;
                        // A positive TotalcomBloqueio balances the credit above.
                        correnteDebito.valor = TotalcomBloqueio;
                        correnteDebito.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                        correnteDebito.status = true;
                        correnteDebito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() +" PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] + " " + txtComplemento.Text.Trim();
                        correnteDebito.caixa_id = -1;
                        correnteDebito.auxiliar_conta = debito_compra;
                        correnteDebito.diversos_id = 0;
                        correnteDebito.auxiliar_centrocusto = 0;
                        correnteDebito.cartao = 0f;
                        correnteDebito.historico = "";
                        correnteDebito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                        correnteDebito.nome_conta = sDebitoCompra.Length > 50 ? sDebitoCompra.Substring(0, 50) : sDebitoCompra;
                        correnteDebito.nome_conta = correnteDebito.nome_conta.Replace("'", "");
                        correnteDebito.lancamento = DateTime.Now;
                        correnteDebito.numero = MAX_Corrente;
                        correnteDebito.tipo = 1;
                        correnteDebito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                        correnteDebito.operacao = 0;
                        correnteDebito.convenio_id = 0;
                        correnteDebito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                        correnteDebito.contra = true;
                        correnteDebito.situacao = true;
                        correnteDebito.titulo = 0;
                        correnteDebito.baixa = 0;
                        correnteDebito.nrocomum = NumeroComum;
                        correnteDebito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                        correnteDebito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                        correnteDebito.uso = 7;
                        Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteDebito);
                        // Queues the update of parameter item 19 with the debit's number.
                        Co_07_00.ComprasCompleto.strInsert.Add("UPDATE empresa_parametro SET campo_valor = " + MAX_Corrente.ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 19");
                        // CRIA CONTRAPARTIDA
                        dataset.dts1.contrapartidaRow cp = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                        cp.empresa_id = Empresa;
                        // In this branch Numeropartida holds the number of the supplier entry correnteCredito.
                        cp.conta = Numeropartida;
                        cp.contra = MAX_Corrente;
                        cp.nrocomum = NumeroComum;
                        Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp);
                        dataset.dts1.contrapartidaRow cp1 = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                        cp1.empresa_id = Empresa;
                        cp1.conta = MAX_Corrente;
                        cp1.contra = Numeropartida;
                        cp1.nrocomum = NumeroComum;
                        Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp1);

                    }
                    // Expenses are split by TotalcomBloqueio over lblValorTotal, not by a grid
                    // amount, and always as type 1.
                    if (Co_07_00.ComprasCompleto.radioDebito.Checked)
                    {
                        for (int y = 0; y < Co_07_00.ComprasCompleto.dtDespesas.Rows.Count; y++)
                        {
                            // Example: expense 300, TotalcomBloqueio 1000 and lblValorTotal 1000
                            // give 300.
                            double valor_r = (Convert.ToDouble(Co_07_00.ComprasCompleto.dtDespesas.Rows[y]["valor"]) *
                                ((Convert.ToDouble(TotalcomBloqueio) * 100) / Convert.ToDouble(lblValorTotal.Text))) / 100;
                            if (valor_r > 0)
                                CriaCorrenteContra(valor_r,
                                    Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text),
                                    -1,
                                    Convert.ToInt32(Co_07_00.ComprasCompleto.dtDespesas.Rows[y]["auxiliar_conta"]),
                                    1,
                                    NumeroComum);
                        }
                        Co_07_00.ComprasCompleto.dts1.centro_custo_m.Rows.Clear();
                        Co_07_00.ComprasCompleto.dts1.centro_custo_m.Merge(Co_07_00.ComprasCompleto.dtCentroCustoFinal);
                        // ATUALIZA NÚMERO COMUM para aqueles que forem filhos
                        for (int j = 0; j < Co_07_00.ComprasCompleto.dts1.centro_custo_m.Rows.Count; j++)
                        {
                            Co_07_00.ComprasCompleto.dts1.centro_custo_m.Rows[j]["nrocomum"] = NumeroComum;
                        }
                    }
                }
                // Each tax total is passed to VerificaImposto. PIS and COFINS are the sums over
                // the items, not values from text boxes.
                if (Co_07_00.ComprasCompleto.financeiro_impostos)
                {
                    // The eight calls run in a fixed order with the invoice totals. ICMS, ICMS ST,
                    // IPI, freight, insurance and other expenses come from their text boxes, which
                    // must parse as decimals.
                    VerificaImposto("ICMS", Convert.ToDecimal(Co_07_00.ComprasCompleto.txtValorIcms.Text));
                    VerificaImposto("ICMSST", Convert.ToDecimal(Co_07_00.ComprasCompleto.txtValorIcmsSubstituicao.Text));
                    VerificaImposto("IPI", Convert.ToDecimal(Co_07_00.ComprasCompleto.txtIpi.Text));
                    VerificaImposto("PIS", Convert.ToDecimal(total_pis));
                    VerificaImposto("COFINS", Convert.ToDecimal(total_cofins));
                    VerificaImposto("FRETE", Convert.ToDecimal(Co_07_00.ComprasCompleto.txtValorFrete.Text));
                    VerificaImposto("SEGURO", Convert.ToDecimal(Co_07_00.ComprasCompleto.txtValorSeguro.Text));
                    VerificaImposto("OUTRAS", Convert.ToDecimal(Co_07_00.ComprasCompleto.txtDespesas.Text));
                }
                // The totals are decimals, so the comparison below is exact to the stored values.
                decimal debito = Decimal.Zero;
                decimal credito = Decimal.Zero;
                decimal dif = Decimal.Zero;
                // Zero values land in credito and leave the sum unchanged.
                for (int i = 0; i < Co_07_00.ComprasCompleto.dts1.corrente.Rows.Count; i++)
                {
                    if (Convert.ToDecimal(Co_07_00.ComprasCompleto.dts1.corrente.Rows[i]["valor"]) > Decimal.Zero)
                        debito = debito + Convert.ToDecimal(Co_07_00.ComprasCompleto.dts1.corrente.Rows[i]["valor"]);
                    else credito = credito + Convert.ToDecimal(Co_07_00.ComprasCompleto.dts1.corrente.Rows[i]["valor"]);
                }
                // Totals the ledger rows into positive (debit) and negative (credit) sums. If they
                // do not cancel, the whole gap is taken off the first positive row. Example:
                // debits 1000.00 + 12.35, credits -1012.30 gives dif 0.05, so the first debit
                // becomes 999.95. Rounding from the proportional tax and expense splits lands on
                // that single row.
                if (debito != credito * -1)
                    dif = debito - (credito * -1);
                if (dif != Decimal.Zero)
                {
                    // Only the first positive row absorbs the difference. If no row is positive,
                    // the entries stay unbalanced and nothing reports it.
                    for (int i = 0; i < Co_07_00.ComprasCompleto.dts1.corrente.Rows.Count; i++)
                    {
                        // The test here uses double, while the adjustment below uses decimal.
                        if (Convert.ToDouble(Co_07_00.ComprasCompleto.dts1.corrente.Rows[i]["valor"]) > 0)
                        {
                            Co_07_00.ComprasCompleto.dts1.corrente.Rows[i]["valor"] = Convert.ToDecimal(Co_07_00.ComprasCompleto.dts1.corrente.Rows[i]["valor"]) - dif;
                            break;
                        }
                    }
                }
                for (int i = 0; i < Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Count; i++)
                {
                    if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // nome_rede was only a temporary link between movements and titles, so it
                        // is emptied before saving.
                        Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["nome_rede"] = "";
                    }
                }
                // CÓDIGO PARA GERAÇÃO DE TÍTILOS PARATRANSPORTADORA
                if (Co_07_00.ComprasCompleto.gera_titulo_transp)
                {
                    // A separate command object runs the carrier account lookup at once.
                    Mestre.classes.comandos_sql comandos_transp = new Mestre.classes.comandos_sql();
                    // Looks up both carrier accounts by auxiliar for this company. d also supplies
                    // the account name of the debit below.
                    DataTable d = comandos_transp.RetornaDataSet("SELECT auxiliar, descricao FROM contas WHERE auxiliar in(" +
                                                                 Co_07_00.ComprasCompleto.aux_contaCred_transp + ", " + 
                                                                 Co_07_00.ComprasCompleto.aux_contaDeb_transp + ") and empresa_id = " + Empresa).Tables[0];
                    // Both carrier accounts must exist for this company. Otherwise the save is
                    // aborted.
                    if ((d.Rows.Count < 2)) throw new Exception("Contas contábeis referenciadas da transportadora inválida!");
                    // Without a carrier (transportadora_id 0 or less), no freight title is created
                    // even when gera_titulo_transp is set.
                    if (Co_07_00.ComprasCompleto.transportadora_id > 0)
                    {
                        // CRIA CORRENTE TÍTULO VALOR A RECEBER
                        //SE TRANSPORTADORA INFORMADA GERA LCTO TITULO
                        if (string.IsNullOrEmpty(Co_07_00.ComprasCompleto.txtValorFrete.Text)) Co_07_00.ComprasCompleto.txtValorFrete.Text = "0,00";
                        // Zero freight creates nothing.
                        if (Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text.Trim()) > 0)
                        {
                            // Freight option "1" creates nothing. Only options "2" and "3" create
                            // a carrier title and its entries.
                            if (Co_07_00.ComprasCompleto.comboFrete.Text == "1")
                            {
                            }
                            else if ((Co_07_00.ComprasCompleto.comboFrete.Text == "2") || (Co_07_00.ComprasCompleto.comboFrete.Text == "3"))
                            {
                                // Freight entries take new numbers after all payment entries.
                                // Example: a last entry of 102 gives freight credit 103 and debit
                                // 104.
                                MAX_Corrente++;
                                // MaxTitulos is raised before it is used here, while the
                                // installment loop uses it first and raises it afterwards.
                                MaxTitulos++;
                                dataset.dts4.titulosRow novoTitulo = Co_07_00.ComprasCompleto.dts4.titulos.NewtitulosRow();
                                // origem points at the freight credit about to be created with
                                // this MAX_Corrente.
                                novoTitulo.origem = MAX_Corrente;
                                // The freight title falls due on the emission date, with the full
                                // freight as both valor and saldo.
                                novoTitulo.vencimento = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                                novoTitulo.saldo = Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text);
                                novoTitulo.comissao = 0;
                                novoTitulo.empresa_id = Empresa;
                                novoTitulo.valor = Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text);
                                novoTitulo.situacao = true;
                                novoTitulo.baixas = 0;
                                novoTitulo.complemento = "Compra - Nota nº " + Co_07_00.ComprasCompleto.txtNumeroNota.Text + " - Parc: 1";
                                novoTitulo.nrocomum = NumeroComum;
                                novoTitulo.titulo = MaxTitulos;
                                novoTitulo.posicao = false;
                                novoTitulo.sispag = false;
                                // sequencia_duplicata is 0 and the movement link loop has already
                                // run, so no movement is tied to this title.
                                novoTitulo.sequencia_duplicata = 0;
                                novoTitulo.uso = 7;
                                novoTitulo.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                novoTitulo.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                novoTitulo.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                                Co_07_00.ComprasCompleto.dts4.titulos.Rows.Add(novoTitulo);

                                DataRow[] linhaDeb = d.Select("auxiliar = " + Co_07_00.ComprasCompleto.aux_contaDeb_transp);
                                DataRow[] linhaCre = d.Select("auxiliar = " + Co_07_00.ComprasCompleto.aux_contaCred_transp);

                                dataset.dts1.correnteRow correnteCredito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                                correnteCredito.empresa_id = Empresa;
                                correnteCredito.historico_id = 6;
                                // Credit of the freight amount, as a negative value, with the
                                // carrier as diversos_id and tipo 8.
                                correnteCredito.valor = -Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text.Trim());
                                correnteCredito.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                                correnteCredito.status = true;
                                correnteCredito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() + " PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] + " " + txtComplemento.Text.Trim();
                                correnteCredito.caixa_id = -1;
                                correnteCredito.auxiliar_conta = Co_07_00.ComprasCompleto.aux_contaDeb_transp;
                                correnteCredito.diversos_id = Co_07_00.ComprasCompleto.transportadora_id;
                                correnteCredito.auxiliar_centrocusto = 0;
                                correnteCredito.historico = "COMPRA";
                                correnteCredito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                                correnteCredito.nome_conta = Co_07_00.ComprasCompleto.lblTransportadoraDescricao.Text.Length > 50 ? Co_07_00.ComprasCompleto.lblTransportadoraDescricao.Text.Substring(0, 50) : Co_07_00.ComprasCompleto.lblTransportadoraDescricao.Text;
                                correnteCredito.nome_conta = correnteCredito.nome_conta.Replace("'", "");
                                correnteCredito.lancamento = DateTime.Now;
                                correnteCredito.numero = MAX_Corrente;
                                correnteCredito.tipo = 8;
                                correnteCredito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);

                                correnteCredito.cartao = 0f;
                                correnteCredito.operacao = 0;
                                correnteCredito.convenio_id = 0;
                                correnteCredito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                correnteCredito.contra = false;
                                correnteCredito.situacao = true;
                                correnteCredito.titulo = 0;
                                correnteCredito.baixa = 0;
                                correnteCredito.nrocomum = NumeroComum;
                                correnteCredito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                                correnteCredito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                correnteCredito.uso = 7;
                                Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteCredito);

                                // The freight credit becomes Numeropartida, the debit takes the
                                // next number, and the pair is then linked both ways.
                                Numeropartida = MAX_Corrente;
                                MAX_Corrente++;
                                dataset.dts1.correnteRow correnteDebito = Co_07_00.ComprasCompleto.dts1.corrente.NewcorrenteRow();
                                correnteDebito.empresa_id = Empresa;
                                correnteDebito.historico_id = 6;
                                correnteDebito.valor = Convert.ToDouble(Co_07_00.ComprasCompleto.txtValorFrete.Text.Trim());
                                correnteDebito.data = Convert.ToDateTime(Co_07_00.ComprasCompleto.txtDataEmissao.Text);
                                correnteDebito.status = true;
                                correnteDebito.complemento = "COMPRA N°" + Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim() + " PEDIDO " + Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"] + " " + txtComplemento.Text.Trim();
                                correnteDebito.caixa_id = -1;
                                correnteDebito.auxiliar_conta = Co_07_00.ComprasCompleto.aux_contaCred_transp;
                                correnteDebito.diversos_id = 0;
                                correnteDebito.auxiliar_centrocusto = 0;
                                correnteDebito.cartao = 0f;
                                correnteDebito.historico = "";
                                correnteDebito.hora = DateTime.Now.Hour.ToString("00") + ':' + DateTime.Now.Minute.ToString("00");
                                // Both carrier accounts were checked above, so linhaCre holds a
                                // row here.
                                correnteDebito.nome_conta = linhaCre[0]["descricao"].ToString().Replace("'", "");                                
                                correnteDebito.lancamento = DateTime.Now;
                                correnteDebito.numero = MAX_Corrente;
                                correnteDebito.tipo = 8;
                                correnteDebito.numero_banco = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text);
                                correnteDebito.operacao = 0;
                                correnteDebito.convenio_id = 0;
                                correnteDebito.pedido = Convert.ToInt32(Co_07_00.ComprasCompleto.dts4.pedido.Rows[0]["pedido"]);
                                correnteDebito.contra = true;
                                correnteDebito.situacao = true;
                                correnteDebito.titulo = 0;
                                correnteDebito.baixa = 0;
                                correnteDebito.nrocomum = NumeroComum;
                                correnteDebito.nota = Convert.ToInt32(Co_07_00.ComprasCompleto.txtNumeroNota.Text.Trim());
                                correnteDebito.modelo_nota = Co_07_00.ComprasCompleto.modelo_nota;
                                correnteDebito.uso = 7;
                                Co_07_00.ComprasCompleto.dts1.corrente.Rows.Add(correnteDebito);
                                // CRIA CONTRAPARTIDA
                                dataset.dts1.contrapartidaRow cp = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                                cp.empresa_id = Empresa;
                                cp.conta = Numeropartida;
                                cp.contra = MAX_Corrente;
                                cp.nrocomum = NumeroComum;
                                Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp);
                                dataset.dts1.contrapartidaRow cp1 = Co_07_00.ComprasCompleto.dts1.contrapartida.NewcontrapartidaRow();
                                cp1.empresa_id = Empresa;
                                cp1.conta = MAX_Corrente;
                                cp1.contra = Numeropartida;
                                cp1.nrocomum = NumeroComum;
                                Co_07_00.ComprasCompleto.dts1.contrapartida.Rows.Add(cp1);
                                // This is the last item 19 update queued in this method, so it
                                // carries the highest ledger number used.
                                Co_07_00.ComprasCompleto.strInsert.Add("UPDATE empresa_parametro SET campo_valor = " + MAX_Corrente.ToString() + " WHERE  empresa_id  =" + Empresa.ToString() + " AND item = 19");
                            }
                        }
                    }
                }
                // Final pass over the movements: type-1 movements with a value get the invoice
                // series.
                for (int i = 0; i < Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Count; i++)
                {
                    if (Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted && Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i].RowState != DataRowState.Detached)
                    {
                        if (Convert.ToInt32(Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["tipo"]) == 1)
                        {
                            // The value is converted to Int32, which rounds it. A movement under
                            // 0.5 counts as zero and does not get the series.
                            if (Convert.ToInt32(Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["valor"]) > 0)
                            {
                                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows[i]["serie"] = (Co_07_00.ComprasCompleto.txtSerieNfe.Text.Trim());
                            }
                        }
                    }
                }
                // The next free title number is written back to parameter item 31 straight away
                // through RetornaUpdate. Unlike the queued commands, this happens before
                // SalvaBancoDados, so it stays written even if that save then fails.
                comscom.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + MaxTitulos.ToString() + " WHERE item = 31 AND empresa_id = " + Empresa.ToString());
                // After the write, focus returns to the invoice number, the payables button is
                // disabled, pedidonatela is cleared and this form closes.
                Co_07_00.ComprasCompleto.tipo_salvar = 1;
                // Single write point for strInsert and the dataset rows built above. An exception
                // thrown from it also goes to the catch below.
                Co_07_00.ComprasCompleto.SalvaBancoDados();
                Co_07_00.ComprasCompleto.txtNumeroNota.Focus();
                Co_07_00.ComprasCompleto.btnContasPagar.Enabled = false;
                Co_07_00.ComprasCompleto.pedidonatela = false;
                this.Close();
            }
            catch (Exception es)
            {
                // Frame 0 of the trace gives the line where it failed, and g shows which stage was
                // running, both for the error log.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(es, true);
                // GetFileLineNumber returns 0 when the trace carries no file information, so the
                // log can show zero there.
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                int linenumber = sf.GetFileLineNumber();
                // The log carries the form name, the message, the failing position, stage g, the
                // method and the full trace.
                sql_padrao_.relata_erros(this.Name, es.Message + ", linha = " + linenumber + " análise = " + g + " " + sf.GetMethod(), "btnSalvar_Click()", es.StackTrace);
                // Restores the movements from the backup and clears the screen. Nothing in
                // strInsert is executed, but the title counter may already have been written.
                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Rows.Clear();
                Co_07_00.ComprasCompleto.dts1.caixa_movimento.Merge(Co_07_00.ComprasCompleto.dtBkCaixaMov, true, MissingSchemaAction.Add);
                // The entered invoice is discarded, so after a failure the user starts over from a
                // cleared screen.
                Co_07_00.ComprasCompleto.LimparTudo();
                Co_07_00.ComprasCompleto.txtNumeroNota.Enabled = false;
                MessageBox.Show(es.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form closes after the error message as well.
                this.Close();
            }
        }
    }
}
