/*
 * Saves the order open on the form by building every INSERT, UPDATE and DELETE as text in
 * strConsultas and sending the whole list in one call to sql_.RetornaUpdate. A header order number
 * of zero takes the new-order path. That path draws the next number from empresa_parametro item 5,
 * or from MAX(pedido), and inserts the header, items with their lot data, ingredient rows, one
 * receivable in caixa_movimento, messages, commission and cost-centre rows. Any other number takes
 * the edit path, which runs only when the stored nome_maquina_uso matches this machine. It updates
 * the header, inserts or updates each line by the sign of record_id, deletes removed lines, and
 * deletes then re-inserts the dependent rows. After a successful write the order is reloaded
 * through Pesquisa_pedido and its number is handed to the Fa_10_10 form.
 */
using Mestre;
using Mestre.classes;
using Meus_Controles;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_23 : Form_pai2
    {
        #region Atualizar banco Novo/Existente
        /// <summary>
        /// Reports its outcome only through message boxes and relata_erros and returns nothing.
        /// Nothing happens unless Verifica_centro_custo() returns true. The choice between
        /// inserting and updating rests only on dts4.pedido.Rows[0]["pedido"] being zero.
        /// Statements are only collected until RetornaUpdate runs, so an exception while building
        /// them inside the try blocks leaves the database untouched by this method. Examples are a
        /// number that does not parse or an empty cbCambio.
        /// </summary>
        public void AtualizaBancoDados()
        {
            // strConsultas is a field, so it can still hold statements from an earlier save that
            // returned before RetornaUpdate, such as one stopped by an inactive vendor. Clearing
            // it keeps those statements out of this run's batch.
            this.strConsultas.Clear();

            // Set to true only after RetornaUpdate returns a value above zero. The reload and
            // hand-off blocks at the end of each path run only when it is true.
            bool vlGravado = false;

            // Becomes 1 when dts1.centro_custo_m has no rows. In the edit path it is checked at
            // the footer-message and cost-centre steps, both reached before any assignment of 1 in
            // that path, so at those checks it is still 0.
            long vSemCentroCusto = 0;
            up_estoque = 0;

            // Address type, written unquoted to pedido.tipo_endereco. It stays "1" for Cliente_id
            // 233, when cbEnderecos has no items, or when SelectedValue is null. Otherwise it
            // takes the text of the selected value, which must therefore be numeric for the SQL to
            // parse.
            string tipo_endereco = "1";
            
            if (Cliente_id != 233)
            {
                if (cbEnderecos.Items.Count > 0)
                {
                    if (cbEnderecos.SelectedValue != null)
                    {
                        tipo_endereco = cbEnderecos.SelectedValue.ToString();
                    }
                }
            }

            // Gate for the whole save. When it returns false, the method ends without touching
            // strConsultas, the header row or the database, and without any message from this
            // method.
            if (Verifica_centro_custo())
            {
                // Turns the position in cb_frete into the code stored in frete_por_conta.
                // Positions 0, 1 and 2 keep their own number, 3 gives 9, 4 gives 3 and 5 gives 4.
                // Any other index, including -1 when nothing is selected, keeps the starting 9.
                // Example: the fifth entry (index 4) is saved as 3, and the fourth (index 3) as 9.
                int vFrete_por_conta = 9;
                if (cb_frete.SelectedIndex == 0)
                {
                    vFrete_por_conta = 0;
                }
                else if (cb_frete.SelectedIndex == 1)
                {
                    vFrete_por_conta = 1;
                }
                else if (cb_frete.SelectedIndex == 2)
                {
                    vFrete_por_conta = 2;
                }
                else if (cb_frete.SelectedIndex == 3)
                {
                    vFrete_por_conta = 9;
                }
                else if (cb_frete.SelectedIndex == 4)
                {
                    vFrete_por_conta = 3;
                }
                else if (cb_frete.SelectedIndex == 5)
                {
                    vFrete_por_conta = 4;
                }

                // Commits a cell still in edit mode in grid1, so the value being typed reaches the
                // bound item rows before RowCount and the item values are read.
                // insereDescontoItens then runs on the committed rows before any header field is
                // copied.
                grid1.EndEdit();
                insereDescontoItens();
                // [pedido]
                this.dts4.pedido.Rows[0]["cliente_id"] = Cliente_id;
                // From here the form's values are copied into the single header row
                // dts4.pedido.Rows[0]. Both the INSERT and the UPDATE read most header values back
                // from this row. Columns not assigned here (status, destino, transferencia,
                // nrocomum, n_os, atualizou_estoque) are saved with whatever the row already held.
                this.dts4.pedido.Rows[0]["situacao"] = true;
                this.dts4.pedido.Rows[0]["vendedor"] = txtNumeroVendedor.Text;
                this.dts4.pedido.Rows[0]["pedido_original"] = txtPo.Text;
                this.dts4.pedido.Rows[0]["lancamento"] = DateTime.Now;
                this.dts4.pedido.Rows[0]["entrega"] = dateEntrega.Value;
                // hora is assigned twice. This value from dtHoraEntrega is overwritten four lines
                // below with the current clock time, so the row ends up holding the clock time.
                // The INSERT and the UPDATE, however, both take hora straight from dtHoraEntrega
                // and not from the row.
                this.dts4.pedido.Rows[0]["hora"] = dtHoraEntrega.Value.ToString("HH:mm:ss");
                this.dts4.pedido.Rows[0]["emissao"] = DateTime.Now;
                // itens is grid1.RowCount. It goes to pedido.itens and is also written as produtos
                // in the comissao row.
                this.dts4.pedido.Rows[0]["itens"] = grid1.RowCount;
                this.dts4.pedido.Rows[0]["plano_pagamento_id"] = plano_pagamento_id;
                this.dts4.pedido.Rows[0]["hora"] = DateTime.Now.ToString("HH:mm:ss");
                this.dts4.pedido.Rows[0]["total_pedido"] = Convert.ToDouble(label7.Text.ToString());
                // The vendor's commission rate is parsed the same way. The comissao INSERT further
                // down uses txtcomissaoVendedor's text directly rather than this row value.
                this.dts4.pedido.Rows[0]["comissao_vendedor"] = Convert.ToDouble(txtcomissaoVendedor.Text);
                // The carrier id is whatever object sits in txtCnpjTransp.Tag. Both statements
                // later concatenate it unquoted, so its text must be a number or empty.
                this.dts4.pedido.Rows[0]["transporte_id"] = txtCnpjTransp.Tag;
                // The code chosen from cb_frete above. It is written unquoted to
                // pedido.frete_por_conta in both paths.
                this.dts4.pedido.Rows[0]["frete_por_conta"] = vFrete_por_conta;

                //busca o ultimo PEDIDO e passa o proximo pedido para o formulario
                if ((int)this.dts4.pedido.Rows[0]["pedido"] == 0)
                {
                    long vPedido = 0;
                    long vPedidoProximo = 0;
                    // VerificaParametro(1, Empresa, false) is called before the counter is read.
                    // Its return value is not used by this method.
                    sql_padrao_.VerificaParametro(1, Empresa, false);

                    // The last order number used comes from the company's empresa_parametro row
                    // with item 5. A missing row (Rows[0] on an empty table), a null value or text
                    // that is not an integer all throw. The catch then falls back to the highest
                    // pedido already stored with uso = 1 for the company.
                    try
                    {
                        DataTable dtParametro = sql_.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE empresa_id =" + Empresa_id + " AND item = 5").Tables[0];
                        vPedido = Convert.ToInt32(dtParametro.Rows[0]["campo_valor"]);
                    }
                    catch
                    {
                        vPedido = sql_.RetornaScalar("SELECT MAX(pedido) FROM pedido WHERE empresa_id =" + Empresa_id + " AND uso = 1");
                    }
                    // Example: campo_valor 150 gives vPedido 150 and the new order 151. The number
                    // goes into the header row at once. The UPDATE that moves campo_valor to 151
                    // is only queued, so the counter advances only if the batch is written.
                    vPedidoProximo = vPedido + 1;

                    this.dts4.pedido.Rows[0]["pedido"] = vPedidoProximo;
                    // This counter UPDATE is the first statement in the batch, ahead of the
                    // header, item and dependent rows.
                    this.strConsultas.Add("UPDATE empresa_parametro SET campo_valor =" + vPedidoProximo + " WHERE empresa_id =" + Empresa_id + " AND item = 5");
                    // The outer try exists for its finally. Whether the batch succeeds, fails or
                    // throws, the three connections are closed and disposed when the new-order
                    // save ends.
                    try
                    {
                        try
                        {
                            // Lanca_Centro_custo and Atualiza_estoque run before the header INSERT
                            // is queued. The cost-centre rows inserted further down are read from
                            // dts1.centro_custo_m.
                            Lanca_Centro_custo();
                            Atualiza_estoque();
                            // Header INSERT with uso 1 and tipo 1. Values are spliced in as text.
                            // Dates are the first ten characters of each DateTime's ToString.
                            // total_pedido and comissao_vendedor get the comma rewrite: '.' is
                            // removed and ',' becomes '.', so 1.234,56 becomes 1234.56, which
                            // assumes the current culture writes decimals with a comma. With
                            // ckHoraServidor checked, emissao is the text Now() inside quotes.
                            // cambio is the first character of cbCambio.Text, so an empty combo
                            // throws ArgumentOutOfRangeException into the inner catch.
                            this.strConsultas.Add(" INSERT INTO pedido (empresa_id, uso, pedido, itens, cliente_id, situacao, emissao, entrega, vendedor,  em_uso, pedido_original, status, lancamento, venda_dia, caixa, tipo, destino, transferencia, transporte_id, possui_cupom, possui_nota, nrocomum, n_os, atualizou_estoque, plano_pagamento_id, hora, total_pedido, cambio_dia ,comissao_vendedor,frete_por_conta, cambio ,tipo_endereco, entregue) VALUES ( " +
                            String.Concat(
                            Empresa_id,                                                                                              //Número da empresa
                            ",", "1",
                            "," + this.dts4.pedido.Rows[0]["pedido"],                                                                //Número do PEDIDO
                            "," + this.dts4.pedido.Rows[0]["itens"],                                                                     //Número de itens
                            "," + this.dts4.pedido.Rows[0]["cliente_id"],                                                                // Cliente ID
                            "," + this.dts4.pedido.Rows[0]["situacao"],                                                                  // Situação
                            ",'" + (ckHoraServidor.Checked ? "Now()" : DateTime.Now.ToString("dd/MM/yyyy")) + "'",                               //Data de Emissão do Pedido
                            ",'" + this.dts4.pedido.Rows[0]["entrega"].ToString().Substring(0, 10) + "'",                               //Data de Entrega
                            "," + Convert.ToInt32(this.dts4.pedido.Rows[0]["vendedor"]),                                                                  //Vendedor
                            "," + "false",                                                                                           //Status de uso do PEDIDO
                            ",'" + this.dts4.pedido.Rows[0]["pedido_original"].ToString().Replace("'", "''") + "'",                                                    //PO/O.S
                            "," + this.dts4.pedido.Rows[0]["status"],
                            ",'" + this.dts4.pedido.Rows[0]["lancamento"].ToString().Substring(0, 10) + "'",                            //Data de lançamento
                            "," + "-1",
                            "," + "false",                                                                                           //Controle de Caixa
                            "," + "1",                                                                                               //Pedido
                            "," + this.dts4.pedido.Rows[0]["destino"],
                            "," + this.dts4.pedido.Rows[0]["transferencia"],
                            "," + this.dts4.pedido.Rows[0]["transporte_id"],                                                             //Transportadora ID
                            "," + "false",                                                                                           //Possui Cupom associado   true/false
                            "," + "false",                                                                                           //Possui Nota associado   true/false
                            "," + this.dts4.pedido.Rows[0]["nrocomum"],                                                                  // Número comum entre tabelas
                            "," + this.dts4.pedido.Rows[0]["n_os"],                                                                      // Ordem de Serviço
                            "," + this.dts4.pedido.Rows[0]["atualizou_estoque"],
                            "," + this.dts4.pedido.Rows[0]["plano_pagamento_id"],
                            ",'" + dtHoraEntrega.Value.ToString("HH:mm:ss") + "'",
                            "," + this.dts4.pedido.Rows[0]["total_pedido"].ToString().Replace(".", "").Replace(",", "."),
                            "," + Convert.ToDouble(txtCotacaoDia.Text).ToString(CultureInfo.InvariantCulture),
                            "," + this.dts4.pedido.Rows[0]["comissao_vendedor"].ToString().Replace(".", "").Replace(",", "."),
                            "," + this.dts4.pedido.Rows[0]["frete_por_conta"],
                            "," + cbCambio.Text.ToString().Substring(0,1),
                            "," + tipo_endereco,   // Tipo de Endereço
                            "," + ck_entregue.Checked.ToString()   // Indica se esse pedido já foi entregue
                            ) +
                            ")");

                            // Both strings are reused for every line. itenslotes is never filled
                            // in this path, so lines written by the plain INSERT get an empty
                            // lotes column.
                            string itens = "";
                            string itenslotes = "";
                            // Each item row becomes one pedido_item INSERT under vPedidoProximo,
                            // in table order. For lot-controlled lines the produtos_lote quantity
                            // updates are queued just before that line's INSERT.
                            for (int j = 0; j < this.dts4.pedido_item.Rows.Count; j++)
                            {
                                // insert_lote collects the lots of one line. Each entry is
                                // lote;quantidade;item;codigo;record_id, followed by ;tipo for
                                // tipos 1 and 12, and ends with '|'. Example: lots L1 (3) and L2
                                // (2) of item 4, code A, give "L1;3;4;A;r1;1|L2;2;4;A;r2;1|".
                                string insert_lote = "";

                                // Rows removed in the grid are skipped. In a new order they were
                                // never stored, and reading current values of a Deleted row would
                                // throw.
                                if ((this.dts4.pedido_item.Rows[j].RowState != DataRowState.Deleted) && (this.dts4.pedido_item.Rows[j].RowState != DataRowState.Detached))
                                {
                                    // dts3.estoque is cleared before each merge so that Rows[0]
                                    // below is the first stock row of this code only, lowest
                                    // record_id first.
                                    this.dts3.estoque.Clear();
                                    this.dts3.estoque.Merge(this.sql_estoque.RetornaDataSet(
                                            "SELECT codigo, quantidade, controla_lote FROM estoque WHERE empresa_id = " + Empresa_id +
                                            " AND codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"].ToString() + "' " +
                                            "ORDER BY record_id").Tables[0]);

                                    // A code with no row in estoque queues nothing for this line,
                                    // not even its pedido_item INSERT, so such a line is left out
                                    // of the saved order.
                                    if (this.dts3.estoque.Rows.Count > 0)
                                    {
                                        // Lot handling requires both the controla_lote flag and
                                        // the stock row's own controla_lote column to be true.
                                        // Otherwise the plain INSERT in the else branch is queued.
                                        if (controla_lote && Convert.ToBoolean(this.dts3.estoque.Rows[0]["controla_lote"]))
                                        {
                                            // tipo 1 takes every tipo 1 row in dtProdutosLote for
                                            // this code and line number whose validade is today or
                                            // later. Today is DateTime.Now.Date written as text in
                                            // the current culture and compared by
                                            // DataTable.Select.
                                            if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 1)
                                            {
                                                DataRow[] rows = this.dtProdutosLote.Select("" +
                                                "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                "AND item = " + this.dts4.pedido_item.Rows[j]["item"] + " " +
                                                "AND validade >= '" + DateTime.Now.Date.ToString() + "' " +
                                                "AND tipo = 1");

                                                // With no matching lot, insert_lote stays empty and
                                                // the line is still inserted, with an empty lotes
                                                // value.
                                                if (rows.Length != 0)
                                                {
                                                    for (int i = 0; i < rows.Length; i++)
                                                    {
                                                        insert_lote = insert_lote + rows[i]["lote"] + ";" + rows[i]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[i]["codigo"] + ";" + rows[i]["record_id"] + ";" + rows[i]["tipo"] + "|";
                                                        // Each chosen lot changes produtos_lote: with
                                                        // ckSaida checked its quantity is subtracted,
                                                        // otherwise added. The match is by code and lot name
                                                        // within the company. AND quantidade > 0 leaves a
                                                        // lot already at zero or below untouched. Example:
                                                        // lot L1 with 3 units and ckSaida checked gives
                                                        // quantidade = quantidade - 3.
                                                        string update_lote = "UPDATE produtos_lote " +
                                                        "SET quantidade = quantidade " + (ckSaida.Checked ? "- " : "+ ") + rows[i]["quantidade"] + " " +
                                                        "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                        "AND lote = '" + rows[i]["lote"] + "' " +
                                                        "AND quantidade > 0  " +
                                                        "AND empresa_id = " + Empresa_id + " ";
                                                        this.strConsultas.Add(update_lote);
                                                    }
                                                }

                                            }
                                            else if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 2)
                                            {
                                                // tipo 2 looks for the lot whose name is held in the
                                                // line's impostos column, within this code and line
                                                // number.
                                                DataRow[] rows = this.dtProdutosLote.Select("" +
                                                "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                "AND item = " + this.dts4.pedido_item.Rows[j]["item"] + " " +
                                                "AND lote = '" + this.dts4.pedido_item.Rows[j]["impostos"] + "'");

                                                // Only the first match is used. Its entry has five
                                                // fields with no trailing tipo, and its quantity is
                                                // always added back to produtos_lote, whatever
                                                // ckSaida says.
                                                if (rows.Length != 0)
                                                {
                                                    insert_lote = insert_lote + rows[0]["lote"] + ";" + rows[0]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[0]["codigo"] + ";" + rows[0]["record_id"] + "|";
                                                    string update_lote = "UPDATE produtos_lote " +
                                                    "SET quantidade = quantidade + " + rows[0]["quantidade"] + " " +
                                                    "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                    "AND lote = '" + rows[0]["lote"] + "' " +
                                                    "AND empresa_id = " + Empresa_id + " ";
                                                    this.strConsultas.Add(update_lote);
                                                }
                                            }
                                            else if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 12)
                                            {
                                                // tipo 12 takes every tipo 12 row in dtProdutosLote
                                                // for this code and line number, with no validade
                                                // condition.
                                                DataRow[] rows = this.dtProdutosLote.Select("" +
                                                "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                "AND item = " + this.dts4.pedido_item.Rows[j]["item"] + " " +
                                                "AND tipo = 12");

                                                if (rows.Length != 0)
                                                {
                                                    for (int i = 0; i < rows.Length; i++)
                                                    {
                                                        // Entries carry six fields, and each lot's quantity
                                                        // is always added to produtos_lote, with no
                                                        // quantidade > 0 condition.
                                                        insert_lote = insert_lote + rows[i]["lote"] + ";" + rows[i]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[i]["codigo"] + ";" + rows[i]["record_id"] + ";" + rows[i]["tipo"] + "|";
                                                        string update_lote = "UPDATE produtos_lote " +
                                                        "SET quantidade = quantidade + " + rows[i]["quantidade"] + " " +
                                                        "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                        "AND lote = '" + rows[i]["lote"] + "' " +
                                                        "AND empresa_id = " + Empresa_id + " ";
                                                        this.strConsultas.Add(update_lote);
                                                    }
                                                }
                                            }


                                            // Lot-controlled INSERT. Unlike the plain one, it
                                            // writes the impostos column and stores insert_lote in
                                            // lotes. string.Join over a one-element array returns
                                            // that element unchanged, so the trailing '|' is kept.
                                            // despesa, decimaisq and decimaisu are fixed at 0, 2
                                            // and 2. Empty teto, conta_despesa, centro_custo and
                                            // tax fields become 0, and decimal fields go through
                                            // the comma rewrite. A tipo other than 1, 2 or 12
                                            // still reaches here with empty lotes.
                                            itens = "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, atualizou_estoque, unidade, produto, tipo_produto, status,marca, unidade_nro, estoque_id ,quantidade, unitario, desconto, teto, tipo, operacao, custo, despesa, decimaisq, decimaisu, tabela, grade, produto_id, conta_despesa, centro_custo, cfo, pis, cofins, imp_vii, ipi, n_os, impostos,observacao, lotes, icms_percentual, frete, receita, peso) VALUES ( " + string.Join(",",
                                            Empresa_id,
                                            "1",
                                            vPedidoProximo,
                                            this.dts4.pedido_item.Rows[j]["item"],
                                            "'" + this.dts4.pedido_item.Rows[j]["codigo"].ToString().Replace("'", "''") + "'",
                                            this.dts4.pedido_item.Rows[j]["atualizou_estoque"],
                                            "'" + this.dts4.pedido_item.Rows[j]["unidade"] + "'",
                                            "'" + this.dts4.pedido_item.Rows[j]["produto"].ToString().Replace("'", "''") + "'",
                                            this.dts4.pedido_item.Rows[j]["tipo_produto"],
                                            this.dts4.pedido_item.Rows[j]["status"],
                                            "'" + this.dts4.pedido_item.Rows[j]["marca"].ToString().Replace("'", "''") + "'",
                                            this.dts4.pedido_item.Rows[j]["unidade_nro"],
                                            this.dts4.pedido_item.Rows[j]["estoque_id"],
                                            this.dts4.pedido_item.Rows[j]["quantidade"].ToString().Replace(".", "").Replace(",", "."),
                                            this.dts4.pedido_item.Rows[j]["unitario"].ToString().Replace(".", "").Replace(",", "."),
                                            this.dts4.pedido_item.Rows[j]["desconto"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["teto"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["teto"].ToString().Replace(".", "").Replace(",", ".")),
                                            this.dts4.pedido_item.Rows[j]["tipo"],
                                            this.dts4.pedido_item.Rows[j]["operacao"],
                                            this.dts4.pedido_item.Rows[j]["custo"],
                                            "0",
                                            "2",
                                            "2",
                                            this.dts4.pedido_item.Rows[j]["tabela"],
                                            "'" + this.dts4.pedido_item.Rows[j]["grade"] + "'",
                                            this.dts4.pedido_item.Rows[j]["produto_id"],
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["conta_despesa"]),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["centro_custo"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["centro_custo"]),
                                            "'" + this.dts4.pedido_item.Rows[j]["cfo"] + "'",
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["pis"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["pis"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["cofins"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["cofins"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["imp_vii"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["imp_vii"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["ipi"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["ipi"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["n_os"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["n_os"].ToString().Replace(".", "").Replace(",", "."),
                                            "'" + this.dts4.pedido_item.Rows[j]["impostos"].ToString() + "'",
                                            "'" + this.dts4.pedido_item.Rows[j]["observacao"].ToString().Replace("'", "''") + "'",
                                            "'" + string.Join("|", new string[]
                                                {
                                                    insert_lote
                                                }) + "'",
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["frete"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["frete"].ToString().Replace(".", "").Replace(",", "."),
                                            this.dts4.pedido_item.Rows[j]["receita"],
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["peso"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["peso"].ToString().Replace(".", "").Replace(",", ".")
                                        ) + ")";

                                            this.strConsultas.Add(itens);

                                        }
                                        else
                                        {
                                            // Plain INSERT, used when either lot flag is off. It
                                            // has the same columns without impostos, and lotes
                                            // comes from the empty itenslotes. Single quotes are
                                            // doubled in codigo, produto, marca and observacao, as
                                            // in the lot-controlled INSERT.
                                            itens = "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, atualizou_estoque, unidade, produto, tipo_produto, status,marca, unidade_nro, estoque_id, quantidade, unitario, desconto, teto, tipo, operacao, custo, despesa, decimaisq, decimaisu, tabela, grade, produto_id, conta_despesa, centro_custo, cfo, pis, cofins, imp_vii, ipi, n_os, observacao, lotes, icms_percentual, frete, receita, peso) VALUES ( " + string.Join(",",
                                            Empresa_id,
                                            "1",
                                            vPedidoProximo,
                                            this.dts4.pedido_item.Rows[j]["item"],
                                            "'" + this.dts4.pedido_item.Rows[j]["codigo"].ToString().Replace("'", "''") + "'",
                                            this.dts4.pedido_item.Rows[j]["atualizou_estoque"],
                                            "'" + this.dts4.pedido_item.Rows[j]["unidade"] + "'",
                                            "'" + this.dts4.pedido_item.Rows[j]["produto"].ToString().Replace("'", "''") + "'",
                                            this.dts4.pedido_item.Rows[j]["tipo_produto"],
                                            this.dts4.pedido_item.Rows[j]["status"],
                                            "'" + this.dts4.pedido_item.Rows[j]["marca"].ToString().Replace("'", "''") + "'",
                                            this.dts4.pedido_item.Rows[j]["unidade_nro"],
                                            this.dts4.pedido_item.Rows[j]["estoque_id"],
                                            this.dts4.pedido_item.Rows[j]["quantidade"].ToString().Replace(".", "").Replace(",", "."),
                                            this.dts4.pedido_item.Rows[j]["unitario"].ToString().Replace(".", "").Replace(",", "."),
                                            this.dts4.pedido_item.Rows[j]["desconto"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["teto"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["teto"].ToString().Replace(".", "").Replace(",", ".")),
                                            this.dts4.pedido_item.Rows[j]["tipo"],
                                            this.dts4.pedido_item.Rows[j]["operacao"],
                                            this.dts4.pedido_item.Rows[j]["custo"],
                                            "0",
                                            "2",
                                            "2",
                                            this.dts4.pedido_item.Rows[j]["tabela"],
                                            "'" + this.dts4.pedido_item.Rows[j]["grade"] + "'",
                                            this.dts4.pedido_item.Rows[j]["produto_id"],
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["conta_despesa"]),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["centro_custo"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["centro_custo"]),
                                            "'" + this.dts4.pedido_item.Rows[j]["cfo"] + "'",
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["pis"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["pis"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["cofins"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["cofins"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["imp_vii"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["imp_vii"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["ipi"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["ipi"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["n_os"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["n_os"].ToString().Replace(".", "").Replace(",", "."),
                                            "'" + this.dts4.pedido_item.Rows[j]["observacao"].ToString().Replace("'", "''") + "'",
                                            "'" + itenslotes + "'",
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString().Replace(".", "").Replace(",", "."),
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["frete"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["frete"].ToString().Replace(".", "").Replace(",", "."),
                                            this.dts4.pedido_item.Rows[j]["receita"],
                                            string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["peso"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["peso"].ToString().Replace(".", "").Replace(",", ".")
                                        ) + ")";

                                            this.strConsultas.Add(itens);
                                        }

                                    }

                                }
                            }

                            for (int c = 0; c < dtIngrediente.Rows.Count; c++)
                            {
                                if ((this.dtIngrediente.Rows[c].RowState != DataRowState.Deleted) && (this.dtIngrediente.Rows[c].RowState != DataRowState.Detached))
                                {
                                    strConsultas.Add("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, tempo_produto) VALUES(" + Empresa + ", 33 ," + vPedidoProximo + ", " + dtIngrediente.Rows[c]["item"] + ", '" + dtIngrediente.Rows[c]["codigo"] + "', '" + dtIngrediente.Rows[c]["produto"].ToString().Replace("'", "''") + "', " + Convert.ToDouble(dtIngrediente.Rows[c]["quantidade"]).ToString().Replace(".", "").Replace(",", ".") + ", '" + dtIngrediente.Rows[c]["codigo_pai"] + "')");
                                }
                            }

                            // convenio_id for the receivable starts as op_ind_agrupamento. It is
                            // replaced by convenio_id of the first dts1.caixa_movimento row when
                            // that table has rows. An empty value gives 0, and text that is not an
                            // integer is caught and also gives 0.
                            int vOnLine = op_ind_agrupamento;

                            if (this.dts1.caixa_movimento.Rows.Count > 0)
                            {
                                try
                                {
                                    vOnLine = Convert.ToInt32(string.IsNullOrEmpty(this.dts1.caixa_movimento.Rows[0]["convenio_id"].ToString()) ? "0" : this.dts1.caixa_movimento.Rows[0]["convenio_id"].ToString());
                                }
                                catch
                                {
                                    vOnLine = 0;
                                }
                            }

                            if (this.dts4.pedido.Rows.Count > 0)
                            {

                                // modelo_nota is used as the uso of the nota lookup. Both 9 and 0
                                // are looked up as 6, and other values pass unchanged. Example:
                                // modelo_nota 9 searches nota rows with uso = 6.
                                string n_uso = string.IsNullOrEmpty(modelo_nota.ToString()) ? "0" : modelo_nota.ToString();

                                if (n_uso == "9")
                                {
                                    n_uso = "6";
                                }

                                if (n_uso == "0")
                                {
                                    n_uso = "6";
                                }

                                Mestre.classes.comandos_sql ConsultaSQL2 = new comandos_sql();
                                // A separate comandos_sql instance reads any note already
                                // registered for this company and order number under that uso.
                                DataTable dtNotaCadastro = ConsultaSQL2.RetornaDataSet("SELECT nota, pedido, modelo_nota FROM nota WHERE empresa_id = " + Empresa_id + " AND  pedido = " + this.dts4.pedido.Rows[0]["pedido"] + " AND uso = " + n_uso).Tables[0];

                                // A match overwrites NotaNumero and modelo_nota with the stored
                                // note's values, and the receivable below then carries them. No
                                // match leaves both as they were.
                                if (dtNotaCadastro.Rows.Count > 0)
                                {
                                    NotaNumero = Convert.ToInt32(dtNotaCadastro.Rows[0]["nota"]);
                                    modelo_nota = Convert.ToInt32(dtNotaCadastro.Rows[0]["modelo_nota"]);
                                }

                            }

                            // One receivable (tipo 1) for the whole order: parcela 1 of 1,
                            // caixa_id and nrocomum -1, the customer id as diversos_id and
                            // cb_clientes text as nome_conta. vencimento is the database's NOW().
                            // data and datalimitedesconto are the first ten characters of the
                            // local clock's text. valor comes from label7 through the comma
                            // rewrite, so 1.250,00 is written as 1250.00.
                            string caixa_movimento = "INSERT INTO caixa_movimento ( caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, " +
                             " cheque, parcela, parcelas, linha_digitavel, codigo_barra, juros_dia, " +
                             " nosso_numero, historico, convenio_id, cnpj_cic, valor, auxiliar, " +
                             " diversos_id,  nome_conta, hora, nota, cupom, data, status, numero, nrocomum, empresa_id, titulo, nome_rede, nome_administradora, datalimitedesconto, percentual_titulo, modelo_nota "
                             + ") VALUES ( " + string.Join(",",
                                 "-1", // caixa_id
                                 "1", // tipo = 1 Receber
                                 "NOW()", // vencimento
                                 vPedidoProximo, // pedido
                                 "1", // uso
                                 "0", //banco
                                 "0", // agencia
                                 "0", // conta
                                 "0", // cheque
                                 "1", // parcela
                                 "1", // parcelas
                                 "''", //linha digitavel
                                 "''", // codigo_barra
                                 "0", //juros_dia
                                 "0", // nosso_numero
                                 "1", // historico
                                 vOnLine, // convenio_id
                                 "'" + Cnpj_cpf + "'", // cnpj_cic
                                 label7.Text.ToString().Replace(".", "").Replace(",", "."), // valor
                                 "0", // auxiliar
                                 Cliente_id, // diversos_id
                                 "'" + cb_clientes.Text.Replace("'", "''") + "'", // nome_conta
                                 "'" + DateTime.Now.ToString("HH:mm") + "'", // hora
                                 (string.IsNullOrEmpty(NotaNumero.ToString()) ? "0" : NotaNumero.ToString()), // nota
                                 (string.IsNullOrEmpty(CupomNumero.ToString()) ? "0" : CupomNumero.ToString()), // cupom provisório
                                 "'" + DateTime.Now.ToString().Substring(0, 10) + "'", // data
                                 "false",//status
                                 "0",//numero
                                 "-1",//nrocomum
                                 Empresa_id,
                                 "0",//titulo
                                 "''",//nome_rede
                                 "''",//nome_administradora
                                 "'" + DateTime.Now.ToString().Substring(0, 10) + "'",//datalimitedesconto
                                 "0",//percentual_titulo
                                 (string.IsNullOrEmpty(modelo_nota.ToString()) ? "0" : modelo_nota.ToString())
                             )
                             + ")";
                            this.strConsultas.Add(caixa_movimento);

                            // The footer text from txtRodapePedido is stored as message tipo 7
                            // under the order number, prefixed with '|'. An empty footer is saved
                            // as "|".
                            string vmensagemPedido = "|" + this.txtRodapePedido.Text.Replace("'", "''");

                            string vMensagem = " INSERT INTO mensagens (empresa_id, tipo, numero, sequencia, descricao, modelo_nota)  " +
                            " VALUES (" + Empresa_id + ",'7', " + vPedidoProximo + " , 0, '" + vmensagemPedido + "', 0) ";
                            this.strConsultas.Add(vMensagem);

                            List<string> lopi = new List<string>();
                            // Orders grouped into this one are saved as a single tipo 20 message,
                            // with the numbers from dtPedidosAgrupados joined by ';'. Example:
                            // rows 101 and 102 give "101;102". Without rows, no tipo 20 message is
                            // written.
                            if (dtPedidosAgrupados.Rows.Count > 0)
                            {
                                lopi.Clear();
                                for (int i = 0; i < dtPedidosAgrupados.Rows.Count; i++)
                                {
                                    lopi.Add(dtPedidosAgrupados.Rows[i]["pedidos"].ToString());
                                }
                                string vMensagemPedidoAgrupados = " INSERT INTO mensagens (empresa_id, tipo, numero, sequencia, descricao, modelo_nota)  " +
                                " VALUES (" + Empresa_id + ",'20', " + vPedidoProximo + " , 0, '" + string.Join(";", lopi) + "', 0) ";
                                this.strConsultas.Add(vMensagemPedidoAgrupados);
                            }

                            // ops_agrupamentos is saved as a tipo 26 message with sequencia 2,
                            // joined by ','. The same list drives the UPDATE that sets
                            // plano_pagamento_id to 1 on those uso 23 orders. Example: {10, 12}
                            // gives "10,12" and pedido in(10,12). An empty list skips both
                            // statements, which keeps an empty in() out of the SQL.
                            if (ops_agrupamentos.Count > 0)
                            {
                                string vMensagemPedidoAgrupados = " INSERT INTO mensagens (empresa_id, tipo, numero, sequencia, descricao, modelo_nota)  " +
                                " VALUES (" + Empresa_id + ",'26', " + vPedidoProximo + " , 2, '" + string.Join(",", ops_agrupamentos) + "', 0) ";
                                this.strConsultas.Add(vMensagemPedidoAgrupados);

                                string upd = "UPDATE pedido SET plano_pagamento_id  = 1 WHERE uso = 23 and empresa_id = " + Empresa + " and pedido in(" + string.Join(",", ops_agrupamentos) + ")";
                                strConsultas.Add(upd);
                            }

                            // One commission row per save. produtos is the item count; comissao is
                            // the rate text and valor the order total, both through the comma
                            // rewrite; total and nrocomum are 0. txtNumeroVendedor must hold an
                            // integer, or Convert.ToInt32 throws into the catch below.
                            string comissao = " INSERT INTO comissao (empresa_id, pedido, produtos, vendedor, comissao, valor, total, nrocomum) " +
                           " VALUES ( " + string.Join(",",
                           Empresa_id,
                           vPedidoProximo,
                           this.dts4.pedido.Rows[0]["itens"],
                            Convert.ToInt32(txtNumeroVendedor.Text),
                            txtcomissaoVendedor.Text.Replace(".", "").Replace(",", "."),
                            label7.Text.Replace(".", "").Replace(",", "."),
                            "0",
                            "0"
                           ) + ")";
                            this.strConsultas.Add(comissao);

                            // Atualiza_estoque_ref is given the new order number after the
                            // commission row has been queued.
                            Atualiza_estoque_ref(vPedidoProximo);

                            // Referenced purchase notes are saved as one tipo 18 message, joined
                            // by '|'. It is written only when notas_ref_compra has entries.
                            if (this.notas_ref_compra.Count > 0)
                            {
                                string v_mensagem_nf_ref = "INSERT INTO mensagens(empresa_id, tipo, numero, sequencia, descricao, modelo_nota) " +
                                "VALUES(" + Empresa_id + " , '18', " + vPedidoProximo + ", 0, '" + string.Join("|", notas_ref_compra) + "', 0)";
                                this.strConsultas.Add(v_mensagem_nf_ref);
                            }

                            // Each row of dts1.centro_custo_m becomes one INSERT. Empty fields are
                            // written as 0, or '' for data. A non-empty nrocomum is replaced by
                            // this order's number. The comissao variable is reused to hold these
                            // statements. With no rows, nothing is inserted and vSemCentroCusto
                            // becomes 1.
                            if (this.dts1.centro_custo_m.Rows.Count > 0)
                            {
                                for (int c = 0; c < this.dts1.centro_custo_m.Rows.Count; c++)
                                {
                                    comissao = " INSERT INTO centro_custo_m  ( empresa_id, auxiliar, auxiliar_c, valor, data, nrocomum, tipo, id_pedido, quantidade, pedido, uso) " +
                                    " VALUES ( " + string.Join(",",
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["empresa_id"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["empresa_id"]),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["auxiliar"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["auxiliar"]),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["auxiliar_c"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["auxiliar_c"]),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["valor"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["valor"].ToString().Replace(".", "").Replace(",", ".")),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["data"].ToString()) ? "''" : "'" + this.dts1.centro_custo_m.Rows[c]["data"].ToString() + "'"),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["nrocomum"].ToString()) ? "0" : this.dts4.pedido.Rows[0]["pedido"]),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["tipo"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["tipo"]),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["id_pedido"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["id_pedido"]),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["quantidade"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["quantidade"].ToString().Replace(".", "").Replace(",", ".")),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["pedido"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["pedido"]),
                                    (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["uso"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["uso"])
                                    ) + ")";

                                    this.strConsultas.Add(comissao);
                                }
                            }
                            else
                            {
                                vSemCentroCusto = 1;
                            }

                            // Sends every queued statement through sql_ in one call. A result
                            // above zero is the only success signal this method checks.
                            long AtualizaRetorno = this.sql_.RetornaUpdate(this.strConsultas);

                            // devolucao is set to false here, again on success and again in the
                            // finally, so it ends false whichever way the batch went.
                            devolucao = false;

                            if (AtualizaRetorno > 0)
                            {
                                vlGravado = true;
                                devolucao = false;

                                itens = "";
                                itenslotes = "";

                                MessageBox.Show("Pedido atualizado com sucesso!", "Atenção",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                            else
                            {
                                // A result of zero or less is logged and shown. vlGravado stays
                                // false, so the form is not reloaded and txtPedido keeps its
                                // previous text.
                                sql_padrao_.relata_erros(this.Name, "Erro ao salvar dados!", "AtualizaBancoDados()_pedido_existente", "");
                                vlGravado = false;
                                MessageBox.Show("Erro!", "Atenção...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from building or sending is shown and logged with its
                            // stack trace. vlGravado stays false, so the block after the finally
                            // does nothing.
                            MessageBox.Show(ex.Message);
                            sql_padrao_.relata_erros(this.Name, ex.Message, "AtualizaBancoDados()_novo pedido", ex.StackTrace);
                        }

                    }
                    finally
                    {
                        // Runs after success, failure or exception: the connections of sql_,
                        // sql_estoque and sql_ref are closed and then disposed.
                        devolucao = false;
                        this.sql_.con.Close();
                        this.sql_estoque.con.Close();
                        this.sql_ref.con.Close();

                        this.sql_.con.Dispose();
                        this.sql_estoque.con.Dispose();
                        this.sql_ref.con.Dispose();

                    }

                    // After a successful insert, txtPedido shows the new number. The cached order,
                    // note, model, cupom and OS numbers are zeroed before Pesquisa_pedido(false)
                    // runs, with PEDIDO and chamada_nota true only for the length of that call.
                    if (vlGravado == true)
                    {
                        txtPedido.Text = vPedidoProximo.ToString();
                        PedidoNumero = 0;
                        NotaNumero = 0;
                        modelo_nota = 0;
                        CupomNumero = 0;
                        osNumero = 0;
                        PEDIDO = true;
                        chamada_nota = true;
                        Pesquisa_pedido(false);
                        txtPedido.Focus();
                        chamada_nota = false;
                        PEDIDO = false;
                        btnVoltarP.Enabled = true;
                        btnAvancarP.Enabled = true;

                        // abrir is read right after verifica_form("Fa_10_10"). When it is false,
                        // Fa_10_10 is restored to normal size and focused, and the order number is
                        // placed in its txt_pedido. The TAB sent afterwards moves focus out of
                        // that field as if the user had typed the number and left it.
                        verifica_form("Fa_10_10");
                        if (!abrir)
                        {
                            Fa_10_10.fa_10_10.Focus();
                            Fa_10_10.fa_10_10.WindowState = System.Windows.Forms.FormWindowState.Normal;
                            Fa_10_10.fa_10_10.txt_pedido.Text = this.dts4.pedido.Rows[0]["pedido"].ToString();
                            Fa_10_10.fa_10_10.txt_pedido.Focus();
                            SendKeys.Send("{TAB}");
                        }
                    }

                }
                else
                {
                    // Edit path. The stored row's nome_maquina_uso is compared with this machine's
                    // name, both trimmed, and only an exact match allows the update. When no
                    // stored row matches this company, uso 1 and number, neither branch runs and
                    // the method ends without a message.
                    DataTable dtPedido = sql_.RetornaDataSet("SELECT nome_maquina_uso FROM pedido WHERE empresa_id =" + Empresa_id + " AND uso = 1 AND pedido =" + this.dts4.pedido.Rows[0]["pedido"]).Tables[0];
                    if (dtPedido.Rows.Count > 0)
                    {
                        if (dtPedido.Rows[0]["nome_maquina_uso"].ToString().Trim() == Environment.MachineName.ToString().Trim())
                        {
                            try
                            {
                                // The same two helpers as in the new-order path run before the
                                // header UPDATE is queued.
                                Lanca_Centro_custo();
                                Atualiza_estoque();
                                // Header UPDATE for the stored order. Unlike the INSERT,
                                // lancamento, entrega and emissao are written from the row values'
                                // full ToString, date and time. atualizou_estoque and nrocomum are
                                // rewritten too, and situacao is always set to true. With
                                // ckHoraServidor checked, emissao gets the text Now() between
                                // quotes. The WHERE matches company, order number and uso 1.
                                this.strConsultas.Add("UPDATE pedido SET  " +
                                "cliente_id =" + this.dts4.pedido.Rows[0]["cliente_id"] +
                                ", situacao = true, atualizou_estoque =" + this.dts4.pedido.Rows[0]["atualizou_estoque"] +
                                ", vendedor = " + Convert.ToInt32(this.dts4.pedido.Rows[0]["vendedor"]) +
                                ", pedido_original = '" + this.dts4.pedido.Rows[0]["pedido_original"].ToString().Replace("'", "''") +
                                "', lancamento  = '" + this.dts4.pedido.Rows[0]["lancamento"] +
                                "', entrega = '" + this.dts4.pedido.Rows[0]["entrega"] +
                                "', emissao = '" + (ckHoraServidor.Checked ? "Now()" : this.dts4.pedido.Rows[0]["emissao"]) +
                                "', itens = " + this.dts4.pedido.Rows[0]["itens"] +
                                ", plano_pagamento_id =" + this.dts4.pedido.Rows[0]["plano_pagamento_id"] +
                                ", hora = '" + dtHoraEntrega.Value.ToString("HH:mm:ss") +
                                "', total_pedido = " + this.dts4.pedido.Rows[0]["total_pedido"].ToString().Replace(".", "").Replace(",", ".") +
                                ", comissao_vendedor = " + this.dts4.pedido.Rows[0]["comissao_vendedor"].ToString().Replace(".", "").Replace(",", ".") +
                                ", cambio_dia = " + Convert.ToDouble(txtCotacaoDia.Text).ToString(CultureInfo.InvariantCulture) +
                                ", nrocomum = " + this.dts4.pedido.Rows[0]["nrocomum"] +
                                ", transporte_id = " + this.dts4.pedido.Rows[0]["transporte_id"] +
                                ", cambio = " + cbCambio.Text.ToString().Substring(0, 1) +
                                ", frete_por_conta = " + this.dts4.pedido.Rows[0]["frete_por_conta"] +
                                ", tipo_endereco = " + tipo_endereco +
                                ", entregue = " + ck_entregue.Checked.ToString() +
                                " WHERE empresa_id = " + Empresa_id + " AND pedido = " + this.dts4.pedido.Rows[0]["pedido"] + " AND uso = 1");

                                // itenslote keeps its empty value for the rest of the method, so
                                // every plain INSERT or UPDATE below writes an empty lotes value.
                                string itens = "";
                                string itenslote = "";

                                //Grava itens
                                for (int j = 0; j < this.dts4.pedido_item.Rows.Count; j++)
                                {
                                    // Reset for each line, with the same entry layout as in the
                                    // new-order path.
                                    string insert_lote = "";

                                    //Se o item for adicionado e removido no mesmo momento não irar enviar o item grvado, pois a grid encontra-se em deletado.
                                    if ((this.dts4.pedido_item.Rows[j].RowState != DataRowState.Deleted) && (this.dts4.pedido_item.Rows[j].RowState != DataRowState.Detached))
                                    {
                                        //Verifica se item e novo
                                        if ((long)this.dts4.pedido_item.Rows[j]["record_id"] < 0)
                                        {

                                            // A negative record_id marks a line added since the
                                            // order was loaded; it is inserted under the existing
                                            // order number. The (long) cast unboxes, so record_id
                                            // must hold a 64-bit value. As in the new-order path,
                                            // a code with no stock row queues nothing.
                                            this.dts3.estoque.Clear();
                                            this.dts3.estoque.Merge(this.sql_estoque.RetornaDataSet(
                                                "SELECT codigo, quantidade, controla_lote FROM estoque WHERE empresa_id = " + Empresa_id +
                                                " AND codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                "ORDER BY record_id").Tables[0]);

                                            if (this.dts3.estoque.Rows.Count > 0)
                                            {
                                                // Lot handling again needs both the controla_lote
                                                // flag and the stock row's controla_lote to be true.
                                                if (controla_lote && Convert.ToBoolean(this.dts3.estoque.Rows[0]["controla_lote"]))
                                                {

                                                    if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 1)
                                                    {
                                                        // For a new line of tipo 1 the lookup has no item
                                                        // filter. Every tipo 1 row in dtProdutosLote for
                                                        // this code with validade today or later is taken,
                                                        // whichever line it was chosen for. Each lot is
                                                        // subtracted or added according to ckSaida, only
                                                        // where the stored quantity is above zero.
                                                        DataRow[] rows = this.dtProdutosLote.Select("" +
                                                        "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                        "AND validade >= '" + DateTime.Now.Date.ToString() + "' " +
                                                        "AND tipo = 1");

                                                        if (rows.Length != 0)
                                                        {
                                                            for (int i = 0; i < rows.Length; i++)
                                                            {
                                                                insert_lote = insert_lote + rows[i]["lote"] + ";" + rows[i]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[i]["codigo"] + ";" + rows[i]["record_id"] + ";" + rows[i]["tipo"] + "|";

                                                                string update_lote = "UPDATE produtos_lote " +
                                                                "SET quantidade = quantidade " + (ckSaida.Checked ? "- " : "+ ") + rows[i]["quantidade"] + " " +
                                                                "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                                "AND lote = '" + rows[i]["lote"] + "' " +
                                                                "AND quantidade > 0  " +
                                                                "AND empresa_id = " + Empresa_id + " ";
                                                                this.strConsultas.Add(update_lote);
                                                            }
                                                        }
                                                    }
                                                    else if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 2)
                                                    {
                                                        // tipo 2: the first lot named by the line's impostos
                                                        // value within this code and line number, with its
                                                        // quantity added back.
                                                        DataRow[] rows = this.dtProdutosLote.Select("" +
                                                        "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                        "AND item = " + this.dts4.pedido_item.Rows[j]["item"] + " " +
                                                        "AND lote = '" + this.dts4.pedido_item.Rows[j]["impostos"] + "'");

                                                        if (rows.Length != 0)
                                                        {
                                                            insert_lote = insert_lote + rows[0]["lote"] + ";" + rows[0]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[0]["codigo"] + ";" + rows[0]["record_id"] + "|";
                                                            string update_lote = "UPDATE produtos_lote " +
                                                            "SET quantidade = quantidade + " + rows[0]["quantidade"] + " " +
                                                            "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                            "AND lote = '" + rows[0]["lote"] + "' " +
                                                            "AND empresa_id = " + Empresa_id + " ";
                                                            this.strConsultas.Add(update_lote);
                                                        }
                                                    }
                                                    else if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 12)
                                                    {
                                                        // tipo 12: every tipo 12 lot of this code and line
                                                        // number, each with its quantity added.
                                                        DataRow[] rows = this.dtProdutosLote.Select("" +
                                                        "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                        "AND item = " + this.dts4.pedido_item.Rows[j]["item"] + " " +
                                                        "AND tipo = 12");

                                                        if (rows.Length != 0)
                                                        {
                                                            for (int i = 0; i < rows.Length; i++)
                                                            {
                                                                insert_lote = insert_lote + rows[i]["lote"] + ";" + rows[i]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[i]["codigo"] + ";" + rows[i]["record_id"] + ";" + rows[i]["tipo"] + "|";

                                                                string update_lote = "UPDATE produtos_lote " +
                                                                "SET quantidade = quantidade + " + rows[i]["quantidade"] + " " +
                                                                "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                                "AND lote = '" + rows[i]["lote"] + "' " +
                                                                "AND empresa_id = " + Empresa_id + " ";
                                                                this.strConsultas.Add(update_lote);
                                                            }
                                                        }
                                                    }

                                                    // INSERT for a new lot-controlled line, taking the
                                                    // order number from the header row. Here
                                                    // conta_despesa and centro_custo also pass through
                                                    // the comma rewrite, which leaves whole numbers
                                                    // unchanged: 15 stays 15.
                                                    string insert_itens = "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, atualizou_estoque, unidade, produto, tipo_produto, status,marca, unidade_nro, estoque_id, quantidade, unitario, desconto, teto, tipo, operacao, custo, despesa, decimaisq, decimaisu, tabela, grade, produto_id, conta_despesa, centro_custo, cfo, pis, cofins, imp_vii, ipi, n_os, impostos ,observacao, lotes, icms_percentual, frete, receita, peso) VALUES ( " + string.Join(",",
                                                    Empresa_id,
                                                    "1",
                                                    this.dts4.pedido.Rows[0]["pedido"],
                                                    this.dts4.pedido_item.Rows[j]["item"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["codigo"].ToString().Replace("'", "''") + "'",
                                                    this.dts4.pedido_item.Rows[j]["atualizou_estoque"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["unidade"] + "'",
                                                    "'" + this.dts4.pedido_item.Rows[j]["produto"].ToString().Replace("'", "''") + "'",
                                                    this.dts4.pedido_item.Rows[j]["tipo_produto"],
                                                    this.dts4.pedido_item.Rows[j]["status"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["marca"].ToString().Replace("'", "''") + "'",
                                                    this.dts4.pedido_item.Rows[j]["unidade_nro"],
                                                    this.dts4.pedido_item.Rows[j]["estoque_id"],
                                                    this.dts4.pedido_item.Rows[j]["quantidade"].ToString().Replace(".", "").Replace(",", "."),
                                                    this.dts4.pedido_item.Rows[j]["unitario"].ToString().Replace(".", "").Replace(",", "."),
                                                    this.dts4.pedido_item.Rows[j]["desconto"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["teto"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["teto"].ToString().Replace(".", "").Replace(",", ".")),
                                                    this.dts4.pedido_item.Rows[j]["tipo"],
                                                    this.dts4.pedido_item.Rows[j]["operacao"],
                                                    this.dts4.pedido_item.Rows[j]["custo"],
                                                    "0",
                                                    "2",
                                                    "2",
                                                    this.dts4.pedido_item.Rows[j]["tabela"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["grade"] + "'",
                                                    this.dts4.pedido_item.Rows[j]["produto_id"],
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString().Replace(".", "").Replace(",", ".")),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["centro_custo"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["centro_custo"].ToString().Replace(".", "").Replace(",", ".")),
                                                    "'" + this.dts4.pedido_item.Rows[j]["cfo"] + "'",
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["pis"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["pis"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["cofins"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["cofins"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["imp_vii"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["imp_vii"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["ipi"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["ipi"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["n_os"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["n_os"].ToString().Replace(".", "").Replace(",", "."),
                                                    "'" + this.dts4.pedido_item.Rows[j]["impostos"].ToString() + "'",
                                                    "'" + this.dts4.pedido_item.Rows[j]["observacao"].ToString().Replace("'", "''") + "'",
                                                    "'" + string.Join("|", new string[]
                                                    {
                                                        insert_lote
                                                    }) + "'",
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["frete"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["frete"].ToString().Replace(".", "").Replace(",", "."),
                                                    this.dts4.pedido_item.Rows[j]["receita"],
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["peso"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["peso"].ToString().Replace(".", "").Replace(",", ".")
                                                    ) + ")";
                                                    this.strConsultas.Add(insert_itens);
                                                }
                                                else
                                                {
                                                    // INSERT for a new line without lot control. It
                                                    // leaves out impostos and writes the empty itenslote
                                                    // as lotes.
                                                    string insert_itens = "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, atualizou_estoque, unidade, produto, tipo_produto, status,marca, unidade_nro, estoque_id, quantidade, unitario, desconto, teto, tipo, operacao, custo, despesa, decimaisq, decimaisu, tabela, grade, produto_id, conta_despesa, centro_custo, cfo, pis, cofins, imp_vii, ipi, n_os, observacao, lotes, icms_percentual, frete, receita, peso) VALUES ( " + string.Join(",",
                                                    Empresa_id,
                                                    "1",
                                                    this.dts4.pedido.Rows[0]["pedido"],
                                                    this.dts4.pedido_item.Rows[j]["item"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["codigo"].ToString().Replace("'", "''") + "'",
                                                    this.dts4.pedido_item.Rows[j]["atualizou_estoque"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["unidade"] + "'",
                                                    "'" + this.dts4.pedido_item.Rows[j]["produto"].ToString().Replace("'", "''") + "'",
                                                    this.dts4.pedido_item.Rows[j]["tipo_produto"],
                                                    this.dts4.pedido_item.Rows[j]["status"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["marca"].ToString().Replace("'", "''") + "'",
                                                    this.dts4.pedido_item.Rows[j]["unidade_nro"],
                                                    this.dts4.pedido_item.Rows[j]["estoque_id"],
                                                    this.dts4.pedido_item.Rows[j]["quantidade"].ToString().Replace(".", "").Replace(",", "."),
                                                    this.dts4.pedido_item.Rows[j]["unitario"].ToString().Replace(".", "").Replace(",", "."),
                                                    this.dts4.pedido_item.Rows[j]["desconto"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["teto"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["teto"].ToString().Replace(".", "").Replace(",", ".")),
                                                    this.dts4.pedido_item.Rows[j]["tipo"],
                                                    this.dts4.pedido_item.Rows[j]["operacao"],
                                                    this.dts4.pedido_item.Rows[j]["custo"],
                                                    "0",
                                                    "2",
                                                    "2",
                                                    this.dts4.pedido_item.Rows[j]["tabela"],
                                                    "'" + this.dts4.pedido_item.Rows[j]["grade"] + "'",
                                                    this.dts4.pedido_item.Rows[j]["produto_id"],
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString().Replace(".", "").Replace(",", ".")),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["centro_custo"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["centro_custo"].ToString().Replace(".", "").Replace(",", ".")),
                                                    "'" + this.dts4.pedido_item.Rows[j]["cfo"] + "'",
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["pis"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["pis"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["cofins"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["cofins"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["imp_vii"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["imp_vii"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["ipi"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["ipi"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["n_os"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["n_os"].ToString().Replace(".", "").Replace(",", "."),
                                                    "'" + this.dts4.pedido_item.Rows[j]["observacao"].ToString().Replace("'", "''") + "'",
                                                    "'" + itenslote + "'",
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString().Replace(".", "").Replace(",", "."),
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["frete"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["frete"].ToString().Replace(".", "").Replace(",", "."),
                                                    this.dts4.pedido_item.Rows[j]["receita"],
                                                    string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["peso"].ToString()) ? "0" : this.dts4.pedido_item.Rows[j]["peso"].ToString().Replace(".", "").Replace(",", ".")
                                                    ) + ")";
                                                    this.strConsultas.Add(insert_itens);
                                                }

                                            }
                                        }
                                        else  //externo
                                        {

                                            // A stored line, with record_id zero or above. The
                                            // stock row is read again to choose between the UPDATE
                                            // that carries lot data and the one that does not. A
                                            // code with no stock row queues no UPDATE, so edits to
                                            // that line are not written.
                                            this.dts3.estoque.Clear();
                                            this.dts3.estoque.Merge(this.sql_estoque.RetornaDataSet(
                                                    "SELECT codigo, quantidade, controla_lote FROM estoque WHERE empresa_id = " + Empresa_id +
                                                    " AND codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                    "ORDER BY record_id").Tables[0]);

                                            if (this.dts3.estoque.Rows.Count > 0)
                                            {
                                                if (controla_lote && Convert.ToBoolean(this.dts3.estoque.Rows[0]["controla_lote"]))
                                                {
                                                    // tipo 1 for a stored line repeats the lookup by
                                                    // code and validade without an item filter. The
                                                    // produtos_lote UPDATE here has no quantidade > 0
                                                    // condition, so the lot is changed whatever its
                                                    // current quantity.
                                                    if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 1)
                                                    {
                                                        DataRow[] rows = this.dtProdutosLote.Select("" +
                                                        "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                        "AND validade >= '" + DateTime.Now.Date.ToString() + "' " +
                                                        "AND tipo = 1");

                                                        if (rows.Length != 0)
                                                        {
                                                            for (int i = 0; i < rows.Length; i++)
                                                            {
                                                                insert_lote = insert_lote + rows[i]["lote"] + ";" + rows[i]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[i]["codigo"] + ";" + rows[i]["record_id"] + ";" + rows[i]["tipo"] + "|";

                                                                string update_lote = "UPDATE produtos_lote " +
                                                                "SET quantidade = quantidade " + (ckSaida.Checked ? "- " : "+ ") + rows[i]["quantidade"] + " " +
                                                                "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                                "AND lote = '" + rows[i]["lote"] + "' " +
                                                                "AND empresa_id = " + Empresa_id + " ";
                                                                this.strConsultas.Add(update_lote);
                                                            }
                                                        }

                                                    }
                                                    else if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 2)
                                                    {
                                                        // tipo 2: the first lot named by impostos, quantity
                                                        // added back.
                                                        DataRow[] rows = this.dtProdutosLote.Select("" +
                                                        "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                        "AND item = " + this.dts4.pedido_item.Rows[j]["item"] + " " +
                                                        "AND lote = '" + this.dts4.pedido_item.Rows[j]["impostos"] + "'");

                                                        if (rows.Length != 0)
                                                        {
                                                            insert_lote = insert_lote + rows[0]["lote"] + ";" + rows[0]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[0]["codigo"] + ";" + rows[0]["record_id"] + "|";

                                                            string update_lote = "UPDATE produtos_lote " +
                                                            "SET quantidade = quantidade + " + rows[0]["quantidade"] + " " +
                                                            "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                            "AND lote = '" + rows[0]["lote"] + "' " +
                                                            "AND empresa_id = " + Empresa_id + " ";
                                                            this.strConsultas.Add(update_lote);
                                                        }
                                                    }
                                                    else if (Convert.ToInt32(this.dts4.pedido_item.Rows[j]["tipo"]) == 12)
                                                    {
                                                        // tipo 12: every tipo 12 lot of this code and line
                                                        // number, quantity added.
                                                        DataRow[] rows = this.dtProdutosLote.Select("" +
                                                       "codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                       "AND item = " + this.dts4.pedido_item.Rows[j]["item"] + " " +
                                                       "AND tipo = 12");

                                                        if (rows.Length != 0)
                                                        {
                                                            for (int i = 0; i < rows.Length; i++)
                                                            {
                                                                insert_lote = insert_lote + rows[i]["lote"] + ";" + rows[i]["quantidade"] + ";" + this.dts4.pedido_item.Rows[j]["item"] + ";" + rows[i]["codigo"] + ";" + rows[i]["record_id"] + ";" + rows[i]["tipo"] + "|";

                                                                string update_lote = "UPDATE produtos_lote " +
                                                                "SET quantidade = quantidade + " + rows[i]["quantidade"] + " " +
                                                                "WHERE codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' " +
                                                                "AND lote = '" + rows[i]["lote"] + "' " +
                                                                "AND empresa_id = " + Empresa_id + " ";
                                                                this.strConsultas.Add(update_lote);
                                                            }
                                                        }
                                                    }

                                                    // UPDATE of a stored lot-controlled line, found by
                                                    // company, the row's own pedido value, uso 1, codigo
                                                    // and record_id. The code in the WHERE is the row's
                                                    // current value. Empty centro_custo, conta_despesa
                                                    // and n_os become 0. pis, cofins, imp_vii, ipi,
                                                    // icms_percentual, frete and peso need a value,
                                                    // since they get only the comma rewrite. lotes is
                                                    // replaced by this save's insert_lote, and impostos
                                                    // is rewritten.
                                                    this.strConsultas.Add("  UPDATE pedido_item SET " +
                                                    "    item = " + this.dts4.pedido_item.Rows[j]["item"] +
                                                    ", atualizou_estoque = " + this.dts4.pedido_item.Rows[j]["atualizou_estoque"] +
                                                    ", produto = '" + this.dts4.pedido_item.Rows[j]["produto"].ToString().Replace("'", "''") +
                                                    "', quantidade = " + this.dts4.pedido_item.Rows[j]["quantidade"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", unitario = " + this.dts4.pedido_item.Rows[j]["unitario"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", desconto =  " + this.dts4.pedido_item.Rows[j]["desconto"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", operacao = " + this.dts4.pedido_item.Rows[j]["operacao"] +
                                                    ", custo = " + this.dts4.pedido_item.Rows[j]["custo"] +
                                                    ", tabela = " + this.dts4.pedido_item.Rows[j]["tabela"] +
                                                    ", centro_custo = " + ((string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["centro_custo"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["centro_custo"].ToString()))) +
                                                    ", conta_despesa = " + ((string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString()))) +
                                                    ", cfo = '" + this.dts4.pedido_item.Rows[j]["cfo"] +
                                                    "', pis = " + this.dts4.pedido_item.Rows[j]["pis"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", cofins = " + this.dts4.pedido_item.Rows[j]["cofins"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", imp_vii = " + this.dts4.pedido_item.Rows[j]["imp_vii"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", ipi =  " + this.dts4.pedido_item.Rows[j]["ipi"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", n_os = " + (string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["n_os"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["n_os"].ToString())) +
                                                    ", impostos = '" + this.dts4.pedido_item.Rows[j]["impostos"].ToString().Replace("'", "''") +
                                                    "', observacao = '" + this.dts4.pedido_item.Rows[j]["observacao"].ToString().Replace("'", "''") +
                                                    "', lotes = '" + string.Join("|", new string[]
                                                    {
                                                                insert_lote
                                                    }) +
                                                    "', icms_percentual =" + this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", frete =" + this.dts4.pedido_item.Rows[j]["frete"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", receita =" + this.dts4.pedido_item.Rows[j]["receita"] + "" +
                                                    ", peso = " + this.dts4.pedido_item.Rows[j]["peso"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", unidade = '" + this.dts4.pedido_item.Rows[j]["unidade"].ToString() + "' " +
                                                    ", marca = '" + this.dts4.pedido_item.Rows[j]["marca"].ToString().Replace("'", "''") + "' " +
                                                    "WHERE empresa_id = " + Empresa_id + " AND pedido = " + this.dts4.pedido_item.Rows[j]["pedido"] + " AND uso = 1 AND codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' AND record_id =" + this.dts4.pedido_item.Rows[j]["record_id"]);
                                                }
                                                else
                                                {
                                                    // The same UPDATE for lines without lot control.
                                                    // impostos is left out of the SET list, and lotes is
                                                    // set to the empty itenslote.
                                                    this.strConsultas.Add("  UPDATE pedido_item SET " +
                                                    "    item = " + this.dts4.pedido_item.Rows[j]["item"] +
                                                    ", atualizou_estoque = " + this.dts4.pedido_item.Rows[j]["atualizou_estoque"] +
                                                    ", produto = '" + this.dts4.pedido_item.Rows[j]["produto"].ToString().Replace("'", "''") +
                                                    "', quantidade = " + this.dts4.pedido_item.Rows[j]["quantidade"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", unitario = " + this.dts4.pedido_item.Rows[j]["unitario"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", desconto =  " + this.dts4.pedido_item.Rows[j]["desconto"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", operacao = " + this.dts4.pedido_item.Rows[j]["operacao"] +
                                                    ", custo = " + this.dts4.pedido_item.Rows[j]["custo"] +
                                                    ", tabela = " + this.dts4.pedido_item.Rows[j]["tabela"] +
                                                    ", centro_custo = " + (string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["centro_custo"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["centro_custo"].ToString())) +
                                                    ", conta_despesa = " + (string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["conta_despesa"].ToString())) +
                                                    ", cfo = '" + this.dts4.pedido_item.Rows[j]["cfo"] +
                                                    "', pis = " + this.dts4.pedido_item.Rows[j]["pis"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", cofins = " + this.dts4.pedido_item.Rows[j]["cofins"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", imp_vii = " + this.dts4.pedido_item.Rows[j]["imp_vii"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", ipi =  " + this.dts4.pedido_item.Rows[j]["ipi"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", n_os = " + (string.IsNullOrEmpty(this.dts4.pedido_item.Rows[j]["n_os"].ToString()) ? "0" : (this.dts4.pedido_item.Rows[j]["n_os"].ToString())) +
                                                    ",  observacao = '" + this.dts4.pedido_item.Rows[j]["observacao"].ToString().Replace("'", "''") +
                                                    "', lotes = '" + itenslote +
                                                    "', icms_percentual =" + this.dts4.pedido_item.Rows[j]["icms_percentual"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", frete =" + this.dts4.pedido_item.Rows[j]["frete"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", receita =" + this.dts4.pedido_item.Rows[j]["receita"] + "" +
                                                    ", peso = " + this.dts4.pedido_item.Rows[j]["peso"].ToString().Replace(".", "").Replace(",", ".") +
                                                    ", unidade = '" + this.dts4.pedido_item.Rows[j]["unidade"].ToString() + "' " +
                                                    ", marca = '" + this.dts4.pedido_item.Rows[j]["marca"].ToString().Replace("'", "''") + "' " +
                                                    "WHERE empresa_id = " + Empresa_id + " AND pedido = " + this.dts4.pedido_item.Rows[j]["pedido"] + " AND uso = 1 AND codigo = '" + this.dts4.pedido_item.Rows[j]["codigo"] + "' AND record_id =" + this.dts4.pedido_item.Rows[j]["record_id"]);
                                                }
                                            }
                                        }

                                    }// delete
                                    else
                                    {
                                        // A Deleted row exposes only its Original values, so
                                        // record_id is read from that version. A positive id means
                                        // the line is stored, and it is deleted by record_id
                                        // alone. A line added and then removed before saving has a
                                        // negative id and needs nothing. Example: original id 57
                                        // queues DELETE ... record_id=57, while -3 queues nothing.
                                        if (int.Parse(this.dts4.pedido_item.Rows[j]["record_id", DataRowVersion.Original].ToString()) > 0)
                                        {
                                            string deleteItens =
                                          "DELETE FROM pedido_item WHERE record_id=" + this.dts4.pedido_item.Rows[j]["record_id", DataRowVersion.Original].ToString();
                                            this.strConsultas.Add(deleteItens);
                                        }
                                    }
                                }

                                // Every ingredient row (uso 33) of the order is deleted, then the
                                // non-deleted dtIngrediente rows are inserted again, so ingredient
                                // edits need no per-row tracking. The order number here is parsed
                                // from txtPedido, which must hold it as an integer, or the catch
                                // below reports the error.
                                strConsultas.Add("" +
                                     "DELETE FROM pedido_item " +
                                     "WHERE empresa_id = " + Empresa + " " +
                                     "AND uso = 33 " +
                                     "AND pedido = " + Convert.ToInt32(txtPedido.Text.Trim()));

                                if (dtIngrediente.Rows.Count > 0)
                                {
                                    for (int c = 0; c < dtIngrediente.Rows.Count; c++)
                                    {
                                        if ((this.dtIngrediente.Rows[c].RowState != DataRowState.Deleted) && (this.dtIngrediente.Rows[c].RowState != DataRowState.Detached))
                                        {
                                            strConsultas.Add("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, tempo_produto) VALUES(" + Empresa + ", 33 ," + Convert.ToInt32(txtPedido.Text.Trim()) + ", " + dtIngrediente.Rows[c]["item"] + ", '" + dtIngrediente.Rows[c]["codigo"] + "', '" + dtIngrediente.Rows[c]["produto"].ToString().Replace("'", "''") + "', " + Convert.ToDouble(dtIngrediente.Rows[c]["quantidade"]).ToString().Replace(".", "").Replace(",", ".") + ", '" + dtIngrediente.Rows[c]["codigo_pai"] + "')");
                                        }
                                    }
                                }

                                // The footer message is first updated in place. vSemCentroCusto is
                                // still 0 at this point, so the block below always deletes that
                                // tipo 7 message and inserts it again. The message therefore
                                // exists after the save even when no tipo 7 row was stored before.
                                this.strConsultas.Add("UPDATE mensagens SET descricao = '" + "|" + this.txtRodapePedido.Text.Replace("'", "''") + "' WHERE tipo = '7' AND numero = " + this.dts4.pedido.Rows[0]["pedido"] + " AND empresa_id =" + Empresa_id);
                                if (vSemCentroCusto == 0)
                                {
                                    this.strConsultas.Add("DELETE FROM mensagens WHERE tipo = '7' AND numero = " + this.dts4.pedido.Rows[0]["pedido"] + " AND empresa_id = " + Empresa);
                                    string vmensagemPedido = "|" + this.txtRodapePedido.Text.Replace("'", "''");

                                    string vMensagem = " INSERT INTO mensagens (empresa_id, tipo, numero, sequencia, descricao, modelo_nota)  " +
                                    " VALUES (" + Empresa_id + ",'7', " + this.dts4.pedido.Rows[0]["pedido"] + " , 0, '" + vmensagemPedido + "', 0) ";
                                    this.strConsultas.Add(vMensagem);
                                }

                                // Unlike the new-order path, convenio_id starts at 0 here rather
                                // than op_ind_agrupamento. It is then read from
                                // dts1.caixa_movimento under the same rules.
                                int vOnLine = 0;

                                if (this.dts1.caixa_movimento.Rows.Count > 0)
                                {
                                    try
                                    {
                                        vOnLine = Convert.ToInt32(string.IsNullOrEmpty(this.dts1.caixa_movimento.Rows[0]["convenio_id"].ToString()) ? "0" : this.dts1.caixa_movimento.Rows[0]["convenio_id"].ToString());
                                    }
                                    catch
                                    {
                                        vOnLine = 0;
                                    }
                                }

                                // Same note lookup as in the new-order path, using the stored
                                // order number, with 9 and 0 mapped to 6 as the uso.
                                if (this.dts4.pedido.Rows.Count > 0)
                                {
                                    string n_uso = string.IsNullOrEmpty(modelo_nota.ToString()) ? "0" : modelo_nota.ToString();

                                    if (n_uso == "9")
                                    {
                                        n_uso = "6";
                                    }

                                    if (n_uso == "0")
                                    {
                                        n_uso = "6";
                                    }

                                    Mestre.classes.comandos_sql ConsultaSQL2 = new comandos_sql();
                                    DataTable dtNotaCadastro = ConsultaSQL2.RetornaDataSet("SELECT nota, pedido, modelo_nota FROM nota WHERE empresa_id = " + Empresa_id + " AND  pedido = " + this.dts4.pedido.Rows[0]["pedido"] + " AND uso = " + n_uso).Tables[0];

                                    if (dtNotaCadastro.Rows.Count > 0)
                                    {
                                        NotaNumero = Convert.ToInt32(dtNotaCadastro.Rows[0]["nota"]);
                                        modelo_nota = Convert.ToInt32(dtNotaCadastro.Rows[0]["modelo_nota"]);
                                    }
                                }

                                // Every uso 1 caixa_movimento entry of the order is deleted. A
                                // single receivable is then inserted with the current total, note
                                // and model. Whatever entries were stored before are replaced by
                                // this one.
                                this.strConsultas.Add("DELETE FROM caixa_movimento WHERE empresa_id =" + Empresa_id + " AND pedido = " + this.dts4.pedido.Rows[0]["pedido"] + " AND uso = 1");
                                string caixa_movimento = "INSERT INTO caixa_movimento ( caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, " +
                                 " cheque, parcela, parcelas, linha_digitavel, codigo_barra, juros_dia, " +
                                 " nosso_numero, historico, convenio_id, cnpj_cic, valor, auxiliar, " +
                                 " diversos_id,  nome_conta, hora, nota, cupom, data, status, numero, nrocomum, empresa_id, titulo, nome_rede, nome_administradora, datalimitedesconto, percentual_titulo, modelo_nota "
                                 + ") VALUES ( " + string.Join(",",
                                     "-1", // caixa_id
                                     "1", // tipo = 1 Receber
                                     "NOW()", // vencimento
                                     this.dts4.pedido.Rows[0]["pedido"], // pedido
                                     "1", // uso
                                     "0", //banco
                                     "0", // agencia
                                     "0", // conta
                                     "0", // cheque
                                     "1", // parcela
                                     "1", // parcelas
                                     "''", //linha digitavel
                                     "''", // codigo_barra
                                     "0", //juros_dia
                                     "0", // nosso_numero
                                     "1", // historico
                                     vOnLine, // convenio_id
                                     "'" + Cnpj_cpf + "'", // cnpj_cic
                                     label7.Text.ToString().Replace(".", "").Replace(",", "."), // valor
                                     "0", // auxiliar
                                     Cliente_id, // diversos_id
                                     "'" + cb_clientes.Text.Replace("'", "''") + "'", // nome_conta
                                     "'" + DateTime.Now.ToString("HH:mm") + "'", // hora
                                     (string.IsNullOrEmpty(NotaNumero.ToString()) ? "0" : NotaNumero.ToString()), // nota
                                     (string.IsNullOrEmpty(CupomNumero.ToString()) ? "0" : CupomNumero.ToString()), // cupom provisório
                                     "'" + DateTime.Now.ToString().Substring(0, 10) + "'", // data
                                     "false",//status
                                     "0",//numero
                                     "-1",//nrocomum
                                     Empresa_id,
                                     "0",//titulo
                                     "''",//nome_rede
                                     "''",//nome_administradora
                                     "'" + DateTime.Now.ToString().Substring(0, 10) + "'",//datalimitedesconto
                                     "0",//percentual_titulo
                                     (string.IsNullOrEmpty(modelo_nota.ToString()) ? "0" : modelo_nota.ToString()))
                                 + ")";
                                this.strConsultas.Add(caixa_movimento);

                                //Deleta comissão do pedido para depois recria-lar
                                strConsultas.Add("DELETE FROM comissao WHERE empresa_id = " + Empresa_id + " AND pedido = " + this.dts4.pedido.Rows[0]["pedido"] + " AND vendedor = " + Convert.ToInt32(txtNumeroVendedor.Text));
                                // The DELETE just above removes only the row of the vendor now in
                                // txtNumeroVendedor. This INSERT recreates that row with the
                                // current item count, rate and total.
                                string comissao = " INSERT INTO comissao (empresa_id, pedido, produtos, vendedor, comissao, valor, total, nrocomum) " +
                                        " VALUES ( " + string.Join(",",
                                        Empresa_id,
                                        this.dts4.pedido.Rows[0]["pedido"],
                                        this.dts4.pedido.Rows[0]["itens"],
                                        Convert.ToInt32(txtNumeroVendedor.Text),
                                        txtcomissaoVendedor.Text.Replace(".", "").Replace(",", "."),
                                        label7.Text.Replace(".", "").Replace(",", "."),
                                        "0",
                                        "0"
                                        ) + ")";
                                this.strConsultas.Add(comissao);

                                // Atualiza_estoque_ref receives the stored order number converted
                                // to int.
                                Atualiza_estoque_ref(Convert.ToInt32(this.dts4.pedido.Rows[0]["pedido"]));

                                // The tipo 18 message is replaced only when notas_ref_compra has
                                // entries. With an empty list, a stored tipo 18 message is left as
                                // it was.
                                if (this.notas_ref_compra.Count > 0)
                                {
                                    strConsultas.Add("DELETE FROM mensagens WHERE empresa_id = " + Empresa_id + " AND tipo = '18' AND numero = " + this.dts4.pedido.Rows[0]["pedido"]);

                                    string v_mensagem_nf_ref = "INSERT INTO mensagens(empresa_id, tipo, numero, sequencia, descricao, modelo_nota) " +
                                    "VALUES(" + Empresa_id + " , '18', " + this.dts4.pedido.Rows[0]["pedido"] + ", 0, '" + string.Join("|", notas_ref_compra) + "', 0)";
                                    this.strConsultas.Add(v_mensagem_nf_ref);
                                }

                                // The parameterized DELETE, with Npgsql parameters passed to
                                // ComParametros, removes the order's stored tipo 2, uso 1
                                // cost-centre rows first. Then, for each row of
                                // dts1.centro_custo_m, an UPDATE by record_id and an INSERT are
                                // queued.
                                if (this.dts1.centro_custo_m.Rows.Count > 0)
                                {
                                    //Deleta o centro de custo gravado do pedido para depois recria-lo (as linhas de Lanca_Centro_custo são novas, o UPDATE não as acha)
                                    strConsultas.Add(Mestre.classes.comandos_sql.ComParametros("DELETE FROM centro_custo_m WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1 AND tipo = 2",
                                        new Npgsql.NpgsqlParameter("empresa", Empresa_id), new Npgsql.NpgsqlParameter("pedido", Convert.ToInt32(this.dts4.pedido.Rows[0]["pedido"]))));
                                    for (int c = 0; c < this.dts1.centro_custo_m.Rows.Count; c++)
                                    {

                                        // Empty fields become 0, or '' for data, and a non-empty
                                        // nrocomum becomes the order number. These are the same
                                        // rules the INSERT below applies to the same row.
                                        comissao = "UPDATE centro_custo_m " +
                                      " SET " +
                                      "       empresa_id = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["empresa_id"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["empresa_id"]) +
                                      ", auxiliar = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["auxiliar"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["auxiliar"]) +
                                       ", auxiliar_c = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["auxiliar_c"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["auxiliar_c"]) +
                                      ", valor = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["valor"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["valor"].ToString().Replace(".", "").Replace(",", ".")) +
                                      ", data = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["data"].ToString()) ? "''" : "'" + this.dts1.centro_custo_m.Rows[c]["data"].ToString() + "'") +
                                      ", nrocomum = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["nrocomum"].ToString()) ? "0" : this.dts4.pedido.Rows[0]["pedido"]) +
                                      ", tipo = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["tipo"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["tipo"]) +
                                      ", id_pedido = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["id_pedido"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["id_pedido"]) +
                                      ", quantidade = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["quantidade"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["quantidade"].ToString().Replace(".", "").Replace(",", ".")) +
                                      ", uso = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["uso"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["uso"]) +
                                      ", pedido = " + (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["pedido"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["pedido"]) +
                                      " WHERE record_id = " + this.dts1.centro_custo_m.Rows[c]["record_id"];

                                        this.strConsultas.Add(comissao);

                                        // vSemCentroCusto is still 0 and the table has rows inside
                                        // this block, so both conditions hold and an INSERT
                                        // follows every UPDATE.
                                        if (vSemCentroCusto == 0)
                                        {
                                            if (this.dts1.centro_custo_m.Rows.Count > 0)
                                            {
                                                comissao = " INSERT INTO centro_custo_m  ( empresa_id, auxiliar, auxiliar_c, valor, data, nrocomum, tipo, id_pedido, quantidade, pedido, uso) " +
                                                " VALUES ( " + string.Join(",",
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["empresa_id"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["empresa_id"]),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["auxiliar"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["auxiliar"]),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["auxiliar_c"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["auxiliar_c"]),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["valor"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["valor"].ToString().Replace(".", "").Replace(",", ".")),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["data"].ToString()) ? "''" : "'" + this.dts1.centro_custo_m.Rows[c]["data"].ToString() + "'"),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["nrocomum"].ToString()) ? "0" : this.dts4.pedido.Rows[0]["pedido"]),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["tipo"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["tipo"]),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["id_pedido"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["id_pedido"]),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["quantidade"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["quantidade"].ToString().Replace(".", "").Replace(",", ".")),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["pedido"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["pedido"]),
                                                (string.IsNullOrEmpty(this.dts1.centro_custo_m.Rows[c]["uso"].ToString()) ? "0" : this.dts1.centro_custo_m.Rows[c]["uso"])) + ")";

                                                this.strConsultas.Add(comissao);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    vSemCentroCusto = 1;
                                }

                                // The vendor is checked only now, after every statement has been
                                // queued and after Lanca_Centro_custo, Atualiza_estoque and
                                // Atualiza_estoque_ref have run. The lookup joins diversos and
                                // empresa_clientes on tipo_cadastro 4 and the number typed in
                                // txtNumeroVendedor.
                                int vvendedor = Convert.ToInt32(txtNumeroVendedor.Text);
                                DataTable dtDadosVendedor = new DataTable();
                                dtDadosVendedor.Merge(this.ConsultaSQL.RetornaDataSet("SELECT d.nome,d.cgc_cic,ec.* FROM diversos d, empresa_clientes ec WHERE ec.empresa_id = " + Empresa_id + " AND ec.tipo_cadastro = 4 AND d.record_id = ec.cliente_id AND ec.numero = " + vvendedor + " ").Tables[0], true, MissingSchemaAction.Add);

                                if (dtDadosVendedor.Rows.Count > 0)
                                {
                                    // An inactive vendor stops the save, and the queued statements
                                    // are never sent. When empresa_parametro holds an item 9 row,
                                    // its value is put back in txtNumeroVendedor, selected, and
                                    // TAB moves focus out of the field. The return also skips the
                                    // reload block.
                                    if (!Convert.ToBoolean(dtDadosVendedor.Rows[0]["vendedor_ativo"]))
                                    {
                                        MessageBox.Show("Este número do vendedor está desativado. Acesse o menu CADASTROS - Vendedores e verifique!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        DataRow[] pa_vendedor = dts3.empresa_parametro.Select("item = 9");
                                        if (pa_vendedor.Select(x => x).Count() > 0)
                                        {
                                            this.txtNumeroVendedor.Focus();
                                            this.txtNumeroVendedor.Text = pa_vendedor[0]["campo_valor"].ToString();
                                            this.txtNumeroVendedor.SelectAll();
                                            SendKeys.Send("{TAB}");
                                        }
                                        return;
                                    }
                                    else
                                    {
                                        // Only an active vendor reaches the write. Success is
                                        // again a result above zero.
                                        long vAtualizaRetorno = this.sql_.RetornaUpdate(this.strConsultas);

                                        if (vAtualizaRetorno > 0)
                                        {
                                            vlGravado = true;

                                            MessageBox.Show("Pedido atualizado com sucesso!", "Atenção...",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            // A zero or negative result is logged and shown as an
                                            // error. vlGravado stays false and the order is not
                                            // reloaded.
                                            vlGravado = false;
                                            sql_padrao_.relata_erros(this.Name, "Erro ao salvar dados!", "AtualizaBancoDados()_pedido_existente", "");
                                            MessageBox.Show("Erro ao salvar dados!", "Atenção...",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                                else
                                {
                                    // An unknown vendor number also ends the save without sending
                                    // anything.
                                    MessageBox.Show("Número do vendedor não encontrado!", "Atenção...",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions from building or sending are shown and logged with
                                // their stack trace. Examples are a non-integer txtPedido or
                                // txtNumeroVendedor, or an empty cbCambio. vlGravado is then still
                                // false.
                                MessageBox.Show(ex.Message);
                                sql_padrao_.relata_erros(this.Name, ex.Message, "AtualizaBancoDados()_pedido_existente", ex.StackTrace);
                            }
                            // Same reload and Fa_10_10 hand-off as after a new order, plus hiding
                            // btn_remover_cupom. The number shown is the stored one from the
                            // header row.
                            if (vlGravado == true)
                            {
                                btn_remover_cupom.Visible = false;
                                txtPedido.Text = this.dts4.pedido.Rows[0]["pedido"].ToString();
                                PedidoNumero = 0;
                                NotaNumero = 0;
                                modelo_nota = 0;
                                CupomNumero = 0;
                                osNumero = 0;
                                PEDIDO = true;
                                chamada_nota = true;
                                Pesquisa_pedido(false);
                                txtPedido.Focus();
                                chamada_nota = false;
                                PEDIDO = false;
                                btnVoltarP.Enabled = true;
                                btnAvancarP.Enabled = true;
                                verifica_form("Fa_10_10");

                                if (!abrir)
                                {
                                    Fa_10_10.fa_10_10.Focus();
                                    Fa_10_10.fa_10_10.WindowState = System.Windows.Forms.FormWindowState.Normal;
                                    Fa_10_10.fa_10_10.txt_pedido.Text = this.dts4.pedido.Rows[0]["pedido"].ToString();
                                    Fa_10_10.fa_10_10.txt_pedido.Focus();
                                    SendKeys.Send("{TAB}");
                                }
                            }

                        }
                        else
                        {
                            // Another machine holds the order. The user is told which machine, the
                            // cached numbers are zeroed, and the order is reloaded with PEDIDO
                            // true only around Pesquisa_pedido(false); chamada_nota is not touched
                            // here.
                            MessageBox.Show("Pedido está em uso, não será possível realizar a atualização até o pedido ser liberado pela máquina: " + dtPedido.Rows[0]["nome_maquina_uso"].ToString().Trim() + "!", "Atenção!",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                            PedidoNumero = 0;
                            NotaNumero = 0;
                            modelo_nota = 0;
                            CupomNumero = 0;
                            osNumero = 0;
                            PEDIDO = true;
                            Pesquisa_pedido(false);
                            txtPedido.Focus();
                            PEDIDO = false;
                        }
                    }
                } //Fim do imput do pedido



            }

        }  // Fim do atualizar


        #endregion Atualizar banco Novo/Existente
    }
}
