/*
 * Handles the closing stage of a supplier quotation: emailing it to the ticked suppliers, turning
 * the chosen items into purchase orders, and starting a new request. The email handler walks
 * gridFornecedores and sends one message per ticked row. After each send that sets enviou_email,
 * it writes a flag and the message's random number back to the database and to dtFornecedores. The
 * close handler first saves the request. It then collects every statement in one list: statements
 * that retire the earlier request rows, and for each chosen supplier an order with its items,
 * messages and payable entry, followed by the log statements. The whole list goes to a single
 * RetornaUpdate call.
 */
using Meus_Controles;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace compras
{
    public partial class Ct_06_00 : Form_pai2
    {
        /// <summary>
        /// Works in three passes over gridFornecedores. First it counts the rows ticked in ColSel,
        /// then it checks that every ticked row has an address in colEmail, and after confirmation
        /// it sends one message per ticked row. Nothing is sent when no row is ticked or when any
        /// ticked row lacks an address. The enviou_email flag is read after each EnviarEmail call,
        /// so only rows whose send set it get the database update and recolouring.
        /// </summary>
        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            // Commits a pending checkbox edit, so the ColSel value of the cell the user just
            // clicked is already in the row when it is counted.
            gridFornecedores.EndEdit();
            int nro_email = 0;
            string parEmailPara = "";
            string parAssunto = "";
            string parBodyMsg = "";
            string parEmailRemetente = "";
            bool emailOk = true;
            string email = "";
            int enviar = 0;
            for (int i = 0; i < gridFornecedores.Rows.Count; i++)
            {
                // Convert.ToBoolean turns a null cell value into false, so rows that were never
                // ticked are skipped.
                if (Convert.ToBoolean(gridFornecedores.Rows[i].Cells["ColSel"].Value))
                {
                    enviar++;
                }

            }
            if (enviar > 0)
            {
                if (emailOk)
                {
                    gridFornecedores.EndEdit();
                    for (int i = 0; i < gridFornecedores.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(gridFornecedores.Rows[i].Cells["ColSel"].Value))
                        {
                            email = gridFornecedores.Rows[i].Cells["colEmail"].Value.ToString();
                            if (string.IsNullOrEmpty(email))
                            {
                                MessageBox.Show("Não há email selecionado para o cliente ''" + gridFornecedores.Rows[i].Cells["fornecedor"].Value.ToString() + "''. Escolha um ou cadastre.", "Não foi possível enviar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Setting the index to the row count ends the loop. Only the first
                                // ticked supplier without an address is reported, and emailOk
                                // stays false, which skips the whole send step below.
                                i = gridFornecedores.Rows.Count;
                                emailOk = false;
                            }

                        }
                    }
                }
                if (emailOk)
                {
                    if (emailOk)
                    {

                        // The subject is the same for every message: the quotation number from
                        // txtNumero plus the company name from Mestre.Ge_00_00.mestre.
                        parAssunto = "Solicitação da Cotacao nº " + txtNumero.Text.Trim() + " - " + Mestre.Ge_00_00.mestre.nome_empresa;
                        if (DialogResult.Yes == MessageBox.Show("Deseja enviar um email para o(s) fornecedor(es) selecionado(s) com os produtos da cotação?", "Enviar e-mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {

                            for (int i = 0; i < gridFornecedores.Rows.Count; i++)
                            {
                                if (Convert.ToBoolean(gridFornecedores.Rows[i].Cells["colsel"].Value))
                                {
                                    parEmailPara = gridFornecedores.Rows[i].Cells["colEmail"].Value.ToString();
                                    var rnd = new Random();
                                    // Next(999999) yields a value from 0 to 999998. The same value
                                    // goes into the message body and, after a successful send,
                                    // into transporte_id, which ties the stored row to the text
                                    // that supplier received.
                                    int nro = rnd.Next(999999);
                                    parBodyMsg = CriarMensagemNovo(gridFornecedores.Rows[i].Cells["fornecedor"].Value.ToString(), nro, gridFornecedores.Rows[i].Cells["cnpj"].Value.ToString());
                                    EnviarEmail(parEmailRemetente, parEmailPara, parAssunto, parBodyMsg);
                                    if (enviou_email)
                                    {
                                        int recordId = Convert.ToInt32(gridFornecedores.Rows[i].Cells["colRIDForn"].Value);                                        
                                        // The database row is picked by the record id in
                                        // colRIDForn. possui_cupom becomes true and transporte_id
                                        // takes the number used in this supplier's message.
                                        Consulta_SQL.RetornaUpdate("UPDATE pedido SET possui_cupom = true, transporte_id = '" + nro.ToString() + "' WHERE record_id = " + recordId.ToString());
                                        // The same flags are set on the matching dtFornecedores
                                        // row, so ColorirGrid can repaint without a reload. When
                                        // no row matches, the grid is left as it is.
                                        DataRow[] drAlterarFlag = dtFornecedores.Select("record_id = " + recordId);
                                        if (drAlterarFlag.Length > 0)
                                        {
                                            drAlterarFlag[0]["possui_cupom"] = true;
                                            drAlterarFlag[0]["enviou_email"] = true;
                                            ColorirGrid();
                                        }
                                    }
                                }
                            }
                            // This test sees only the flag left by the last EnviarEmail call of
                            // the loop.
                            if (enviou_email)
                            {
                                MessageBox.Show("E-mail(s) enviado(s) com sucesso!", "Email(s) enviado(s)!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Não há nenhum fornecedor selecionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Closing runs only after confirmation. Pending edits are forced into the data, the
        /// request is saved through btnSalvarRequisicao_Click with SalvarEscolhido set, and
        /// ValidaFinalizarCotacao must pass. Statements are only collected in SQL_Lote, and none of
        /// them is sent before the single RetornaUpdate call at the end. A result of zero or less
        /// becomes an exception, so every failure ends in the catch, which shows the message and
        /// reports it through relata_erros.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja fechar esta cotação, os pedidos de compras serão gerados?", "Fechar cotação?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {

                short num_item = 1;
                cotacaoBindingSource.EndEdit();
                cotacaoGrid3.EndEdit();
                SalvarEscolhido = true;
                btnSalvarRequisicao_Click(new object(), new EventArgs());
                List<string> SQL_Lote = new List<string>();
                try
                {
                    if (ValidaFinalizarCotacao())
                    {
                        bool PreCadastro = false;
                        // PreCadastro turns true at the first non-deleted dtCusto row whose valor
                        // is above zero. Deleted rows are skipped because reading their fields
                        // throws. The flag decides below whether each new order gets a tipo 12
                        // message.
                        for (int i = 0; i < dtCusto.Rows.Count; i++)
                        {
                            if (dtCusto.Rows[i].RowState != DataRowState.Deleted)
                            {
                                if (Convert.ToDouble(dtCusto.Rows[i]["valor"]) > 0)
                                {
                                    PreCadastro = true;
                                    break;
                                }
                            }
                        }

                        log_ = new Mestre.classes.log_empresa();
                        var requisicao = new List<int>();
                        // novoPedido is the first number handed out and is incremented once per
                        // supplier, so the orders get consecutive numbers. If it returns 500 and
                        // two suppliers are chosen, the orders are 500 and 501 and nr_pedido ends
                        // as '500,501,'.
                        int novoPedido = SqlPadrao.NumeroMaximo(16);
                        //zerar requisições antigas
                        for (int i = 0; i < dtFornecedores.Rows.Count; i++)
                        {
                            if ((dtFornecedores.Rows[i].RowState != DataRowState.Deleted) && dtFornecedores.Rows[i].RowState != DataRowState.Detached)
                            {
                                requisicao.Add(Convert.ToInt32(dtFornecedores.Rows[i]["pedido"]));
                            }
                        }
                        // requisicao holds the pedido of every live supplier row. This UPDATE sets
                        // situacao false on the uso 8 rows with those numbers for the current
                        // company.
                        strSQL = "UPDATE pedido SET situacao = false WHERE uso = 8 AND empresa_id = " + Empresa + " AND pedido in(" + string.Join(",", requisicao) + ")";
                        SQL_Lote.Add(strSQL);
                        // Distinct on the anonymous type compares FornecedorID and Pedido by
                        // value, so each supplier and request pair with at least one chosen item
                        // yields exactly one order.
                        var lstItens = (from order in dtCotacaoItens.AsEnumerable().Distinct().AsQueryable<DataRow>()
                                       where order.Field<bool>("escolhido") == true
                                       select new { FornecedorID = order.Field<int>("fornecedor_id"),
                                                    Pedido = order.Field<int>("pedido")
                                                  }).Distinct();
                        //percorre fornecedores escolhidos
                        string nr_pedido = "";
                        foreach (var order in lstItens.Distinct())
                        {
                            num_item = 1;
                            // Takes the chosen items of this pair's request, matched by pedido
                            // only. Their count is passed to CriaPedido.
                            var lstPedidoItens = (from pi in dtCotacaoItens.AsEnumerable().Distinct().AsQueryable<DataRow>()
                                                  where pi.Field<bool>("escolhido") == true
                                                  && pi.Field<int>("pedido") == order.Pedido
                                                  select pi).Distinct();
                            int planocusto = 0;
                            // The supplier row is found by cliente_id among the uso 8 rows and is
                            // read as drFornecedor[0] for the rest of the iteration.
                            DataRow[] drFornecedor = dtFornecedores.Select("uso = 8 and cliente_id =" + order.FornecedorID);
                            // The cost plan is the dsPlano row whose condicao equals the
                            // supplier's pedido_original. With no match, planocusto stays 0.
                            DataRow[] rows = dsPlano.Select("condicao = '" + drFornecedor[0]["pedido_original"] + "'");
                            if (rows.Length > 0)
                            {
                                planocusto = Convert.ToInt32(rows[0]["idplano"]);
                            }
                            int newPedido = SqlPadrao.NumeroMaximo(19);
                            strSQL = CriaPedido(dtEmissao.Value.Date, lstPedidoItens.Count(), novoPedido, 0, order.FornecedorID, "", Convert.ToInt32(drFornecedor[0]["venda_dia"]), planocusto, id_comprador, 7, false, Convert.ToInt32(txtNumero.Text), 0);
                                                  
                        
                            SQL_Lote.Add(strSQL);
                            // Each statement is also handed to log_ with the new order number and
                            // table name. The log statements built from these are appended at the
                            // end of the batch.
                            log_.CriaLinhaLotesLog(strSQL, new DataTable(), 0, 0, -1, novoPedido.ToString(), "pedido");
                            nr_pedido += novoPedido + ",";
                            foreach (DataRow itemPedido in lstPedidoItens.Distinct())
                            {
                                DataRow[] unidades = dtUnidade.Select("abreviado = '" + itemPedido["unidade"] + "'");
                                // num_item numbers each order's items from 1, because it is reset
                                // per supplier. Numbers have dots removed and commas turned into
                                // points: 1.234,5 becomes 1234.5. This assumes the values print
                                // with a comma as the decimal separator. Text fields double their
                                // single quotes. unidades[0] requires the item's unit abbreviation
                                // to exist in dtUnidade.
                                strSQL = "INSERT INTO pedido_item(atualizou_estoque, codigo, empresa_id, estoque_id, item, marca, observacao, pedido, produto, produto_id, quantidade, tipo_produto, unidade, unidade_nro,unitario, uso,n_os, teto, imp_vii, ipi, cfo) VALUES(false, '" +
                          itemPedido["Codigo"].ToString().Replace("'", "''") + "', " +
                          Empresa + ", " +
                          itemPedido["produto_id"] + ", " +
                          num_item + ", '" +
                          itemPedido["Marca"].ToString().Replace("'", "''") + "', '" +
                          itemPedido["observacao"].ToString().Replace("'", "''") + "', " +
                          novoPedido + ", '" +
                          itemPedido["Produto"].ToString().Replace("'", "''") + "', " +
                          itemPedido["produto_id"] + ", " +
                          itemPedido["Quantidade"].ToString().Replace(".", "").Replace(",", ".") + ", 6, '" +
                          itemPedido["Unidade"].ToString().Replace("'", "''") + "', " +
                          unidades[0]["record_id"] + ", " +
                          Convert.ToDouble(itemPedido["valor"]).ToString().Replace(".", "").Replace(",", ".") + "," +
                          "7,0, " +
                          itemPedido["qtd_estocagem"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                          itemPedido["icms"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                          itemPedido["ipi"].ToString().Replace(".", "").Replace(",", ".") + ", '" +
                          itemPedido["cfo_entrada"].ToString().Replace(".", "").Replace(",", ".") + "')";
                                SQL_Lote.Add(strSQL);
                                log_.CriaLinhaLotesLog(strSQL, new DataTable(), 0, 0, -1, novoPedido.ToString(), "pedido_item");
                                num_item++;

                            }

                            if (PreCadastro)
                            {
                                // The tipo 12 message keeps only the text before the first ':' of
                                // the request's dtMensagens description, so 'abc:def' stores
                                // 'abc'; text without ':' is kept whole. The Oc_02_00 loader later
                                // splits tipo 12 text on '|' and ';' into cost name and value
                                // pairs.
                                DataRow[] mensagens = dtMensagens.Select("numero = " + order.Pedido);
                                var decrebAux = mensagens[0]["descricao"].ToString().Split(':');
                                strSQL = "INSERT INTO mensagens(empresa_id,tipo,numero,descricao,modelo_nota,sequencia) VALUES (" + Empresa
                                                                + ", 12,"
                                                                + novoPedido + ",'" + decrebAux[0].Replace("'", "''") + "'"
                                                                + ",0," + 1 + ")";
                                SQL_Lote.Add(strSQL);
                                log_.CriaLinhaLotesLog(strSQL, new DataTable(), 0, 0, -1, novoPedido.ToString(), "mensagens");
                            }
                            // A supplier observation becomes a tipo 8 message with sequencia 1,
                            // which the Oc_02_00 loader reads back as footer text.
                            if (!string.IsNullOrEmpty(drFornecedor[0]["observacao"].ToString()))
                            {
                                strSQL = "INSERT INTO mensagens(empresa_id,tipo,numero,descricao,modelo_nota,sequencia) VALUES (" + Empresa + ", 8," + novoPedido + ",'" + drFornecedor[0]["observacao"].ToString().Replace("'", "''") + "',0," + 1 + ")";

                                SQL_Lote.Add(strSQL);
                                log_.CriaLinhaLotesLog(strSQL, new DataTable(), 0, 0, -1, novoPedido.ToString(), "mensagens");
                            }

                            // the payable of this order is its own total (items, IPI and the supplier's costs), not the total on screen
                            double totalPedido = lstPedidoItens.AsEnumerable().Sum(pi => Convert.ToDouble(pi["quantidade"]) * Convert.ToDouble(pi["valor"]) + Convert.ToDouble(pi["v_ipi"])) + SomaCustos(order.FornecedorID);
                            // Writes one payable entry per order, parcela 1 of 1, dated on
                            // dtEmissao. The value is rounded to two places and written with the
                            // invariant culture, so the separator is a point. For example, items 2
                            // × 10.50 with IPI 1.00 and supplier costs 3.00 give 25.00.
                            strSQL = "INSERT INTO caixa_movimento(empresa_id, caixa_id,tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic,valor,auxiliar,diversos_id,nome_conta, hora,nota,cupom,data,status,numero,nrocomum, titulo,modelo_nota) VALUES( " +
                        Empresa + ",-1,1,'" + dtEmissao.Value.Date + "'," + novoPedido + ",7,1,1,'" + (drFornecedor[0]["cgc_cic"] == null ? "" : drFornecedor[0]["cgc_cic"].ToString().Replace("'", "''")) + "'," + Math.Round(totalPedido, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",0,"+ order.FornecedorID + ",'" + (drFornecedor[0]["nome"] == null ? "" : drFornecedor[0]["nome"].ToString().Replace("'", "''")) + "','" + DateTime.Now.ToString("HH:mm") + "',0,0,'" + DateTime.Now + "',false,0,0,0,7)";
                            SQL_Lote.Add(strSQL);
                            log_.CriaLinhaLotesLog(strSQL, new DataTable(), 0, 0, -1, novoPedido.ToString(), "caixa_movimento");
                            novoPedido++;
                        }
                        // The log statements go last, so they travel in the same batch as the data
                        // they describe.
                        SQL_Lote.AddRange(log_.ExecutaLoteDadosGetSQL(Name));
                        long res = Consulta_SQL.RetornaUpdate(SQL_Lote);
                        if (res > 0)
                        {
                            // Success reloads the quotation by re-running the number validation,
                            // then marks the screen as closed and enables printing and PDF output.
                            txtNumero_Validating(sender, new CancelEventArgs());
                            ckSituacao.Text = "Fechado";
                            btnSalvarRequisicao.Enabled = false;
                            Editando = false;
                            btnImprimir.Enabled = true;
                            btnPDF.Enabled = true;
                            // Substring drops the trailing comma, so '500,501,' is shown as
                            // '500,501'.
                            MessageBox.Show("Processo realizado com sucesso! Foram gerados os pedidos de compra(" + nr_pedido.Trim().Substring(0, nr_pedido.Length - 1) + ")", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            throw (new Exception("Erro ao fechar a Cotação! Tente novamente!"));
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu o seguinte erro:\n" + ex.Message + "\n\n" + ex.StackTrace, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sql_padrao_.relata_erros(Name, ex.Message, "btnFechar_Click()", ex.StackTrace);
                }
            }

        }

        /// <summary>
        /// Clears the form with Novo, then opens the supplier search straight away.
        /// </summary>
        private void btnNovaRequisição_Click(object sender, EventArgs e)
        {
            Novo();
            tbrBuscaForn_Click(sender, e);
        }
    }
}
