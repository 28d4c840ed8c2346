/*
 * Saves a production order by building a list of SQL statements from the form's grids and fields,
 * then sending the whole list to ConsultaSQL.RetornaUpdate in one call. Nothing reaches the
 * database before that call, so a failure while building the list writes nothing. The order header
 * and produced items in pedido, item rows of teto 1, 2 and 3, and parameter item 73 are written on
 * every save. When fechar_ordem is true, the list also gets stock adjustments, a pair of ledger
 * entries from CriaSQLCorrente and, unless ckNaoCriaPedVenda is checked, one or two linked sales
 * orders with their items, caixa_movimento rows and a mensagens row. Statement order matters: old
 * teto 3 rows and old sales items are deleted before they are inserted again.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using dataset;
using Meus_Controles;
using Mestre;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace estoque
{
    public partial class Op_08_00 : Form_pai3
    {
        /// <summary>
        /// With fechar_ordem false, only the order header and its item rows are written, and
        /// atualizou_estoque/situacao are stored as False. With true, the same statements also mark
        /// the order as closed and add stock, ledger and sales-order statements. Returns true only
        /// when RetornaUpdate reports a positive count. Any exception while building or running the
        /// list is shown in a message box, logged, and turned into false.
        /// </summary>
        private Boolean SalvarOrdem(Boolean fechar_ordem)
        {
            // The one try block covers everything: conversion errors in text fields, missing unit
            // or account lookups and database errors all end in the catch below.
            try
            {
                // Order number used for every statement. New orders take MAX+1 from pedido, and
                // existing orders take it from the loaded header row.
                Int64 nPedido = 0;
                // Collects "record_id_nota_item;codigo;nota;quantity" strings for each note row.
                // They are joined with "|" into the mensagens row near the end.
                List<String> lNotasVerificacao = new List<string>();
                // Never reassigned in this method, so the UPDATE branch always writes 0 into
                // ordem_producao.
                int ordemPedidoV = 0;

                // Used for the two read queries below: the next order number and the cost/price
                // lookup.
                Mestre.classes.comandos_sql cmdsql = new Mestre.classes.comandos_sql();

                // An empty OC field becomes "0", so the Convert.ToInt64 calls that write n_os get
                // a number instead of throwing on an empty string.
                txtOC.Text = string.IsNullOrEmpty(txtOC.Text.Trim()) ? "0" : txtOC.Text.Trim();
                // EndEdit commits any cell still being edited into the bound DataTables, so the
                // loops below read the values the user typed.
                gridEstrutura.EndEdit();
                gridItensProduzir.EndEdit();
                gridNotasCompra.EndEdit();

                // item numbers the produced rows and itemN numbers the teto 3 note rows. Both
                // start at 1 on every save, so numbering is rebuilt and not continued.
                int item = 1;
                int itemN = 1;

                // Renumbers the live produced rows in grid order. For rows A, B (deleted), C, A
                // gets 1 and C gets 2. Deleted rows are skipped because reading a field of a
                // deleted DataRow throws.
                for(int y = 0; y < dtItensProduzir.Rows.Count; y++)
                {
                    if ((dtItensProduzir.Rows[y].RowState == DataRowState.Deleted) || (dtItensProduzir.Rows[y].RowState == DataRowState.Detached))
                    {

                    }
                    else
                    {
                        dtItensProduzir.Rows[y]["item"] = item;
                        item++;
                    }
                }
                //inserir em ordem na grade dentro do campo item


                List<String> ListaPesquisa = new List<string>();

                // An empty operator Tag becomes "0", so the vendedor column gets a numeric literal
                // instead of nothing.
                txtOperador.Tag = string.IsNullOrEmpty(txtOperador.Tag.ToString()) ? "0" : txtOperador.Tag.ToString();

                // Packs four values into one observacao string separated by "|": the typed note,
                // txtVendaMA, txtClienteQtde and the user setting. Pipes are removed only from the
                // first value, so "a|b" becomes "ab". Single quotes are doubled at the end because
                // the string is placed inside a quoted SQL literal.
                String observacao = string.Join("|", new String[] {
                    txtObsOp.Text.Trim().Replace("|", ""),
                    txtVendaMA.Text.Trim(),
                    txtClienteQtde.Text.Trim(),
                    Mestre.Properties.Settings.Default.SettingUsuario
                }).Replace("'", "''");

                // Quotes are doubled for the same reason. This text is stored in the
                // pedido_original column on both insert and update.
                String transporte = txtTransporte.Text.Replace("'", "''");

                // Maps the two checkboxes to the value stored in transporte_id. Both checked gives
                // "2", only pacote gives "0", only pallet gives "1", and neither gives "3". The
                // last branch is always true when reached, so PedidoOT is never left empty.
                String PedidoOT = "";
                if(chPallet.Checked && chPacote.Checked)
                {
                    PedidoOT = "2";
                } else if (chPacote.Checked)
                {
                    PedidoOT = "0";
                }
                else if (chPallet.Checked)
                {
                    PedidoOT = "1";
                }
                else if ((!chPallet.Checked && !chPacote.Checked))
                {
                    PedidoOT = "3";
                }

                // No loaded header row means the order is new: this branch inserts it. Otherwise
                // the else branch updates the existing one.
                if (dtOrdemProducao.Rows.Count == 0)
                {
                    // The next number is per empresa and uso. If the highest existing number is
                    // 41, num is 42. MAX over no rows returns NULL, which ToString makes empty.
                    DataTable dt = cmdsql.RetornaDataSet("SELECT MAX(pedido) +1  as num FROM pedido WHERE empresa_id = " + Empresa + " AND uso = " + USO_OP).Tables[0];

                    // Both "no row" and a NULL result start numbering at 1.
                    if (dt.Rows.Count == 0)
                        nPedido = 1;
                    else
                        nPedido = Convert.ToInt64(string.IsNullOrEmpty(dt.Rows[0]["num"].ToString()) ? "1" : dt.Rows[0]["num"].ToString());

                    // Column-to-value mapping worth knowing: cliente_id comes from
                    // txtCNPJForn.Tag, destino from the transport combo index, n_os from txtOC,
                    // total_pedido from the gross weight, transferencia from txtNPedido,
                    // transporte_id from PedidoOT, vendedor from the operator Tag, and
                    // comissao_vendedor from the net weight. Booleans are written with
                    // bool.ToString(), giving True/False, which PostgreSQL accepts. Decimals are
                    // formatted by the current culture, then dots are removed and commas turned
                    // into dots, so "1.234,5" becomes "1234.5". This relies on a comma decimal
                    // separator.
                    StrSQL = "INSERT INTO pedido(atualizou_estoque,  " + //bool
                        " cliente_id,  " + //Int
                        " destino, " + //int
                        " pedido_original, " + //string
                        " em_uso, " + //false
                        " emissao, " +
                        " empresa_id, " +
                        " entrega, " +
                        " hora, " + //string
                        " itens, " + //Int
                        " lancamento, " + //string
                        " n_os, " +//Int
                        " nrocomum, " +
                        " pedido,  " +
                        " plano_pagamento_id, " +
                        " possui_cupom, " +
                        " possui_nota, " +
                        " situacao, " +
                        " status, " +
                        " total_pedido, " + 
                        " transferencia, " + //Int
                        " transporte_id, " +
                        " uso," +
                        " vendedor," + 
                        " caixa," +
                        " ordem_producao," +
                        " comissao_vendedor," +
                        " observacao" +
                        ") VALUES(" +
                            (fechar_ordem).ToString() + ", " +//atualizou_estoque
                            Convert.ToInt32(txtCNPJForn.Tag).ToString() + "," +
                            cbTransporte.SelectedIndex.ToString() + ", '" +
                            transporte + "', false, '" +
                            dtEmissao.Value.Date.ToString() + "', " +
                            Empresa + ", '" +
                            dtEntrega.Value.Date.ToString() + "', '" +
                            DateTime.Now.ToString("HH:mm:ss") + "'," +
                            dtEstrutura.Rows.Count.ToString() + ", '" +
                             DateTime.Now.ToString() + "', " +
                            Convert.ToInt64((txtOC.Text).Trim()).ToString() + ", " +
                            0.ToString() + ", " +
                            nPedido.ToString() + ", 0, false, false, " +
                            (fechar_ordem).ToString() + ", true, " +
                            Convert.ToDecimal((txtPesoBruto.Text).Trim()).ToString().Replace(".", "").Replace(",", ".") + ", " +
                            Convert.ToInt64(( txtNPedido.Text).Trim()).ToString() + ", " +
                            PedidoOT + ", " +
                            USO_OP + ", " +
                            txtOperador.Tag?.ToString() + ",  false , 0, "+
                            Convert.ToDecimal((txtPesoLiquido.Text).Trim()).ToString().Replace(".", "").Replace(",", ".") + ", '" +
                            observacao +
                            "')";
                    // Statements are only queued here. They run together at the RetornaUpdate
                    // call.
                    ListaPesquisa.Add(StrSQL);

                    // Writes one pedido_item row per produced-grid row with teto 1 and unitario 0.
                    // The quantity goes to quantidade and peso_bruto goes to peso. unidade_nro is
                    // taken straight from the grid row, not looked up in dtUnidade.
                    for (int y = 0; y < dtItensProduzir.Rows.Count; y++)
                    {
                        StrSQL = "INSERT INTO pedido_item(empresa_id, pedido, item, estoque_id, codigo, produto, quantidade, observacao, peso, uso, teto, unitario, atualizou_estoque, operacao, unidade, unidade_nro) VALUES(" +
                            Empresa + ", " +
                            nPedido.ToString() + ", " +
                            dtItensProduzir.Rows[y]["item"]?.ToString() + ", " +
                            dtItensProduzir.Rows[y]["record_id"]?.ToString() + ", '" +
                            dtItensProduzir.Rows[y]["codigo"]?.ToString().Replace("'", "''") + "', '" +
                            dtItensProduzir.Rows[y]["produto"]?.ToString().Replace("'", "''") + "', " +
                            Convert.ToDecimal(dtItensProduzir.Rows[y]["quantidade"]).ToString().Replace(".", "").Replace(",", ".") + ", '', " +
                            Convert.ToDecimal(dtItensProduzir.Rows[y]["peso_bruto"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                            USO_OP +
                            ",  1,0," + (fechar_ordem).ToString() + ", true,'" + dtItensProduzir.Rows[y]["unidade"]?.ToString().Replace("'", "''") + "'," + dtItensProduzir.Rows[y]["unidade_nro"]?.ToString() + ")";
                        ListaPesquisa.Add(StrSQL);
                    }
                }
                else
                {
                    // For an existing order, the number and the record_id used in the WHERE clause
                    // both come from the first loaded header row.
                    nPedido = Convert.ToInt32(dtOrdemProducao.Rows[0]["pedido"]);

                    // Updates the same columns the insert sets, except empresa_id, pedido, uso and
                    // the fixed flags. Unlike the insert, emissao and entrega keep their time
                    // part. The weights are formatted with "n"+casas_quantidade, which rounds and
                    // adds grouping before it is stripped: with 3 places, 1234.5678 becomes
                    // "1.234,568" and then "1234.568".
                    StrSQL = "UPDATE pedido SET  destino =  " + cbTransporte.SelectedIndex.ToString() + ", pedido_original = '" + transporte + "', cliente_id = " + txtCNPJForn.Tag?.ToString() +
                        ", emissao = '" + dtEmissao.Value.ToString() + "', entrega = '" + dtEntrega.Value.ToString() + "', hora = '" + DateTime.Now.ToString("HH:mm:ss") +
                        "', itens = " + dtEstrutura.Rows.Count.ToString() + ", lancamento = '" + DateTime.Now.ToString() + "', n_os = " + Convert.ToInt64((txtOC.Text).Trim()).ToString() +
                        ", nrocomum = " + 0.ToString() + ", total_pedido = " + Convert.ToDecimal((txtPesoBruto.Text).Trim()).ToString("n" + casas_quantidade.ToString()).Replace(".", "").Replace(",", ".")  + ", situacao =  " + (fechar_ordem).ToString()
                        + ", ordem_producao =  " + ordemPedidoV + ", atualizou_estoque = " + (fechar_ordem).ToString()
                        + ", vendedor = " + txtOperador.Tag?.ToString() +
                        ", observacao = '" + observacao +
                        "', comissao_vendedor = " + Convert.ToDecimal((txtPesoLiquido.Text).Trim()).ToString("n" + casas_quantidade.ToString()).Replace(".", "").Replace(",", ".") +
                        ", transporte_id =" + PedidoOT + 
                        " , transferencia =" + Convert.ToInt64((txtNPedido.Text).Trim()).ToString() +
                        " WHERE record_id = " + dtOrdemProducao.Rows[0]["record_id"]?.ToString();
                    // Queued after the header statement and before the item statements, in the
                    // same list.
                    ListaPesquisa.Add(StrSQL);

                    DataRow[] sit = dtOrdemItem.Select("teto = 1");
                    for(int y = 0; y < dtItensProduzir.Rows.Count; y++)
                    {
                        // Deleted or detached produced rows are skipped. Their stored pedido_item
                        // rows get no statement here.
                        if ((dtItensProduzir.Rows[y].RowState == DataRowState.Deleted) || (dtItensProduzir.Rows[y].RowState == DataRowState.Detached))
                        {

                        }
                        else
                        {
                            // Finds the unit's record by its abbreviation. UniInfo[0] below
                            // assumes at least one match. With none, the indexer throws and the
                            // whole save ends in the catch with nothing written.
                            DataRow[] UniInfo = dtUnidade.Select("abreviado = '" + dtItensProduzir.Rows[y]["unidade"].ToString() + "'");

                            // id_registro holds the pedido_item record_id of a row already stored.
                            // A positive value updates that row, and anything else inserts a new
                            // one.
                            if (Convert.ToInt32(dtItensProduzir.Rows[y]["id_registro"]) > 0)//editar
                            {
                                // An existing produced item gets its code, product, stock id, item
                                // number, quantity, unit and flag refreshed. observacao is cleared
                                // and peso is set to 0 on every edit.
                                StrSQL = "UPDATE pedido_item " +
                                    " SET codigo = '" + dtItensProduzir.Rows[y]["codigo"].ToString().Replace("'", "''") + "'" +
                                    " , produto = '" + dtItensProduzir.Rows[y]["produto"].ToString().Replace("'", "''") + "'" +
                                    " , estoque_id = " + dtItensProduzir.Rows[y]["record_id"]?.ToString() +
                                    " , observacao = '" + "" + "'" +
                                    " , peso = " + Convert.ToDouble(0).ToString().Replace(".", "").Replace(",", ".") +
                                    " , item = " + dtItensProduzir.Rows[y]["item"]?.ToString() + " " +
                                    " , quantidade = " + Convert.ToDouble(dtItensProduzir.Rows[y]["quantidade"]).ToString().Replace(".", "").Replace(",", ".") +
                                    " , atualizou_estoque = " + (fechar_ordem).ToString() +
                                    " , unidade = '" + dtItensProduzir.Rows[y]["unidade"].ToString().Replace("'", "''") + "'" +
                                    " , unidade_nro = " + UniInfo[0]["record_id"].ToString() +
                                    " WHERE record_id = " + dtItensProduzir.Rows[y]["id_registro"]?.ToString();
                                                               
                            }
                            else //novo
                            {
                                // Same layout as the insert in the new-order branch, except
                                // unidade_nro comes from the dtUnidade lookup instead of the grid.
                                StrSQL = "INSERT INTO pedido_item(empresa_id, pedido, item, estoque_id, codigo, produto, quantidade, observacao, peso, uso, teto, unitario, atualizou_estoque, operacao, unidade, unidade_nro) VALUES(" +
                                    Empresa + ", " +
                                    nPedido.ToString() + ", " +
                                    dtItensProduzir.Rows[y]["item"]?.ToString() + ", " +
                                    dtItensProduzir.Rows[y]["record_id"]?.ToString() + ", '" +
                                    dtItensProduzir.Rows[y]["codigo"].ToString().Replace("'", "''") + "', '" +
                                    dtItensProduzir.Rows[y]["produto"].ToString().Replace("'", "''") + "', " +
                                    Convert.ToDecimal(dtItensProduzir.Rows[y]["quantidade"]).ToString().Replace(".", "").Replace(",", ".") + ", '', " +
                                    Convert.ToDecimal(dtItensProduzir.Rows[y]["peso_bruto"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                     USO_OP +
                                    ",  1,0," + (fechar_ordem).ToString() + ", true,'" + dtItensProduzir.Rows[y]["unidade"]?.ToString().Replace("'", "''") + "'," + UniInfo[0]["record_id"]?.ToString() + ")";
                            }
                            // Either the UPDATE or the INSERT built above is queued, one per live
                            // row.
                            ListaPesquisa.Add(StrSQL);
                        }
                    }
                }

                

                // Removes every teto 3 row of this order. The note rows in the loop below are then
                // inserted fresh on every save instead of being matched one by one. This delete
                // must stay ahead of those inserts in the list, or they would be removed too.
                StrSQL = "DELETE FROM pedido_item WHERE uso = 27 " +
                    " AND empresa_id = " + Empresa +
                    " AND teto = 3  " +
                    " AND pedido = " + nPedido.ToString();
                ListaPesquisa.Add(StrSQL);
                // Notas de entrada
                for (int y = 0; y < dtNotasCompra.Rows.Count; y++)
                {
                    // Only live note rows produce statements and verification entries.
                    if ((dtNotasCompra.Rows[y].RowState == DataRowState.Deleted) || (dtNotasCompra.Rows[y].RowState == DataRowState.Detached))
                    {

                    }
                    else
                    {
                        // One verification entry per note row, using the row's quantity. For
                        // example, "12;ABC;345;2".
                        lNotasVerificacao.Add(dtNotasCompra.Rows[y]["record_id_nota_item"].ToString()
                            + ";" + dtNotasCompra.Rows[y]["codigo"].ToString()
                            + ";" + dtNotasCompra.Rows[y]["nota"]?.ToString()
                            + ";" + Convert.ToDouble(dtNotasCompra.Rows[y]["quantidade"]).ToString());

                        // Turns utSaldoRes into a real bool: empty or DBNull becomes false,
                        // "False" in any case becomes false, and any other text becomes true. This
                        // lets Convert.ToBoolean on this column below and in the sales-item loop
                        // succeed.
                        dtNotasCompra.Rows[y]["utSaldoRes"] = string.IsNullOrEmpty(dtNotasCompra.Rows[y]["utSaldoRes"].ToString())
                            ? false : !dtNotasCompra.Rows[y]["utSaldoRes"].ToString().Equals("False", StringComparison.OrdinalIgnoreCase);

                        // Rows flagged utSaldoRes add a second entry with saldo_futuro instead of
                        // quantidade. The same note can therefore appear twice in the message.
                        if(Convert.ToBoolean(dtNotasCompra.Rows[y]["utSaldoRes"]))
                        lNotasVerificacao.Add(dtNotasCompra.Rows[y]["record_id_nota_item"].ToString()
                            + ";" + dtNotasCompra.Rows[y]["codigo"].ToString()
                            + ";" + dtNotasCompra.Rows[y]["nota"]?.ToString()
                            + ";" + Convert.ToDouble(dtNotasCompra.Rows[y]["saldo_futuro"]).ToString());

                        // Unit lookup by abbreviation. A missing unit throws at UniInfo[0] and
                        // aborts the save.
                        DataRow[] UniInfo = dtUnidade.Select("abreviado = '" + dtNotasCompra.Rows[y]["unidade"].ToString() + "'");

                        // Note rows are stored as teto 3 with nonstandard column use: n_os holds
                        // the note number, receita holds record_id_nota_item, cofins holds saldo,
                        // imp_vii holds saldo_futuro, and conta_despesa holds record_id_nota.
                        // atualizou_estoque is always false here.
                        StrSQL = "INSERT INTO pedido_item(empresa_id, pedido, item, estoque_id, codigo, produto, uso, teto, quantidade, n_os, receita, cofins, imp_vii, conta_despesa, unitario, atualizou_estoque, unidade, unidade_nro) VALUES(" +
                                    Empresa + ", " +
                                    nPedido.ToString() + ", " +
                                    itemN.ToString() + ", " +
                                    dtNotasCompra.Rows[y]["estoque_id"]?.ToString() + ", '" +
                                    dtNotasCompra.Rows[y]["codigo"]?.ToString().Replace("'", "''") + "', '" +
                                    dtNotasCompra.Rows[y]["produto"]?.ToString().Replace("'", "''") + "', " +
                                    USO_OP + " ,  3, " +
                                    Convert.ToDouble(dtNotasCompra.Rows[y]["quantidade"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                    Convert.ToDouble(dtNotasCompra.Rows[y]["nota"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                    dtNotasCompra.Rows[y]["record_id_nota_item"]?.ToString() + ", " +
                                    Convert.ToDouble(dtNotasCompra.Rows[y]["saldo"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                    Convert.ToDouble(dtNotasCompra.Rows[y]["saldo_futuro"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                    dtNotasCompra.Rows[y]["record_id_nota"]?.ToString() + ", " +
                                    Convert.ToDouble(dtNotasCompra.Rows[y]["unitario"]).ToString().Replace(".", "").Replace(",", ".") + ", false, '" + dtNotasCompra.Rows[y]["unidade"]?.ToString().Replace("'", "''") +
                                    "'," + UniInfo[0]["record_id"]?.ToString() + ")";

                        // itemN advances only for live rows, so note items are numbered 1..n
                        // without gaps.
                        ListaPesquisa.Add(StrSQL);
                        itemN++;
                    }

                    
                }
                // Numbers the structure rows from 1 in grid order. Both the insert and the update
                // write this number.
                int it = 1;

                for (int y = 0; y < dtEstrutura.Rows.Count; y++)
                {
                    // Deleted or detached structure rows are skipped. No statement is produced for
                    // their stored rows.
                    if ((dtEstrutura.Rows[y].RowState == DataRowState.Deleted) || (dtEstrutura.Rows[y].RowState == DataRowState.Detached))
                    {
                        continue;
                    }

                    // Only tipo "2" structure rows can be flagged as having updated stock, and
                    // only when the order is being closed. Any other tipo, or fechar_ordem false,
                    // stores False.
                    Boolean atualizou_estoque = false;
                    // Unit lookup. A missing abbreviation throws at UniInfo[0] in both statements
                    // below.
                    DataRow[] UniInfo = dtUnidade.Select("abreviado = '" + dtEstrutura.Rows[y]["unidade"].ToString() + "'");

                    atualizou_estoque = dtEstrutura.Rows[y]["tipo"].ToString() == "2";

                    if (!fechar_ordem)
                        atualizou_estoque = false;

                    //inserir
                    if (Convert.ToInt64(dtEstrutura.Rows[y]["id_registro"]) < 0)
                    {
                        // A negative id_registro marks a structure row not yet stored, so it is
                        // inserted as teto 2. desconto holds qtd_original, pis holds fator,
                        // decimaisq holds tipo (empty becomes 1), frete holds qtd_utilizada (empty
                        // becomes 1.00) and seguro holds custo_medio (empty becomes 0.00).
                        // quantidade and these fields are written from their text form with dots
                        // removed and commas made dots.
                        StrSQL = "INSERT INTO pedido_item(empresa_id, pedido, item, estoque_id, codigo, produto, quantidade, observacao, uso, teto, unidade, unidade_nro, desconto,  pis, decimaisq, atualizou_estoque, operacao, frete, seguro) VALUES(" + Empresa + ", " +
                                   nPedido.ToString() + ", " +
                                   it.ToString() + ", " +
                                   dtEstrutura.Rows[y]["record_id"]?.ToString() + ", '" +
                                   dtEstrutura.Rows[y]["codigo"]?.ToString().Replace("'", "''")  + "', '" +
                                   dtEstrutura.Rows[y]["produto"].ToString().Replace("'", "''") + "', " +
                                   dtEstrutura.Rows[y]["quantidade"].ToString().Replace(".", "").Replace(",", ".") + ", '', " +
                                    USO_OP + ", 2, '" + dtEstrutura.Rows[y]["unidade"].ToString().Replace("'", "''") + "', " +
                                    UniInfo[0]["record_id"]?.ToString() + ", " +
                                    dtEstrutura.Rows[y]["qtd_original"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                    dtEstrutura.Rows[y]["fator"].ToString().Replace(".", "").Replace(",", ".") + " ," +
                                    (string.IsNullOrEmpty(dtEstrutura.Rows[y]["tipo"].ToString()) ? "1" : dtEstrutura.Rows[y]["tipo"].ToString()) + ", " +
                                    (atualizou_estoque).ToString() + ", false, " +
                                    (string.IsNullOrEmpty(dtEstrutura.Rows[y]["qtd_utilizada"].ToString()) ? "1.00" : dtEstrutura.Rows[y]["qtd_utilizada"].ToString().Replace(".", "").Replace(",", ".")) + ", " +
                                    (string.IsNullOrEmpty(dtEstrutura.Rows[y]["custo_medio"].ToString()) ? "0.00" : dtEstrutura.Rows[y]["custo_medio"].ToString().Replace(".", "").Replace(",", ".")) + ")";
                    }//editar
                    else
                    {
                        // A row whose id_registro is 0 or more takes this path, including exactly
                        // 0. It updates the stored teto 2 row with the same field mapping and
                        // defaults as the insert.
                        StrSQL = "UPDATE  pedido_item SET " +
                                    " item = " + it.ToString() +
                                    " , codigo = '" + dtEstrutura.Rows[y]["codigo"].ToString().Replace("'", "''") + "'" +
                                    " , produto = '" + dtEstrutura.Rows[y]["produto"].ToString().Replace("'", "''") + "'" +
                                    " , quantidade = " + dtEstrutura.Rows[y]["quantidade"].ToString().Replace(".", "").Replace(",", ".") +
                                    " , unidade = '" + dtEstrutura.Rows[y]["unidade"].ToString().Replace("'", "''") + "'" +
                                    " , unidade_nro = " + UniInfo[0]["record_id"]?.ToString() +
                                    " , desconto = " + dtEstrutura.Rows[y]["qtd_original"].ToString().Replace(".", "").Replace(",", ".") +
                                    " , pis = " + dtEstrutura.Rows[y]["fator"].ToString().Replace(".", "").Replace(",", ".") +
                                    " , decimaisq = " + (string.IsNullOrEmpty(dtEstrutura.Rows[y]["tipo"].ToString()) ? "1" : dtEstrutura.Rows[y]["tipo"].ToString()) +
                                    " , atualizou_estoque = " + (atualizou_estoque).ToString() +
                                    " , frete = " + (string.IsNullOrEmpty(dtEstrutura.Rows[y]["qtd_utilizada"].ToString()) ? "1.00" : dtEstrutura.Rows[y]["qtd_utilizada"].ToString().Replace(".", "").Replace(",", ".")) +
                                    " , seguro = " + (string.IsNullOrEmpty(dtEstrutura.Rows[y]["custo_medio"].ToString()) ? "0.00" : dtEstrutura.Rows[y]["custo_medio"].ToString().Replace(".", "").Replace(",", ".")) +
                                    " WHERE record_id =  " + dtEstrutura.Rows[y]["id_registro"].ToString();
                    }
                    // it advances for every live row, whether it was inserted or updated.
                    ListaPesquisa.Add(StrSQL);
                    it++;
                }
                // The order number is written into parameter item 73 of the company on every save,
                // for both new and existing orders.
                ListaPesquisa.Add("UPDATE empresa_parametro SET campo_valor = " + nPedido.ToString() + " " +
                    " WHERE item = 73 AND empresa_id = " + Empresa);

                // Everything from here to the end of the block runs only when the order is closed.
                if (fechar_ordem)
                {
                    // Adds each produced quantity to its stock record, rounded to casas_quantidade
                    // places. For example, 2.5 with 2 places becomes "2,50" and then "2.50". This
                    // loop has no row-state check, unlike the others.
                    for (int y = 0; y < dtItensProduzir.Rows.Count; y++)
                    {
                        StrSQL = "UPDATE estoque SET quantidade = quantidade + " + Convert.ToDouble(dtItensProduzir.Rows[y]["quantidade"]).ToString("n" + casas_quantidade.ToString()).Replace(".", "").Replace(",", ".") +
                                " WHERE record_id = " + dtItensProduzir.Rows[y]["record_id"]?.ToString();
                        ListaPesquisa.Add(StrSQL);
                    }

                    // Stays 0 and is passed to CriaPedido as the order's first seller argument.
                    Int32 vendedorOrdem = 0;
                    DataTable dtEstruturaAux = new DataTable();
                    // Clone copies only the schema. Merge with preserveChanges then copies the
                    // rows into a separate table, so quantities can be zeroed without changing the
                    // grid's table.
                    dtEstruturaAux = dtEstrutura.Clone();
                    dtEstruturaAux.Rows.Clear();
                    dtEstruturaAux.Merge(dtEstrutura, true, MissingSchemaAction.Add);

                    // Sets quantity to 0 on every row whose tipo is not 2, so only tipo 2 inputs
                    // are taken out of stock. A tipo 1 row with 5 units gives "quantidade - 0.00".
                    // tipo is read from dtEstrutura at the same index, so both tables must keep
                    // the same row order.
                    for (int y = 0; y < dtEstruturaAux.Rows.Count; y++)
                    {
                        if (dtEstruturaAux.Rows[y].RowState != DataRowState.Deleted)
                        {
                            if (!(Convert.ToInt32(dtEstrutura.Rows[y]["tipo"]) == 2))
                            {
                                dtEstruturaAux.Rows[y]["quantidade"] = 0;
                            }
                        }
                    }

                    // Queues one subtraction per live row of the copy, including the zeroed rows.
                    for (int y = 0; y < dtEstruturaAux.Rows.Count; y++)
                    {
                        if ((dtEstruturaAux.Rows[y].RowState == DataRowState.Deleted) || (dtEstruturaAux.Rows[y].RowState == DataRowState.Detached))
                        {

                        }
                        else
                        {                           

                            // The quantity is rounded to casas_quantidade places. With 3 places,
                            // 0.12345 becomes "0.123".
                            StrSQL = "UPDATE estoque SET quantidade = quantidade -" + Convert.ToDouble(dtEstruturaAux.Rows[y]["quantidade"]).ToString("n" + casas_quantidade.ToString()).Replace(".", "").Replace(",", ".") +
                                " WHERE record_id = " + dtEstruturaAux.Rows[y]["record_id"]?.ToString();
                            ListaPesquisa.Add(StrSQL);
                        }
                    }

                    // Builds the quoted code list for the cost query: tipo 4 structure codes
                    // without duplicates, then produced and note codes. A repeated code in the IN
                    // list changes nothing.
                    List<String> lCodigos = new List<string>();

                    for (int y = 0; y < dtEstrutura.Rows.Count; y++)
                    {
                       if(dtEstrutura.Rows[y]["tipo"].ToString() == "4")
                        {
                            // The quote inside a code is doubled before it is wrapped in quotes,
                            // because each entry is pasted directly into the IN (...) list.
                            if (!lCodigos.Contains("'" + dtEstrutura.Rows[y]["codigo"].ToString().Replace("'", "''") + "'")) lCodigos.Add("'" + dtEstrutura.Rows[y]["codigo"].ToString().Replace("'", "''") + "'");
                        }
                    }

                    for (int y = 0; y < dtItensProduzir.Rows.Count; y++)
                    {
                        if ((dtItensProduzir.Rows[y].RowState == DataRowState.Deleted) || (dtItensProduzir.Rows[y].RowState == DataRowState.Detached))
                        {

                        }
                        else
                            lCodigos.Add("'" + dtItensProduzir.Rows[y]["codigo"].ToString().Replace("'", "''") + "'");
                    }

                    for (int y = 0; y < dtNotasCompra.Rows.Count; y++)
                    {
                        if ((dtNotasCompra.Rows[y].RowState == DataRowState.Deleted) || (dtNotasCompra.Rows[y].RowState == DataRowState.Detached))
                        {

                        }
                        else
                            lCodigos.Add("'" + dtNotasCompra.Rows[y]["codigo"].ToString().Replace("'", "''") + "'");
                    }

                    // One row per code, joining estoque with its exit unit and its estoque_venda
                    // row of tabela 1. A product missing either of those is absent from dtCustos,
                    // so the later lookups skip it and it adds no cost, value or sales item.
                    DataTable dtCustos = cmdsql.RetornaDataSet("SELECT e.*, u.abreviado as unidade_descricao, ev.valor FROM estoque e, unidade u, estoque_venda ev WHERE ev.codigo = e.codigo AND ev.empresa_id = e.empresa_id AND ev.tabela = 1 AND " +
                        " u.record_id = e.medida_saida AND e.empresa_id = " + Empresa + " AND e.codigo in (" + String.Join(",", lCodigos) + ")").Tables[0];
                    DataRow[] custos = null;

                    // Sum of quantity × custo_mercadoria over the live produced rows whose code
                    // appears in dtCustos. Empty values count as 0. For example, 10 × 2.5 plus 4 ×
                    // 1.25 gives 30.
                    double custoLote = 0;
                    for (int y = 0; y < dtItensProduzir.Rows.Count; y++)
                    {
                        if ((dtItensProduzir.Rows[y].RowState == DataRowState.Deleted) || (dtItensProduzir.Rows[y].RowState == DataRowState.Detached))
                        {

                        }
                        else
                        {
                            // The code is pasted into the DataTable filter without escaping. It is
                            // matched by equality against the codes returned above.
                            DataRow[] custos_item = dtCustos.Select("codigo = '" + dtItensProduzir.Rows[y]["codigo"].ToString() + "'");
                            if (custos_item.Length != 0)
                                custoLote += Convert.ToDouble(String.IsNullOrEmpty(dtItensProduzir.Rows[y]["quantidade"].ToString()) ? 0 : Convert.ToDouble(dtItensProduzir.Rows[y]["quantidade"])) * Convert.ToDouble(String.IsNullOrEmpty(custos_item[0]["custo_mercadoria"].ToString()) ? 0 : Convert.ToDouble(custos_item[0]["custo_mercadoria"]));
                        }
                    }

                    String SQL_SALDO = "";
                    Mestre.classes.sql_padrao1 sql = new Mestre.classes.sql_padrao1();
                    // IDCORRENTE is the current maximum for parameter 19. It is used as the group
                    // id of both ledger entries. The first entry also uses it as its own id, and
                    // the second uses IDCORRENTE+1.
                    int IDCORRENTE = sql.PegaNumeroMaximo(19);
                    int IDCORRENTEAUX = IDCORRENTE;

                    String desDebito = "";
                    String desCred = "";
                    DataRow[] DRpes = null;
                    // Descriptions are looked up in dtContasContabeis by the auxiliar numbers
                    // typed in the debit and credit fields. No match throws at DRpes[0]. A
                    // non-numeric field breaks the filter or the Convert.ToInt32 calls. Either way
                    // the save ends in the catch.
                    DRpes = dtContasContabeis.Select("auxiliar = " + txtAuxDebito.Text);
                    desDebito = DRpes[0]["descricao"].ToString();
                    DRpes = dtContasContabeis.Select("auxiliar = " + txtAuxCred.Text);
                    desCred = DRpes[0]["descricao"].ToString();

                   //Movimentação de movimento corrente
                    SQL_SALDO = CriaSQLCorrente(18, custoLote, true, "OP DE INDUSTRIALIZAÇÃO " + nPedido.ToString() , -1, Convert.ToInt32(txtAuxDebito.Text), 0, 0, "OP INDUSTRIALIZAÇÃO", desDebito, IDCORRENTEAUX, "1", Convert.ToInt32(nPedido), true,  true, 0,0,IDCORRENTE,dtEmissao.Value.Date);
                    // The entry built above posts +custoLote to the debit account, using id
                    // IDCORRENTEAUX and the order number in its description.
                    ListaPesquisa.Add(SQL_SALDO);
                    IDCORRENTEAUX++;
                    // The matching entry posts -custoLote to the credit account, with the next id
                    // and the same group IDCORRENTE. The pair therefore nets to zero. With
                    // custoLote 30, the entries are +30 and -30.
                    SQL_SALDO = CriaSQLCorrente(18, -custoLote, true, "OP DE INDUSTRIALIZAÇÃO " + nPedido.ToString(), -1, Convert.ToInt32(txtAuxCred.Text), 0, 0, "OP INDUSTRIALIZAÇÃO", desCred, IDCORRENTEAUX, "1", Convert.ToInt32(nPedido), true, true, 0, 0,IDCORRENTE,dtEmissao.Value.Date);
                    ListaPesquisa.Add(SQL_SALDO);
                    // Stores the last id used, IDCORRENTE+1, back into parameter 19, so the next
                    // caller of PegaNumeroMaximo continues from there.
                    ListaPesquisa.Add("UPDATE empresa_parametro SET campo_valor = " + IDCORRENTEAUX.ToString() + " WHERE item = 19 AND empresa_id = " + Empresa);


                    //Pedido de venda
                    if (!ckNaoCriaPedVenda.Checked)
                    {
                        // valor is the sale value of the produced items: quantity × the
                        // estoque_venda price. valorNota is the value of the note items: quantity
                        // × the note's own unit price. A note row counts only when its code
                        // appears in dtCustos.
                        decimal valor = 0;
                        decimal valorNota = 0;
                        // ppdv is the first linked sales order number. qPedV2 is the second one,
                        // used when produced items and note items are split. It stays 0 when there
                        // is no second order.
                        int ppdv = 0;
                        int qPedV2 = 0;
                        // Item counter for the sales-order rows inserted below. It starts at 1.
                        int itemPedido = 1;

                        for (int y = 0; y < dtItensProduzir.Rows.Count; y++)
                        {
                            if ((dtItensProduzir.Rows[y].RowState == DataRowState.Deleted) || (dtItensProduzir.Rows[y].RowState == DataRowState.Detached))
                            {

                            }
                            else
                            {
                                // The lookup only decides whether the product has a price row. The
                                // amount added comes from that row's valor.
                                custos = dtCustos.Select("codigo = '" + dtItensProduzir.Rows[y]["codigo"]?.ToString() + "'");
                                if (custos.Length != 0)
                                    valor += Convert.ToDecimal(dtItensProduzir.Rows[y]["quantidade"]) * Convert.ToDecimal(custos[0]["valor"]);
                            }
                        }

                        for (int y = 0; y < dtNotasCompra.Rows.Count; y++)
                        {
                            if ((dtNotasCompra.Rows[y].RowState == DataRowState.Deleted) || (dtNotasCompra.Rows[y].RowState == DataRowState.Detached))
                            {

                            }
                            else
                            {
                                // Unlike the produced items, the amount here uses the note row's
                                // own unitario. dtCustos only acts as a filter.
                                custos = dtCustos.Select("codigo = '" + dtNotasCompra.Rows[y]["codigo"]?.ToString() + "'");
                                if (custos.Length != 0)
                                    valorNota += Convert.ToDecimal(dtNotasCompra.Rows[y]["quantidade"]) * Convert.ToDecimal(dtNotasCompra.Rows[y]["unitario"]);
                            }
                        }

                        // No sales orders are linked yet, so new numbers are taken from parameter
                        // item 5.
                        if (dtPedidos.Rows.Count == 0)
                        {
                            Mestre.classes.comandos_sql pesql = new Mestre.classes.comandos_sql();
                            // Read outside the statement list, at build time. The number is
                            // therefore reserved only when the queued parameter update runs.
                            DataTable ppdvInfo = pesql.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 5 AND empresa_id = " + Empresa).Tables[0];

                            // A missing row or an empty value starts at 1. Otherwise the stored
                            // value plus one is used, so 57 gives 58.
                            if (ppdvInfo.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(ppdvInfo.Rows[0]["campo_valor"].ToString()))
                                    ppdv = Convert.ToInt32(ppdvInfo.Rows[0]["campo_valor"]) + 1;
                                else
                                    ppdv = 1;
                            }
                            else
                                ppdv = 1;

                            // When the order is split, ppdv gets the produced value and ppdv+1
                            // gets the note value. For example, 58 holds valor and 59 holds
                            // valorNota.
                            if (ckSepPedido.Checked)
                            {
                                StrSQL = CriaPedido(DateTime.Now, vendedorOrdem, Convert.ToDouble(valor), Convert.ToInt32(txtCNPJForn.Tag), "", 0, 0, vendedorPadrao, 1, false, Convert.ToInt32(nPedido), 0, ppdv);
                                ListaPesquisa.Add(StrSQL);

                                qPedV2 = ppdv + 1;

                                StrSQL = CriaPedido(DateTime.Now, vendedorOrdem, Convert.ToDouble(valorNota), Convert.ToInt32(txtCNPJForn.Tag), "", 0, 0, vendedorPadrao, 1, false,
                                    Convert.ToInt32(nPedido), 0, qPedV2);
                                ListaPesquisa.Add(StrSQL);
                            }
                            else
                            {
                                // Not split: a single order ppdv carries valor + valorNota.
                                StrSQL = CriaPedido(DateTime.Now, vendedorOrdem, Convert.ToDouble(valor + valorNota), Convert.ToInt32(txtCNPJForn.Tag), "", 0, 0, vendedorPadrao, 1, false, Convert.ToInt32(nPedido), 0, ppdv);
                                ListaPesquisa.Add(StrSQL);
                            }

                            // Parameter 5 is advanced to the last number used: qPedV2 when split,
                            // ppdv otherwise.
                            ListaPesquisa.Add("UPDATE empresa_parametro SET campo_valor = " + (ckSepPedido.Checked ? qPedV2 : ppdv).ToString() + " WHERE empresa_id = " + Empresa + " AND item = 5");
                        }
                        else
                        {
                            // Existing linked orders are sorted by number. The lowest becomes ppdv
                            // and the second lowest, if any, becomes qPedV2. Each ToTable call
                            // builds a new sorted copy of the view.
                            DataView dvPedidos = dtPedidos.DefaultView;
                            dvPedidos.Sort = "pedido asc";
                            ppdv = Convert.ToInt32(dvPedidos.ToTable().Rows[0]["pedido"]);
                            if (dvPedidos.ToTable().Rows.Count > 1)
                                qPedV2 = Convert.ToInt32(dvPedidos.ToTable().Rows[1]["pedido"]);

                            // Holds every linked order number, so their items can be deleted
                            // together.
                            List<Int32> lPedidos = new List<int>();

                            for(int y = 0; y < dvPedidos.ToTable().Rows.Count; y++)
                            {
                                lPedidos.Add(Convert.ToInt32(dvPedidos.ToTable().Rows[y]["pedido"]));
                            }

                            

                            if(lPedidos.Count > 0)
                            {
                                // Removes all uso 1 items of every linked order. The item loops
                                // below insert them again from the current grids.
                                ListaPesquisa.Add("DELETE FROM pedido_item WHERE empresa_id = " + Empresa +
                                        " AND uso = 1 AND pedido in(" + String.Join(",", lPedidos) + ")");

                                // The first order gets the current client and its total: valor
                                // when split, valor + valorNota otherwise.
                                ListaPesquisa.Add("UPDATE pedido SET cliente_id = " + txtCNPJForn.Tag?.ToString() + 
                                    ", total_pedido = " + (ckSepPedido.Checked ? valor : valor + valorNota).ToString().Replace(".","").Replace(",",".") + " WHERE uso = 1 AND empresa_id = " + Empresa + " AND pedido = " + ppdv.ToString());

                                // When a second order already exists, it is updated with valorNota
                                // whatever the state of ckSepPedido.
                                if (dvPedidos.ToTable().Rows.Count > 1)
                                {
                                    ListaPesquisa.Add("UPDATE pedido SET cliente_id = " + txtCNPJForn.Tag?.ToString() +
                                    ", total_pedido = " + (valorNota).ToString().Replace(".", "").Replace(",", ".") + " WHERE uso = 1 AND empresa_id = " + Empresa + " AND pedido = " + qPedV2.ToString());
                                }
                                    
                                else
                                {
                                    // Only one order exists but splitting is now requested, so a
                                    // second order is created with the next parameter 5 number and
                                    // that parameter is advanced.
                                    if(ckSepPedido.Checked)
                                    {
                                        Mestre.classes.comandos_sql pesql = new Mestre.classes.comandos_sql();
                                        DataTable ppdvInfo = pesql.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 5 AND empresa_id = " + Empresa).Tables[0];

                                        if (ppdvInfo.Rows.Count > 0)
                                        {
                                            if (!string.IsNullOrEmpty(ppdvInfo.Rows[0]["campo_valor"].ToString()))
                                                qPedV2 = Convert.ToInt32(ppdvInfo.Rows[0]["campo_valor"]) + 1;
                                            else
                                                qPedV2 = 1;
                                        }
                                        else
                                            qPedV2 = 1;

                                        StrSQL = CriaPedido(DateTime.Now, vendedorOrdem, Convert.ToDouble(valorNota), Convert.ToInt32(txtCNPJForn.Tag), "", 0, 0, vendedorPadrao, 1, false,
                                            Convert.ToInt32(nPedido), 0, qPedV2);
                                        ListaPesquisa.Add(StrSQL);

                                        ListaPesquisa.Add("UPDATE empresa_parametro SET campo_valor = " + qPedV2.ToString() + " WHERE item = 5 AND empresa_id = " + Empresa);
                                    }
                                }
                            }
                        }

                        // Writes one sales item per live produced row that has a price row, on
                        // order ppdv. unitario is the estoque_venda price rounded to
                        // casas_unitario places. Tax rates, CFO and weight are copied from the
                        // product. The item number advances only when a row is written.
                        for(int y = 0; y < dtItensProduzir.Rows.Count; y++)
                        {
                            if ((dtItensProduzir.Rows[y].RowState == DataRowState.Deleted) || (dtItensProduzir.Rows[y].RowState == DataRowState.Detached))
                            {

                            }
                            else
                            {
                                custos = dtCustos.Select("codigo = '" + dtItensProduzir.Rows[y]["codigo"]?.ToString() + "'");
                                if (custos.Length != 0)
                                {
                                    StrSQL = "INSERT INTO pedido_item(" +
                                        "atualizou_estoque, " +
                                        " codigo, " +
                                        " empresa_id, " +
                                        " estoque_id, " +
                                        " item, " +
                                        " marca, " +
                                        " observacao, " +
                                        " pedido, " +
                                        " produto, " +
                                        " produto_id, " +
                                        " quantidade, " +
                                        " tipo_produto, " +
                                        " unidade, " +
                                        " unidade_nro," +
                                        "unitario, " +
                                        " uso," +
                                        "n_os, " + 
                                        " teto, " + //0 estoque
                                        " imp_vii, " +
                                        " ipi," +
                                        " operacao," +
                                        " cfo," +
                                        "pis," +
                                        "cofins, " +
                                        "icms_percentual," +
                                        "peso," +
                                        "grade," +
                                        "conta_despesa, " +
                                        "centro_custo) VALUES(false, '" + dtItensProduzir.Rows[y]["codigo"]?.ToString().Replace("'", "''") + "', " + Empresa + ", " +
                                        dtItensProduzir.Rows[y]["record_id"]?.ToString() + ", " + itemPedido.ToString() + ", '" + custos[0]["Marca"]?.ToString().Replace("'", "''") + "', '', " +
                                        ppdv.ToString() + ", '" + dtItensProduzir.Rows[y]["produto"]?.ToString().Replace("'", "''") + "', " +
                                       dtItensProduzir.Rows[y]["record_id"]?.ToString() + ", " + dtItensProduzir.Rows[y]["quantidade"].ToString().Replace(".", "").Replace(",", ".") + ", 1, '" + dtItensProduzir.Rows[y]["unidade"].ToString().Replace("'", "''") + "', " + dtItensProduzir.Rows[y]["unidade_nro"].ToString() + ", " +
                                         Convert.ToDouble(custos[0]["valor"]).ToString("n" + casas_unitario.ToString()).Replace(".", "").Replace(",", ".") + ",1,0, 0, " +
                                         custos[0]["icmsv"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                         custos[0]["percentual_ipi"].ToString().Replace(".", "").Replace(",", ".") + ", false, '" +
                                         custos[0]["cfo_saida"].ToString().Replace("'", "''") + "', " +
                                         custos[0]["aliquota_pis"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["aliquota_cofins"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["icmsv"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["peso"].ToString().Replace(".", "").Replace(",", ".") + ", 0,0,0)";
                                    // Only rows with a matching dtCustos entry reach this point,
                                    // so item numbers stay gapless.
                                    ListaPesquisa.Add(StrSQL);

                                    itemPedido++;
                                }
                            }
                        }

                        // When split, the tipo 4 and note items go to the second order and start
                        // again at 1. Otherwise they continue after the produced items on the same
                        // order.
                        itemPedido = ckSepPedido.Checked ? 1 : itemPedido;

                        // tipo 4 structure rows become sales items priced at custo_mercadoria.
                        // This loop has no row-state check, and rows without a price row are
                        // skipped.
                        for(int y = 0; y < dtEstrutura.Rows.Count; y++)
                        {
                            if(dtEstrutura.Rows[y]["tipo"].ToString() == "4")
                            {
                                // custos doubles as the existence check and as the source of
                                // brand, tax rates, CFO and weight for the item.
                                custos = dtCustos.Select("codigo = '" + dtEstrutura.Rows[y]["codigo"]?.ToString() + "'");
                                if (custos.Length == 0)
                                    continue;
                                // The unit abbreviation and id come from dtUnidade. A missing
                                // abbreviation throws at UniInfoV[0].
                                DataRow[] UniInfoV = dtUnidade.Select("abreviado = '" + dtEstrutura.Rows[y]["unidade"]?.ToString() + "'");

                                StrSQL = "INSERT INTO pedido_item(" +
                                        "atualizou_estoque, " +
                                        " codigo, " +
                                        " empresa_id, " +
                                        " estoque_id, " +
                                        " item, " +
                                        " marca, " +
                                        " observacao, " +
                                        " pedido, " +
                                        " produto, " +
                                        " produto_id, " +
                                        " quantidade, " +
                                        " tipo_produto, " +
                                        " unidade, " +
                                        " unidade_nro," +
                                        "unitario, " +
                                        " uso," +
                                        "n_os, " +
                                        " teto, " + //0 estoque
                                        " imp_vii, " +
                                        " ipi," +
                                        " operacao," +
                                        " cfo," +
                                        "pis," +
                                        "cofins, " +
                                        "icms_percentual," +
                                        "peso," +
                                        "grade," +
                                        "conta_despesa, " +
                                        "centro_custo) VALUES(false, '" + dtEstrutura.Rows[y]["Codigo"]?.ToString().Replace("'", "''") + "', " + Empresa + ", " +
                                        dtEstrutura.Rows[y]["record_id"]?.ToString() + ", " + itemPedido.ToString() + ", '" + custos[0]["Marca"]?.ToString().Replace("'", "''") + "', '', " +
                                        (ckSepPedido.Checked ? qPedV2 : ppdv).ToString() + ", '" + dtEstrutura.Rows[y]["produto"]?.ToString().Replace("'", "''") + "', " +
                                       dtEstrutura.Rows[y]["record_id"]?.ToString() + ", " + dtEstrutura.Rows[y]["Quantidade"].ToString().Replace(".", "").Replace(",", ".") + ", 1, '" + UniInfoV[0]["abreviado"]?.ToString().Replace("'", "''") + "', " + UniInfoV[0]["record_id"]?.ToString() + ", " +
                                         Convert.ToDouble(custos[0]["custo_mercadoria"]).ToString().Replace(".", "").Replace(",", ".") + ",1,0, 0, " +
                                         custos[0]["icmsv"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                         custos[0]["percentual_ipi"].ToString().Replace(".", "").Replace(",", ".") + ", false, '" +
                                         custos[0]["cfo_saida"].ToString().Replace("'", "''") + "', " +
                                         custos[0]["aliquota_pis"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["aliquota_cofins"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["icmsv"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["peso"].ToString().Replace(".", "").Replace(",", ".") + ", 0,0,0)";
                                ListaPesquisa.Add(StrSQL);
                                itemPedido++;
                            }
                        }

                        // Only note rows flagged utSaldoRes become sales items. Their quantity is
                        // saldo_futuro and their price is custo_mercadoria. produto_id gets the
                        // note row's record_id, while estoque_id gets its estoque_id.
                        if (dtNotasCompra.Rows.Count > 0)
                        {
                            for(int y = 0; y < dtNotasCompra.Rows.Count; y++)
                            {
                                // The flag was already normalized to a bool in the note loop
                                // above, so this conversion does not fail on empty or DBNull
                                // values.
                                if(Convert.ToBoolean(dtNotasCompra.Rows[y]["utSaldoRes"]))
                                {
                                    custos = dtCustos.Select("codigo = '" + dtNotasCompra.Rows[y]["codigo"]?.ToString() + "'");
                                    if (custos.Length == 0)
                                        continue;

                                    // The unit is taken from the structure row with the same code
                                    // when one exists. Otherwise the note row's own unit is used.
                                    DataRow[] uf = dtEstrutura.Select("codigo = '" + dtNotasCompra.Rows[y]["codigo"]?.ToString() + "'");
                                    DataRow[] UniInfoV;

                                    if(uf.Length != 0)
                                    {
                                        UniInfoV = dtUnidade.Select("abreviado = '" + uf[0]["unidade"]?.ToString() + "'");
                                    }    
                                    else
                                    {
                                        UniInfoV = dtUnidade.Select("abreviado = '" + dtNotasCompra.Rows[y]["unidade"]?.ToString() + "'");
                                    }

                                    StrSQL = "INSERT INTO pedido_item(" +
                                        "atualizou_estoque, " +
                                        " codigo, " +
                                        " empresa_id, " +
                                        " estoque_id, " +
                                        " item, " +
                                        " marca, " +
                                        " observacao, " +
                                        " pedido, " +
                                        " produto, " +
                                        " produto_id, " +
                                        " quantidade, " +
                                        " tipo_produto, " +
                                        " unidade, " +
                                        " unidade_nro," +
                                        "unitario, " +
                                        " uso," +
                                        "n_os, " +
                                        " teto, " + //0 estoque
                                        " imp_vii, " +
                                        " ipi," +
                                        " operacao," +
                                        " cfo," +
                                        "pis," +
                                        "cofins, " +
                                        "icms_percentual," +
                                        "peso," +
                                        "grade," +
                                        "conta_despesa, " +
                                        "centro_custo) VALUES(false, '" + dtNotasCompra.Rows[y]["Codigo"]?.ToString().Replace("'", "''") + "', " + Empresa + ", " +
                                        dtNotasCompra.Rows[y]["estoque_id"]?.ToString() + ", " + itemPedido.ToString() + ", '" + custos[0]["Marca"]?.ToString().Replace("'", "''") + "', '', " +
                                        (ckSepPedido.Checked ? qPedV2 : ppdv).ToString() + ", '" + dtNotasCompra.Rows[y]["produto"]?.ToString().Replace("'", "''") + "', " +
                                       dtNotasCompra.Rows[y]["record_id"]?.ToString() + ", " + dtNotasCompra.Rows[y]["saldo_futuro"].ToString().Replace(".", "").Replace(",", ".") + ", 1, '" + UniInfoV[0]["abreviado"]?.ToString().Replace("'", "''") + "', " + UniInfoV[0]["record_id"]?.ToString() + ", " +
                                         Convert.ToDouble(custos[0]["custo_mercadoria"]).ToString().Replace(".", "").Replace(",", ".") + ",1,0, 0, " +
                                         custos[0]["icmsv"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                         custos[0]["percentual_ipi"].ToString().Replace(".", "").Replace(",", ".") + ", false, '" +
                                         custos[0]["cfo_saida"].ToString().Replace("'", "''") + "', " +
                                         custos[0]["aliquota_pis"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["aliquota_cofins"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["icmsv"].ToString().Replace(".", "").Replace(",", ".") + "," +
                                         custos[0]["peso"].ToString().Replace(".", "").Replace(",", ".") + ", 0,0,0)";
                                    ListaPesquisa.Add(StrSQL);
                                    itemPedido++;
                                }
                                
                            }
                        }

                        // The document and name of the client are quoted for the caixa_movimento
                        // literals below.
                        String cnpjCliente = txtCNPJForn.Text.Replace("'", "''");
                        String nomeCliente = txtCliente.Text.Replace("'", "''");

                        // Removes earlier receivable rows for both linked numbers. When there is
                        // no second order, qPedV2 is 0, giving IN (ppdv, 0).
                        ListaPesquisa.Add("DELETE FROM caixa_movimento WHERE uso = 1 AND empresa_id = " + Empresa + "  AND pedido in(" + ppdv.ToString() + "," + qPedV2.ToString() + ")");
                        // One receivable row for ppdv. Its value is valor when split, or valor +
                        // valorNota otherwise. convenio_id carries the production order number and
                        // diversos_id carries the client Tag. The data and datalimitedesconto
                        // columns take the first ten characters of DateTime.Now.ToString(), so
                        // they depend on the culture's short date being exactly ten characters
                        // long.
                        StrSQL = "INSERT INTO caixa_movimento ( caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, cheque, parcela, parcelas, " +
                               " linha_digitavel, codigo_barra, juros_dia, nosso_numero, " +
                               " historico, convenio_id, cnpj_cic, valor, auxiliar, diversos_id,  " +
                               " nome_conta, hora, nota, cupom, data, status, numero, nrocomum, " +
                               " empresa_id, titulo, nome_rede, nome_administradora, " +
                               " datalimitedesconto, percentual_titulo, modelo_nota " +
                               "  ) VALUES ( " + (-1).ToString() + "," + 1.ToString() + "," + "NOW()" + "," + ppdv.ToString() + "," + 1.ToString() + ","
                               + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 1.ToString()
                               + "," + 1.ToString() + "," + "''" + "," + "''" + "," + 0.ToString() + "," + 0.ToString() + ","
                               + 1.ToString() + "," + (nPedido.ToString() + ", '" + cnpjCliente + "'") + "," + ((ckSepPedido.Checked ? valor : valor + valorNota)).ToString().Replace(".", "").Replace(",", ".") + "," + 0.ToString() + "," + txtCNPJForn.Tag.ToString() + "," +
                                "'" + nomeCliente + "'" + ",'" + System.DateTime.Now.ToString("HH:mm") + "'," + 0.ToString() + "," + 0.ToString() + ",'" + System.DateTime.Now.ToString().Substring(0, 10) + "'," + "false" + ",0,-1," + Empresa + ",0,'','', '" + System.DateTime.Now.ToString().Substring(0, 10) + "'," + 0.ToString() + "," + 0.ToString() + ")";

                        // Queued after the delete above, so only one row exists per order after
                        // the batch runs.
                        ListaPesquisa.Add(StrSQL);

                        // The second order gets its own receivable row with valorNota. The other
                        // columns are the same.
                        if (ckSepPedido.Checked)
                        {
                            StrSQL = "INSERT INTO caixa_movimento ( caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, cheque, parcela, parcelas, " +
                               " linha_digitavel, codigo_barra, juros_dia, nosso_numero, " +
                               " historico, convenio_id, cnpj_cic, valor, auxiliar, diversos_id,  " +
                               " nome_conta, hora, nota, cupom, data, status, numero, nrocomum, " +
                               " empresa_id, titulo, nome_rede, nome_administradora, " +
                               " datalimitedesconto, percentual_titulo, modelo_nota " +
                               "  ) VALUES ( " + (-1).ToString() + "," + 1.ToString() + "," + "NOW()" + "," + qPedV2.ToString() + "," + 1.ToString() + ","
                               + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 0.ToString() + "," + 1.ToString()
                               + "," + 1.ToString() + "," + "''" + "," + "''" + "," + 0.ToString() + "," + 0.ToString() + ","
                               + 1.ToString() + "," + (nPedido.ToString() + ", '" + cnpjCliente + "'") + "," + (valorNota).ToString().Replace(".", "").Replace(",", ".") + "," + 0.ToString() + "," + txtCNPJForn.Tag.ToString() + "," +
                                "'" + nomeCliente + "'" + ",'" + System.DateTime.Now.ToString("HH:mm") + "'," + 0.ToString() + "," + 0.ToString() + ",'" + System.DateTime.Now.ToString().Substring(0, 10) + "'," + "false" + ",0,-1," + Empresa + ",0,'','', '" + System.DateTime.Now.ToString().Substring(0, 10) + "'," + 0.ToString() + "," + 0.ToString() + ")";
                            ListaPesquisa.Add(StrSQL);
                        }

                        // The verification message is replaced on every close. It is deleted and
                        // then, if there are notes, written again as a single row on the order
                        // that holds the note items.
                        ListaPesquisa.Add("DELETE FROM mensagens WHERE empresa_id = " + Empresa + "  AND tipo = '18' and numero = " + (ckSepPedido.Checked ? qPedV2 : ppdv).ToString());
                        if (dtNotasCompra.Rows.Count > 0)
                        {
                            // A live note row always adds at least one entry, so the count is
                            // above zero whenever a live note row exists. For example,
                            // "12;ABC;345;2|12;ABC;345;1.5" is stored after its quotes are
                            // doubled.
                            if (lNotasVerificacao.Count > 0)
                            {
                                ListaPesquisa.Add("INSERT INTO mensagens(empresa_id, tipo, numero, sequencia, descricao, modelo_nota) VALUES(" +
                                    Empresa + " , '18', " + (ckSepPedido.Checked ? qPedV2 : ppdv).ToString() + ", 1, '" + String.Join("|", lNotasVerificacao).Replace("'", "''") + "'" + ", 0)");
                            }
                        }
                    }
                }

                // The number is shown on the form before the batch runs, so it appears even when
                // the save then fails.
                txtNumero.Text = nPedido.ToString();

                // Runs every queued statement in list order. Only a positive result counts as
                // success.
                Int64 retorno = ConsultaSQL.RetornaUpdate(ListaPesquisa);

                if (retorno > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception erro)
            {
                // Any error from building the list or from the database is shown to the user with
                // its message.
                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The same error is also logged with the form name, the method and the stack
                // trace, and then false is returned.
                sql_padrao_.relata_erros(this.Name, erro.Message, padrao.utilitarios.GetCurrentMethod(), erro.StackTrace.ToString());
                return false;
            }
        }
    }
}
