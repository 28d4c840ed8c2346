/*
 * Saves a service order and manages the sales orders (pedido) and cash entries linked to it.
 * Salvar checks the technician and salesperson, copies the form fields into the current
 * ordem_servico row, numbers the order if it is new, and writes it through the command list from
 * updateOS. It then updates carrier, freight and payment plan on the linked pedido rows and
 * reloads the form by simulating Enter on the order-number box. CriaPedidosFinal takes the next
 * pedido number from company parameter item 5, then adds a pedido row and a caixa_movimento row in
 * the in-memory datasets. Estorno resets the order's status in the database and hands the chosen
 * pedido to estorno, asking for a cash register when that pedido went through the caixa.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;



using Meus_Controles;
using dataset;
using Mestre;
using Mestre.classes;



namespace os
{
    public partial class OS_01_00 : Form_pai2
    {

        /// <summary>
        /// Reloads the item rows, then the pedido rows, and only after both recomputes the product
        /// totals.
        /// </summary>
        private void RecarregaTodoPedido()
        {
            ParallelOptions paralellOpcoes = new ParallelOptions();
            paralellOpcoes.TaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            RecarregaPedidoItem();
            CarregarPedido();
            soma_total_produtos();
            
        }

        /// <summary>
        /// Returns one less than the smallest pedido number with uso = 9 for this company. For
        /// example, if the lowest such number is 5, the result is 4.
        /// </summary>
        private int PegaMenorPedido()
        {
            comandos_sql comando = new comandos_sql();


            DataTable dt = Consulta.RetornaDataSet("SELECT pedido FROM pedido WHERE uso = 9 AND pedido=(SELECT min(pedido) FROM pedido WHERE uso = 9 AND empresa_id = " + Empresa.ToString() + ")").Tables[0];

            // When no uso 9 row exists, min() yields NULL and the outer query matches nothing, so
            // -1 is returned instead of a computed value.
            if (dt.Rows.Count == 0)
                return -1;
            else
                return Convert.ToInt32(dt.Rows[0]["pedido"]) - 1;
        }

        /// <summary>
        /// Takes the next pedido number from company parameter item 5 and stores it back at once,
        /// so the number is used up even if the caller never saves the pedido. Example: a stored
        /// value of 41 returns 42 and leaves 42 in the table.
        /// </summary>
        private int PegaUltimoPedido()
        {
            int pedido = 0;

            comandos_sql comandox = new comandos_sql();

            //Pedido
            DataTable TabelaP = comandox.RetornaDataSet("SELECT campo_valor FROM empresa_parametro WHERE item = 5 AND empresa_id = " + Empresa.ToString()).Tables[0];

            // A missing row or an empty value starts the sequence at 1. With no item 5 row, the
            // UPDATE below matches nothing, so every call in that state returns 1.
            if (TabelaP.Rows.Count > 0)
            {
                if (!String.IsNullOrEmpty(TabelaP.Rows[0]["campo_valor"].ToString()))
                    pedido = Convert.ToInt32(TabelaP.Rows[0]["campo_valor"]) + 1;
                else
                    pedido = 1;
            }
            else
            {
                pedido = 1;
            }

            //Atualiza a tabela
            comandox.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + pedido.ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND item = 5");

            return pedido;
        }
        /// <summary>
        /// Returns true when the order and its pedidos were written, and false after any exception,
        /// which is logged and shown. The mensagem flag only controls the success message box.
        /// </summary>
        private bool Salvar(bool mensagem)
        {
            try
            {
                // Pending edits in the grid and the item binding are committed first, so values
                // still being typed reach the pedido_item rows before anything is read.
                grid31.EndEdit();
                pedido_itemBindingSource.EndEdit();

                // A technician is required. Throwing here jumps to the outer catch, which shows
                // this text as the error.
                if (cbTecnico.SelectedIndex < 0)
                    throw new Exception("Favor selecione o técnico !!!");

                // The salesperson number is the text before the first '-' in the combo. For
                // example, "12-NAME" gives 12. Text without a leading number makes Convert throw,
                // and the save fails.
                int vendedor = Convert.ToInt32(combo_vendedor.Text.Split('-')[0]);
                DataTable dt1 = new DataTable();
                dt1.Merge(ConsultaSQL.RetornaDataSet("SELECT d.nome, ec.* FROM empresa_clientes ec, diversos d WHERE d.record_id = ec.cliente_id AND ec.empresa_id = " + Empresa.ToString() + " AND ec.tipo_cadastro = 4 AND ec.numero = " + vendedor.ToString() + " ").Tables[0], true, MissingSchemaAction.Add);

                if (dt1.Rows.Count > 0)
                {
                    // If the salesperson is inactive, the default salesperson from parameter item
                    // 9 is looked up, placed in the combo, and the save is stopped with a message,
                    // so the user must save again to accept the replacement. If item 9 or its
                    // record is missing, the save goes on with the inactive salesperson.
                    if (!Convert.ToBoolean(dt1.Rows[0]["vendedor_ativo"]))
                    {
                        DataRow[] dr = dts3.empresa_parametro.Select("item = 9");
                        if (dr.Count() > 0)
                        {
                            int codVend = Convert.ToInt32(dr[0]["campo_valor"]);
                            DataTable dt2 = new DataTable();
                            dt2.Merge(ConsultaSQL.RetornaDataSet("SELECT d.nome, ec.* FROM empresa_clientes ec, diversos d WHERE d.record_id = ec.cliente_id AND ec.empresa_id = " + Empresa.ToString() + " AND ec.tipo_cadastro = 4 AND ec.numero = " + codVend.ToString() + " ").Tables[0], true, MissingSchemaAction.Add);

                            if (dt2.Rows.Count > 0)
                            {
                                combo_vendedor.Text = dt2.Rows[0]["numero"].ToString() + "-" + dt2.Rows[0]["nome"].ToString();
                                throw new Exception("Este número do vendedor está desativado. Acesse o menu CADASTROS - Vendedores e verifique!");
                            }
                        }
                    }
                }

                sql_padrao1 padrao = new sql_padrao1();

                int situacao = 0;
                // Maps the status label to the stored code: EM ANDAMENTO 0, CANCELADO 1, CONCLUÍDO
                // 2, ORÇAMENTO 3. The label is upper-cased first, so any casing matches. Any other
                // text leaves 0.
                switch (lblSituacaoOS.Text.ToUpper())
                {
                    case "EM ANDAMENTO":
                        situacao = 0;
                        break;
                    case "CANCELADO":
                        situacao = 1;
                        break;
                    case "CONCLUÍDO":
                        situacao = 2;
                        break;
                    case "ORÇAMENTO":
                        situacao = 3;
                        break;
                }

                // For a new order a blank row is added first, so the assignments below go into
                // that new row instead of the order currently loaded.
                if (nova_os)
                    ordem_servicoBindingSource.AddNew();


                // After this commit each field is written into the current row. Single quotes are
                // removed from the free-text values, and data_conclusao gets the current time on
                // every save. tecnico is set twice, so the row keeps the untrimmed combo text.
                ordem_servicoBindingSource.EndEdit();

                ((DataRowView)ordem_servicoBindingSource.Current)["garantia"] = checkBox_garantia.Checked;
                ((DataRowView)ordem_servicoBindingSource.Current)["cliente_id"] = cliente_id;
                ((DataRowView)ordem_servicoBindingSource.Current)["situacao"] = situacao;
                ((DataRowView)ordem_servicoBindingSource.Current)["empresa_id"] = Empresa;
                ((DataRowView)ordem_servicoBindingSource.Current)["tecnico"] = cbTecnico.Text.Trim();
                ((DataRowView)ordem_servicoBindingSource.Current)["data_previsao"] = dtPrevisao.Value.Date;
                ((DataRowView)ordem_servicoBindingSource.Current)["data_conclusao"] = System.DateTime.Now;
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional1"] = txt_modelo.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional2"] = txt_chassi.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional3"] = txt_placa.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional4"] = txt_cor.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional5"] = txt_nfVenda.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional6"] = txt_ano.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional7"] = txt_data_venda.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["adicional8"] = txt_km.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["aparencia"] = txt_aparencia.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["defeito"] = txtDefeito.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["diagnostico"] = txtLaudo.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["tecnico"] = cbTecnico.Text;
                ((DataRowView)ordem_servicoBindingSource.Current)["problemas_identificados"] = txtProblemasIdentificados.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["possiveis_causas"] = txtPossiveisCausas.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["servicos_executados"] = txtServicosExecutados.Text.Replace("'", "");
                ((DataRowView)ordem_servicoBindingSource.Current)["observacao"] = txtMsgOSPrincipal.Text.Replace("'", "");


                ordem_servicoBindingSource.EndEdit();

                
                
                // vendedor is written only when a combo item is selected; otherwise the row keeps
                // whatever value it already had.
                if (combo_vendedor.SelectedIndex > -1)
                {
                    string[] txt = (combo_vendedor.Text.Split('-'));

                    if (txt.Length > 0)
                        ((DataRowView)ordem_servicoBindingSource.Current)["vendedor"] = Convert.ToInt32(txt[0]);
                    else
                        ((DataRowView)ordem_servicoBindingSource.Current)["vendedor"] = 0;

                }



                int num_os = 0;

                // A new order gets its entry time as "dd/MM/yyyy HH:mm" text and the number
                // returned by NumeroMaximo(65). nova_os is then cleared, so a second Salvar
                // updates this row instead of adding another.
                if (nova_os)
                {
                    dtEntrada.Value = System.DateTime.Now;

                    ((DataRowView)ordem_servicoBindingSource.Current)["data_entrada"] = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                    ((DataRowView)ordem_servicoBindingSource.Current)["n_os"] = padrao.NumeroMaximo(65);
                    ((DataRowView)ordem_servicoBindingSource.Current)["situacao"] = situacao;
                    txt_numeroOS.Text = ((DataRowView)ordem_servicoBindingSource.Current)["n_os"].ToString();

                    nova_os = false;

                }

                // The number is read back from the row, so it is correct for both new and existing
                // orders. It is used at the end to reload the order.
                num_os = Convert.ToInt32(((DataRowView)ordem_servicoBindingSource.Current)["n_os"]);

                // Once the order exists, finishing and reversal are enabled. Printing is enabled
                // only when item rows are present.
                liberar_campos_produtos();

                tbrFinalizar.Enabled = true;
                tbrEstornar.Enabled = true;
                if (dts4.pedido_item.Rows.Count > 0)
                {
                    tbrImprimir.Enabled = true;
                }

                ordem_servicoBindingSource.EndEdit();

                // Failures while writing the order are logged here and passed on, so the save
                // reports the error and returns false.
                try
                {
                    


                    // updateOS builds its commands from the whole ordem_servico table, and the
                    // list is sent in a single RetornaUpdate call.
                    List<string> comandosOS = updateOS(dts3.ordem_servico);

                    Consulta.RetornaUpdate(comandosOS);

                }
                catch (Exception ex)
                {
                    padrao.relata_erros(Name, ex.Message, "Salvar()", ex.StackTrace);                    
                    throw;
                }finally{
                    // The connection held in sql_ is closed and disposed whether the write
                    // succeeded or threw.
                    sql_.con.Close();
                    sql_.con.Dispose();
                }

                // Atualiza o pedido 

                if (dts4.pedido.Rows.Count > 0)
                {
                    // Collects the numbers of pedido rows still in the table. Reading a field of a
                    // Deleted row throws, so those rows, and detached ones, are skipped.
                    List<int> pedidos = new List<int>();

                    for (int j = 0; j < dts4.pedido.Rows.Count; j++)
                    {
                        if (dts4.pedido.Rows[j].RowState != DataRowState.Deleted && dts4.pedido.Rows[j].RowState != DataRowState.Detached)
                            pedidos.Add(Convert.ToInt32(dts4.pedido.Rows[j]["pedido"]));
                    }

                    int vendedor2 = 0;
                    int transportadora = 0;

                    // plano_pagamento_id is the selected plan. When the other-plan box is checked,
                    // it is instead a negative code from the cbOutraTransp index: 0→-1, 1→-2,
                    // 2→-3, 3→-4. Any other index leaves 0.
                    if (!ckOutroPlano.Checked)
                        vendedor2 = Convert.ToInt32(cbPlano.SelectedValue);
                    else
                    {
                        switch (cbOutraTransp.SelectedIndex)
                        {
                            case 0:
                                vendedor2 = -1;
                                break;
                            case 1:
                                vendedor2 = -2;
                                break;
                            case 2:
                                vendedor2 = -3;
                                break;
                            case 3:
                                vendedor2 = -4;
                                break;
                        }
                    }


                    // The carrier is -1 when the collaborator box is checked; otherwise it is the
                    // id held in lblTransportadora.Tag, which must convert to an integer.
                    if (ckColaborador.Checked)
                        transportadora = -1;
                    else
                        transportadora = Convert.ToInt32(lblTransportadora.Tag);

                    // The freight value is the first character of cbFrete's text when any entry
                    // after the first is selected, and "0" otherwise. Only this company's rows
                    // with uso 1 or 9 and the collected numbers are touched. For example, pedidos
                    // 10 and 11 give "pedido in(10,11)".
                    long retorno = Consulta.RetornaUpdate("UPDATE pedido SET transporte_id = " + transportadora + ", transferencia = " + (cbFrete.SelectedIndex > 0 ? cbFrete.Text.Substring(0,1) : "0") + ", plano_pagamento_id = " + vendedor2 + " WHERE empresa_id = " + Empresa.ToString() + " AND pedido in(" + String.Join(",", pedidos) + ") AND uso in (1,9)");
                }

                if (mensagem)
                    MessageBox.Show("Ordem de Serviço salva com sucesso !!!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                txt_numeroOS.Text = num_os.ToString();
                // Running the Enter handler reloads the saved order, so the form shows what was
                // stored rather than what was typed.
                txt_numeroOS_PreviewKeyDown(txt_numeroOS, new PreviewKeyDownEventArgs(Keys.Enter));

                return true;

            }
            catch (Exception ex)
            {
                // Validation messages and database errors both end here, logged under "Salvar()2".
                // Errors from the order write are also logged earlier under "Salvar()".
                sqlPadrao_.relata_erros(Name, ex.Message, "Salvar()2", ex.StackTrace);
                MessageBox.Show("Problemas ao salvar dados da O.S !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }
       
        /// <summary>
        /// Replaces the contents of diversos_enderecos with the company's own record and its
        /// tipo_endereco 1 address. State registration, RG, phone (contact tipo 1) and email
        /// (contact tipo 3) come from subqueries, each of which must return at most one row or the
        /// query fails.
        /// </summary>
        private void CarregarDadosEmpresa()
        {
            comandos_sql executa = new comandos_sql();

            dts2.diversos_enderecos.Rows.Clear();

            // busca registro da empresa 
            string sql = " SELECT DISTINCT d.record_id, d.nome, d.cgc_cic, de.endereco, de.numero_imovel, de.cep, de.cidade, de.bairro, de.estado, de.complemento, "+
                " (Select dj.inscricao_estadual from diversos_juridica dj WHERE dj.empresa_id = d.record_id ) as inscricao_estadual,    "+
                "(Select df.rg from diversos_fisica df WHERE df.empresa_id = d.record_id ) as rg,    "+
                "(Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 1 and dc.local =1) as fone,    "+
                "(Select dc.descricao from diversos_contatos dc WHERE dc.empresa_id = d.record_id AND dc.tipo = 3 and dc.local =1) as email    "+
                "FROM diversos d inner join diversos_enderecos de  on d.record_id = de.empresa_id AND  de.tipo_endereco=1  WHERE d.record_id = " 
                + Convert.ToString(Empresa) +
                "   AND de.tipo_endereco = 1  ORDER BY d.nome";


            dts2.diversos_enderecos.Merge(executa.RetornaDataSet(sql).Tables[0], true, MissingSchemaAction.Add);
        }
        /// <summary>
        /// Reloads dtLogotipo with the company's parameter item 48. A missing row just leaves the
        /// table empty; the message appears only when the query itself throws.
        /// </summary>
        private void CarregaLogoTipo()
        {
            try
            {
                dtLogotipo.Clear();
                dtLogotipo.Merge(Consulta.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa.ToString() + "  AND  item=48").Tables[0]);
            }
            catch
            {
                MessageBox.Show("Empresa não possui paramêtro Logo da Empresa - 48","ERRO !!!",MessageBoxButtons.OK,MessageBoxIcon.Error); 
            }

        }

        /// <summary>
        /// Builds a closed sale for the order in the in-memory datasets and returns its new pedido
        /// number. tipo 3 marks pedido_original "12" and books the services total; any other tipo
        /// marks "9" and books the products total.
        /// </summary>
        private int CriaPedidosFinal(int tipo)
        {
            int PedidoNovo = PegaUltimoPedido();
            string[] vend = combo_vendedor.Text.Split('-');
            // Pedido
            dataset.dts4.pedidoRow Linha10 = dts4.pedido.NewpedidoRow();
            Linha10.empresa_id = Empresa;
            Linha10.uso = 1;
            Linha10.pedido = PedidoNovo;
            Linha10.itens = Convert.ToInt16(pedidoBindingSource.Count);
            Linha10.cliente_id = cliente_id;
            Linha10.situacao = true;
            Linha10.emissao = System.DateTime.Now;
            Linha10.entrega = System.DateTime.Now;
            Linha10.lancamento = System.DateTime.Now;
            // The salesperson, freight digit and carrier are read the same way as in Salvar. A
            // non-numeric prefix, a non-digit first freight character, or an empty Tag makes the
            // conversion throw.
            Linha10.vendedor = Convert.ToInt32(vend[0]);
            Linha10.em_uso = false;
            // The tipo 3 choice here must match the one at the cash amount below, so that the
            // pedido and its cash entry describe the same kind of sale.
            Linha10.pedido_original = (tipo == 3 ? "12" : "9");
            Linha10.caixa = false;
            Linha10.tipo = 1;
            Linha10.transferencia = Convert.ToInt16(cbFrete.Text.Substring(0, 1));
            Linha10.transporte_id = Convert.ToInt32(lblTransportadora.Tag);
            Linha10.possui_cupom = true;
            Linha10.possui_nota = true;
            Linha10.atualizou_estoque = true;
            Linha10.n_os = NumeroOS;            
            Linha10.hora = System.DateTime.Now.ToString("HH:mm:ss");
            Linha10.destino = 1;
            Linha10.status = true;
            Linha10.nrocomum = 0;
            Linha10.plano_pagamento_id = Convert.ToInt32(cbPlano.SelectedValue);
            // With ckSeparar checked, only item rows whose tipo_produto equals tipo move to the
            // new pedido; otherwise every item row moves. Moving means taking its number and uso
            // 1.
            dts4.pedido.Rows.Add(Linha10);
            //Altera o pedido de item
            for (int j = 0; j < dts4.pedido_item.Rows.Count; j++)
            {
                //so da baixa em um tipo 
                if (ckSeparar.Checked)
                {
                    if (Convert.ToInt16(dts4.pedido_item.Rows[j]["tipo_produto"]) == tipo)
                    {
                        dts4.pedido_item.Rows[j]["pedido"] = PedidoNovo;
                        dts4.pedido_item.Rows[j]["uso"] = 1;
                    }

                }
                else
                {
                    dts4.pedido_item.Rows[j]["pedido"] = PedidoNovo;
                    dts4.pedido_item.Rows[j]["uso"] = 1;
                }
            }


            // Inclui no caixa
            DataRow linha_caixa = dts1.caixa_movimento.NewRow();
            linha_caixa["caixa_id"] = -1;
            linha_caixa["empresa_id"] = Empresa;
            linha_caixa["tipo"] = 1;
            linha_caixa["vencimento"] = DateTime.Now;
            linha_caixa["pedido"] = PedidoNovo;
            linha_caixa["uso"] = 1;
            linha_caixa["parcela"] = 1;
            linha_caixa["parcelas"] = 1;
            linha_caixa["auxiliar"] = 0;
            linha_caixa["diversos_id"] = cliente_id;
            // The account name is cut to its first 50 characters when longer.
            linha_caixa["nome_conta"] = label_nome_cliente.Text.Length > 50 ? label_nome_cliente.Text.Substring(0, 50) : label_nome_cliente.Text;
            linha_caixa["historico"] = 1;
            // The amount is the text of the matching total label, not a computed sum, so it must
            // hold a value the valor column accepts.
            linha_caixa["valor"] = (tipo == 3 ? lblTotServicos.Text : lblTotProdutos.Text);
            // Time is zero-padded hours and minutes; for example 9:05 becomes "09:05".
            linha_caixa["hora"] = System.DateTime.Now.Hour.ToString("00") + ":" + System.DateTime.Now.Minute.ToString("00");
            linha_caixa["nota"] = 0;
            linha_caixa["cupom"] = 0;
            linha_caixa["convenio_id"] = 0;
            linha_caixa["data"] = System.DateTime.Now;
            linha_caixa["status"] = false;
            linha_caixa["numero"] = 0;
            linha_caixa["nrocomum"] = 0;
            linha_caixa["titulo"] = 0;
            linha_caixa["modelo_nota"] = 0;

            dts1.caixa_movimento.Rows.Add(linha_caixa);

            return PedidoNovo;

        }

        /// <summary>
        /// tipo 1 reverses the pedido in pedido_nfe, any other tipo the one in pedido_nfs. Nothing
        /// happens unless the user answers Yes.
        /// </summary>
        private void Estorno(int tipo)
        {
            if (MessageBox.Show("Deseja estornar esta Ordem de Serviço ligado ao pedido " + (tipo == 1 ? pedido_nfe.ToString() + "?" : pedido_nfs.ToString()), "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Estornar
                try
                {
                    estorno estornando;
                    int pergunta_caixa = -1;

                    comandos_sql sqlO = new comandos_sql();
                    // The order is set back to status 0 before the pedido is handled. If no row
                    // was updated, the reversal stops at once with a message.
                    long retornoO = sqlO.RetornaUpdate("UPDATE ordem_servico SET situacao = 0  WHERE empresa_id = " + Empresa.ToString() + " and n_os = " + NumeroOS.ToString());

                    if (retornoO > 0)
                    {
                        lblSituacaoOS.Text = "Em Andamento";
                        lblSituacaoOS.ForeColor = Color.Green;
                    }
                    else
                        throw new Exception("Houve um problema durante o estorno, tente novamente!");


                    int pedido = tipo == 1 ? pedido_nfe : pedido_nfs;
                    DataRow[] dr = dts4.pedido.Select("pedido = " + pedido.ToString());

                    // pergunta_caixa starts at -1 and stays there when the pedido row is not found
                    // or did not go through the caixa, so the check below fires only when
                    // verifica_caixa returned 0.
                    if (dr.Length > 0)
                    {                        
                            if (Convert.ToBoolean(dr[0]["caixa"]))
                            {
                                padrao.Pa_08_00 vcaixa = new padrao.Pa_08_00(Name);

                                // The cash-register dialog is shown only when
                                // primeira_entrada_caixa is empty. In both branches the register
                                // comes from verifica_caixa, and only a positive value starts the
                                // reversal.
                                if (String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                                {
                                    vcaixa.ShowDialog();

                                    pergunta_caixa = vcaixa.verifica_caixa();

                                    if (pergunta_caixa > 0)
                                    {
                                        estornando = new estorno(Name, Convert.ToInt32(pedido), Empresa, pergunta_caixa);
                                    }
                                }
                                else
                                {
                                    pergunta_caixa = vcaixa.verifica_caixa();

                                    if (pergunta_caixa > 0)
                                    {
                                        estornando = new estorno(Name, Convert.ToInt32(pedido), Empresa, pergunta_caixa);
                                    }
                                }
                            }
                            else
                            {
                                estornando = new estorno(Name, Convert.ToInt32(pedido), Empresa, pergunta_caixa);

                            }
                                                    
                    }

                    // A result of 0 means no register was chosen; this throws into the catch
                    // below.
                    if (pergunta_caixa == 0)
                        throw new Exception("Não é possível estornar sem selecionar o caixa");

                }
                catch (Exception ex)
                {

                    try
                    {
                        comandos_sql sql = new comandos_sql();
                        // On any failure the order is set to status 4. Errors from that update are
                        // swallowed so the original message is still shown.
                        long retorno = sql.RetornaUpdate("UPDATE ordem_servico SET situacao = 4  WHERE empresa_id = " + Empresa.ToString() + " and n_os = " + NumeroOS.ToString());
                    }
                    catch
                    {
                    }
                    MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Reloads the current order by simulating Enter on its number box.
        /// </summary>
        public void EstornoConcluido()
        {
            txt_numeroOS_PreviewKeyDown(txt_numeroOS, new PreviewKeyDownEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Shows, hides and locks grid31 columns according to empresa_grade_itens, where each row
        /// names a column in campo.
        /// </summary>
        public void monta_grid()
        {
            
            // The grid-level flag is cleared first; a read-only grid would override the per-column
            // ReadOnly values set below.
            grid31.ReadOnly = false;

            for (int i = 0; i < dts2.empresa_grade_itens.Rows.Count; i++)
            {
                if ((bool)dts2.empresa_grade_itens.Rows[i]["ativo"])
                {
                    // An active entry whose name matches no column throws out of the method.
                    // Inactive entries are guarded by the try below, so unknown names there are
                    // ignored.
                    grid31.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].Visible = true;

                    if ((bool)dts2.empresa_grade_itens.Rows[i]["read_write"])
                    {
                        grid31.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].ReadOnly = false;
                    }
                    else
                    {
                        grid31.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].ReadOnly = true;

                    }

                }
                else
                {

                    try
                    {
                        grid31.Columns[dts2.empresa_grade_itens.Rows[i]["campo"].ToString().Trim()].Visible = false;
                    }
                    catch
                    {

                    }
                }
            }
        }

    }



}
