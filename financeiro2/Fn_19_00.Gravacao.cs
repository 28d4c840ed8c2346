/*
 * Saves a point-of-sale order in one batch, or stops and returns false. It first checks the sale
 * with ValidarVenda. It then reads three running counters from empresa_parametro: order number,
 * entry number and title number. It spends batch lots on each item, checks the customer's credit
 * limit, and then queues SQL for the order, its items, stock, cash and account entries, titles,
 * commission and the new counter values. Everything is sent in one RetornaUpdate call at the end,
 * so an error raised earlier writes nothing. Along the way it writes back into dtItens (lotes,
 * acrescimo_item), into dtFinanceiro (conta) and into the dtFinanceiro DefaultView filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;


namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
        /// <summary>
        /// Salvar novo registro
        /// </summary>
        #region Salvar 
        public bool SalvarDados()
        {
            // Returns false without touching the database when ValidarVenda rejects the sale;
            // every other path goes through the try block below.
            if (ValidarVenda())
            {
                // Next free numbers for titles, ledger entries (nrocomum) and the order. Each
                // stays 0 if its empresa_parametro row is missing.
                int Novo_titulo = 0;
                int Nro_comum = 0;
                int Pedido_gerado = 0;
                // Collects every INSERT, UPDATE and DELETE in the order it is built. Nothing is
                // executed until the list is handed to Consulta.RetornaUpdate near the end.
                var Query_SQL = new List<string>();

                try
                {
                    VerificaParametro();

                    sql_padrao1 Parametros = new sql_padrao1();
                    Parametros.VerificaParametros(Empresa);
                    Parametros.VerificaParametro(1, Empresa, false);

                    // Reads the three counters in one query: item 5 is the last order number, item
                    // 19 the last nrocomum and item 31 the last title number. Each is picked out
                    // below with DataTable.Select.
                    DataTable Codigo_SQL = Consulta.RetornaDataSet(" SELECT campo_valor, item FROM empresa_parametro " +
                                                                               " WHERE empresa_id = " + Empresa.ToString() +
                                                                               " AND item IN (5, 19, 31) " +
                                                                               " ORDER BY item ").Tables[0];
                    DataRow[] Parametro = Codigo_SQL.Select("item = 5");

                    if (Parametro.Length != 0)
                    {
                        // A row in dtPedido means an existing order is being saved again, so its
                        // number is reused. Otherwise the stored counter is incremented, e.g.
                        // stored 250 gives order 251.
                        if (dtPedido.Rows.Count > 0)
                        {
                            Pedido_gerado = Convert.ToInt32(dtPedido.Rows[0]["pedido"]);
                        }
                        else
                        {
                            Pedido_gerado = Convert.ToInt32(Parametro[0]["campo_valor"]) + 1;
                        }
                    }

                    Parametro = Codigo_SQL.Select("item = 19");

                    if (Parametro.Length != 0)
                    {
                        // Entry numbers start one past the stored value. The per-payment loop
                        // below increments this further before each entry it queues.
                        Nro_comum = Convert.ToInt32(Parametro[0]["campo_valor"]) + 1;
                    }

                    Parametro = Codigo_SQL.Select("item = 31");

                    if (Parametro.Length != 0)
                    {
                        Novo_titulo = Convert.ToInt32(Parametro[0]["campo_valor"]) + 1;
                    }

                    // The net total is parsed from the label text after removing the currency
                    // prefix, using the current culture. The CorrigirValor result is then spliced
                    // into the order SQL as a numeric literal.
                    string Valor_venda = CorrigirValor(Convert.ToDouble(lbl_liquido.Text.Replace("R$", "")));
                    int Seq_item = 0;

                    #region SQL 

                    #region Lote

                    // Builds the quoted, quote-escaped code list for the IN clause, skipping rows
                    // that are Deleted or Detached.
                    List<string> Itens_Venda = new List<string>();
                    foreach (DataRow Item_venda in dtItens.Rows)
                    {
                        if (Item_venda.RowState != DataRowState.Deleted &&
                            Item_venda.RowState != DataRowState.Detached)
                        {
                            Itens_Venda.Add("'" + Item_venda["codigo"].ToString().Replace("'", "''") + "'");
                        }
                    }

                    DataTable dtProdutosLote = new DataTable();
                    // Loads all lots with stock for the sale's products once, ordered by validade
                    // ascending. Each item then filters this copy in memory instead of querying
                    // again.
                    dtProdutosLote.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM produtos_lote " +
                                                                              " WHERE empresa_id = " + Empresa.ToString() +
                                                                              " AND quantidade > 0 " +
                                                                              " AND codigo IN (" + string.Join(",", Itens_Venda) + ") " +
                                                                              " ORDER BY validade ASC").Tables[0], true, MissingSchemaAction.Add);

                    // Codes whose unexpired lots cannot cover the quantity. They are gathered
                    // across all items so one error can list them all.
                    List<string> CodigosSemLote = new List<string>();

                    foreach (DataRow Item_venda in dtItens.Rows)
                    {
                        if (Item_venda.RowState != DataRowState.Deleted &&
                            Item_venda.RowState != DataRowState.Detached)
                        {
                            // Seq_item counts every live item, lot-controlled or not. It becomes
                            // the itens column of the order and the produtos column of the
                            // commission row.
                            Seq_item = Seq_item + 1;

                            Double QTD_SEPARAR = 0, QTD_DISPONIVEL = 0;

                            List<string> Lote_lista = new List<string>();

                            Lote_lista.Clear();

                            // Only products flagged controla_lote take part in lot allocation.
                            // Other items leave lotes untouched.
                            if (Convert.ToBoolean(Item_venda["controla_lote"]))
                            {
                                QTD_SEPARAR = Convert.ToDouble(Item_venda["quantidade"]);

                                // Keeps only lots of this product whose validade is today or
                                // later, so expired lots are never drawn from.
                                DataRow[] Lote = dtProdutosLote.Select("codigo = '" + Item_venda["codigo"].ToString().Replace("'", "''") + "' " +
                                                                                             " AND validade >= '" + DateTime.Now.Date + "'");
                                
                                for (int i = 0; i < Lote.Length; i++)
                                {
                                    QTD_DISPONIVEL = QTD_DISPONIVEL + Convert.ToDouble(Lote[i]["quantidade"]);
                                }

                                // Lots are consumed only when their summed quantity covers the
                                // whole item quantity. Otherwise the code is listed and no lot
                                // statement is queued for this item.
                                if (QTD_SEPARAR <= QTD_DISPONIVEL)
                                {
                                    for (int i = 0; i < Lote.Length; i++)
                                    {
                                        // Takes lots in turn until the need is met. Example: need
                                        // 7 from lot A with 5 and lot B with 10. A cannot cover
                                        // it, so A is set to 0, "A;5;..." is recorded and the need
                                        // drops to 2. B covers the 2, so it is set to 8, "B;2;..."
                                        // is recorded and the loop breaks.
                                        if (QTD_SEPARAR <= Convert.ToDouble(Lote[i]["quantidade"]))
                                        {
                                            Query_SQL.Add("UPDATE produtos_lote SET quantidade = " + CorrigirValor(Convert.ToDouble(Lote[i]["quantidade"]) - QTD_SEPARAR) +
                                                                                            " WHERE record_id = " + Lote[i]["record_id"] +
                                                                                            " AND lote = '" + Lote[i]["lote"].ToString().Replace("'", "''") + "' " +
                                                                                            " AND codigo = '" + Lote[i]["codigo"].ToString().Replace("'", "''") + "'  ");

                                            // Each allocation is stored as
                                            // lote;quantity;item;codigo;record_id, and allocations
                                            // are joined with "|" into the item's lotes column.
                                            // That column is later saved in pedido_item.
                                            Lote_lista.Add(Lote[i]["lote"] + ";" + QTD_SEPARAR.ToString() + ";" + Item_venda["item"] + ";" + Lote[i]["codigo"] + ";" + Lote[i]["record_id"]);

                                            Item_venda["lotes"] = string.Join("|", Lote_lista);

                                            break;
                                        }
                                        else
                                        {
                                            // This lot is used up entirely, so its quantity is set
                                            // to 0 and the remainder is carried to the next lot.
                                            Query_SQL.Add("UPDATE produtos_lote SET quantidade = 0 " +
                                                                                            " WHERE record_id = " + Lote[i]["record_id"] +
                                                                                            " AND lote = '" + Lote[i]["lote"].ToString().Replace("'", "''") + "' ");

                                            Lote_lista.Add(Lote[i]["lote"] + ";" + CorrigirValor(Convert.ToDouble(Lote[i]["quantidade"])) + ";" + Item_venda["item"] + ";" +
                                                Lote[i]["codigo"] + ";" + Lote[i]["record_id"]);

                                            Item_venda["lotes"] = string.Join("|", Lote_lista);

                                            QTD_SEPARAR = QTD_SEPARAR - Convert.ToDouble(Lote[i]["quantidade"]);
                                        }
                                    }
                                }
                                else
                                {
                                    CodigosSemLote.Add(Item_venda["codigo"].ToString());
                                }
                            }
                        }
                    }

                    // The exception skips every remaining step. The catch block shows its message
                    // and returns false, and none of the queued statements are run.
                    if (CodigosSemLote.Count > 0)
                    {
                        throw new Exception("A soma da quantidade do(s) lote(s) do(s) seguinte(s) código(s) do(s) produto(s) não vencido(s) está(ão) com o estoque insuficiente:\n" + string.Join(Environment.NewLine, CodigosSemLote));
                    }

                    #endregion

                    #region Bloqueio por crédito. 

                    Double ValorTotalVenda = 0, LimiteCredito = 0, SaldoDevedor = 0;

                    // Sums the customer's open receivable balance (active titles with a positive
                    // saldo). It is used only in the warning message below.
                    DataTable SaldoAReceber = Consulta_SQL.RetornaDataSet(" SELECT sum(t.saldo) as valor FROM titulos t, corrente c " +
                                                                                                     " Where t.empresa_id= " + Empresa.ToString() +
                                                                                                     " AND c.empresa_id = t.empresa_id " +
                                                                                                     " AND t.origem = c.numero " +
                                                                                                     " AND c.diversos_id = " + txt_CNPJ_cliente.Tag +
                                                                                                     " AND t.situacao = true " +
                                                                                                     " AND c.situacao = true " +
                                                                                                     " AND t.saldo > 0 " +
                                                                                                     " AND t.posicao = true ").Tables[0];

                    DataTable LimiteCreditoCliente = Consulta_SQL.RetornaDataSet(" SELECT ec.limite_credito, ec.motivo_bloqueio, ec.bloqueio FROM diversos d, empresa_clientes ec WHERE d.record_id = ec.cliente_id " +
                                                                                                      " AND ec.empresa_id = " + Empresa.ToString() +
                                                                                                      " AND ec.cliente_id = " + txt_CNPJ_cliente.Tag).Tables[0];

                    if (SaldoAReceber.Rows.Count > 0)
                    {
                        // SUM over no rows returns NULL, which is replaced with 0 so the
                        // conversion succeeds.
                        if (SaldoAReceber.Rows[0]["valor"] == DBNull.Value)
                        {
                            SaldoAReceber.Rows[0]["valor"] = 0;
                            SaldoDevedor = Convert.ToDouble(SaldoAReceber.Rows[0]["valor"]);
                        }
                        else
                        {
                            SaldoDevedor = Convert.ToDouble(SaldoAReceber.Rows[0]["valor"]);
                        }
                    }

                    // Without an empresa_clientes row the limit stays 0, which the block below
                    // treats as no limit.
                    if (LimiteCreditoCliente.Rows.Count > 0)
                    {
                        LimiteCredito = Convert.ToDouble(LimiteCreditoCliente.Rows[0]["limite_credito"]);
                    }

                    // Only non-cash payment rows (tipo other than 1) count toward the credit
                    // check. Example: 100 cash plus 400 on account gives ValorTotalVenda 400.
                    for (int i = 0; i < dtPagamentos.Rows.Count; i++)
                    {
                        if (dtPagamentos.Rows[i].RowState != DataRowState.Deleted &&
                            dtPagamentos.Rows[i].RowState != DataRowState.Detached)
                        {
                            //Retirar cliente padrão consumidor do cálculo de crédito. 
                            if (txt_CNPJ_cliente.Text.Trim() == "99999")
                            {
                                // The default consumer code contributes nothing, so its sale total
                                // stays 0 and never exceeds a limit.
                                continue;
                            }
                            else
                            {
                                //Deve pagar apenas o que não foi pago no dinheiro. 
                                if (Convert.ToInt32(dtPagamentos.Rows[i]["tipo"]) != 1)
                                {
                                    ValorTotalVenda += Convert.ToDouble(dtPagamentos.Rows[i]["valor"]);
                                }
                            }
                        }
                    }

                    //Bloqueio 
                    bool FinalizarVenda = false;

                    // The check applies only when Bloqueio is set. A positive limit below the
                    // non-cash total stops the sale: limit 300 with a total of 400 blocks it, and
                    // limit 0 lets it through.
                    if (Bloqueio)
                    {
                        if (ValorTotalVenda > LimiteCredito)
                        {
                            //Caso seja 0 a venda será realizada 
                            if (!(LimiteCredito == 0))
                            {
                                // This branch is reached only when LimiteCredito is non-zero,
                                // which requires a row in LimiteCreditoCliente. That makes the
                                // Rows[0] reads below valid.
                                MessageBox.Show("O Valor total da venda lançado é maior do que o limite de crédito do Cliente!\n\n" +
                                "Valor do limite de crédito correspondente ao Cliente: R$ " + LimiteCredito.ToString("n2") + "\n\n" +
                                    "Valor total da venda lançado: R$ " + ValorTotalVenda.ToString("n2") + "\n\n" + "Valor total do saldo devedor do Cliente: R$ " + SaldoDevedor.ToString("n2"),
                                                    "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                // Shows the customer data panel with the limit and block fields
                                // filled in. FinalizarVenda stays false, so the method ends at the
                                // final return false.
                                HabilitarPaineis(false);

                                painelDadosCliente.Visible = true;

                                txtLimite_credito.Text = LimiteCredito.ToString();
                                ckBloqueio.Checked = Convert.ToBoolean(LimiteCreditoCliente.Rows[0]["bloqueio"]);
                                txtMotivoBloqueio.Text = LimiteCreditoCliente.Rows[0]["motivo_bloqueio"].ToString();
                            }
                            else
                            {
                                FinalizarVenda = true;
                            }
                        }
                        else
                        {
                            FinalizarVenda = true;
                        }
                    }
                    else
                    {
                        FinalizarVenda = true;
                    }

                    #endregion
                         
                    //Inserir  pedido na tabela  

                    if (FinalizarVenda)
                    {
                        // A new order gets an INSERT with uso 1, itens = Seq_item, total_pedido
                        // from the net total, comissao_vendedor from the acréscimo value and
                        // valor_troco from the change label. A reused order number gets an UPDATE
                        // of the same fields instead.
                        if (dtPedido.Rows.Count == 0)
                        {
                            Query_SQL.Add("INSERT INTO pedido(empresa_id, uso, pedido, itens, cliente_id, situacao, emissao, entrega, vendedor, " +
                                                                            " em_uso, pedido_original, status, lancamento, venda_dia, caixa, tipo, destino, transferencia, " +
                                                                            " transporte_id, possui_cupom, possui_nota, nrocomum, n_os, atualizou_estoque, plano_pagamento_id, " +
                                                                            " hora, total_pedido, comissao_vendedor, ordem_producao, entregue, nome_maquina_uso, frete_por_conta, " +
                                                                            " observacao, data_servidor, valor_troco) VALUES(" + Empresa.ToString() + ", 1, " + Pedido_gerado.ToString() + "," +
                                                                            Seq_item.ToString() + "," + txt_CNPJ_cliente.Tag + ", true, '" + DateTime.Now + "', '" + DateTime.Now + "', " + Convert.ToInt64(txt_cnpj_vendedor.Text).ToString(CultureInfo.InvariantCulture) +
                                                                            ", false, '', " + " true, Now(), 0, true, 1, 1, 0, 0, false, false," + Nro_comum.ToString() + ", 0, true, 0, '" + DateTime.Now.ToString("HH:mm") + "', " 
                                                                            + Valor_venda + ", " + CorrigirValor(Convert.ToDouble(txt_acresc_dinheiro.Text)) +
                                                                            ", 0, false, '" + Environment.MachineName.ToString() + "', 0, '', Now(), " + CorrigirValor(Convert.ToDouble(lbl_troco.Text.Replace("R$", ""))) + ")");
                        }
                        else
                        {
                            Query_SQL.Add("UPDATE pedido set caixa = true , total_pedido = " + Valor_venda + ", cliente_id = " + txt_CNPJ_cliente.Tag + ", vendedor = " + Convert.ToInt64(txt_cnpj_vendedor.Text).ToString(CultureInfo.InvariantCulture) +
                                                            ", situacao = true, emissao = Now(), entrega = Now(), lancamento = Now(), itens = " + Seq_item.ToString() +
                                                            ", hora = '" + DateTime.Now.ToString("HH:mm") + "', atualizou_estoque = true, comissao_vendedor = " +
                                                            CorrigirValor(Convert.ToDouble(txt_acresc_dinheiro.Text)) + ", nrocomum = " + Nro_comum.ToString() + ", data_servidor = Now(), nome_maquina_uso = '" 
                                                            + Environment.MachineName.ToString() + "', valor_troco = " + CorrigirValor(Convert.ToDouble(lbl_troco.Text.Replace("R$", ""))) + " " +
                                                            " WHERE empresa_id = " + Empresa.ToString() + " AND uso = 1 AND pedido = " + Pedido_gerado.ToString());
                        }

                        //Gravar os itens  na tabela. 

                        for (int i = 0; i < dtItens.Rows.Count; i++)
                        {
                            if (dtItens.Rows[i].RowState != DataRowState.Deleted &&
                                dtItens.Rows[i].RowState != DataRowState.Detached)
                            {
                                dtItens.Rows[i]["acrescimo_item"] = string.IsNullOrEmpty(dtItens.Rows[i]["acrescimo_item"].ToString()) ? "0" : dtItens.Rows[i]["acrescimo_item"].ToString();
  
                                // A negative record_id marks an item row not yet in pedido_item,
                                // so it is inserted. Rows with a real id are updated by record_id.
                                if (Convert.ToInt32(dtItens.Rows[i]["record_id"]) < 0)
                                {
                                    Query_SQL.Add("INSERT INTO pedido_item(empresa_id, uso, pedido, item, codigo, atualizou_estoque, unidade, produto, " +
                                        " tipo_produto, status, marca, unidade_nro, estoque_id, quantidade, unitario, desconto, teto, tipo, operacao, custo, " +
                                        " despesa, decimaisq, decimaisu, tabela, grade, produto_id, conta_despesa, centro_custo, cfo, pis, cofins, imp_vii, ipi, " +
                                        " n_os, observacao, lotes, icms_percentual, frete, receita, peso, seguro, outras_despesas, impostos, faturar_nfe, trigger, recebido) " +
                                        " VALUES(" + Empresa.ToString() + ", 1, " + Pedido_gerado.ToString() + "," + dtItens.Rows[i]["item"] + ", " + "'" + dtItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "', true, '" + dtItens.Rows[i]["unidade"].ToString().Replace("'", "''") + "', '" + dtItens.Rows[i]["descricao"].ToString().Replace("'", "''") + "', " +
                                        " 1, true, '', " + dtItens.Rows[i]["unidade_nro"] + ", " + dtItens.Rows[i]["id_produto"] + ", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["quantidade"])) +
                                        ", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["unitario"])) + ", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["desconto_item"])) +
                                        ", 0, 1, false, false, 0, 0, 0, 1, 0, " + dtItens.Rows[i]["id_produto"] + ", 0, 0, '" + dtItens.Rows[i]["cfop"].ToString().Replace("'", "''") + "', " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["pis"])) + ", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["cofins"])) + ", 0, " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["ipi"])) + ", 0, '', '" + dtItens.Rows[i]["lotes"].ToString().Replace("'", "''") + "', " + 
                                        " " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["icms_percentual"])) + ", " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["frete"])) + ", 0, 0, 0, " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["acrescimo_item"])) + ", '', true, false, false) ");
                                }
                                else
                                {
                                    Query_SQL.Add("UPDATE pedido_item SET desconto = " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["desconto_item"])) + ", outras_despesas = " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["acrescimo_item"])) + ", item = " + dtItens.Rows[i]["item"] + ", atualizou_estoque = true, unidade = '" + dtItens.Rows[i]["unidade"].ToString().Replace("'", "''") + "', produto = '" + dtItens.Rows[i]["descricao"].ToString().Replace("'", "''") + "', lotes = '" + dtItens.Rows[i]["lotes"].ToString().Replace("'", "''") + "', frete = " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["frete"])) + " WHERE record_id = " + dtItens.Rows[i]["record_id"]);
                                }

                                // Stock is lowered only for rows whose atualizou_estoque flag is
                                // false. The item statements above set that column to true in the
                                // database.
                                if (!Convert.ToBoolean(dtItens.Rows[i]["atualizou_estoque"]))
                                {
                                    Query_SQL.Add("UPDATE estoque SET quantidade = quantidade - " + CorrigirValor(Convert.ToDouble(dtItens.Rows[i]["quantidade"])) +
                                        " WHERE empresa_id = " + Empresa.ToString() + " AND codigo = '" + dtItens.Rows[i]["codigo"].ToString().Replace("'", "''") + "'");
                                }
                            }
                        }

                        // Runs after all item statements are already in the list.
                        RateiaAcrescimoItens();

                        //Salvar os títulos e contas correntes 
                        List<int> Formas_pagamento = PegaFormas();

                        // Clears any earlier cash movements for this order before they are
                        // inserted again. Saving the same order twice therefore replaces its
                        // movements rather than adding to them.
                        Query_SQL.Add("DELETE FROM caixa_movimento WHERE empresa_id = " + Empresa.ToString() +
                                                       " AND uso = 1" +
                                                       " AND pedido = " + Pedido_gerado.ToString());

                        int Nro_Corrente = 0;

                        int Nro_Titulo = 0;

                        // Splits the acréscimo evenly over every dtFinanceiro row across all
                        // payment forms, rounded to cents. With no rows the division gives an
                        // infinite or NaN double, and the decimal conversion below then throws
                        // into the catch block.
                        double ValorDividido = Math.Round(Convert.ToDouble(txt_acresc_dinheiro.Text) / dtFinanceiro.Rows.Count, 2);

                        int ContadorArredondamento = 0;

                        //Aqui pega o resto da divisão do acréscimo, pois por exemplo se o acréscimo for de 100 reais, e as parcelas totais(no financeiro) forem 30, ele so ira lançar 99,90 reais
                        decimal ResultadoDesconto = Convert.ToDecimal(txt_acresc_dinheiro.Text) - Convert.ToDecimal(ValorDividido * dtFinanceiro.Rows.Count);

                        // Declared outside the loop. Forms 1 and 4 set it to the customer, and the
                        // other forms set it when they find a payment row. It starts at 0.
                        int Diversos_id = 0;

                        int Nro_Titulo_comissao = 0;

                        // One pass per payment form returned by PegaFormas. Each pass picks the
                        // account, name and party for its entries from the first dtFinanceiro row
                        // of that tipo.
                        for (int i = 0; i < Formas_pagamento.Count; i++)
                        {
                            int Numero_conta_caixa = 0;

                            string Nome_fantasia = "";

                            if (Formas_pagamento[i] == 1 || Formas_pagamento[i] == 4)
                            {
                                // Forms 1 and 4 post to the fixed cash account aux_conta_caixa
                                // under the customer's name and id.
                                Numero_conta_caixa = aux_conta_caixa;
                                Nome_fantasia = CB_nome_cliente.Text.Trim();
                                Diversos_id = Convert.ToInt32(txt_CNPJ_cliente.Tag);
                            }
                            else
                            {
                                //Cartão 
                                if (Formas_pagamento[i] == 2 || Formas_pagamento[i] == 3)
                                {
                                    DataRow[] Conta_cartao = dtFinanceiro.Select("tipo = " + Formas_pagamento[i]);

                                    if (Conta_cartao.Length != 0)
                                    {
                                        Numero_conta_caixa = Convert.ToInt32(Conta_cartao[0]["auxiliar"]);
                                        Nome_fantasia = Conta_cartao[0]["operadora_nome_cartao"].ToString();
                                        // Card forms use the row's auxiliar account and record the
                                        // card operator as the party. An empty operator id becomes
                                        // 0.
                                        Diversos_id = Convert.ToInt32(string.IsNullOrEmpty(Conta_cartao[0]["operadora_cartao"].ToString()) ? "0" : Conta_cartao[0]["operadora_cartao"].ToString());
                                    }
                                }
                                else
                                {
                                    DataRow[] Conta_outras_formas = dtFinanceiro.Select("tipo = " + Formas_pagamento[i]);

                                    if (Conta_outras_formas.Length != 0)
                                    {
                                        Numero_conta_caixa = Convert.ToInt32(Conta_outras_formas[0]["auxiliar"]);
                                        Nome_fantasia = CB_nome_cliente.Text;
                                        Diversos_id = Convert.ToInt32(txt_CNPJ_cliente.Tag);
                                    }
                                }
                            }

                            // Each form takes two fresh entry numbers: a debit of the form's
                            // total, then a matching negative credit. Example: starting at 101,
                            // the debit gets 102 (also Nro_Corrente) and the credit gets 103.
                            // Nro_Corrente_venda keeps 102 for the titles even if form 19 later
                            // moves Nro_Corrente.
                            Nro_comum = Nro_comum + 1;

                            Nro_Corrente = Nro_comum;

                            int Nro_Corrente_venda = Nro_Corrente;
                            
                            //Corrente SQL 
                            Query_SQL.Add(CriaSQLCorrente(1, 
                                Convert.ToDouble(PegaTotalForma(Formas_pagamento[i])), 
                                true, "VENDA N°" + Pedido_gerado.ToString(), idCaixa, Formas_pagamento[i] == 19 
                                ? conta_debito_vendas 
                                : Numero_conta_caixa, 
                                Diversos_id, 0, "VENDA", Nome_fantasia, Nro_comum, 
                                Formas_pagamento[i].ToString(), 
                                Pedido_gerado, 
                                true,
                                true, 0, 0, Nro_Corrente, DateTime.Now));

                            // The credit side carries a negative amount, no party and forma "0".
                            // For form 19 it goes to aux_conta_credito; otherwise it uses the same
                            // account as the debit.
                            Nro_comum = Nro_comum + 1;
                               
                            Query_SQL.Add(CriaSQLCorrente(1,
                                -Convert.ToDouble(PegaTotalForma(Formas_pagamento[i])), true, "VENDA N°" +
                                        Pedido_gerado.ToString(), idCaixa, Formas_pagamento[i] == 19
                                        ? aux_conta_credito
                                        : Numero_conta_caixa, 0, 0, "VENDA", nome_conta_credito, Nro_comum,
                                        "0", Pedido_gerado, false, 
                                        true, 0, 0, Nro_Corrente, DateTime.Now.Date));

                            // Links the debit and credit to each other in both directions, each
                            // pointing at the other's number.
                            Query_SQL.Add(CriaSQLContraPartida(Nro_Corrente, Nro_comum, Nro_Corrente));

                            Query_SQL.Add(CriaSQLContraPartida(Nro_comum, Nro_Corrente, Nro_Corrente));

                            // Form 19 also gets a type 8 transfer pair. It credits
                            // conta_debito_vendas and debits the form's own account, with its own
                            // Nro_Corrente, so the titles below attach to the transfer entry
                            // rather than the sale entry.
                            if (Formas_pagamento[i] == 19)
                            {
                                Nro_comum = Nro_comum + 1;

                                Nro_Corrente = Nro_comum;

                                Query_SQL.Add(CriaSQLCorrente(8, -Convert.ToDouble(PegaTotalForma(Formas_pagamento[i])),
                                    true, "VENDA N°" + Pedido_gerado.ToString(), idCaixa, conta_debito_vendas,
                                    Diversos_id, 0, "TRANSFERENCIA", Nome_fantasia, Nro_comum, "0", Pedido_gerado,
                                    false, true, 0, 0, Nro_Corrente, DateTime.Now.Date));

                                Nro_comum = Nro_comum + 1;

                                // Expects a dtFinanceiro row whose auxiliar equals the form's
                                // account so its nome_conta can be used. Without one,
                                // Descricao_formas[0] throws and the whole save is abandoned.
                                DataRow[] Descricao_formas = dtFinanceiro.Select("auxiliar = " + Numero_conta_caixa);

                                Query_SQL.Add(CriaSQLCorrente(8, Convert.ToDouble(PegaTotalForma(Formas_pagamento[i])), true, "VENDA N°" + Pedido_gerado.ToString(), -1, Numero_conta_caixa,
                                    Diversos_id, 0, "TRANSFERENCIA", Descricao_formas[0]["nome_conta"].ToString(), Nro_comum,
                            "0", Pedido_gerado, true, true, 0, 0, Nro_Corrente, DateTime.Now.Date));

                                Query_SQL.Add(CriaSQLContraPartida(Nro_Corrente, Nro_comum, Nro_Corrente));

                                Query_SQL.Add(CriaSQLContraPartida(Nro_comum, Nro_Corrente, Nro_Corrente));
                            }

                            // The commission pair is queued inside the per-form loop, only for
                            // the first payment form, whenever all three conditions hold.
                            if (gerar_titulo_acrescimo && Convert.ToDouble(txt_acresc_dinheiro.Text) > 0 && !somar_acrescimo_total && i == 0)
                            {
                                // Nro_Titulo_comissao remembers the vendor's credit entry, a
                                // negative acréscimo on aux_conta_credito_vendedor. The acréscimo
                                // titles below are tied to this number.
                                Nro_comum = Nro_comum + 1;
                                Nro_Titulo_comissao = Nro_comum;
                               
                                Query_SQL.Add(CriaSQLCorrente(20, -Convert.ToDouble(txt_acresc_dinheiro.Text), true, "Comissões venda " + Pedido_gerado.ToString(),
                                                  -1, aux_conta_credito_vendedor, Convert.ToInt32(txt_cnpj_vendedor.Tag), 0, "COMISSÃO", CB_nome_vendedor.Text, Nro_comum,
                                                  "5", Pedido_gerado, true, true, 0, 0, Nro_Corrente, DateTime.Now));

                                // The expense-side debit of the same amount takes the next number,
                                // so with a sale pair 102/103 the commission pair is 104/105.
                                Nro_comum = Nro_comum + 1;

                                //Aqui entra debitando a taxa valor do acrescimo
                                Query_SQL.Add(CriaSQLCorrente(20, Convert.ToDouble(txt_acresc_dinheiro.Text), true, "Comissões venda " + Pedido_gerado.ToString(),
                                   1, aux_conta_despesa_vendedor, 0, 0, "COMISSÃO", nome_conta_debito_comissao_vendedor, Nro_comum,
                                   "5", Pedido_gerado, false, true, 0, 0, Nro_Corrente, DateTime.Now.Date));
                            }
                            
                            // Links the current Nro_Corrente with the latest entry number. With a
                            // commission pair, this ties the sale entry to the commission debit.
                            // Without one, both numbers are still the pair linked just above.
                            Query_SQL.Add(CriaSQLContraPartida(Nro_Corrente, Nro_comum, Nro_Corrente));

                            Query_SQL.Add(CriaSQLContraPartida(Nro_comum, Nro_Corrente, Nro_Corrente));

                            // The filter is set on the shared DefaultView and is still in place
                            // after the method returns. dtFinanceiro.Select and Rows.Count
                            // elsewhere ignore it.
                            DataView Titulos_venda = dtFinanceiro.DefaultView;

                            Titulos_venda.RowFilter = "tipo = " + Formas_pagamento[i];
                            for (int x = 0; x < Titulos_venda.ToTable().Rows.Count; x++)
                            {
                                // Cash forms 1 and 4 carry title number 0 on their movement row.
                                // Every other form uses the next free title number, which is spent
                                // only when its title is queued.
                                Nro_Titulo = Novo_titulo;

                                if (Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]) == 1 || Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]) == 4)
                                {
                                    Nro_Titulo = 0;
                                }
                                else
                                {
                                    Nro_Titulo = Convert.ToInt32(Novo_titulo);
                                }

                                // For card rows the row's auxiliar is copied into conta first.
                                // ToTable() builds a fresh copy on each call, so the
                                // caixa_movimento INSERT below already sees the new conta. That
                                // INSERT records one movement per payment row, with parcelas equal
                                // to the filtered row count and nrocomum equal to Nro_Corrente.
                                if (Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]) == 2 || Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]) == 3)
                                {
                                    Titulos_venda[x].Row["conta"] = Titulos_venda[x].Row["auxiliar"];
                                }

                                //Caixa movimento SQL 

                                Query_SQL.Add("INSERT INTO caixa_movimento(caixa_id, tipo, vencimento, pedido, uso, banco, agencia, conta, cheque, parcela, parcelas, linha_digitavel, codigo_barra, juros_dia, nosso_numero, historico, convenio_id, cnpj_cic, valor, auxiliar, diversos_id, nome_conta, " +
                                                       " hora, nota, cupom, data, status, numero, nrocomum, empresa_id, titulo, nome_rede, nome_administradora, datalimitedesconto, percentual_titulo, " +
                                                       " modelo_nota) VALUES(" + idCaixa + ", " + Titulos_venda.ToTable().Rows[x]["tipo"] + ", '" + Titulos_venda.ToTable().Rows[x]["vencimento"].ToString().Replace("'", "''") + "', " + Pedido_gerado.ToString() + ", 1, '" + Titulos_venda.ToTable().Rows[x]["banco"].ToString().Replace("'", "''") +
                                                       "', '" + Titulos_venda.ToTable().Rows[x]["agencia"].ToString().Replace("'", "''") + "', '" + Titulos_venda.ToTable().Rows[x]["conta"].ToString().Replace("'", "''") + "', '" + Titulos_venda.ToTable().Rows[x]["cheque"].ToString().Replace("'", "''") + "', " + Titulos_venda.ToTable().Rows[x]["parcela"] +
                                                       ",  " + Titulos_venda.ToTable().Rows.Count.ToString() + ", '', '', 0, '', 1, 0, '" + txt_CNPJ_cliente.Text.Replace("'", "''") + "', " + CorrigirValor(Convert.ToDouble(Titulos_venda.ToTable().Rows[x]["valor"])) + ", " +
                                              Titulos_venda.ToTable().Rows[x]["auxiliar"] + ", " + txt_CNPJ_cliente.Tag + ", '" + CB_nome_cliente.Text.Replace("'", "''") + "', '" + DateTime.Now.ToString("HH:mm") + "', " +
                                                       " 0, 0, Now(), false, 0, " + Nro_Corrente + ", " + Empresa.ToString() + ", " + Nro_Titulo + ", '', '', Now(), 0, 0) ");

                                // Stays 0 for forms 1 and 4. For other forms it becomes the
                                // installment count and is passed to the acréscimo title as well.
                                int parcelas = 0;

                                //titulos sql
                                if (Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]) != 1 && Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]) != 4)
                                {
                                    // The view is already filtered by this tipo, so this count
                                    // equals the number of installments of the form.
                                    DataRow[] lenght = Titulos_venda.ToTable().Select("tipo = " + Titulos_venda.ToTable().Rows[x]["tipo"]);
                                    parcelas = lenght.Length;

                                    // The title links to the current entry (the transfer entry for
                                    // form 19) and to the sale debit through Nro_Corrente_venda.
                                    // The counter is then advanced for the next title.
                                    Query_SQL.Add(CriaSQLTitulos(Nro_Corrente, Nro_Titulo, Convert.ToDateTime(Titulos_venda.ToTable().Rows[x]["vencimento"]), Convert.ToDouble(Titulos_venda.ToTable().Rows[x]["valor"]), Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]), Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["parcela"]), "", 0, Pedido_gerado, lenght.Length, Nro_Corrente_venda, true));

                                    Novo_titulo = Novo_titulo + 1;
                                }

                                // Each payment row, whatever its form, also gets an acréscimo
                                // title with its own title number. These titles are tied to the
                                // commission entry instead of the sale entry.
                                if (gerar_titulo_acrescimo && Convert.ToDouble(txt_acresc_dinheiro.Text) > 0 && !somar_acrescimo_total)
                                {
                                    double ValorTotaldasParcelas = 0;
                                    // Only the first acréscimo title of the whole sale absorbs the
                                    // rounding remainder, because ContadorArredondamento is never
                                    // reset between forms. Example: 100 over 3 rows gives 33.33
                                    // each, and the first title carries 33.34.
                                    if (ResultadoDesconto != 0 && ContadorArredondamento == 0)
                                    {
                                        ValorTotaldasParcelas = ValorDividido + Convert.ToDouble(ResultadoDesconto);
                                    }
                                    else
                                    {
                                        ValorTotaldasParcelas = ValorDividido;
                                    }

                                    ContadorArredondamento++;

                                    Query_SQL.Add(CriaSQLTitulos(Nro_Corrente, Novo_titulo, Convert.ToDateTime(Titulos_venda.ToTable().Rows[x]["vencimento"]), ValorTotaldasParcelas, Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["tipo"]), Convert.ToInt32(Titulos_venda.ToTable().Rows[x]["parcela"]), "", 0,
                                        Pedido_gerado, parcelas, Nro_Titulo_comissao, false));

                                    Novo_titulo = Novo_titulo + 1;
                                }
                            }

                            // Leaves one unused entry number between forms. The value after the
                            // last form is what gets stored in counter 19.
                            Nro_comum = Nro_comum + 1;
                        }

                        //Gerar comissão na venda 
                        decimal total_itens_comissao = default;

                        // Uses the same three conditions as the commission entries, but the
                        // comissao row is written once per sale rather than per form.
                        if (gerar_titulo_acrescimo && Convert.ToDouble(txt_acresc_dinheiro.Text) > 0 && !somar_acrescimo_total)
                        {
                            if (!string.IsNullOrEmpty(txt_acresc_porcento.Text.Trim()) && !string.IsNullOrEmpty(lbl_total_vendas.Text.Trim()))
                            {
                                if (Convert.ToDecimal(txt_acresc_porcento.Text) > 0)
                                {
                                    for (int i = 0; i < dtItens.Rows.Count; i++)
                                    {
                                        if (dtItens.Rows[i].RowState != DataRowState.Deleted &&
                                            dtItens.Rows[i].RowState != DataRowState.Detached)
                                        {
                                            // pegaparametrocomissao84 chooses which item totals
                                            // form the commission base: 1 counts items of tipo 1,
                                            // 2 counts tipo 3, and 3 counts every item. Any other
                                            // value leaves the base at 0.
                                            if (pegaparametrocomissao84 == 1 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 1)
                                            {
                                                total_itens_comissao += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                            }
                                            else if (pegaparametrocomissao84 == 2 && Convert.ToInt32(dtItens.Rows[i]["tipo"]) == 3)
                                            {
                                                total_itens_comissao += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                            }
                                            else if (pegaparametrocomissao84 == 3)
                                            {
                                                total_itens_comissao += Convert.ToDecimal(dtItens.Rows[i]["total"]);
                                            }
                                        }
                                    }
                                }
                            }

                            // The base is formatted with the current culture, then thousands dots
                            // are dropped and the decimal comma becomes a point. For example,
                            // "1234,50" becomes "1234.50". The vendor id, percentage and acréscimo
                            // are written with invariant formatting.
                            string Inserir_tabela_comissao = " INSERT INTO comissao (empresa_id, pedido, produtos, vendedor, comissao, valor, total, nrocomum, tipo, nota, uso, modelo_nota) " +
                                                             " VALUES ( " + string.Join(",", Empresa, Pedido_gerado, Seq_item, Convert.ToInt64(txt_cnpj_vendedor.Text).ToString(CultureInfo.InvariantCulture), Convert.ToDecimal(txt_acresc_porcento.Text).ToString(CultureInfo.InvariantCulture),
                                                             total_itens_comissao.ToString().Replace(".", "").Replace(",", "."), Convert.ToDecimal(txt_acresc_dinheiro.Text).ToString(CultureInfo.InvariantCulture), 0, 1, 0, 0, 0) + ")";

                            Query_SQL.Add(Inserir_tabela_comissao);
                        }

                        // Adds a placeholder message row of tipo 7 for the order number.
                        Query_SQL.Add("INSERT INTO mensagens(empresa_id, tipo, numero, sequencia, descricao, modelo_nota) VALUES(" + Empresa.ToString() + ", 7, " +
                            Pedido_gerado.ToString() + ", 0, '|', 0)");

                        //Atualiza os parâmetros 
                        if (dtPedido.Rows.Count == 0)
                        {
                            // Counter 5 is advanced only when a new order number was generated. A
                            // re-saved order keeps the stored value.
                            Query_SQL.Add("UPDATE empresa_parametro SET campo_valor  = " + Pedido_gerado.ToString() +
                                                                " WHERE item = 5 " +
                                                                " AND empresa_id = " + Empresa.ToString());
                        }

                        // Counter 19 stores the entry number reached after the loop, and counter
                        // 31 the next unused title number. The next save adds 1 to each before
                        // using them.
                        Query_SQL.Add("UPDATE empresa_parametro SET campo_valor  = " + Nro_comum.ToString() +
                                        " WHERE item = 19 AND empresa_id = " + Empresa.ToString());

                        Query_SQL.Add("UPDATE empresa_parametro SET campo_valor  = " + Novo_titulo.ToString() +
                                        " WHERE item = 31 AND empresa_id = " + Empresa.ToString());

                        // Sends the whole list in one call. Any positive result counts as success
                        // and reloads the order through PesquisaPedido.
                        long Resultado = Consulta.RetornaUpdate(Query_SQL);

                        if (Resultado > 0)
                        {
                            PesquisaPedido(Pedido_gerado, 0);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                        
                        #endregion
                    }

                    // Reached only when the credit check stopped the sale. Nothing was sent to the
                    // database.
                    return false;
                }
                catch (Exception ex)
                {
                    // Every error inside the try, including the lot shortage and conversion
                    // failures, ends up here. It is shown as a message and the method returns
                    // false.
                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            else
            {
                // The sale did not pass ValidarVenda.
                return false;
            }
        }

        #endregion
    }
}
