/*
 * Saves a service invoice (nota) and its order (pedido) by building every INSERT, UPDATE and
 * DELETE as a string in one list, which goes to RetornaUpdate in a single call at the end.
 * SalvarDados first reads the company sequence counters from empresa_parametro. It then treats the
 * save as a new note or order when dtRPS or dtPedido has no rows. It appends the note, its items,
 * the order, the order items, the cash and ledger entries and, last, the updated counters. The
 * CriaSQL helpers and AtualizaParametro only format statements from their arguments and form
 * fields. PegaFormas and PegaTotalForma group dtFinanceiro by its tipo column, and a successful
 * save reloads the note through the same key handler that the search boxes use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using financeiro;

namespace nota
{
    public partial class Nt_06_00 : Form
    {
        /// <summary>
        /// Returns a message for the user instead of throwing: the success text, a generic error
        /// when RetornaUpdate returns zero or less, or the message of any exception caught inside
        /// the try, which is also logged. The parameter queries and conversions before the try
        /// block pass their exceptions on to the caller.
        /// </summary>
        public string SalvarDados()
        {
            string sql = "";
            int pedido = 0;
            // NumeroSeq is the running ledger number, advanced as entries are built, and
            // numSeqDuplicata is the running title number. Both are written back to the parameters
            // at the end.
            int NumeroSeq = 0, numSeqCorrente = 0, numSeqCaixaMovimento = 0, numSeqDuplicata = 0, numSeqTitulos = 0;
            CalculaTotal();
            // Commits any cell still being edited in the grid before the service rows are read.
            gridServicos.EndEdit();


            //Carrega os parametros da empresa que são utilizados para criar nota e pedido
            DataTable dtParametros = ConsultaSQL.RetornaDataSet("SELECT item, campo_valor FROM empresa_parametro WHERE item in (19,31) and empresa_id = " + Empresa).Tables[0];

            //Verifica o número da última sequencia de corrente
            DataRow[] dr = dtParametros.Select("item = 19");
            // When item 19 is missing, the counters stay 0. Otherwise each is the stored value
            // plus one, so a stored 120 gives 121.
            if (dr.Length > 0)
            {
                NumeroSeq = Convert.ToInt32(dr[0]["campo_valor"]) + 1;
                numSeqCorrente = Convert.ToInt32(dr[0]["campo_valor"]) + 1;
                numSeqTitulos = Convert.ToInt32(dr[0]["campo_valor"]) + 1;
            }

            //Verifica o número da última sequencia de duplicata
            dr = dtParametros.Select("item = 31");
            // Same pattern for item 31: a stored 45 makes 46 the next title number, and a missing
            // row leaves 0.
            if (dr.Length > 0)
                numSeqDuplicata = Convert.ToInt32(dr[0]["campo_valor"]) + 1;


            
            //Verifica se é uma edição de nota
            if (dtRPS.Rows.Count > 0)
                numero_nf = Convert.ToInt32(dtRPS.Rows[0]["nota"]);

            //Verifica se é um edição de pedido
            if (dtPedido.Rows.Count > 0)
                pedido = Convert.ToInt32(dtPedido.Rows[0]["pedido"]);
            else
            {
                //Se for um novo pedido irá carregar o próximo número
                comandos_sql ConsultaSQL = new comandos_sql();
                // A new order takes item 5 plus one. If item 5 is absent, pedido stays 0 and the
                // order is inserted with number 0.
                DataTable dtSerie = ConsultaSQL.RetornaDataSet("SELECT item, campo_valor FROM empresa_parametro WHERE item = 5 AND empresa_id =  " + Empresa).Tables[0];
                if (dtSerie.Rows.Count > 0)
                {
                    DataRow[] l1 = dtSerie.Select("item = 5");
                    if (l1.Length > 0)
                        pedido = Convert.ToInt32(l1[0]["campo_valor"]) + 1;
                }
            }

            try
            {
                // Every statement of the save is appended here in order, and the whole list is
                // handed to RetornaUpdate only after all blocks below have run.
                List<string> sqlTotal = new List<string>();
                // No loaded note means a new one, numbered from item 54 plus one, and the same
                // number also fills serie_sat. Both branches keep only the first 500 characters of
                // txtInfo, double its single quotes, store gerou_financeiro as the inverse of
                // ckGerarFinanceiro and pass the total text through ConverteValor. The note's
                // nrocomum is NumeroSeq before any ledger entry advances it.
                if (dtRPS.Rows.Count == 0)
                {
                    //Se o número da nota for 0 será carregado o próximo número da nota de fatura
                    comandos_sql ConsultaSQL = new comandos_sql();
                    DataTable dtnf = ConsultaSQL.RetornaDataSet("SELECT * FROM empresa_parametro WHERE item = 54  AND empresa_id = " + Empresa).Tables[0];
                    // If item 54 is missing, numero_nf keeps whatever value the field already
                    // holds.
                    if (dtnf.Rows.Count > 0)
                        numero_nf = Convert.ToInt32(dtnf.Rows[0]["campo_valor"]) + 1;

                    //Monta o SQL para atualizar ou gravar uma nova nota
                    sql = "INSERT INTO nota" +
                        "(nota, empresa_id, iss, imposto_renda, inss, pis, cofins, csll, itens, cliente_id, lancamento, status, " +
                        " uf_veiculo, aliquota_inss, aliquota_iss, peso_liquido, total_desconto, descricao_cfop, cfop, serie, servico, tipo, peso_bruto, quantidade, " +
                        " total, seguro, outras, di, gerou_financeiro, sequencia_duplicata, motivo_cancelamento, irrf, nfe_chave_acesso, recibo_nfe, protocolo_nfe, " +
                        " lote_nfe, motivo_erro_retorno_nfe, estornada, duplicata, email, destino, nrocomum, uf_embarque, local_embarque, ii, modelo_nota, " +
                        " nota_paulista, data_notapaulista, tipo_notapaulista, telefone, financeiro, frete, ipi, mercadoria, icms_s, icms, base_icms_s, uso, numero, " +
                        " marca, especie, placa_veiculo, frete_por_conta, inscricao_estadual, inscricao_estadual_t, base_icms, transportadora, hora_saida, data_saida, " +
                        " data_emissao, pedido, serie_sat) " +
                        " VALUES(" + numero_nf + ", " + Empresa + ", 0, 0, 0, 0, 0, 0, " + dtServicos.Rows.Count + ", " + id_destinatario +
                        ", '" + DateTime.Now + "', true, '', 0, 0, 0, 0, '', 0000, 0, " + ConverteValor(txtTotal.Text) + ", 0, 0, 0, " +
                        ConverteValor(txtTotal.Text) + ", 0, 0, 0, " + (!ckGerarFinanceiro.Checked).ToString() + ", " + 0 + ",'',0, '', '', '', 0, '', false, true, false, true, " + NumeroSeq +
                        ", '', '" + (txtInfo.Text.Trim().Length > 500 ? txtInfo.Text.Trim().Substring(0, 500) : txtInfo.Text.Trim()).Replace("'", "''") + "', 0, 20, false, '" + DateTime.Now + "', " +
                        "0, '', 0, " + 0 +
                        ", 0, 0, 0, 0, 0, 20, 0, '', '', '', 0, '', '', 0, 0, '" + DateTime.Now.TimeOfDay + "', '" + dtDataSaida.Value.Date + "', '" + dtEmissao.Value + "', " + pedido + ", " + numero_nf + ")";
                    
                }
                else
                {
                    //Atualiza no banco de dados a nota
                    sql = "UPDATE nota SET itens = " + gridServicos.RowCount + ", cliente_id = " + id_destinatario + ", status = true , estornada = false , " +
                        " descricao_cfop = '', total = " + ConverteValor(txtTotal.Text) + ", gerou_financeiro = " + (!ckGerarFinanceiro.Checked).ToString() + ", nrocomum = " + NumeroSeq +
                        ", hora_saida = '" + DateTime.Now.ToString("HH:mm") + "', data_saida = '" + dtDataSaida.Value.Date + "', data_emissao = '" + dtEmissao.Value +
                        "', servico = " + ConverteValor(txtTotal.Text) + " , local_embarque = '" +
                        (txtInfo.Text.Trim().Length > 500 ? txtInfo.Text.Trim().Substring(0, 500) : txtInfo.Text.Trim()).Replace("'", "''") + "' WHERE record_id = " + dtRPS.Rows[0]["record_id"];
                }

                //Adiciona o sql de atualização da nota no sqlTotal
                sqlTotal.Add(sql);



                // On an edit, all items of this note with uso 20 are deleted first, and every
                // current grid row is inserted again below.
                if (dtRPS.Rows.Count > 0)
                    sqlTotal.Add("DELETE FROM nota_item WHERE empresa_id = " + Empresa + " AND nota = " + numero_nf + " AND uso = 20");

                //Grava os itens da nota
                for (int i = 0; i < dtServicos.Rows.Count; i++)
                {
                    // Deleted or Detached rows are skipped, because reading the fields of a
                    // deleted row throws. The item number is the row index plus one, so the third
                    // row of the table gets 3.
                    if ((dtServicos.Rows[i].RowState != DataRowState.Deleted) && (dtServicos.Rows[i].RowState != DataRowState.Detached))
                    {
                        

                        // The line total is quantity times valor, turned into dot-decimal text by
                        // the same replacements ConverteValor uses. With a comma decimal culture,
                        // 2 × 10,25 gives "20,5" and then "20.5".
                        sql = "INSERT INTO nota_item(cofins, pis, codigo_servico, cliente_id, centro_custo, conta_despesa, r_b_icms_s_valor, cst_ipi, " +
                                    "v_icms, total, " +
                                    "valor_icms_st, modelo_nota, valor_ipi, imp_vii, cupom, nota, custo, operacao, desconto, unitario, icms_percentual, ipi_percentual, quantidade, " +
                                    "estoque_id, ipi, destino, icms, unidade_nro, ncm, marca, status, tipo_produto, cf, cfo, produto, unidade, situacao_tributaria, atualizou_estoque, " +
                                    " item, uso, empresa_id,  r_b_icms_s_per, r_b_icms_valor, r_b_icms_per, aliquota_cofins, cst_cofins, aliquota_pis, cst_pis, decimaisu, " +
                                    " decimaisq, codigo) VALUES(" +
                                    "0, 0, 0," +
                                    id_destinatario + ", 0, 0, 0, '0', 0, " +
                                    (Convert.ToDouble(dtServicos.Rows[i]["quantidade"]) * Convert.ToDouble(dtServicos.Rows[i]["valor"])).ToString().Replace(".","").Replace(",",".") + ", 0, 20, 0, 0, " +
                                    "0, " + numero_nf + ", false, " +
                                    false.ToString() + ", 0, " + ConverteValor(dtServicos.Rows[i]["valor"].ToString()) + ", 0, 0, " + dtServicos.Rows[i]["quantidade"] + ", " +
                                    dtServicos.Rows[i]["Estoque_id"] + ",  0, 0, 0, " + dtServicos.Rows[i]["unidade_nro"] + ", '', '', true, 3, '', '', '" + dtServicos.Rows[i]["Produto"].ToString().Replace("'", "''") +
                                    "', '" + dtServicos.Rows[i]["unidade"].ToString().Replace("'", "''") + "', '', false, " +
                                    (i + 1) + ", 20," + Empresa + ", 0, 0, 0, 0, 0, 0, 0, 0, 0, '" + dtServicos.Rows[i]["Codigo_servico"].ToString().Replace("'", "''") + "')";
                        sqlTotal.Add(sql);
                    }
                }


                //Monta o sql de um novo pedido caso o pedido esteja com 0
                if (dtPedido.Rows.Count == 0)
                {

                    // A new order gets number pedido and shares NumeroSeq as nrocomum with the
                    // note. Its caixa column is the inverse of ckGerarFinanceiro.
                    // txtNumeroVendedor must hold an integer, or Convert.ToInt64 throws and the
                    // catch returns that message.
                    sql = "INSERT INTO pedido(atualizou_estoque,  cliente_id,  destino, em_uso, emissao, empresa_id, entrega, hora, itens, lancamento, " +
                        "n_os, nrocomum, pedido,  plano_pagamento_id, possui_cupom, possui_nota, situacao, status, total_pedido, transferencia, transporte_id, " +
                        " uso, vendedor, pedido_original,tipo, caixa) VALUES(" + false + ", '" + id_destinatario + "', 1, false, '" +
                        dtEmissao.Value.Date + "', " + Empresa + ", '" + DateTime.Now + "', '" + DateTime.Now.ToString("HH:mm") + "',"
                        + dtServicos.Rows.Count + ", '" + DateTime.Now + "', 0, " + NumeroSeq + ", " + pedido + ", 0, false, true, true, true, " +
                        ConverteValor(txtTotal.Text) + ", 0, 0, 1, " + Convert.ToInt64(txtNumeroVendedor.Text) + ",'',1, " + (!ckGerarFinanceiro.Checked).ToString() + ")";
                    sqlTotal.Add(sql);
                }
                //Atualiza se o pedido já existe
                else
                {
                    // An existing order keeps its number, and only its status, client, nrocomum,
                    // total, seller and caixa flag are overwritten.
                    sql = "UPDATE pedido SET situacao = true, cliente_id = " + id_destinatario + ", nrocomum = " + NumeroSeq +
                        ",  possui_nota = true, caixa = " + (!ckGerarFinanceiro.Checked).ToString() + ", total_pedido = " + ConverteValor(txtTotal.Text) + ", vendedor = " + Convert.ToInt64(txtNumeroVendedor.Text) +
                        " WHERE record_id = " + dtPedido.Rows[0]["record_id"];
                    sqlTotal.Add(sql);
                }

                
                for (int i = 0; i < dtServicos.Rows.Count; i++)
                {
                    // A negative record_id is treated as a row not yet in pedido_item and is
                    // inserted under the order number. Any other id updates the row with that
                    // record_id in the loaded order.
                    if ((dtServicos.Rows[i].RowState != DataRowState.Deleted) && (dtServicos.Rows[i].RowState != DataRowState.Detached))
                    {
                        //Insere no pedido caso ele não exista o item
                        if (Convert.ToInt32(dtServicos.Rows[i]["record_id"]) < 0)
                        {

                            // Both produto_id and estoque_id take the row's stock id, the item
                            // number is the row index plus one, and the unit price goes through
                            // ConverteValor.
                            sql = "INSERT INTO pedido_item(atualizou_estoque, centro_custo, cfo, codigo, cofins, conta_despesa, custo, desconto, despesa, empresa_id, estoque_id, grade, imp_vii, ipi, item, lotes, marca, n_os, observacao, operacao, pedido,  pis, produto, produto_id, quantidade, status, tabela, teto, tipo, tipo_produto, unidade, unidade_nro, unitario, uso) VALUES(false, 0, '5101', '" + dtServicos.Rows[i]["Codigo_servico"].ToString().Replace("'", "''") + "', 0, 0, false, 0, 0, " + Empresa + ", " + dtServicos.Rows[i]["Estoque_id"] + ", 0, 0, 0, " + (i + 1) + ", '', '', 0, '', false, " + pedido + ", 0, '" + dtServicos.Rows[i]["Produto"].ToString().Replace("'", "''") + "', " + dtServicos.Rows[i]["estoque_id"] + ", " + 
                                dtServicos.Rows[i]["quantidade"] + ", true, 1, 0, 1, 3, '" + dtServicos.Rows[i]["unidade"].ToString().Replace("'", "''") + "', " + dtServicos.Rows[i]["unidade_nro"] + ", " + ConverteValor(dtServicos.Rows[i]["valor"].ToString()) + ", 1)";
                            sqlTotal.Add(sql);
                        }
                            //Atualiza o pedido caso o item tenha sido alterado
                        else
                        {
                            // The price and quantity text are put into dot-decimal form by the
                            // same replacements as ConverteValor, without its blank-to-zero step.
                            // The order number is read from dtPedido's first row.
                            sql = "UPDATE pedido_item  SET produto = '" + dtServicos.Rows[i]["Produto"].ToString().Replace("'", "''") + "', unitario = " + dtServicos.Rows[i]["valor"].ToString().Replace(".", "").Replace(",", ".") +
                                ", quantidade = " + dtServicos.Rows[i]["quantidade"].ToString().Replace(".", "").Replace(",", ".") + " WHERE pedido = " + dtPedido.Rows[0]["pedido"] +
                                " AND uso = 1 AND empresa_id = " + Empresa + " AND record_id = " + dtServicos.Rows[i]["record_id"];
                            sqlTotal.Add(sql);
                        }
                    }   
                }

                // caixa comes from the loaded order. A new order always counts as false, so it
                // always takes the branch below that builds cash entries.
                bool caixa = false;
                if (dtPedido.Rows.Count > 0)
                    caixa = Convert.ToBoolean(dtPedido.Rows[0]["caixa"]);

                


                
                //Verifica se o pedido ao gerar a nota ou ao editar a nota saiu do caixa e aos gerar não será para o caixa
                if (!caixa)
                {
                    //Verifica se o pedido já continha registros de caixa para fazer a deleção dos mesmos e concatenar a string
                    List<int> RecorIdsDelete = new List<int>();
                    // Every loaded order row contributes its id_caixa_movimento, so the cash
                    // movements already tied to this order are removed before new ones are
                    // written.
                    for (int i = 0; i < dtPedido.Rows.Count; i++)
                        RecorIdsDelete.Add(Convert.ToInt32(dtPedido.Rows[i]["id_caixa_movimento"]));

                    
                    

                    // The list is empty only when no order is loaded, and then nothing is deleted.
                    if (RecorIdsDelete.Count > 0)
                    {
                        //Concatena a string com a condição in da deleção caso exista registro na tabela caixa_movimento e esses registros sejam da venda que está sendo editada
                        sql = "DELETE FROM caixa_movimento WHERE record_id in(" + string.Join(",", RecorIdsDelete) + ")";
                        sqlTotal.Add(sql);
                    }
                    //---------------------------------------------------------------------------------//
                    //Criação dos histórico de modo caixa para financeiro
                    if (!ckGerarFinanceiro.Checked)
                    {
                        //Padrão 8 é o sangria e recebimento de caixa sendo usado para criar caixa caso não existe
                        padrao.Pa_08_00 pa0800 = new padrao.Pa_08_00(this.Name);

                        // If no cash session start is recorded, the cash dialog is shown modally.
                        // The save then stops with an exception, returned as the message, unless a
                        // session is recorded once the dialog closes.
                        if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                        {
                            pa0800.ShowDialog();
                            if (!String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                                caixa_id = pa0800.verifica_caixa();
                            else
                                throw new Exception("Caixa não Aberto!");
                        }
                        else
                        {
                            // Even with a session recorded, verifica_caixa must return a nonzero
                            // id, or the save stops with the same message.
                            caixa_id = pa0800.verifica_caixa();
                            if (caixa_id == 0)
                            {
                                throw new Exception("Caixa não Aberto!");
                            }
                        }


                        //Verifica se no financeiro existe alguma entrada de Dinheiro para gerar histórico no caixa
                        List<int> forma = PegaFormas();
                        int nrocomum = NumeroSeq;
                        // Each pass handles one distinct tipo from dtFinanceiro. It writes a debit
                        // and a credit CORRENTE entry, two contrapartida rows linking them, and
                        // one caixa_movimento per installment, plus a titulos row when the type is
                        // neither 1 nor 4.
                        for (int i = 0; i < forma.Count; i++)
                        {
                            //Inicio da verificação de entrada --------------------------------------------------//
                            long auxiliar = 0;
                            string nome_conta = "";

                            // For types other than 1 and 4, the debit account is the auxiliar of
                            // the first financial row of that type, and the account name is the
                            // customer name without accents or special characters. Types 1 and 4
                            // use the cash account fields instead.
                            if (forma[i] != 1 && forma[i] != 4)
                            {
                                DataRow[] dr1 = dtFinanceiro.Select("tipo = " + forma[i]);
                                if (dr1.Length > 0)
                                {
                                    auxiliar = Convert.ToInt64(dr1[0]["auxiliar"]);
                                    nome_conta = padrao.utilitarios.RemoverCaracteresEspeciais(padrao.utilitarios.RemoverAcentos(lblNomeTomador.Text)).Trim();
                                }
                                
                            }
                            else
                            {
                                auxiliar = Conta_caixa;
                                nome_conta = Nome_conta_caixa;
                            }
                            //Fim da verificação de entrada -----------------------------------------------//
                            
                            //Verifica a forma para gerar a string de debito da tabela corrente
                            string forma_str = "";
                            int parcelas = 0;
                            // forma_str reads like "<tipo>-<tipo_string>", and parcelas counts the
                            // rows of this type, so three installments give 3. Both go into the
                            // entry texts.
                            DataRow[] drFinanceiro = dtFinanceiro.Select("tipo = " + forma[i]);
                            if (drFinanceiro.Length > 0)
                            {
                                forma_str = forma[i].ToString() + "-" + drFinanceiro[0]["tipo_string"].ToString();
                                parcelas = drFinanceiro.Length;
                            }

                            // nrocomum is the debit entry's number, and it groups the credit
                            // entry, both contrapartidas, the caixa movements and the titles of
                            // this type.
                            nrocomum = NumeroSeq;
                            //Monta o string para Corrente de debito 
                            sql = CriaSQLCorrente(1, Convert.ToDouble(PegaTotalForma(forma[i])), true, "NOTA FATURA N° " + numero_nf + " PEDIDO N°" + pedido + " " + forma_str, caixa_id, auxiliar, id_destinatario, 0, "VENDA", nome_conta,
                                NumeroSeq, forma[i].ToString(), pedido, true, true, 0, parcelas, nrocomum, DateTime.Now);
                            // The debit carries the positive total of the type, the client in
                            // diversos_id, the type in tipo, contra set to true and the
                            // installment count in baixa.
                            sqlTotal.Add(sql);
                            auxiliar = Conta_Debito_vendas;
                            nome_conta = Nome_Conta_Debito;


                            //Monta o string para Corrente de Credito
                            NumeroSeq ++;
                            // The credit takes the next number and the negated total, posted to
                            // the sales debit account with tipo "0" and contra set to false. It is
                            // dated today for type 1 and otherwise with the emission date parsed
                            // from dtEmissao's text.
                            sql = CriaSQLCorrente(1, (-Convert.ToDouble(PegaTotalForma(forma[i]))), true, "NOTA FATURA N° " + numero_nf + " PEDIDO " + pedido + " " + forma_str, caixa_id, auxiliar, 0, 0, "VENDA", nome_conta,
                                NumeroSeq, "0", pedido, false, true, 0, parcelas, nrocomum, forma[i] == 1 ? DateTime.Now.Date : Convert.ToDateTime(dtEmissao.Text));
                            sqlTotal.Add(sql);


                            //Monta o string para as contra partidas
                            sql = CriaSQLContraPartida(nrocomum, NumeroSeq, nrocomum);
                            sqlTotal.Add(sql);

                            // The link is written both ways, debit to credit and credit to debit,
                            // both under the debit's nrocomum.
                            sql = CriaSQLContraPartida(NumeroSeq, nrocomum, nrocomum);
                            sqlTotal.Add(sql);

                            // Leaves NumeroSeq on the next free number for the following type.
                            // Starting at 121 with two types, the first uses 121 and 122, the
                            // second 123 and 124, and 125 is what is written to item 19.
                            NumeroSeq ++;



                            //Verifica o que foi escolhido como entrada no financeiro
                            DataView dvFinanceiro = dtFinanceiro.DefaultView;
                            // Filters the table's DefaultView to this type. Each ToTable call
                            // below builds a fresh copy of the filtered rows, and the row index j
                            // addresses that copy.
                            dvFinanceiro.RowFilter = "tipo = " + forma[i];
                            for (int j = 0; j < dvFinanceiro.ToTable().Rows.Count; j++)
                            {
                                //------Montagem dos títulos------------//
                                int numDuplicata = 0;
                                // Only types other than 1 and 4 take a title number. The same
                                // numSeqDuplicata value goes into the caixa_movimento row and the
                                // titulos row before it is advanced.
                                if ((Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["tipo"]) != 1 && Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["tipo"]) != 4))
                                    numDuplicata = numSeqDuplicata;
                                else
                                    numDuplicata = 0;
                                


                                // One cash movement per installment, with that installment's
                                // value, due date, account, parcel number and bank or cheque
                                // fields, and nrocomum tying it to the debit entry.
                                sql = CriaSQLCaixaMovimento(pedido, Convert.ToDouble(dvFinanceiro.ToTable().Rows[j]["valor"]), nrocomum, numero_nf, 0,
                                                Convert.ToDateTime(dvFinanceiro.ToTable().Rows[j]["vencimento"]), caixa_id, Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["tipo"]),
                                                numDuplicata, Convert.ToInt64(dvFinanceiro.ToTable().Rows[j]["auxiliar"]), Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["parcela"]),
                                            dvFinanceiro.ToTable().Rows[j]["banco"].ToString(), dvFinanceiro.ToTable().Rows[j]["agencia"].ToString(), dvFinanceiro.ToTable().Rows[j]["conta"].ToString(), dvFinanceiro.ToTable().Rows[j]["cheque"].ToString());

                                sqlTotal.Add(sql);

                                
                                //------Criação da duplicata caso a forma seja diferente de 1 e 4-------//
                                if ((Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["tipo"]) != 1 && Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["tipo"]) != 4))
                                {
                                    // dr2.Length is the installment count of this type, shown in
                                    // the title text as parcel over count, for example "Parc:
                                    // 2/3".
                                    DataRow[] dr2 = dvFinanceiro.ToTable().Select("tipo = " + dvFinanceiro.ToTable().Rows[j]["tipo"]);
                                    string forma_str2 = dvFinanceiro.ToTable().Rows[j]["tipo"].ToString() + "-" + dvFinanceiro.ToTable().Rows[j]["tipo_string"].ToString();
                                    sql = CriaSQLTitulos (nrocomum, numDuplicata, Convert.ToDateTime(dvFinanceiro.ToTable().Rows[j]["vencimento"]), Convert.ToDouble(dvFinanceiro.ToTable().Rows[j]["valor"]),
                                        Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["tipo"]),
                                                    Convert.ToInt32(dvFinanceiro.ToTable().Rows[j]["parcela"]), "", 0, pedido, dr2.Length, forma_str2);

                                        sqlTotal.Add(sql);
                                        // Advanced once per title, so three installments starting
                                        // at 46 use 46, 47 and 48 and leave 49, which is written
                                        // to item 31.
                                        numSeqDuplicata ++ ;
                                }
                            }
                        }



                        // For a loaded order, the centro_custo_m rows whose nrocomum equals the
                        // order number (with auxiliar_c 0 and tipo 2) are relinked to the nrocomum
                        // of the last type processed.
                        if (dtPedido.Rows.Count > 0)
                            sqlTotal.Add("UPDATE centro_custo_m SET nrocomum=" + nrocomum + " WHERE empresa_id =" + Empresa + " AND nrocomum = " +
                            dtPedido.Rows[0]["pedido"] + " AND auxiliar_c=0 AND tipo = 2");

                    }
                    //Se o pedido for no modo sem controle de caixa irá gerar 1 registro de caixa_movimento sem caixa
                    else
                    {
                        sql = CriaSQLCaixaMovimento(pedido, Convert.ToDouble(txtTotal.Text), 0, Convert.ToInt32(numero_nf), 0,
                        DateTime.Now, -1, 1, 0, 0, 1, "", "", "", "");
                        sqlTotal.Add(sql);
                    }
                }
                else
                {
                    // An order whose caixa flag is set keeps its cash movements, which are only
                    // relinked to this note number with modelo_nota 20.
                    for (int i = 0; i < dtPedido.Rows.Count; i++)
                    {
                        sqlTotal.Add("UPDATE caixa_movimento SET nota = " + numero_nf + ", modelo_nota = 20 WHERE record_id = " + dtPedido.Rows[i]["id_caixa_movimento"]);
                    }
                }
                

                //Finaliza com a atualização dos parâmetros
                sqlTotal.Add(AtualizaParametro(19, NumeroSeq));
                // Items 19 and 31 always receive the current counters. Items 54 and 5 are updated
                // only when a new note or a new order took the next number.
                sqlTotal.Add(AtualizaParametro(31, numSeqDuplicata));
                if (dtRPS.Rows.Count == 0)
                    sqlTotal.Add(AtualizaParametro(54, numero_nf));

                if (dtPedido.Rows.Count == 0)
                    sqlTotal.Add(AtualizaParametro(5, pedido));


                // All statements go to RetornaUpdate at once, and only a result above zero counts
                // as success.
                long idNota = ConsultaSQL.RetornaUpdate(sqlTotal);

                if (idNota > 0)
                {
                    // Reloads the saved note by sending Enter to the note search box, which routes
                    // to CarregarNF(1), and then shows the note tab.
                    txtPesqNF.Text = numero_nf.ToString();
                    txtPesqPedido_PreviewKeyDown(txtPesqNF, new PreviewKeyDownEventArgs(Keys.Enter));
                    tabMae.SelectedTab = tabNF;
                    try
                    {
                        // Refreshes the Ge_23_23 order screen only when it holds an order number.
                        // Any failure there, including a null reference when that screen is
                        // closed, is swallowed.
                        if (!String.IsNullOrEmpty(Ge_23_23.ge_23_00.txtPedido.Text.Trim()))
                        {
                            Ge_23_23.ge_23_00.PedidoNumero = 0;
                            Ge_23_23.ge_23_00.txtPedido_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                        }
                    }
                    catch
                    {    //Apenas para tentar atualizar o formulário caso esteja aberto, porém não sendo obrigatório atualizar, caso não atualize será apenas pesquisado novamente
                    }
                    return "Nota Fatura gerada com sucesso!";
                }
                else
                    return "Erro ao gerar a nota!";
            }
            catch (Exception ex)
            {
                // The error is logged with the form name, method and stack trace, and its message
                // is returned to be shown to the user.
                SQLPadrao.relata_erros(this.Name, ex.Message, padrao.utilitarios.GetCurrentMethod(), ex.StackTrace);
                return ex.Message;
            }
        }


        /// <summary>
        /// Turns comma-decimal text into dot-decimal SQL text: "1.234,56" becomes "1234.56", and
        /// blank or whitespace becomes "0". A null argument throws at Trim.
        /// </summary>
        public string ConverteValor(string valor)
        {
            //Verifica se o campo está em branco, pois é necessário para inserir algo no banco que não seja null
            if (String.IsNullOrEmpty(valor.Trim()))
                valor = "0";
            return valor.Replace(".", "").Replace(",", ".");
        }

        /// <summary>
        /// Formats one caixa_movimento insert. parcelas is the row count of the whole dtFinanceiro,
        /// and nrocomum fills both numero and nrocomum. Only the digits of the CNPJ label are kept,
        /// and the customer name is cut to 50 characters with its quotes doubled.
        /// </summary>
        public string CriaSQLCaixaMovimento(int Pedido, double total, long nrocomum, int nota, int cupom, DateTime vencimento, int caixa_id,
            int tipo, int titulo, long auxiliar, int parcela, string banco, string agencia, 
            string conta, string cheque)
        {
            return "INSERT INTO caixa_movimento(empresa_id, caixa_id,tipo,vencimento,pedido,uso,parcela,parcelas,cnpj_cic,valor," +
                        "auxiliar,diversos_id,nome_conta, hora,nota,cupom,data,status,numero,nrocomum, titulo,modelo_nota,historico, banco, agencia,conta,cheque) VALUES( " +
                        Empresa + "," + caixa_id + "," + tipo + ",'" + vencimento + "'," + Pedido + ",1," + parcela + "," + dtFinanceiro.Rows.Count + ",'" + padrao.utilitarios.RetornaNumeros(lblCNPJTomador.Text) +
                        "'," + total.ToString().Replace(".", "").Replace(",", ".") + "," + auxiliar + ",'" + id_destinatario + "','" + (lblNomeTomador.Text.Length >50 ? lblNomeTomador.Text.Substring(0,50) : lblNomeTomador.Text).Replace("'", "''") + "','" + DateTime.Now.ToString("HH:mm") + "'," + nota + "," + cupom + ",'" + DateTime.Now + "',false," + nrocomum + "," + nrocomum
                        + "," + titulo + ",20,1, '" + banco.Replace("'", "''") + "','" + agencia.Replace("'", "''") + "','" + conta.Replace("'", "''") + "','" + cheque.Replace("'", "''") + "')";
        }
        /// <summary>
        /// Sums valor over the rows of the given tipo and gives 0 when none match, so rows of 100
        /// and 50 of one tipo give 150.
        /// </summary>
        public double PegaTotalForma(int forma)
        {
            return (from total in dtFinanceiro.AsEnumerable()
                    where Convert.ToInt32(total["tipo"]) == forma
                    select Convert.ToDouble(total["valor"])).Sum();
        }

        /// <summary>
        /// Returns each tipo once, in the order first seen in dtFinanceiro. The foreach unboxes
        /// each value to int, so the column must hold Int32 values or the cast throws.
        /// </summary>
        public List<int> PegaFormas()
        {
            List<int> lista = new List<int>();
            var ids = (from f in dtFinanceiro.AsEnumerable() select f["tipo"]).Distinct();
            foreach (int id in ids.Distinct())
            {
                lista.Add(id);
            }

            return lista;

        }



        /// <summary>
        /// Formats one CORRENTE insert. valor gets the comma-to-dot replacement, the flags are
        /// written as bool.ToString text, hora is the current HH:mm and nome_conta is cut to 50
        /// characters. tipo is inserted unquoted, so it must be numeric text.
        /// </summary>
        public string CriaSQLCorrente(int historico_id, double valor, bool status, string complemento, int caixa_id, long aux_conta, int id_diversos,
            long auxCentroCusto, string historico, string nome_conta, int numero, string tipo, int pedido, bool contra, bool situacao, int titulo, int baixa, int nrocomum,
            DateTime data)
        {
            return "INSERT INTO CORRENTE(empresa_id,historico_id,valor,data,status,complemento,caixa_id,auxiliar_conta,diversos_id,auxiliar_centrocusto,historico," +
                    "hora,nome_conta,lancamento,numero,tipo,numero_banco,cartao,operacao,convenio_id,pedido,contra,situacao,titulo,baixa,nrocomum) VALUES(" +
                    Empresa + "," + historico_id + "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",'" + data + "'," + status + ",'" +
                    complemento.Replace("'", "''") + "'," + caixa_id + "," + aux_conta + "," + id_diversos + "," + auxCentroCusto + ",'" + historico.Replace("'", "''") + "','" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + "','" +
                    (nome_conta.Length > 50 ? nome_conta.Substring(0,50) : nome_conta).Replace("'", "''") + "','" + DateTime.Now + "'," + numero + "," + tipo + ",0, 0, 0, 0, " + pedido + "," + contra + "," +
                    situacao + "," + titulo + "," + baixa + "," + nrocomum + ")";
        }

        /// <summary>
        /// Writes one link row with partida in conta and contra in contra, both under nrocomum.
        /// </summary>
        public string CriaSQLContraPartida(int partida, int contra, long nrocomum)
        {
            return "INSERT INTO contrapartida(empresa_id, conta, nrocomum, contra) " +
                        " VALUES(" + Empresa + ", " + partida + ", " + nrocomum + ", " + contra + ")";
        }

        /// <summary>
        /// origem and nrocomum both take nrocomum, titulo takes seq_titulo, saldo starts equal to
        /// valor and sequencia_duplicata is written as 0. complemento reads like "VENDA - 15 - NOTA
        /// FATURA Nº 300 Parc: 2/3 &lt;forma&gt;".
        /// </summary>
        public string CriaSQLTitulos(int nrocomum, int seq_titulo, DateTime vencimento, double valor,
            int tipo, int parcela, string linha_digitavel, int seq_duplicata, int pedido, int parcelas, string forma_pagto)
        {
            return "INSERT INTO titulos(origem,vencimento,saldo,comissao,empresa_id,valor,situacao,baixas,complemento,nrocomum,titulo,posicao," +
                        "sispag,sequencia_duplicata) VALUES(" + nrocomum + ",'" + vencimento + "'," + valor.ToString().Replace(".", "").Replace(",", ".") + ",0," + Empresa +
                        "," + valor.ToString().Replace(".", "").Replace(",", ".") + ",true ,0,'VENDA - " + pedido + " - NOTA FATURA Nº " + numero_nf + " Parc: " + parcela + "/" + parcelas + " " + forma_pagto.Replace("'", "''") + "', " + 
                        nrocomum + "," + seq_titulo + ",true,false,0)";
        }

        /// <summary>
        /// Overwrites one company parameter with the given value for the current company. The same
        /// statement shape serves items 19, 31, 54 and 5.
        /// </summary>
        public string AtualizaParametro(int item, int valor)
        {
            return "UPDATE empresa_parametro SET campo_valor = " + valor + " WHERE item = " + item +
                                                    " AND empresa_id = " + Empresa;
        }
        /// <summary>
        /// Enter or Tab picks the CarregarNF mode from the sender's name, and other names do
        /// nothing. The sender must be a TextBox_global, or the cast throws.
        /// </summary>
        public void txtPesqPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                switch (((TextBox_global)sender).Name)
                {
                    case "txtPesqPedido":
                        CarregarNF(0);
                        break;
                    case "txtPesqNF":
                        CarregarNF(1);
                        break;
                    case "txtPesqContrato":
                        CarregarNF(2);
                        break;
                }
            }
        }

    }
}
