/*
 * Reconciles a product's stock figure with its movement history, and exports movement history to a
 * text file. The alignment handler reserves an order number from company parameter 43. It builds
 * one header row through Pedido_ and one item row through Item in dts4, then saves them in one
 * batch. Depending on the chosen mode, that batch either sets the stock quantity to the last
 * running movement balance or records the difference as an adjusting item. The export handler
 * walks the products with orders in the chosen period, rebuilds their movement rows with invoice
 * data and writes them to a pipe-separated file. The other handlers switch panels, column
 * visibility, colors and focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Mestre.classes;

namespace estoque
{
    public partial class Et_05_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Runs one of two reconciliations, chosen by the checked radio button; with neither
        /// checked nothing happens. Both paths read row 0 of dt_produto_estoque and the last row of
        /// dt_produto_movimentacao, so a product and at least one movement must already be loaded.
        /// </summary>
        private void btn_atualiza_alinhamento_Click(object sender, EventArgs e)
        {
            // The tooltip stays off unless the save succeeds, where it is switched back on below.
            toolTip1.Active = false;
            if (rb_mov_correta.Checked)
            {
                bool atualizou = false;
                DataTable parametro = new DataTable();
                // Emptying both tables makes the header added by Pedido_ the only row, which Item
                // then reads as Rows[0].
                dts4.pedido.Clear();
                dts4.pedido_item.Clear();
                long ultimo_pedido = 0;
                int numero = 0;
                comandos_sql sql = new comandos_sql();
                // The next number is the highest existing uso 5 order plus one, written back to
                // parameter 43 before use. With a highest order of 120, the number and the
                // parameter both become 121. Any exception here, such as no uso 5 order yet, falls
                // to the catch, which increments the stored parameter value instead.
                try
                {
                    ultimo_pedido = sql.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 5 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = " + Empresa_id.ToString() + ") ");
                    parametro = sql.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    parametro.Rows[0]["campo_valor"] = ultimo_pedido + 1;
                    sql.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)parametro.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    numero = (int)parametro.Rows[0]["campo_valor"];
                }
                catch
                {
                    parametro = sql.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    ultimo_pedido = (int)parametro.Rows[0]["campo_valor"];
                    parametro.Rows[0]["campo_valor"] = ultimo_pedido + 1;
                    sql.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)parametro.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    numero = (int)parametro.Rows[0]["campo_valor"];
                }
                // Pedido_ must run before Item. Here the item gets tabela 5 and quantity 0, so it
                // moves nothing, and operacao ends up false.
                Pedido_(numero);
                Item(numero, 5, 0d);
                sql_padrao1 padrao = new sql_padrao1();
                List<string> comandos = new List<string>();
                try
                {
                    // The last movement row holds the final running balance, and the stock row is
                    // set to exactly that value. The code is quoted with single quotes doubled
                    // because it is concatenated into the SQL.
                    int ultima = dt_produto_movimentacao.Rows.Count - 1;
                    comandos.Add("UPDATE estoque SET quantidade =" + Convert.ToString(dt_produto_movimentacao.Rows[ultima]["qtde_atual"], CultureInfo.InvariantCulture) + " WHERE empresa_id =" + Empresa_id.ToString() + " AND codigo='" + dt_produto_estoque.Rows[0]["codigo"]?.ToString().Replace("'", "''") + "'");
                    comandos.AddRange(padrao.UpdatePedido(dts4.pedido));
                    comandos.AddRange(padrao.UpdatePedido_item(dts4.pedido_item));
                    // The stock update and the order inserts go out in one call, and any affected
                    // row count above zero counts as success.
                    long linhas = sql.RetornaUpdate(comandos);
                    if (linhas > 0)
                    {
                        atualizou = true;
                        lblEstoque.Text = dt_produto_movimentacao.Rows[ultima]["qtde_atual"].ToString();
                        // Local copies are updated so the label and the stock row match the
                        // database without a reload.
                        dt_produto_estoque.Rows[0]["quantidade"] = (double)dt_produto_movimentacao.Rows[ultima]["qtde_atual"];
                    }
                    else
                    {
                        atualizou = false;
                    }
                }
                catch (Exception ex)
                {
                    atualizou = false;
                    MessageBox.Show(ex.Message);
                }
                if (atualizou)
                {
                    // On success the alignment group is hidden and the main panels return. The
                    // filter reruns so the new alignment order appears in the list. Show is called
                    // twice, first with zero duration and then for 60 seconds.
                    painelGradiente_Controles.Visible = true;
                    panel_form.Visible = true;
                    group_alinhar.Visible = false;
                    btnFiltrar_Click(sender, e);
                    toolTip1.ToolTipTitle = "MOVIMENTAÇÂO ATUALIZADA!";
                    toolTip1.Active = true;
                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 0);
                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 60000);
                }
            }
            else if (rb_estoque_correto.Checked)
            {
                bool atualizou = false;
                double estoque_atual = (double)dt_produto_estoque.Rows[0]["quantidade"];
                double qtde_movimentacao = (double)dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"];
                // Both branches give stock minus movement balance. Stock 10 with balance 12 gives
                // (12 - 10) * -1 = -2, and stock 0 with balance 12 gives -12. The signed
                // difference becomes the item quantity, so the history is brought to the stock
                // figure and the stock table itself is not updated.
                double diferenca = estoque_atual != 0d ? (qtde_movimentacao - estoque_atual) * -1d : -qtde_movimentacao;
                DataTable parametro = new DataTable();
                dts4.pedido.Clear();
                dts4.pedido_item.Clear();
                long ultimo_pedido = 0;
                int numero = 0;
                comandos_sql sql = new comandos_sql();
                try
                {
                    ultimo_pedido = sql.RetornaScalar("SELECT pedido FROM pedido WHERE uso = 5 AND pedido=(SELECT max(pedido) FROM pedido WHERE uso = 5 AND empresa_id = " + Empresa_id.ToString() + ") ");
                    parametro = sql.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    parametro.Rows[0]["campo_valor"] = ultimo_pedido + 1;
                    sql.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)parametro.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    numero = (int)parametro.Rows[0]["campo_valor"];
                }
                catch
                {
                    parametro = sql.RetornaDataSet("SELECT *  FROM  empresa_parametro WHERE empresa_id=" + Empresa_id.ToString() + "  AND  item=43").Tables[0];
                    ultimo_pedido = (int)parametro.Rows[0]["campo_valor"];
                    parametro.Rows[0]["campo_valor"] = ultimo_pedido + 1;
                    sql.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + ((int)parametro.Rows[0]["campo_valor"]).ToString() + " WHERE  empresa_id  =" + Empresa_id.ToString() + " AND item = 43");
                    numero = (int)parametro.Rows[0]["campo_valor"];
                }
                Pedido_(numero);
                // Tabela 6 marks this mode. A negative difference makes the item's operacao false.
                Item(numero, 6, diferenca);
                sql_padrao1 padrao = new sql_padrao1();
                try
                {
                    List<string> comandos = new List<string>();
                    comandos.AddRange(padrao.UpdatePedido(dts4.pedido));
                    comandos.AddRange(padrao.UpdatePedido_item(dts4.pedido_item));
                    long linhas = sql.RetornaUpdate(comandos);
                    // Unlike the other mode, only the order rows are saved here, with no estoque
                    // UPDATE in the batch.
                    atualizou = linhas > 0;
                }
                catch (Exception ex)
                {
                    atualizou = false;
                    MessageBox.Show(ex.Message);
                }
                if (atualizou)
                {
                    painelGradiente_Controles.Visible = true;
                    panel_form.Visible = true;
                    group_alinhar.Visible = false;
                    btnFiltrar_Click(sender, e);
                    toolTip1.ToolTipTitle = "MOVIMENTAÇÂO ATUALIZADA!";
                    toolTip1.Active = true;
                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 0);
                    toolTip1.Show("Alinhamento da movimentação foi realizado com sucesso!", pic_info, 60000);
                }
            }
        }

        /// <summary>
        /// Adds a header row through pedidoBindingSource with uso 5 and tipo 10, flagged as having
        /// already updated stock. Emission, entry and launch use the current time, and hora is
        /// stored as HH:mm:ss text. situacao is assigned twice, and the final value is true. itens
        /// is 1, matching the single row Item adds.
        /// </summary>
        private void Pedido_(int numero)
        {
            pedidoBindingSource.AddNew();
            DataRowView atual = (DataRowView)pedidoBindingSource.Current;
            atual["empresa_id"] = Empresa_id;
            atual["uso"] = 5;
            atual["situacao"] = false;
            atual["pedido"] = numero;
            atual["itens"] = 1;
            atual["cliente_id"] = Empresa_id;
            atual["situacao"] = true;
            atual["emissao"] = DateTime.Now;
            atual["entrega"] = DateTime.Now;
            atual["vendedor"] = 0;
            atual["em_uso"] = false;
            atual["pedido_original"] = 0;
            atual["status"] = true;
            atual["lancamento"] = DateTime.Now;
            atual["caixa"] = false;
            atual["tipo"] = 10;
            atual["destino"] = 1;
            atual["transferencia"] = 0;
            atual["transporte_id"] = 0;
            atual["possui_cupom"] = false;
            atual["possui_nota"] = false;
            atual["nrocomum"] = -1;
            atual["n_os"] = 0;
            atual["atualizou_estoque"] = true;
            atual["plano_pagamento_id"] = 0;
            atual["hora"] = DateTime.Now.ToString("HH:mm:ss");
            // EndEdit commits the new row into dts4.pedido, where Item and the save code read it.
            pedidoBindingSource.EndEdit();
        }

        /// <summary>
        /// Adds the single item row. quantidade_ is stored with its sign, and operacao is true only
        /// when it is above zero, so zero and negative both give false. Product data comes from row
        /// 0 of dt_produto_estoque, and the unit comes from the first movement row.
        /// </summary>
        private void Item(int numero, int tabela_, double quantidade_)
        {
            bool operacao = quantidade_ > 0d;
            pedido_itemBindingSource.AddNew();
            DataRowView atual = (DataRowView)pedido_itemBindingSource.Current;
            DataRow produto = dt_produto_estoque.Rows[0];
            atual["empresa_id"] = Empresa_id;
            atual["uso"] = 5;
            // The order number is read back from header row 0, which is right only when Pedido_
            // has just filled a cleared table.
            atual["pedido"] = dts4.pedido.Rows[0]["pedido"];
            atual["item"] = 1;
            atual["codigo"] = produto["codigo"];
            atual["quantidade"] = quantidade_;
            atual["atualizou_estoque"] = true;
            atual["unitario"] = 0;
            atual["unidade"] = dt_produto_movimentacao.Rows[0]["unidade"];
            atual["produto"] = produto["nome"].ToString().TrimEnd();
            atual["tipo_produto"] = produto["tipo"];
            atual["status"] = true;
            atual["marca"] = produto["marca"];
            atual["unidade_nro"] = produto["unidade"];
            atual["desconto"] = "0,00";
            atual["teto"] = produto["teto"];
            atual["estoque_id"] = produto["record_id"];
            atual["tipo"] = 10;
            atual["operacao"] = operacao;
            atual["custo"] = false;
            atual["despesa"] = 0;
            atual["decimaisq"] = produto["decimaisq"];
            atual["decimaisu"] = produto["decimaisu"];
            atual["tabela"] = tabela_;
            atual["grade"] = produto["grade"];
            atual["produto_id"] = 1;
            // This fixed text and uso 5 identify the row as an alignment entry in the movement
            // list.
            atual["observacao"] = "ATUALIZAÇÂO DE ALINHAMENTO(MOVIMENTACAO POR PRODUTO)";
            pedido_itemBindingSource.EndEdit();
        }

        /// <summary>
        /// Clears both radio buttons so a mode must be picked before saving. It then shows the
        /// current stock label next to the last movement balance.
        /// </summary>
        private void btn_alinhar_Click(object sender, EventArgs e)
        {
            rb_estoque_correto.Checked = false;
            rb_mov_correta.Checked = false;
            rb_estoque_correto.ForeColor = Color.RoyalBlue;
            rb_mov_correta.ForeColor = Color.RoyalBlue;
            painelGradiente_Controles.Visible = false;
            panel_form.Visible = false;
            group_alinhar.Visible = true;
            lbl_alinhamento_estoque.Text = lblEstoque.Text;
            // The last movement row's qtde_atual is the same balance the "movement correct" mode
            // would write to stock.
            lbl_alinhamento_mov.Text = dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"].ToString();
        }

        private void lbl_fechar_alinhamento_Click(object sender, EventArgs e)
        {
            painelGradiente_Controles.Visible = true;
            panel_form.Visible = true;
            group_alinhar.Visible = false;
        }

        private void txtCodigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter sends a Tab keystroke, moving focus to the next control.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Also called by the two label handlers below. The chosen option's label turns maroon; the
        /// second branch also sets rb_mov_correta's own color back to blue.
        /// </summary>
        private void rb_mov_correta_Click(object sender, EventArgs e)
        {
            if (rb_mov_correta.Checked)
            {
                txt_atualiza_estoque.ForeColor = rb_mov_correta.ForeColor = Color.Maroon;
                txt_atualiza_mov.ForeColor = Color.RoyalBlue;
            }
            else if (rb_estoque_correto.Checked)
            {
                txt_atualiza_estoque.ForeColor = rb_mov_correta.ForeColor = Color.RoyalBlue;
                txt_atualiza_mov.ForeColor = Color.Maroon;
            }
        }

        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            // Opens Et_05_10 modally, so this form waits until it closes.
            Et_05_10 i = new Et_05_10();
            i.ShowDialog();
        }

        /// <summary>
        /// Recomputes the visibility of all twelve grid columns from their checkboxes, not just the
        /// column that was clicked.
        /// </summary>
        private void cklancamento_Click(object sender, EventArgs e)
        {
            lancamento.Visible = cklancamento.Checked;
            hora.Visible = ckhora.Checked;
            pedido.Visible = ckpedido.Checked;
            cliente_nome.Visible = ckcliente_nome.Checked;
            quantidade_pedido.Visible = ckquantidade_pedido.Checked;
            qtde_atual.Visible = ckqtde_atual.Checked;
            valor.Visible = ckvalor.Checked;
            tipo_movimentacao.Visible = cktipo_movimentacao.Checked;
            custo_medio.Visible = ckcusto_medio.Checked;
            observacao.Visible = ckobservacao.Checked;
            this.nota.Visible = ck_nota.Checked;
            cfop.Visible = ck_cfop.Checked;
        }

        private void btn_colunas_Click(object sender, EventArgs e)
        {
            // The column chooser replaces the main panels until lbl_fechar_colunas restores them.
            painelGradiente_Controles.Visible = false;
            panel_form.Visible = false;
            panelColunas.Visible = true;
        }

        private void lbl_fechar_colunas_Click(object sender, EventArgs e)
        {
            painelGradiente_Controles.Visible = true;
            panel_form.Visible = true;
            panelColunas.Visible = false;
        }

        private void txt_atualiza_estoque_Click(object sender, EventArgs e)
        {
            // Clicking this label selects the "movement correct" mode and recolors through the
            // shared handler.
            rb_mov_correta.Checked = true;
            rb_mov_correta_Click(sender, e);
        }

        private void txt_atualiza_mov_Click(object sender, EventArgs e)
        {
            // Selects the "stock correct" mode the same way.
            rb_estoque_correto.Checked = true;
            rb_mov_correta_Click(sender, e);
        }

        private void btn_txt_Click_1(object sender, EventArgs e)
        {
            // Cancelling the folder dialog exits before any query runs.
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            comandos_sql sql = new comandos_sql();
            // These are the codes of products with orders in the period. Each code comes back
            // once, even when it has several matching items.
            DataTable produtos = sql.RetornaDataSet("SELECT DISTINCT e.codigo FROM estoque e, pedido p, pedido_item pi  WHERE e.empresa_id = " + Empresa_id.ToString()
                + " AND e.codigo = pi.codigo  AND pi.empresa_id = e.empresa_id  AND p.empresa_id = pi.empresa_id AND p.pedido = pi.pedido AND p.uso = pi.uso AND p.emissao BETWEEN '"
                + data_inicial.Value.Date.ToString() + "' AND '" + data_final.Value.Date.ToString() + "'").Tables[0];
            // Both tables are emptied so that rows from a previous filter or export are not
            // written.
            dt_produto_movimentacao.Clear();
            dt_produto_exportacao.Clear();

            if (produtos.Rows.Count == 0)
            {
                MessageBox.Show("Produtos sem movimentação !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Each product's movements are loaded, completed with invoice data and appended to
            // dt_produto_exportacao.
            for (int p = 0; p < produtos.Rows.Count; p++)
            {
                // Single quotes are doubled because the code is concatenated into each query
                // below.
                string codigo = produtos.Rows[p]["codigo"].ToString().Replace("'", "''");
                dtProdutos_di.Clear();
                // Loads this code's uso 15 items into dtProdutos_di before MontaListaPedidosDi
                // runs.
                dtProdutos_di = sql.RetornaDataSet("SELECT pi.pedido,pi.codigo,pi.unitario,pi.observacao FROM pedido_item pi  WHERE pi.empresa_id = " + Empresa_id.ToString() + " AND pi.codigo ='" + codigo + "' AND pi.uso = 15").Tables[0];
                MontaListaPedidosDi();
                dt_produto_movimentacao.Clear();
                // The period only selects products; this query takes every stock-updating order
                // for the code, ordered by emission, time and record id. nota, cfop and
                // tipo_movimentacao start as placeholders filled below, and valor starts as the
                // unit price. quantidade_pedido is negated for items with operacao false, except
                // uso 5, whose alignment items already carry a signed quantity.
                dt_produto_movimentacao = sql.RetornaDataSet("SELECT p.venda_dia,p.emissao as lancamento, pi.*, e.custo_mercadoria,d.nome AS cliente_nome,e.custo_medio,pi.quantidade AS qtde_atual ,e.abc,e.codigo1, ti.descricao, CASE WHEN p.hora is null then '00:00' else p.hora END AS hora,   CASE WHEN p.uso >0 then 0 else 0 END AS nota,   CASE WHEN p.uso >0 then 0 else 0 END AS cfop,   CASE WHEN p.uso >0 then '' else '' END AS tipo_movimentacao,   CASE WHEN p.uso in (1,6,5) then pi.unitario else pi.unitario END AS valor,  CASE WHEN pi.operacao = false and pi.uso != 5 then -pi.quantidade else pi.quantidade END AS quantidade_pedido FROM pedido_item pi, pedido p, estoque e, diversos d, tabelasitens ti WHERE p.empresa_id = " + Empresa_id.ToString() + " AND e.empresa_id = p.empresa_id   AND pi.empresa_id = e.empresa_id   AND pi.pedido = p.pedido   AND p.atualizou_estoque = true   AND p.uso = pi.uso  AND pi.codigo = e.codigo  AND e.codigo = '" + codigo + "' AND d.record_id = p.cliente_id   AND ti.tabela_id = 16 AND ti.item = pi.uso ORDER by p.emissao,hora,pi.record_id").Tables[0];

                // A product with no rows adds nothing to the export.
                if (dt_produto_movimentacao.Rows.Count == 0)
                {
                    continue;
                }

                // Invoice lines for this code, found through caixa_movimento entries with nota
                // above 0, together with their CFOP code and description.
                DataTable notas_fiscais = sql.RetornaDataSet("SELECT DISTINCT ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.unitario,ni.qtd_estocagem,ni.quantidade  FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo   WHERE ca.empresa_id = " + Empresa_id.ToString() + " AND pi.empresa_id = ca.empresa_id   AND pi.uso = ca.uso   AND pi.pedido= ca.pedido   AND pi.codigo ='" + codigo + "' AND ca.nota > 0  AND ni.empresa_id = ca.empresa_id  AND ni.modelo_nota = ca.modelo_nota  AND ni.nota = ca.nota  AND ni.codigo = pi.codigo AND CAST(cfo.codigo AS character) = ni.cfo ").Tables[0];

                for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
                {
                    DataRow mov = dt_produto_movimentacao.Rows[i];
                    // A movement row matches on pedido, uso and item, and only the first match is
                    // used.
                    DataRow[] nota_item = notas_fiscais.Select("pedido=" + mov["pedido"]?.ToString() + " AND uso=" + mov["uso"]?.ToString() + " AND item=" + mov["item"]?.ToString());
                    if (nota_item.Length > 0)
                    {
                        mov["nota"] = nota_item[0]["nota"];
                        mov["cfop"] = nota_item[0]["codigo_cfo"];
                        mov["tipo_movimentacao"] = nota_item[0]["descricao"];
                        // For uso 1 with operacao true, the item expense is added and pis and
                        // cofins are subtracted as amounts.
                        if ((int)nota_item[0]["uso"] == 1 && (bool)mov["operacao"])
                        {
                            mov["valor"] = (double)mov["valor"] + (double)mov["despesa"] - (double)nota_item[0]["pis"] - (double)nota_item[0]["cofins"];
                        }
                        else if ((int)nota_item[0]["uso"] == 7)
                        {
                            try
                            {
                                // For uso 7 with venda_dia 0, pis and cofins are percentages of
                                // the value. Value 100 with pis 1.65 and cofins 7.6 gives 100 -
                                // (1.65 + 7.6) = 90.75, rounded to decimais_valor. Otherwise a
                                // positive peso replaces the value, or else despesa times quantity
                                // is added.
                                if ((short)mov["venda_dia"] == 0)
                                {
                                    mov["valor"] = Math.Round((double)mov["valor"] - ((double)mov["valor"] * (double)nota_item[0]["pis"] / 100d + (double)mov["valor"] * (double)nota_item[0]["cofins"] / 100d), et_05_00.decimais_valor);
                                }
                                else if ((double)mov["peso"] > 0d)
                                {
                                    mov["valor"] = Math.Round((double)mov["peso"], 2);
                                }
                                else
                                {
                                    mov["valor"] = Math.Round((double)mov["valor"] + (double)mov["despesa"] * (double)mov["quantidade"], et_05_00.decimais_valor);
                                }
                            }
                            catch
                            {
                                // A failed cast lands here, for example a null pis or cofins or a
                                // venda_dia or peso of another type. Empty pis and cofins become
                                // 0, and the percentage formula is applied.
                                if (string.IsNullOrEmpty(nota_item[0]["pis"].ToString()))
                                    nota_item[0]["pis"] = 0;
                                if (string.IsNullOrEmpty(nota_item[0]["cofins"].ToString()))
                                    nota_item[0]["cofins"] = 0;
                                mov["valor"] = Math.Round((double)mov["valor"] - ((double)mov["valor"] * (double)nota_item[0]["pis"] / 100d + (double)mov["valor"] * (double)nota_item[0]["cofins"] / 100d), et_05_00.decimais_valor);
                            }
                        }
                    }
                    else if ((int)mov["uso"] == 5 && (short)mov["tabela"] >= 5)
                    {
                        // Alignment rows saved with tabela 5 or 6 get this fixed label and no
                        // invoice data.
                        mov["tipo_movimentacao"] = "ALINHAMENTO MOV. COM ESTOQUE";
                        mov["nota"] = 0;
                        mov["cfop"] = 0;
                    }
                    else
                    {
                        // Rows without an invoice take their type text from the tabelasitens
                        // description matched by uso.
                        mov["nota"] = 0;
                        mov["cfop"] = 0;
                        mov["tipo_movimentacao"] = mov["descricao"];
                    }
                }
                // Runs once the values are filled in. Merge then appends the rows, so the export
                // table collects every product, even though dt_produto_movimentacao is replaced on
                // each pass.
                CalculaCustoMedio_Quantidade();
                dt_produto_exportacao.Merge(dt_produto_movimentacao);
            }

            if (dt_produto_exportacao.Rows.Count == 0)
            {
                MessageBox.Show("Período sem movimentação dos produtos !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The name uses day-month-year hour-minute without zero padding. A second export to
            // the same folder within the same minute overwrites the file.
            string arquivo = folderBrowserDialog1.SelectedPath + "\\importacao_mov_produtos("
                + DateTime.Now.Date.Day.ToString() + "-" + DateTime.Now.Date.Month.ToString() + "-" + DateTime.Now.Date.Year.ToString()
                + " " + DateTime.Now.TimeOfDay.Hours.ToString() + "-" + DateTime.Now.Minute.ToString() + ").txt";
            StreamWriter escritor = new StreamWriter(arquivo);
            for (int i = 0; i < dt_produto_exportacao.Rows.Count; i++)
            {
                DataRow linha = dt_produto_exportacao.Rows[i];
                string codigo_exportacao;
                // The last field depends on codigo1 and on the quantity sign. A quantity of zero
                // or below always gives "91".
                if (linha["codigo1"].ToString() == "6")
                    codigo_exportacao = (double)linha["quantidade"] > 0d ? "1679" : "91";
                else
                    codigo_exportacao = (double)linha["quantidade"] > 0d ? "483" : "91";

                // Writes thirteen fields separated by "|". valor and custo_medio use the "n2"
                // format under the current culture.
                escritor.WriteLine(linha["produto"].ToString() + "|" + linha["lancamento"].ToString() + "|" + linha["hora"].ToString() + "|" + linha["pedido"].ToString() + "|" + linha["nota"].ToString() + "|" + linha["cliente_nome"].ToString() + "|" + linha["quantidade_pedido"].ToString() + "|" + linha["qtde_atual"].ToString() + "|" + Convert.ToDouble(linha["valor"]).ToString("n2") + "|" + linha["tipo_movimentacao"].ToString() + "|" + Convert.ToDouble(linha["custo_medio"]).ToString("n2") + "|" + linha["codigo"].ToString() + "|" + codigo_exportacao);
            }
            // Close flushes the buffered lines to the file.
            escritor.Close();
        }

        private void panel_movimentacao_Click(object sender, EventArgs e)
        {
            // The chosen color is applied to the panel, and pinta_grid repaints the grid.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_movimentacao.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }
    }
}
