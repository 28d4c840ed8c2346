/*
 * Writes a sale's nota, nota_item, mensagens, caixa_movimento, titulos, corrente and pedido data
 * to the database, and prints the nota on a line printer one sheet at a time. atualiza_banco_dados
 * first commits pending edits on the binding sources. It then gathers every SQL statement into one
 * list and hands the whole list to sql_.RetornaUpdate in a single call. pega_configuracoes loads
 * the layout for the selected model, counts the lines that active products and services need,
 * derives qde_folhas and opens the printer output; impressao reads those values. impressao prints
 * one sheet line by line and calls pega_itens and pega_servicos to fill the item and service
 * areas. These methods share the counters linhas_impressas, linhas_impressas_descricao and
 * linhas_impressas_servico and the row pointer ultimo_id_tabela_itens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Meus_Controles;

namespace nota
{
    public partial class Ge_76_00 : Form_pai2
    {
        /// <summary>
        /// Builds the SQL in a fixed order, so that deletes of old rows come before the statements
        /// generated from the current tables. Nothing is sent until the single RetornaUpdate call
        /// at the end, so an exception while building the list leaves the database untouched.
        /// </summary>
        private void atualiza_banco_dados()
        {
            // EndEdit pushes values still pending in bound controls into their DataRows; the SQL
            // generated below is read from those tables and would otherwise miss the last edits.
            notaBindingSource.EndEdit();
            nota_itemBindingSource.EndEdit();
            mensagensBindingSource.EndEdit();
            caixa_movimentoBindingSource.EndEdit();
            titulosBindingSource.EndEdit();
            correnteBindingSource.EndEdit();
            financeiro.Ge_23_23.ge_23_00.pedidoBindingSource.EndEdit();
            List<string> strSQL = new List<string>();

            // The log statements are built from the tables before any later step changes them,
            // such as the record_id renumbering of nota_item. They sit outside the try, so an
            // exception here is not caught by this method.
            if (gera_log)
            {
                strSQL.AddRange(log_.iserir_dadosGetSQL(dts3.nota, true, "Ge_76_00-0", numero_nota.ToString(),"nota"));
                strSQL.AddRange(log_.iserir_dadosGetSQL(dts3.nota_item, true, "Ge_76_00-0", numero_nota.ToString(), "nota_item"));
                strSQL.AddRange(log_.iserir_dadosGetSQL(dts3.mensagens, true, "Ge_76_00-0", numero_nota.ToString(), "mensagens"));
                strSQL.AddRange(log_.iserir_dadosGetSQL(dts1.caixa_movimento, true, "Ge_76_00-0", numero_nota.ToString(), "caixa_movimento"));
                strSQL.AddRange(log_.iserir_dadosGetSQL(dts4.titulos, true, "Ge_76_00-0", numero_nota.ToString(), "titulos"));
                strSQL.AddRange(log_.iserir_dadosGetSQL(dts1.corrente, true, "Ge_76_00-0", numero_nota.ToString(), "corrente"));
                strSQL.AddRange(log_.iserir_dadosGetSQL(financeiro.Ge_23_23.ge_23_00.dts4.pedido, true, "Ge_76_00-0", numero_nota.ToString(), "pedido"));
            }
            // The numbering parameter is only committed and updated, further down, when the nota
            // has not been emitted yet.
            if(!nota_emitida)
                empresa_parametroBindingSource.EndEdit();
            // Row 0 of the pedido table and of dts3.nota are read without a count check. An empty
            // table throws, which lands in the catch before anything is executed.
            try
            {
                // Contrapartida and pedido item edits are only committed, and their updates only
                // generated, when the order's caixa flag is false.
                if (!Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
                {
                    contrapartidaBindingSource.EndEdit();
                    financeiro.Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();
                }
                if (!Convert.ToBoolean(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["caixa"]))
                {
                    if (limpou_plano)
                    {
                        // When limpou_plano is set, the cash movement identified by
                        // record_id_caixa_movimento for this pedido is deleted ahead of the
                        // regenerated updates.
                        strSQL.Add("DELETE FROM caixa_movimento WHERE record_id = " + record_id_caixa_movimento.ToString() + " AND pedido = " + Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"]).ToString());
                    }

                    strSQL.AddRange(sql_padrao_.UpdateContrapartida(dts1.contrapartida));
                    strSQL.AddRange(sql_padrao_.UpdatePedido_item(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item));
                }

                // The existing nota header is deleted only when deleta_nota is set and a header
                // row exists, before UpdateNota's statements are added.
                if(deleta_nota & dts3.nota.Rows.Count>0)
                    strSQL.Add("DELETE FROM nota WHERE nota = " + numero_nota.ToString() + " AND empresa_id = " + Empresa.ToString() + " AND modelo_nota = " + modelo_nota_selecionada.ToString());

                // Gives each item row a distinct negative record_id: with three rows they become
                // -1, -2 and -3.
                int ordem = -1;
                for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
                {
                    dts3.nota_item.Rows[i]["record_id"] = ordem;

                    ordem--;
                }
                strSQL.AddRange(sql_padrao_.UpdateNota(dts3.nota));
                // All stored items of this nota, empresa and model are deleted before
                // UpdateNota_item's statements. The item set is therefore rewritten from
                // dts3.nota_item rather than merged.
                strSQL.Add("DELETE FROM nota_item WHERE nota =" + numero_nota.ToString() + " AND empresa_id = " + Empresa.ToString() + " AND modelo_nota = " + modelo_nota_selecionada.ToString());
                strSQL.AddRange(sql_padrao_.UpdateNota_item(dts3.nota_item));
                strSQL.AddRange(sql_padrao_.UpdateMensagens(dts3.mensagens));
                strSQL.AddRange(sql_padrao_.UpdateCaixaMovimento(dts1.caixa_movimento));

                strSQL.AddRange(sql_padrao_.UpdateTitulos(dts4.titulos));
                strSQL.AddRange(sql_padrao_.UpdateCorrente(dts1.corrente));

                // Marks the order as settled and invoiced, stamps entrega and lancamento with the
                // database's Now() and hora with the local HH:mm. It copies the remaining fields
                // from pedido row 0 and the item count from nota row 0. The update only touches
                // the row whose uso is 1.
                strSQL.Add("UPDATE pedido SET situacao = True,caixa = " + pedido_caixa.ToString() + ",cliente_id = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"].ToString() + ",itens = " 
                    + dts3.nota.Rows[0]["itens"].ToString() + ",vendedor = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["vendedor"].ToString() 
                    + ",emissao = '" + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["emissao"].ToString() + "',possui_nota = True,possui_cupom = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["possui_cupom"].ToString() 
                    + ", entrega = Now(), lancamento = Now() ,atualizou_estoque = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["atualizou_estoque"].ToString() 
                    + ",pedido_original = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido_original"].ToString()
                    + ",hora = '" + DateTime.Now.ToString("HH:mm") 
                    + "' WHERE pedido = " + financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"].ToString() + " AND empresa_id = " +
                    financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["empresa_id"].ToString() + " AND uso = 1");

                // Stores numero_nota as the last number used. The parameter item is chosen by
                // model: item 6 for model 1, item 44 for any other model.
                if(!nota_emitida)
                {
                    if(modelo_nota_selecionada == 1)
                        strSQL.Add("UPDATE empresa_parametro SET campo_valor = " + numero_nota.ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND item = 6");
                    else
                        strSQL.Add("UPDATE empresa_parametro SET campo_valor = " + numero_nota.ToString() + " WHERE empresa_id = " + Empresa.ToString() + " AND item = 44");

                }
                // A result above zero counts as success and shows nothing. Zero or a negative
                // result only shows a message, without setting erro_.
                long RetornoAlteracao = sql_.RetornaUpdate(strSQL);
                if (RetornoAlteracao > 0)
                {
                }
                else
                {
                    MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception erro)
            {
                // Any failure is reported through relata_erros and sets erro_ for callers to
                // check.
                sql_padrao_.relata_erros(this.Name, erro.Message, "atualiza_banco_dados()", erro.StackTrace);
                erro_ = true;
                MessageBox.Show("Problemas ao atualizar no banco de dados!!!\n" + erro.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Must run before impressao, since it sets linhas_, qde_itensNota, qde_itensServico, both
        /// description widths, qde_itens_externo, qde_servicos_externo and qde_folhas. It also
        /// opens the output and selects the line spacing.
        /// </summary>
        private void pega_configuracoes()
        {
            double ni = 0, tm = 0;
            // Moves the setup binding source to the row of the selected model. Every setup value
            // below is read from that current row.
            nota_setupBindingSource.Position = nota_setupBindingSource.Find("modelo", modelo_nota_selecionada);
            linhas_ = Convert.ToInt32(((DataRowView)nota_setupBindingSource.Current)["linhas"]);
            qde_itensNota = Convert.ToInt32(((DataRowView)nota_setupBindingSource.Current)["itens_nota"]);
            qde_itensServico = Convert.ToInt32(((DataRowView)nota_setupBindingSource.Current)["itens_servico"]);
            // The widths of position entries 46 and 58 set how many characters of a product or
            // service description fit on one line.
            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 46);
            tamanho_descricao = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
            tm = qde_itensNota * Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
            nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 58);
            tamanho_descricao_servico = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
            int nProduto = 0;
            int ns = 0;
            double num_linha_altera_descricao = 0;
            double num_linha_altera_descricao_s = 0;
            // Counts printed lines per active row: a description longer than the width takes
            // several lines, any other takes one. Products (tipo_produto 1) and services
            // (tipo_produto 3) are counted apart. Rows of any other type, and inactive rows, add
            // nothing.
            foreach (DataRow dr in financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows)
            {
                if (Convert.ToBoolean(dr["status"]) & Convert.ToInt32(dr["tipo_produto"]) == 1)
                {
                    ni += dr["produto"].ToString().Trim().Length;
                    if (dr["produto"].ToString().Trim().Length > tamanho_descricao)
                    {
                        // The quotient is rounded to two decimals and then raised to the next
                        // whole number if it has a fraction. With width 30, a 61-character
                        // description gives 2.03 and so 3 lines, while 60 characters give exactly
                        // 2.
                        num_linha_altera_descricao = Math.Round(Convert.ToDouble(dr["produto"].ToString().Trim().Length) / tamanho_descricao, 2);

                        if (Math.Floor(num_linha_altera_descricao) < Math.Abs(num_linha_altera_descricao))
                        {
                            num_linha_altera_descricao = Math.Floor(num_linha_altera_descricao) + 1;
                        }
                        nProduto += Convert.ToInt32(num_linha_altera_descricao);
                    }
                    else
                        nProduto++;

                }
                else
                {
                    if (Convert.ToBoolean(dr["status"]) & Convert.ToInt32(dr["tipo_produto"]) == 3)
                    {
                        if (dr["produto"].ToString().Trim().Length > tamanho_descricao_servico)
                        {
                            num_linha_altera_descricao_s = Math.Round(Convert.ToDouble(dr["produto"].ToString().Trim().Length) / tamanho_descricao_servico, 2);

                            if (Math.Floor(num_linha_altera_descricao_s) < Math.Abs(num_linha_altera_descricao_s))
                            {
                                num_linha_altera_descricao_s = Math.Floor(num_linha_altera_descricao_s) + 1;
                            }
                            ns += Convert.ToInt32(num_linha_altera_descricao_s);
                        }
                        else
                            ns++;
                    }
                }

            }
            qde_itens_externo = nProduto;
            qde_servicos_externo = ns;
            
            // The sheet count comes from the product lines when there are any, otherwise from the
            // service lines.
            if (qde_itens_externo > 0)
                qde_folhas = Math.Abs(qde_itens_externo / qde_itensNota);
            else
                qde_folhas = Math.Abs(qde_servicos_externo / qde_itensServico);
            // Raises qde_folhas to the next whole number only when it has a fractional part.
            if (Math.Floor(qde_folhas) < Math.Abs(qde_folhas))
            {
                qde_folhas = Math.Floor(qde_folhas) + 1;
            }
            try
            {
                // A failure to open the output is reported and shown, but the method goes on and
                // still sends the spacing command.
                imp.Incio(AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota");
            }
            catch (Exception ex)
            {
                sql_padrao_.relata_erros(this.Name, ex.Message, "pega_configuracoes()", ex.StackTrace);
                MessageBox.Show("ERRO " + ex.Message);
            }
            // A spacing setting of "1/6" sends one escape sequence, and any other value sends the
            // other.
            if (((DataRowView)nota_setupBindingSource.Current)["espacamento"].ToString() == "1/6")
                imp.Imp("\x1B2");
            else
                imp.Imp("\x1B0");
        }

        /// <summary>
        /// Prints the current sheet, numbered by nota_ordem, over linhas_ lines. Every helper that
        /// prints extra lines also raises linhas_impressas, which keeps the sheet at its configured
        /// height.
        /// </summary>
        private void impressao()
        {
            linhas_impressas = 0;
			linhas_impressas_descricao = 0;
			// On sheets after the first, the pointer is moved past the last product printed on the
			// previous sheet, which pega_itens left in ultimo_id_tabela_itens.
			if (nota_ordem > 1)
				ultimo_id_tabela_itens++;
			for (int ni0 = 0; ni0 < linhas_; ni0++)
			{
				if (ni0 == linhas_impressas)
				{
					linhas_impressas++;
					foreach (DataRow dr in dts3.nota_posicao.Rows)
					{
						// Prints each active position entry placed on this line at its column. It
						// also records the line of entries 46 and 58, which the item and service
						// checks below compare against.
						if (Convert.ToInt32(dr["linha"]) == ni0 & Convert.ToBoolean(dr["ativo"]))
						{
							if (Convert.ToInt32(dr["numero"]) == 46)
								num_linha_descricao = ni0;
							if (Convert.ToInt32(dr["numero"]) == 58)
								num_linha_servico = ni0;
							imp.ImpCol(Convert.ToInt32(dr["coluna"]), imp.Comprimido + verifica_campo(Convert.ToInt32(dr["numero"]), Convert.ToInt32(dr["coluna"])));
						}
						// This check runs for every position row. pega_itens resets
						// num_linha_descricao to 0, so the item area is filled once, on the first
						// row seen after the description line has passed.
						if (num_linha_descricao < ni0 & num_linha_descricao > 0 & qde_itens_externo > 1)
							pega_itens();
						// Services are printed only on the last sheet. pega_servicos resets
						// num_linha_servico in the same way, so it runs once.
						if (nota_ordem == qde_folhas)
						{
							if (num_linha_servico < ni0 & num_linha_servico > 0 & qde_servicos_externo > 1)
								pega_servicos();
						}
					}					
					// On the first sheet the continuation comes from item row 0, and on later
					// sheets from the row at ultimo_id_tabela_itens.
					if (houve_quebra)
					{
						if (nota_ordem == 1)
							verifica_quebra(dts3.nota_item.Rows[0]["produto"].ToString());
						else
							verifica_quebra(dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString());
					}
					if (houve_quebra_servico)
						verifica_quebra_servicos(((DataRowView)nota_itemBindingSource.Current)["produto"].ToString());
					// Each processed iteration ends by advancing the printer one line.
					imp.Pula(1);
				}
			}
		}

		/// <summary>
		/// Prints the continuation lines of a long product description after its first
		/// tamanho_descricao characters. Lengths come from conteudo, but the printed text is the
		/// product of the row at ultimo_id_tabela_itens, so callers pass that row's product.
		/// </summary>
		private void verifica_quebra(string conteudo)
		{
			double ni0 = conteudo.Substring(tamanho_descricao).Length;
			// Number of continuation passes. With width 30 and a 75-character text, 45 characters
			// remain, giving floor(1.5) + 1 = 2 passes.
			double tm = Math.Floor(ni0 / Convert.ToDouble(tamanho_descricao)) + 1;
			int quebra = tamanho_descricao;

			for (int i = 0; i < Convert.ToInt32(tm); i++)
			{
				// When the description lines for this sheet are used up, the unprinted tail is
				// kept in conteudo_restante, which the next sheet prints in the description's place.
				if (!(linhas_impressas_descricao > qde_itensNota))
				{
					imp.Pula(1);
					// Tracing the 75-character example: the first pass prints characters 30 to 59,
					// since 45 > 30. The second pass, with quebra at 60, prints the last 15
					// characters.
					if (conteudo.Length - tamanho_descricao > quebra)
						imp.ImpCol(coluna_descricao_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Substring(quebra, tamanho_descricao));
					else
						imp.ImpCol(coluna_descricao_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Substring(quebra, conteudo.Length - quebra));
					quebra += tamanho_descricao;
					linhas_impressas_descricao++;
					linhas_impressas++;
				}
				else
				{
					conteudo_restante = dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Substring(quebra);
				}
			}
			// Clears the flag so impressao does not print the same continuation again.
			houve_quebra = false;
		}

		/// <summary>
		/// Prints the continuation lines of a long service description, taken from conteudo itself.
		/// With width 30 and 75 characters, the first pass prints 30 to 59 and the second the final
		/// 15. It stops printing once linhas_impressas_servico exceeds qde_itensServico.
		/// </summary>
		private void verifica_quebra_servicos(string conteudo)
		{
			double ni0 = conteudo.Substring(tamanho_descricao_servico).Length;
			double tm = Math.Floor(ni0 / Convert.ToDouble(tamanho_descricao_servico)) + 1;
			int quebra = tamanho_descricao_servico;

			for (int i = 0; i < Convert.ToInt32(tm); i++)
			{
				if (!(linhas_impressas_servico > qde_itensServico))
				{
					imp.Pula(1);
					if (conteudo.Length - quebra > tamanho_descricao_servico)
						imp.ImpCol(coluna_descricao_servico, imp.Comprimido + conteudo.Substring(quebra, tamanho_descricao_servico));
					else
						imp.ImpCol(coluna_descricao_servico, imp.Comprimido + conteudo.Substring(quebra, conteudo.Length - quebra));
					quebra += tamanho_descricao_servico;
					linhas_impressas_servico++;
					// After each continuation line, prints any tax total whose position falls on
					// the line just reached.
					mesma_linha_servico();
					linhas_impressas++;
				}
			}
			houve_quebra_servico = false;
		}

		/// <summary>
		/// Prints each of the position entries 62 to 66 at most once per print. An entry is printed
		/// only when its line matches linhas_impressas - 1 and it is active. Its imprime_ flag then
		/// stays true, so later calls skip it.
		/// </summary>
		private void mesma_linha_servico()
		{
			nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 62);
			if (linhas_impressas - 1 == Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["linha"]) & Convert.ToBoolean(((DataRowView)nota_posicaoBindingSource.Current)["ativo"]) & !imprime_alicota_inss)
			{
				imp.ImpCol(Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["coluna"]), imp.Comprimido + dts3.nota.Rows[0]["alicota_inss"].ToString());
				imprime_alicota_inss = true;
			}
			nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 63);
			if (linhas_impressas - 1 == Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["linha"]) & Convert.ToBoolean(((DataRowView)nota_posicaoBindingSource.Current)["ativo"]) & !imprime_alicota_iss)
			{
				imp.ImpCol(Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["coluna"]), imp.Comprimido + dts3.nota.Rows[0]["aliquota_iss"].ToString());
				imprime_alicota_iss = true;
			}
			nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 64);
			if (linhas_impressas - 1 == Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["linha"]) & Convert.ToBoolean(((DataRowView)nota_posicaoBindingSource.Current)["ativo"]) & !imprime_valor_inss)
			{
				imp.ImpCol(Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["coluna"]), imp.Comprimido + dts3.nota.Rows[0]["inss"].ToString());
				imprime_valor_inss = true;
			}
			nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 65);
			if (linhas_impressas - 1 == Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["linha"]) & Convert.ToBoolean(((DataRowView)nota_posicaoBindingSource.Current)["ativo"]) & !imprime_valor_iss)
			{
				imp.ImpCol(Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["coluna"]), imp.Comprimido + dts3.nota.Rows[0]["iss"].ToString());
				imprime_valor_iss = true;
			}
			nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 66);
			if (linhas_impressas - 1 == Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["linha"]) & Convert.ToBoolean(((DataRowView)nota_posicaoBindingSource.Current)["ativo"]) & !imprime_totalservico)
			{
				imp.ImpCol(Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["coluna"]), imp.Comprimido + dts3.nota.Rows[0]["servico"].ToString());
				imprime_totalservico = true;
			}
		}

		/// <summary>
		/// Prints the service rows after the first one, identified by id_primeiro_servico, on the
		/// lines after the service line. Services beyond the area's capacity are not printed.
		/// </summary>
		private void pega_servicos()
		{
			int qt = 0;
            total_item = 0;
			foreach (DataRow dr in dts3.nota_item.Rows)
			{
				if (Convert.ToInt32(dr["tipo_produto"]) == 3 & !(Convert.ToInt32(dr["record_id"]) == id_primeiro_servico))
				{
					qt++;
					// qt counts the service rows taken. With qde_itensServico at 5, rows 1 to 4
					// are printed and any later ones are skipped.
					if (qt < qde_itensServico)
					{
						if (imprime_codigo_item_servico)
						{
							// A code longer than the width of position 45 is cut to that width.
							// With a width of 6, "ABCDEFGH" prints as "ABCDEF".
							nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 45);
							tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
							if (dr["codigo"].ToString().Length > tamanho_)
								imp.ImpCol(coluna_codigo_servico, imp.Comprimido + dr["codigo"].ToString().Substring(0, tamanho_));
							else
								imp.ImpCol(coluna_codigo_servico, imp.Comprimido + dr["codigo"].ToString().Substring(0, dr["codigo"].ToString().Length));
						}

						if (imprime_descricao_servico)
						{
							// A long description prints its first tamanho_descricao_servico
							// characters here; the rest is printed by verifica_quebra_servicos
							// after the other columns.
							if (dr["produto"].ToString().Length > tamanho_descricao_servico)
							{
								imp.ImpCol(coluna_descricao_servico, imp.Comprimido + dr["produto"].ToString().Substring(0, tamanho_descricao_servico));
								mesma_linha_servico();
								linhas_impressas_servico++;
							}
							else
							{
								imp.ImpCol(coluna_descricao_servico, imp.Comprimido + dr["produto"].ToString());
								linhas_impressas_servico++;
							}
						}

						if (imprime_qde_servico)
						{
							nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 50);
							// The quantity and unit price are the service row's own, whatever
							// product row ultimo_id_tabela_itens points at.
							imp.ImpCol(coluna_qde_servico, imp.Comprimido + monta_mascara(Convert.ToDouble(dr["quantidade"]), ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Quantidade item de servico"));
						}

						if (imprime_unitario_servico)
						{
							nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 51);
							imp.ImpCol(coluna_unitario_servico, imp.Comprimido + monta_mascara(Convert.ToDouble(dr["unitario"]), ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Unitario item servico"));
						}

						if (imprime_totalitem_servico)
						{
							nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 52);
							// The line total is quantity times unit price rounded to 2 decimals: 3
							// × 12.50 gives 37.50.
							total_item = Math.Round(Convert.ToDouble(dr["quantidade"]) * Convert.ToDouble(dr["unitario"]), 2);
							imp.ImpCol(coluna_totalitem_servico, imp.Comprimido + monta_mascara(total_item, ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(),"Total item servico"));
						}
						if (imprime_descricao_servico && dr["produto"].ToString().Length > tamanho_descricao_servico)
							verifica_quebra_servicos(dr["produto"].ToString());
						mesma_linha_servico();
						linhas_impressas++;
						imp.Pula(1);
					}
				}
			}
			// Clearing the service line stops impressao from calling this method again on later
			// lines.
			num_linha_servico = 0;
		}

		/// <summary>
		/// Fills the item area after the description line with up to qde_itensNota - 1 product
		/// rows. It starts from the row after ultimo_id_tabela_itens and prints one line per
		/// product, plus continuation lines for long descriptions.
		/// </summary>
		private void pega_itens()
		{
			// The rows read past the last product printed are given back at the end.
			int ultimo_produto = ultimo_id_tabela_itens;
			// With qde_itensNota at 20, at most 19 passes print a product. Once the pointer runs
			// past the last row, passes print nothing and are not repeated, so the loop ends.
			for (int i = 1; i < qde_itensNota; i++)
			{
                total_item = 0;
				// Stops taking rows once the description lines used reach the product line count
				// or the area's capacity.
				if (linhas_impressas_descricao <= qde_itens_externo & linhas_impressas_descricao < qde_itensNota)
				{
					ultimo_id_tabela_itens++;

					if (ultimo_id_tabela_itens < dts3.nota_item.Rows.Count)
					{					
						// A row that is not a product takes no item line: the pass is repeated
						// with the next row.
						if (Convert.ToInt32(dts3.nota_item.Rows[ultimo_id_tabela_itens]["tipo_produto"]) == 1)
						{
							if (imprime_codigo_item)
							{
								nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 45);
								tamanho_ = Convert.ToInt32(((DataRowView)nota_posicaoBindingSource.Current)["tamanho"]);
								// The code is cut to the width of position 45 when it is longer
								// than that width.
								if (dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Length > tamanho_)
									imp.ImpCol(coluna_codigo_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Substring(0, tamanho_));
								else
									imp.ImpCol(coluna_codigo_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Substring(0, dts3.nota_item.Rows[ultimo_id_tabela_itens]["codigo"].ToString().Length));
							}

							if (imprime_descricao_item)
							{
								if (dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Length > tamanho_descricao)
								{
									imp.ImpCol(coluna_descricao_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Substring(0, tamanho_descricao));
									linhas_impressas_descricao++;
								}
								else
								{
									imp.ImpCol(coluna_descricao_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString());
									linhas_impressas_descricao++;
								}
							}

							// While conteudo_restante holds text, only the code and description of
							// the row are printed and every other column is left blank.
							if (conteudo_restante == null)
							{
								if (imprime_cf_item)
									imp.ImpCol(coluna_cf_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["cf"].ToString());

								if (imprime_cf_codigo_item)
									imp.ImpCol(coluna_cf_codigo_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["ncm"].ToString());

								if (imprime_st_item)
									imp.ImpCol(coluna_st_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["situacao_tributaria"].ToString());

								if (imprime_unidade_item)
									imp.ImpCol(coluna_unidade_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["unidade"].ToString());

								if (imprime_quantidade_item)
								{
                                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 50);
									imp.ImpCol(coluna_quantidade_item, imp.Comprimido + monta_mascara(Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["quantidade"]), ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(),"Quantidade item"));
								}

								if (imprime_unitario_item)
								{
                                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 51);
									imp.ImpCol(coluna_unitario_item, imp.Comprimido + monta_mascara(Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["unitario"]), ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(),"Unitario item"));
								}

								if (imprime_totalItem_item)
								{
                                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 52);
									// Total is quantity × unit price rounded to 2 decimals,
									// printed with the mask of position 52.
									total_item = Math.Round(Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["quantidade"]) * Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["unitario"]), 2);
									imp.ImpCol(coluna_totalItem_item, imp.Comprimido + monta_mascara(Convert.ToDouble(total_item), ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(),"Total item"));
								}

								if (imprime_icms_item)
								{
									imp.ImpCol(coluna_icms_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["icms_percentual"].ToString());
								}

								if (imprime_ipi_item)
								{
									imp.ImpCol(coluna_ipi_item, imp.Comprimido + dts3.nota_item.Rows[ultimo_id_tabela_itens]["ipi_percentual"].ToString());
								}

								if (imprime_valorIpi_item)
								{
                                    nota_posicaoBindingSource.Position = nota_posicaoBindingSource.Find("numero", 55);
									total_item = Math.Round(Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["quantidade"]) * Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["unitario"]), 2);
									// The IPI value is the rounded line total times ipi_percentual
									// / 100, rounded again. A 37.50 total at 10 percent gives
									// 3.75.
									double v = Math.Round(total_item * Convert.ToDouble(dts3.nota_item.Rows[ultimo_id_tabela_itens]["ipi_percentual"]) / 100, 2);
									imp.ImpCol(coluna_valorIpi_item, imp.Comprimido + monta_mascara(v, ((DataRowView)nota_posicaoBindingSource.Current)["mascara"].ToString(), "Valor IPI item"));
								}
							}
							// The description's first chunk is printed above; the continuation
							// lines are printed before the line break that ends this item.
							if (imprime_descricao_item && dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString().Length > tamanho_descricao)
								verifica_quebra(dts3.nota_item.Rows[ultimo_id_tabela_itens]["produto"].ToString());
							imp.Pula(1);
							pulou_no_item = true;
							linhas_impressas++;
							ultimo_produto = ultimo_id_tabela_itens;
						}
						else
							i--;
					}
				}
			}
			// Leaves the pointer on the last product actually printed. The next sheet's increment
			// in impressao then starts from the following row.
			ultimo_id_tabela_itens = ultimo_produto;
			num_linha_descricao = 0;
		}

		/// <summary>
		/// Formats valor with as many decimals as the mask has characters after its first comma. It
		/// uses the "n" format, so group separators follow the current culture: mask "0,00" turns
		/// 1234.5 into "1,234.50" under a culture that uses those separators.
		/// </summary>
		private string monta_mascara(double valor, string mascara, string campo)
        {
            string valor_formatado = null;
            int i = 0;
            try
            {
                string[] SEPARADOR = mascara.Split(',');
                // A mask without a comma has no second part, so this throws and the catch shows
                // the message.
                i = SEPARADOR[1].Length;
                valor_formatado = valor.ToString("n" + i.ToString());
            }
            catch
            {
                MessageBox.Show("Problemas ao montar mascara do campo " + campo, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After a failure the result is null, so the caller's concatenation prints only
            // imp.Comprimido in that column.
            return valor_formatado;
        }
    }
}
