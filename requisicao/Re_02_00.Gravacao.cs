/*
 * Saves a requisition as a pedido with pedido_item rows and, when it is closed, posts its
 * accounting and stock effects. SalvarFechar only builds SQL text into strInsert. This covers the
 * header and items, plus, when closing, the corrente pairs and their contrapartida links,
 * centro_custo_m rows, estoque decrements, counter 19 and partial-order links. Audit lines
 * gathered in log_ go last, and the whole list runs in one Consulta_SQL.RetornaUpdate call. The
 * handlers around it open the Re_05_00 search, restrict keys in numeric grid cells, paint panels
 * and tabs, and clear em_uso on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Mestre;

namespace requisicao
{
    public partial class Re_02_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Returns the value as text ready for a quoted SQL literal: null gives an empty string and
        /// each single quote is doubled, so D'ÁGUA becomes D''ÁGUA.
        /// </summary>
        private static string TextoSql(object valor)
        {
            return valor == null ? "" : valor.ToString().Replace("'", "''");
        }

        /// <summary>
        /// fechar true closes the requisition. It is written to atualizou_estoque and situacao and
        /// unlocks the expense, stock, counter and partial-order steps; false saves only the header
        /// and items. On success the form is reset and the saved number shown again. On failure the
        /// error is logged and shown, and nothing in strInsert has been executed.
        /// </summary>
        public void SalvarFechar(Boolean fechar)
        {
            // Cleared first so statements built by an earlier, failed attempt are not sent again
            // with this one.
            strInsert.Clear();
            // Declared outside the try so the catch can still put the pedido number back in
            // txtNumero; it stays 0 if the failure comes before a number is known.
            int n = 0;        
            long NroComum = 0;
            
            CellValidating();
            // When validation fails, the method simply ends without building or running anything.
            if (ValidaDados(fechar))
                try
                {
                    long Maximo_pedido;
                    // Whether the colDespesa column is shown decides if the expense accounting is
                    // done at all. The same flag gates reading counter 19 here and writing it back
                    // at the end.
                    Boolean tem_despesa  = gridItens.Columns["colDespesa"].Visible;
                    // A new log_empresa for each save collects the audit lines recorded below.
                    // ExecutaLoteDadosGetSQL turns them into statements just before the batch
                    // runs.
                    log_ = new Mestre.classes.log_empresa();
                    Mestre.classes.sql_padrao1 sql_padrao = new Mestre.classes.sql_padrao1();
                    if (tem_despesa)
                    {
                        // The value from NumeroMaximo(19) serves twice. As NroComum, it tags the
                        // header and every corrente, contrapartida and centro_custo_m row of this
                        // save. As MaximoCorrente, it is the first corrente number, advanced as
                        // each pair is written.
                        MaximoCorrente = sql_padrao.NumeroMaximo(19);  //máximo comum para pedido, corrente e contrapartida
                        NroComum = MaximoCorrente;
                    } 
                    else
                    {
                        // Without expenses both stay 0, so the header is stored with nrocomum 0.
                        MaximoCorrente = 0;
                        NroComum = 0;
                    }

                    //1ª PASSO - Tabela Pedido                                                                    
                    if (dtRequisicao.Rows.Count == 0)
                    {
                        // An empty dtRequisicao means a new requisition: the number from
                        // NumeroMaximo(56) becomes its pedido number, and the header and items are
                        // inserted. Otherwise the loaded pedido is updated in place.
                        n = sql_padrao.NumeroMaximo(56);                      
                        //Cabeçalho do Pedido
                        str_sql =
                            "INSERT INTO pedido" +
                            "(atualizou_estoque,  cliente_id,  destino, em_uso, emissao, empresa_id, entrega, hora, itens, lancamento, n_os, nrocomum, pedido,  plano_pagamento_id, possui_cupom, possui_nota, situacao, status, total_pedido, transferencia, transporte_id, uso, vendedor, caixa)" +
                            "VALUES(" + fechar.ToString() + ", " +
                                        Convert.ToInt32(txtCgcCic.Tag) + ", 0, false, '" +
                                        dtEmissao.Value.Date + "', " +
                                        Empresa + ", '" +
                                        dtEntrega.Value.Date + "', '" +
                                        DateTime.Now.ToString("HH:mm:ss") + "'," +
                                        dtRequisicaoItens.Rows.Count + ", '" +
                                        DateTime.Now + "', " +
                                        (txtNumeroOS.Text == "" ? 0 : Convert.ToInt32(txtNumeroOS.Text)) + ", " +
                                        NroComum + ", " + n + ", 0, false, false, " + fechar.ToString() + ", true, " +
                                        lblCustoTotal.Text.Replace(".", "").Replace(",", ".") + ", 0, 0, 3, " + Convert.ToInt32(txtCgcCic.Tag) + ",true)";
                        // The header stores fechar in atualizou_estoque and situacao, the
                        // requester's id from txtCgcCic.Tag as both cliente_id and vendedor, uso 3
                        // and caixa true. total_pedido comes from lblCustoTotal with the thousands
                        // dots dropped and the decimal comma made a point, so 1.234,56 is written
                        // as 1234.56.
                        strInsert.Add(str_sql);
                        // Audit lines for inserts pass 0 and -1, while those for updates pass 1
                        // and the row's record_id. Every line of this save carries the pedido
                        // number.
                        log_.CriaLinhaLotesLog(str_sql, dtRequisicao, 0, 0, -1, n.ToString(), "pedido");
                        
                        //INCLUI OS ITENS DA REQUISIÇÃO                        
                        for (int i = 0; i < dtRequisicaoItens.Rows.Count;i++ )
                        {
                            // Deleted rows are skipped. Their field values could not be read
                            // anyway, since a DataRow in the Deleted state throws on access to its
                            // current values.
                            if (dtRequisicaoItens.Rows[i].RowState.ToString() != "Deleted")
                            {
                                str_sql =
                                "INSERT INTO pedido_item(atualizou_estoque, centro_custo, cfo, codigo, cofins, conta_despesa, custo, desconto, despesa, empresa_id, estoque_id, grade, imp_vii, ipi, item, lotes, marca, n_os, observacao, operacao, pedido,  pis, produto, produto_id, quantidade, status, tabela, teto, tipo, tipo_produto, unidade, unidade_nro, unitario, uso)" +
                                " VALUES(" + fechar.ToString() + ", " +
                                           (string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Centro_custo"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["Centro_custo"].ToString()) + ", '" +
                                           TextoSql(dtRequisicaoItens.Rows[i]["Cfo"]) + "', '" +
                                           TextoSql(dtRequisicaoItens.Rows[i]["Codigo"]) + "', " +
                                           dtRequisicaoItens.Rows[i]["Cofins"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                           dtRequisicaoItens.Rows[i]["Conta_despesa"] + ", " +
                                           dtRequisicaoItens.Rows[i]["Custo"] + ", " +
                                           dtRequisicaoItens.Rows[i]["Desconto"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                           dtRequisicaoItens.Rows[i]["Despesa"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                           Empresa + ", " +
                                           dtRequisicaoItens.Rows[i]["Estoque_id"] + ", 0, " +
                                           dtRequisicaoItens.Rows[i]["Imp_vii"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                           dtRequisicaoItens.Rows[i]["Ipi"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                           (i+1) + ", '" +
                                           TextoSql(dtRequisicaoItens.Rows[i]["Lotes"]) + "', '" +
                                           dtRequisicaoItens.Rows[i]["Marca"].ToString().Replace("'", "") + "', " +
                                           dtRequisicaoItens.Rows[i]["N_os"] + ", '" +
                                           TextoSql(dtRequisicaoItens.Rows[i]["Observacao"]) + "', false, " +
                                           n + ", " + 
                                           dtRequisicaoItens.Rows[i]["Pis"].ToString().Replace(".", "").Replace(",", ".") + ", '" +
                                           TextoSql(dtRequisicaoItens.Rows[i]["Produto"]) + "', " +
                                           dtRequisicaoItens.Rows[i]["Produto_id"] + ", " + 
                                           Convert.ToDouble(dtRequisicaoItens.Rows[i]["Quantidade"]).ToString().Replace(".", "").Replace(",", ".") + ", " + 
                                           dtRequisicaoItens.Rows[i]["Status"] + ", " + 
                                           dtRequisicaoItens.Rows[i]["Tabela"] + ", " +
                                           dtRequisicaoItens.Rows[i]["Teto"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                           dtRequisicaoItens.Rows[i]["Tipo"] + ", " +
                                           dtRequisicaoItens.Rows[i]["Tipo_produto"] + ", '" +
                                           TextoSql(dtRequisicaoItens.Rows[i]["Unidade"]) + "', " +
                                           dtRequisicaoItens.Rows[i]["Unidade_nro"] + ", " +
                                           Convert.ToDouble(dtRequisicaoItens.Rows[i]["Unitario"]).ToString().Replace(".", "").Replace(",", ".") + ", 3)";
                                strInsert.Add(str_sql);

                                log_.CriaLinhaLotesLog(str_sql, dtRequisicaoItens, i, 0, -1, n.ToString(), "pedido_item");

                            }
                                
                        }
                    }
                    else
                    {
                        //ATUALIZA CABECALHO 
                        n = Convert.ToInt32(dtRequisicao.Rows[0]["pedido"]);
                        // The loaded header, found by record_id, keeps its pedido number, company
                        // and total. Only the dates, times, item count, OS number, nrocomum,
                        // status flags and requester are rewritten.
                        str_sql =    
                            "UPDATE  pedido SET " +
                                    "atualizou_estoque =  " + fechar.ToString() + ", " +
                                    "cliente_id = " + txtCgcCic.Tag + ", " +
                                    "emissao = '" + dtEmissao.Value + "', " +
                                    "entrega = '" + dtEntrega.Value + "', " +
                                    "hora = '" + DateTime.Now.ToString("HH:mm:ss") + "', " +
                                    "itens = " + dtRequisicaoItens.Rows.Count + ", " +
                                    "lancamento = '" + DateTime.Now + "', " +
                                    "n_os = " + ((string.IsNullOrEmpty(txtNumeroOS.Text) ? 0 : Convert.ToInt32(txtNumeroOS.Text))) + ", " +
                                    "nrocomum = " + NroComum + ", " +
                                    "situacao = " + fechar.ToString() + ", " +
                                    "vendedor = " + txtCgcCic.Tag + " " +
                                    "WHERE record_id = " + dtRequisicao.Rows[0]["record_id"];
                        strInsert.Add(str_sql);

                        // Logged as an update of the existing header, with its record_id.
                        log_.CriaLinhaLotesLog(str_sql, dtRequisicao, 0, 1, Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]) , n.ToString(), "pedido");
                         //ATUALIZA ITENS
                            int item = 1;
                        // Here the item number counts only the rows kept, so the same three rows
                        // with the second deleted are numbered 1 and 2.
                        for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                        {
                            if (!(dtRequisicaoItens.Rows[i].RowState == DataRowState.Deleted))
                            {
                                // A positive record_id means the item already exists in the
                                // database and is updated. New rows carry 0 or less and are
                                // inserted under the loaded pedido number.
                                if (Convert.ToInt32(dtRequisicaoItens.Rows[i]["record_id"]) > 0)
                                {
                                    // Every column is written back, including pedido and uso taken
                                    // from the row itself, and grade taken from the row instead of
                                    // a fixed 0.
                                    str_sql =
                                    "UPDATE  pedido_item  SET " +
                                            "atualizou_estoque = " + fechar.ToString() + ", " +
                                            "centro_custo = " + (string.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["Centro_custo"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["Centro_custo"].ToString()) + ", " +
                                            "cfo = '" + TextoSql(dtRequisicaoItens.Rows[i]["Cfo"]) + "', " +
                                            "codigo = '" + TextoSql(dtRequisicaoItens.Rows[i]["Codigo"]) + "', " +
                                            "cofins = " + dtRequisicaoItens.Rows[i]["Cofins"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "conta_despesa = " + dtRequisicaoItens.Rows[i]["Conta_despesa"] + ", " +
                                            "custo = " + dtRequisicaoItens.Rows[i]["Custo"] + ", " +
                                            "desconto = " + dtRequisicaoItens.Rows[i]["Desconto"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "despesa = " + dtRequisicaoItens.Rows[i]["Despesa"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "estoque_id = " + dtRequisicaoItens.Rows[i]["Estoque_id"] + ", " +
                                            "grade = " + dtRequisicaoItens.Rows[i]["Grade"] + ", " +
                                            "imp_vii = " + dtRequisicaoItens.Rows[i]["Imp_vii"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "ipi = " + dtRequisicaoItens.Rows[i]["Ipi"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "item = " + item + ", " +
                                            "lotes = '" + TextoSql(dtRequisicaoItens.Rows[i]["Lotes"]) + "', " +
                                            "marca = '" + TextoSql(dtRequisicaoItens.Rows[i]["Marca"]) + "', " +
                                            "n_os = " + dtRequisicaoItens.Rows[i]["N_os"] + ", " +
                                            "observacao = '" + TextoSql(dtRequisicaoItens.Rows[i]["Observacao"]) + "', " +
                                            "operacao = false , " +
                                            "pedido = " + dtRequisicaoItens.Rows[i]["Pedido"] + ", " +
                                            "pis = " + dtRequisicaoItens.Rows[i]["Pis"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "produto = '" + TextoSql(dtRequisicaoItens.Rows[i]["Produto"]) + "', " +
                                            "produto_id = " + dtRequisicaoItens.Rows[i]["Produto_id"] + ", " +
                                            "quantidade = " + dtRequisicaoItens.Rows[i]["Quantidade"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "status = " + dtRequisicaoItens.Rows[i]["Status"] + ", " +
                                            "tabela = " + dtRequisicaoItens.Rows[i]["Tabela"] + ", " +
                                            "teto = " + dtRequisicaoItens.Rows[i]["Teto"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "tipo = " + dtRequisicaoItens.Rows[i]["Tipo"] + ", " +
                                            "tipo_produto = " + dtRequisicaoItens.Rows[i]["Tipo_produto"] + ", " +
                                            "unidade = '" + TextoSql(dtRequisicaoItens.Rows[i]["Unidade"]) + "', " +
                                            "unidade_nro = " + dtRequisicaoItens.Rows[i]["Unidade_nro"] + ", " +
                                            "unitario = " + dtRequisicaoItens.Rows[i]["Unitario"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                            "uso = " + dtRequisicaoItens.Rows[i]["Uso"] + " " +
                                            "WHERE record_id = " + dtRequisicaoItens.Rows[i]["record_id"];                                                                   
                                    strInsert.Add(str_sql);

                                    log_.CriaLinhaLotesLog(str_sql, dtRequisicaoItens, i, 1, Convert.ToInt32(dtRequisicaoItens.Rows[i]["record_id"]), n.ToString(), "pedido_item");

                                }
                                else 
                                {
                                    // An item added to a loaded requisition is inserted with
                                    // atualizou_estoque true, its Centro_custo taken as it is, and
                                    // item set to the running counter.
                                    str_sql =
                                    "INSERT INTO pedido_item(atualizou_estoque, centro_custo, cfo, codigo, cofins, conta_despesa, custo, desconto, despesa, empresa_id, estoque_id, grade, imp_vii, ipi, item, lotes, marca, n_os, observacao, operacao, pedido,  pis, produto, produto_id, quantidade, status, tabela, teto, tipo, tipo_produto, unidade, unidade_nro, unitario, uso)" +
                                    " VALUES(true, " +
                                                dtRequisicaoItens.Rows[i]["Centro_custo"] + ", '" +
                                                TextoSql(dtRequisicaoItens.Rows[i]["Cfo"]) + "', '" +
                                                TextoSql(dtRequisicaoItens.Rows[i]["Codigo"]) + "', " +
                                                dtRequisicaoItens.Rows[i]["Cofins"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                dtRequisicaoItens.Rows[i]["Conta_despesa"] + ", " +
                                                dtRequisicaoItens.Rows[i]["Custo"] + ", " +
                                                dtRequisicaoItens.Rows[i]["Desconto"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                dtRequisicaoItens.Rows[i]["Despesa"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                Empresa + ", " +
                                                dtRequisicaoItens.Rows[i]["Estoque_id"] + ", 0, " +
                                                dtRequisicaoItens.Rows[i]["Imp_vii"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                dtRequisicaoItens.Rows[i]["Ipi"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                item + ", '" +
                                                TextoSql(dtRequisicaoItens.Rows[i]["Lotes"]) + "', '" +
                                                TextoSql(dtRequisicaoItens.Rows[i]["Marca"]) + "', " +
                                                dtRequisicaoItens.Rows[i]["N_os"] + ", '" +
                                                TextoSql(dtRequisicaoItens.Rows[i]["Observacao"]) + "', false, " +
                                                n + ", " +
                                                dtRequisicaoItens.Rows[i]["Pis"].ToString().Replace(".", "").Replace(",", ".") + ", '" +
                                                TextoSql(dtRequisicaoItens.Rows[i]["Produto"]) + "', " +
                                                dtRequisicaoItens.Rows[i]["Produto_id"] + ", " +
                                                Convert.ToDouble(dtRequisicaoItens.Rows[i]["Quantidade"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                dtRequisicaoItens.Rows[i]["Status"] + ", " +
                                                dtRequisicaoItens.Rows[i]["Tabela"] + ", " +
                                                dtRequisicaoItens.Rows[i]["Teto"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                dtRequisicaoItens.Rows[i]["Tipo"] + ", " +
                                                dtRequisicaoItens.Rows[i]["Tipo_produto"] + ", '" +
                                                TextoSql(dtRequisicaoItens.Rows[i]["Unidade"]) + "', " +
                                                dtRequisicaoItens.Rows[i]["Unidade_nro"] + ", " +
                                                Convert.ToDouble(dtRequisicaoItens.Rows[i]["Unitario"]).ToString().Replace(".", "").Replace(",", ".") + ", 3)";
                                    strInsert.Add(str_sql);

                                    log_.CriaLinhaLotesLog(str_sql, dtRequisicaoItens, i, 0, -1, n.ToString(), "pedido_item");
                                }

                                // Advanced only for rows kept, whichever branch wrote them.
                                item++;
                            }
                        }
                    }
                    //gravação dos dados relativos à despesa
                    if (fechar)
                    {
                        // Expense postings happen only when closing and only if the expense column
                        // is visible.
                        if (tem_despesa)
                        {
                            // CalculaDespesas answers "ok" or an error text. Any error text is
                            // thrown so the catch reports it, and nothing built so far is
                            // executed.
                            string cd_result = CalculaDespesas();
                            string Descr_Despesa = "";
                            if (cd_result != "ok") throw new Exception(cd_result); 
                            //grava corrente
                            for (int i = 0; i < dtDespesas.Rows.Count; i++)
                            {
                                // Keeps the first corrente's number once MaximoCorrente has moved
                                // on to the second, so the two contrapartida rows can name both.
                                Maximo_pedido = Convert.ToInt64(MaximoCorrente);
                                //BUSCA DESCRIÇÃO DA CONTA PASSADA
                                DataRow[] drS = dtContasDespesas.Select("auxiliar = " + dtDespesas.Rows[i]["auxiliar_conta"].ToString());
                                // The expense account's description, looked up by auxiliar in
                                // dtContasDespesas; an unknown account gives an empty name.
                                Descr_Despesa = drS.Length > 0 ? drS[0]["descricao"].ToString() : "";
                                //CORRENTE1
                                str_sql =
                                    "INSERT INTO  corrente" +
                                    "(titulo, contra, pedido, convenio_id, operacao, cartao, numero_banco, tipo, numero, lancamento, nome_conta, hora, historico,  auxiliar_centrocusto, diversos_id, auxiliar_conta, caixa_id, complemento, status, data, valor, empresa_id, historico_id, nrocomum, baixa, situacao) " +
                                    " VALUES(0, false, " +
                                                n + ", 0, 0, 0, 0, 0, " +
                                                Convert.ToInt64(MaximoCorrente) + ", '" +
                                                DateTime.Now + "', '" +
                                                TextoSql(Descr_Despesa) + "', '" +
                                                DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "', 'REQUISIÇÃO', 0, " +
                                                Convert.ToInt32(txtCgcCic.Tag.ToString()) + ", " +
                                                Convert.ToInt32(dtDespesas.Rows[i]["auxiliar_conta"]) + ", -1, 'REQUISIÇÃO N°" +
                                                n + "', true, '" +
                                                Convert.ToDateTime(dtEmissao.Value.Date) + "', " +
                                                Convert.ToDouble(dtDespesas.Rows[i]["valor"]).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                Empresa + ", 13, " + NroComum + ", 0, true)";
                                // First entry of the pair: tipo 0, numero MaximoCorrente, the
                                // expense account, the positive valor, the emission date and
                                // historico_id 13. hora holds only hours and minutes.
                                strInsert.Add(str_sql);

                                log_.CriaLinhaLotesLog(str_sql, dtDespesas, 0, 0, -1, n.ToString(), "corrente");

                                //CORRENTE2 (CONTRAPARDITO COM DESPESA)
                                MaximoCorrente = Convert.ToInt64(MaximoCorrente) + 1;

                                // The credit side uses the account chosen in cbContas when the
                                // combo has items. Otherwise it is the account in parameter 57,
                                // looked up in dtContasCredito; without one, the save is aborted.
                                int conta_vinculada_estoque = 0;
                                string descricao_vinculada_estoque = "";
                                //Busca a conta vinculada ao lote
                                if (re_02_00.cbContas.Items.Count > 0)
                                {
                                    conta_vinculada_estoque = Convert.ToInt32(cbContas.SelectedValue);
                                    descricao_vinculada_estoque = cbContas.Text;
                                }
                                else
                                {
                                    // Pr[0] requires a parameter 57 row. Without it, the indexing
                                    // throws and the save fails through the catch like any other
                                    // error.
                                    DataRow[] Pr = dtParametros.Select("item = 57");
                                    string Filtro = "auxiliar=" + "'" + Pr[0]["campo_valor"].ToString() + "'";
                                    DataRow[] drT = dtContasCredito.Select(Filtro);

                                    if (drT.Length > 0)
                                    {
                                        conta_vinculada_estoque = (int)drT[0]["auxiliar"];
                                        descricao_vinculada_estoque = (string)drT[0]["descricao"];
                                    }
                                    else
                                    {
                                        throw new Exception("Conta de Estoque não vinculada no parâmetro 57.");
                                    }
                                }

                                // Second entry: tipo 1, the next number and the same valor
                                // negated. An expense of 150,00 gives 150.00 on the expense
                                // account and -150.00 on the stock account. The account name is
                                // cut to 50 characters.
                                str_sql =
                                    "INSERT INTO  corrente" +
                                    "(titulo, contra, pedido, convenio_id, operacao, cartao, numero_banco, tipo, numero, lancamento, nome_conta, hora, historico,  auxiliar_centrocusto, diversos_id, auxiliar_conta, caixa_id, complemento, status, data, valor, empresa_id, historico_id, nrocomum, baixa, situacao) " +
                                    " VALUES(0, false, " +
                                                n + ", 0, 0, 0, 0, 1, " +
                                                Convert.ToInt64(MaximoCorrente) + ", '" +
                                                DateTime.Now + "', '" +
                                                TextoSql(descricao_vinculada_estoque.Length > 50 ? descricao_vinculada_estoque.Substring(0, 50) : descricao_vinculada_estoque) + "', '" +
                                                DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "', 'REQUISIÇÃO', 0, " +
                                                Convert.ToInt32(txtCgcCic.Tag.ToString()) + ", " +
                                                conta_vinculada_estoque + ", -1, 'REQUISIÇÃO N°" +
                                                n + "', true, '" +
                                                Convert.ToDateTime(dtEmissao.Value.Date) + "', " +
                                                (Convert.ToDouble(dtDespesas.Rows[i]["valor"]) * -1).ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                Empresa + ", 13, " + NroComum + ", 0, true)";
                                strInsert.Add(str_sql);

                                log_.CriaLinhaLotesLog(str_sql, dtDespesas, 0, 0, -1, n.ToString(), "corrente");

                                //CONTRAPATIDA DO CORRENTE 1-------------------------------------------------------------------------------
                                str_sql =
                                "INSERT INTO contrapartida(conta, contra, empresa_id, nrocomum) " +
                                " VALUES(" + Maximo_pedido + ", " + MaximoCorrente + ", " + Empresa + ", " + NroComum + ")";
                                // Each pair is linked both ways: with numbers 100 and 101,
                                // contrapartida gets (100, 101) and (101, 100).
                                strInsert.Add(str_sql);

                                log_.CriaLinhaLotesLog(str_sql, new DataTable(), 0, 0, -1, n.ToString(), "contra_partida");

                                //CONTRAPATIDA DO CORRENTE 2-------------------------------------------------------------------------------
                                str_sql =
                                "INSERT INTO contrapartida(conta, contra, empresa_id, nrocomum) " +
                                " VALUES(" + MaximoCorrente + ", " + Maximo_pedido + ", " + Empresa + ", " + NroComum + ")";
                                strInsert.Add(str_sql);

                                log_.CriaLinhaLotesLog(str_sql, new DataTable(), 0, 0, -1, n.ToString(), "contra_partida");
                                // Moves past the pair, so a second expense row uses 102 and 103,
                                // and the loop leaves MaximoCorrente one past the last number
                                // used.
                                MaximoCorrente = Convert.ToInt64(MaximoCorrente) + 1;
                            }

                            //GRAVA CENTRO_CUSTO
                            for (int i = 0; i < dtCentroCustoFinal.Rows.Count; i++)
                            {
                                // Cost-centre rows are inserted as they stand, skipping deleted
                                // ones, with the save's NroComum rather than a value of their own.
                                if (!(dtCentroCustoFinal.Rows[i].RowState == DataRowState.Deleted))
                                {
                                    // Quantidade and valor go through the same comma-to-point
                                    // conversion, while Data is quoted in the DataRow value's own
                                    // text form.
                                    str_sql =
                                    "INSERT INTO centro_custo_m" +
                                    "(auxiliar, auxiliar_c, data, empresa_id, id_pedido, nrocomum, quantidade, " +
                                    " tipo, valor) " +
                                    " VALUES(" + dtCentroCustoFinal.Rows[i]["Auxiliar"] + ", " +
                                                 dtCentroCustoFinal.Rows[i]["Auxiliar_c"] + ", '" +
                                                 dtCentroCustoFinal.Rows[i]["Data"] + "', " +
                                                 Empresa + ", " +
                                                 dtCentroCustoFinal.Rows[i]["Id_pedido"] + ", " +
                                                 NroComum + ", " +
                                                 dtCentroCustoFinal.Rows[i]["Quantidade"].ToString().Replace(".", "").Replace(",", ".") + ", " +
                                                 dtCentroCustoFinal.Rows[i]["Tipo"] + ", " +
                                                 dtCentroCustoFinal.Rows[i]["valor"].ToString().Replace(".", "").Replace(",", ".") + ")";
                                    strInsert.Add(str_sql);
                                    log_.CriaLinhaLotesLog(str_sql, dtCentroCustoFinal, i, 0, -1, n.ToString(), "centro_custo_m");
                                }
                            }

                        }
                        /*
                         * 3º PASSO - BAIXA LOTES DO ESTOQUE)
                         * Subtrai a quantidade dos lotes do estoque.
                        */
                        long itens_nao_inseridos = 0;
                        double Custo_saida = 0;
                        // Walks the same item rows as the insert and update loops, adding one
                        // estoque statement for each kept row.
                        for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                        {
                            if (!(dtRequisicaoItens.Rows[i].RowState == DataRowState.Deleted))
                            {
                                // The product of the item's despesa and cofins decides the amount
                                // taken from stock. Exactly 1 subtracts the item's quantidade; any
                                // other product subtracts its imp_vii. With despesa 2 and cofins
                                // 0,5, the product is still 1.
                                Custo_saida = Convert.ToDouble(dtRequisicaoItens.Rows[i]["despesa"]) *
                                             Convert.ToDouble(dtRequisicaoItens.Rows[i]["cofins"]);
                                if (Custo_saida == 1)
                                {
                                    // The stored quantity is cast to decimal and rounded to
                                    // casas_quantidade places before the rounded amount is
                                    // subtracted. With 3 places, 10.0004 minus 2.5 stores 7.500.
                                    str_sql =
                                    "UPDATE estoque SET " +                                    
                                        "quantidade =Round(cast(quantidade as decimal)," + casas_quantidade + ") - " + Math.Round(Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]), casas_quantidade).ToString().Replace(",", ".") +
                                    " WHERE record_id = " + dtRequisicaoItens.Rows[i]["estoque_id"];
                                }
                                else
                                {
                                    // imp_vii is read as decimal here, so the rounding is done in
                                    // decimal before the comma becomes a point.
                                    decimal qtd_custo = Convert.ToDecimal(dtRequisicaoItens.Rows[i]["imp_vii"]);
                                    str_sql =
                                    "UPDATE estoque SET " +
                                        "quantidade =Round(cast(quantidade as decimal)," + casas_quantidade + ") - " + Math.Round(qtd_custo, casas_quantidade).ToString().Replace(",", ".") +
                                    " WHERE record_id = " + dtRequisicaoItens.Rows[i]["estoque_id"];
                                }
                                strInsert.Add(str_sql);
                                // This audit statement is added to strInsert directly instead of
                                // through the log batch, and it records the item's quantidade.
                                strInsert.Add(log_.InserirGetSQL("UPDATE", "estoque" ,  -1 , Math.Round(Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]), casas_quantidade).ToString().Replace(",", "."), Name , dtRequisicaoItens.Rows[i]["codigo"].ToString(),
                                    "quantidade => -" + Math.Round(Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]), casas_quantidade).ToString()));
                            }
                            else
                                itens_nao_inseridos++;
                        }
                        //ATUALIZA CONTA REQUISIÇÃO 19 se necessário. 
                        if (tem_despesa)
                        {
                            // Parameter 19 is set to the last corrente number used, which is
                            // MaximoCorrente minus 1: after pairs 100/101 and 102/103 it stores
                            // 103.
                            str_sql = "UPDATE empresa_parametro set campo_valor = " + (Convert.ToInt64(MaximoCorrente) - 1) + " WHERE empresa_id =" + Empresa + " and item = 19";
                            strInsert.Add(str_sql);
                            // The matching audit statement records the new counter value.
                            strInsert.Add(log_.InserirGetSQL("UPDATE", "empresa_parametro", -1, (Convert.ToInt64(MaximoCorrente) -1).ToString(), Name , "item = 19", "campo_valor = " + (MaximoCorrente - 1).ToString()));
                        }
                        //ATUALIZAR PARCIAL
                        if (RequisicaoParcial)
                        {
                            // Every row of dtOPParcial gets this pedido number written into its
                            // despesa column. With no rows, no statement is added, so an empty IN
                            // list is never built.
                            List<long> idlist = new List<long>();
                            for (int i = 0; i < dtOPParcial.Rows.Count; i++)
                            {
                                idlist.Add(Convert.ToInt64(dtOPParcial.Rows[i]["record_id"]));
                            }
                            if (idlist.Count > 0)
                            {
                                // The ids are joined with commas, so 5, 8 and 13 give IN (5,8,13).
                                strInsert.Add("UPDATE pedido_item SET despesa = " + n + " WHERE record_id in (" + String.Join(",", idlist) + ")");
                            }
                        }
                        
                    }

                    // The audit statements go last, so they run in the same call as the data they
                    // describe.
                    strInsert.AddRange(log_.ExecutaLoteDadosGetSQL(Name));
                    // Nothing in strInsert runs before this call. Every statement built above is
                    // sent here in list order: header, items, postings, stock, counters, then
                    // audit.
                    long retorno = Consulta_SQL.RetornaUpdate(strInsert);
                    // A return of 0 is treated as failure and sent to the catch, so the form is
                    // not reset.
                    if (retorno == 0) throw new Exception("Ocorreu um erro ao alterar os dados!");
                    // Refreshing Op_01_00's items is kept in its own try, so a failure there
                    // cannot turn a completed save into an error message.
                    try
                    {
                        if (RequisicaoParcial) estoque.Op_01_00.op_01_00.CarregaItensOrdem();
                    }
                    catch { }
                    MessageBox.Show("A requisição foi gerada com sucesso!", "Requisição de produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                    // After success the form is reset and the saved number put back. txtNumero's
                    // key handler then runs as if Tab were pressed, and the save, close and
                    // new-item buttons are disabled.
                    ckSituacao.Checked = true;
                    btnNovoProduto.Enabled = false;                    
                    Novo();
                    txtNumero.Text = n.ToString();
                    btnFechar.Enabled = false;
                    btnSalvarRequisicao.Enabled = false;
                    pnPesqCod.Enabled = false;
                    txtNumero_PreviewKeyDown(txtNumero, new PreviewKeyDownEventArgs(Keys.Tab));
                }
                catch (Exception ex)
                {
                    // Errors are always recorded through relata_erros under the name
                    // btnFechar_Click().
                    sql_padrao_.relata_erros(this.Name, ex.Message, "btnFechar_Click()", ex.StackTrace);
                    MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Puts the pedido number back so the number being saved is still shown.
                    txtNumero.Text = n.ToString();
                }
        }

        #region EVENTOS

        /// <summary>
        /// Starts a new requisition: clears the number, resets the form and runs the
        /// btnRequisitante_Click handler.
        /// </summary>
        private void btnNovaRequisição_Click(object sender, EventArgs e)
        {
            txtNumero.Clear();
            Novo();
            this.btnRequisitante_Click(sender, e);
        }
   
        /// <summary>
        /// The search dialog is kept in re_05_00 and wired to this form's handlers for its OK
        /// button, grid double click and keys, and quantity box. The chosen product therefore comes
        /// back through those handlers while the dialog is modal.
        /// </summary>
        private void btnNovoProduto_Click(object sender, EventArgs e)
        {
            re_05_00 = new padrao.Re_05_00(this.Name);
            re_05_00.btnOk.Click += new EventHandler(btnbuscaOk_Click);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.txtQuantidade.PreviewKeyDown += new PreviewKeyDownEventHandler(txt_qtd_Re_05_00__PreviewKeyDown);
            re_05_00.ShowDialog();
            // Disposed as soon as ShowDialog returns, so the handlers must take everything they
            // need while the dialog is open.
            re_05_00.Dispose();
        }
        private void btnColunasGrade_Click(object sender, EventArgs e)
        {
            // Ge_14_01 is shown modeless and given this form's name.
            padrao.Ge_14_01 g = new padrao.Ge_14_01(this.Name);
            g.Show();
        }

        /// <summary>
        /// Fills the panel with a diagonal gradient from white to orange; drawing errors are
        /// ignored.
        /// </summary>
        private void PintaPaineis(Panel panel, PaintEventArgs e)
        {
            try
            {
                Rectangle CaixaPintada = new Rectangle(0, 0, panel.Width, panel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush PincelPintado = new System.Drawing.Drawing2D.LinearGradientBrush(
                     CaixaPintada,
                     Color.White,
                     Color.FromArgb(255, 192, 128),
                     System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal
                );
                e.Graphics.FillRectangle(PincelPintado, CaixaPintada);
            }
            catch { ;}
        }

        private void cbContas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts through the selected value's text, so the combo's values must be integers.
            CreditoEstoque = Convert.ToInt32(cbContas.SelectedValue.ToString());
        }

        /// <summary>
        /// Owner-drawn tabs: the page's back colour fills the tab, and the text is shifted up 2
        /// pixels when selected and down 1 otherwise.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabPage _tabPage = tabControl1.TabPages[e.Index];
            e.Graphics.FillRectangle(new SolidBrush(_tabPage.BackColor), e.Bounds);
            Rectangle _tabBounds = e.Bounds;
            int _yOffset = e.State == DrawItemState.Selected ? -2 : 1;
            _tabBounds.Offset(1, _yOffset);
            TextRenderer.DrawText(e.Graphics, _tabPage.Text, this.Font, _tabBounds, _tabPage.ForeColor);
        }

        private void gridItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The save calls the same routine before it validates the data.
            CellValidating();
        }
        private void gridItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // Attached each time an editing control is shown; the handler itself decides by
                // column type whether to filter.
                e.Control.KeyPress += new KeyPressEventHandler(gridItens_KeyPress);
            }
        }

        /// <summary>
        /// Limits typing in Double and Decimal columns to digits, backspace and one comma. The
        /// column type is found through the column's DataPropertyName in dtRequisicaoItens. Any
        /// error, such as having no current cell, is ignored.
        /// </summary>
        private void gridItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string st_Res_1 = dtRequisicaoItens.Columns[gridItens.Columns[gridItens.CurrentCell.ColumnIndex].DataPropertyName].DataType.ToString();
                if ((st_Res_1 == "System.Double" || st_Res_1 == "System.Decimal"))
                {
                    // Anything other than a digit, backspace or comma is swallowed; char.IsNumber
                    // also accepts other Unicode digit characters.
                    if (!(char.IsNumber(e.KeyChar)) & (e.KeyChar != (char)Keys.Back) & (e.KeyChar != ','))
                        e.Handled = true;
                    // coluna_atual is the comma's position, or -1 when there is none. So 12 allows
                    // a comma, 12,5 gives 2 and blocks it, and 0,00 keeps the starting 0, which
                    // blocks a comma there too.
                    int coluna_atual = 0;
                    if (gridItens.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        coluna_atual = gridItens.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                    if (e.KeyChar == ',' & coluna_atual > -1) //Valida Virgula
                        e.Handled = true;
                }
            }
            catch { }
        }

        #endregion

        private void botaoGrad21_Click(object sender, EventArgs e)
        {

        }

        #region
        private void btnServers_Click(object sender, EventArgs e)
        {
        }
        #endregion

      
        /// <summary>
        /// Closing a loaded requisition clears its pedido's em_uso flag.
        /// </summary>
        private void Re_02_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dtRequisicao.Rows.Count > 0)
            {
                ColocaRetiraUsoOS(Convert.ToInt32(dtRequisicao.Rows[0]["record_id"]), false);
            }
        }

        /// <summary>
        /// Sets em_uso on the pedido with this record_id. bool.ToString writes True or False
        /// unquoted as a boolean literal, the same way fechar is written when saving.
        /// </summary>
        public void ColocaRetiraUsoOS(int id, bool situacaoReq)
        {
            Mestre.classes.comandos_sql cm_sql = new Mestre.classes.comandos_sql();
            cm_sql.RetornaUpdate("UPDATE pedido SET em_uso = " + situacaoReq.ToString() + " WHERE record_id = " + id);
        }
    }
}
