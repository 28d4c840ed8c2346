/*
 * Drives the part of the Ge_23_05 exchange screen that loads a sales order and keeps its totals.
 * Entering an order number, or picking one in Ge_18_00, loads the order's customer, seller and
 * fiscal document number into labels. Its items are copied into dtProduto, and orders holding an
 * exchange item are refused. RecalculaValoresTroca re-totals the exchange table dtTrocaVenda.
 * Another group of handlers runs the product search form re_05_00. Shown reads company parameters
 * from Ge_23_23.ge_23_00 for number formats and the agrupa_item flag, so that form must already
 * exist.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using nota;
using Mestre;
using System.Globalization;
namespace financeiro
{
    /// <summary>
    /// Descrição resumida de Ge_23_05.
    /// </summary>
    public partial class Ge_23_05 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Puts the cursor back in the search box whenever the search form is activated.
        /// </summary>
        private void re_05_00_Activated(object sender, System.EventArgs e)
        {
            re_05_00.txtPesquisa.Focus();
        }
        /// <summary>
        /// Finds the selected product in dtEstoque by the value in the row's first cell and
        /// prefills the unit price from its "valor" column. It then shows the quantity panel and
        /// disables the grid, so the choice stays fixed until the quantity is confirmed. The
        /// selected code must exist in dtEstoque, because currentrow[0] is read without a check.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, System.EventArgs e)
        {
            // Nothing happens on an empty result grid.
            if (re_05_00.grid31.Rows.Count > 0)
            {
                string filtro = "codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'";
                DataRow[] currentrow = re_05_00.dtEstoque.Select(filtro);
                re_05_00.txtUnitario.Text = currentrow[0]["valor"].ToString();
                re_05_00.PanelQuantidade.Visible = true;
                re_05_00.txtQuantidade.Focus();
                re_05_00.txtQuantidade.SelectAll();
                re_05_00.grid31.Enabled = false;
            }
        }

        private void gridbusca_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Enter acts like a double-click on the current row.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return) gridbusca_DoubleClick(re_05_00.grid31, new System.EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        /// <summary>
        /// Enter in the quantity box confirms the choice through btnbuscaOk_Click.
        /// </summary>
        private void txt_qtd_Re_05_00__PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (re_05_00.txtQuantidade.Name == "txtQuantidade") btnbuscaOk_Click(new object(), new System.EventArgs());
            }
        }

        /// <summary>
        /// Resets the screen to a blank order: numbers to "0", texts to a space, money to "0,00".
        /// It empties both the order items (dtProduto) and the exchange table (dtTrocaVenda), then
        /// returns focus to the order number box.
        /// </summary>
        private void LimpaCampos()
        {
            lblEmissaoPedido.Text = " ";
            lblEntregaPedido.Text = " ";
            lblNumeroPedido.Text = "0";
            lblNumeroCupomFiscal.Text = "0";
            lblNumeroNfe.Text = "0";
            lblNumeroNfce.Text = "0";
            lblCnpjCpfCliente.Text = " ";
            lblRazaoNomeCliente.Text = " ";
            lblNumeroVendedor.Text = " ";
            lblNomeVendedor.Text = " ";
            dtProduto.Clear();
            lblTotalGeral.Text = "0,00";
            lblTotalProdutos.Text = "0,00";
            lblTotalDesconto.Text = "0,00";
            lblTotalFrete.Text = "0,00";
            lblTotalProdutosVenda.Text = "0,00";
            lblTotalProdutosTroca.Text = "0,00";
            lblTotalGeralDiferenca.Text = "0,00";
            txtPesquisaProdutoTreca.Text = "";
            txtCodigoBarras.Text = " ";
            dtTrocaVenda.Clear();
            txtNumeroPedido.Focus();
        }
        /// <summary>
        /// Recomputes every live exchange row's total as quantity × unit price rounded to 2 places,
        /// and sums type 2 rows and type 1 rows separately. The difference shown is the type 1 sum
        /// minus the type 2 sum. Example: a type 1 row of 2 × 10.50 = 21.00 and a type 2 row of 1 ×
        /// 15.00 = 15.00 give 6.00. Rows of any other type keep their total and count in neither
        /// sum.
        /// </summary>
        private void RecalculaValoresTroca()
        {
            double total_produto_venda = 0, total_produto = 0, total_troca = 0, total_venda = 0, total_diferenca = 0;

            for (int i = 0; i < dtTrocaVenda.Rows.Count; i++)
            {
                // Deleted rows must be skipped before any field is read, because reading a deleted
                // row's current values throws.
                if (dtTrocaVenda.Rows[i].RowState != DataRowState.Deleted && dtTrocaVenda.Rows[i].RowState != DataRowState.Detached)
                {
                    if (Convert.ToInt32(dtTrocaVenda.Rows[i]["tipo_venda_troca"]) == 2)
                    {
                        dtTrocaVenda.Rows[i]["total"] = Math.Round(Convert.ToDouble(dtTrocaVenda.Rows[i]["quantidade"]) * Convert.ToDouble(dtTrocaVenda.Rows[i]["unitario"]), 2);
                        total_produto_venda = total_produto_venda + Math.Round(Convert.ToDouble(dtTrocaVenda.Rows[i]["total"]), 2);
                        total_produto = total_produto + Math.Round(Convert.ToDouble(dtTrocaVenda.Rows[i]["total"]), 2);
                    }
                    else if (Convert.ToInt32(dtTrocaVenda.Rows[i]["tipo_venda_troca"]) == 1)
                    {
                        dtTrocaVenda.Rows[i]["total"] = Math.Round(Convert.ToDouble(dtTrocaVenda.Rows[i]["quantidade"]) * Convert.ToDouble(dtTrocaVenda.Rows[i]["unitario"]), 2);
                        total_troca = total_troca + Math.Round(Convert.ToDouble(dtTrocaVenda.Rows[i]["total"]), 2);
                        total_produto = total_produto + Math.Round(Convert.ToDouble(dtTrocaVenda.Rows[i]["total"]), 2);
                    }
                }
            }
            // Rounded again so float residue from the sums does not show in the label.
            total_diferenca = Math.Round(Convert.ToDouble(total_troca) - Convert.ToDouble(total_produto_venda), 2);
            lblTotalProdutosVenda.Text = total_troca.ToString("n2");
            lblTotalProdutosTroca.Text = total_produto_venda.ToString("n2");
            lblTotalGeralDiferenca.Text = total_diferenca.ToString("n2");
        }

        /// <summary>
        /// numero_pedido is an SQL fragment appended after the company filter, such as " AND
        /// p.pedido = 123 ", not a bare number. The header query only matches an order with uso 1,
        /// situacao true, a first installment in caixa_movimento, and a seller registered with
        /// tipo_cadastro 4. Any order that misses one of these is reported as missing or open.
        /// Every exception inside the try, including the two thrown here, ends up as a warning box.
        /// </summary>
        private void CarregaClientePedidoItem(string numero_pedido)
        {
            try
            {
                // Cleared first so rows from the previous order do not survive the merge;
                // MissingSchemaAction.Add lets the query's columns create the table's schema.
                dtClientePedido.Clear();
                dtClientePedido.Merge(ConsultaSQL.RetornaDataSet("SELECT "
                                                                          + "d.record_id, "
                                                                          + "d.cgc_cic, "
                                                                          + "d.nome, "
                                                                          + "p.pedido, "
                                                                          + "CAST(p.emissao as DATE), "
                                                                          + "CAST(p.entrega as DATE), "
                                                                          + "cx.nota, "
                                                                          + "cx.modelo_nota, "
                                                                          + "ec.numero, "
                                                                          + "d1.nome as nome_vendedor, "
                                                                          + "ec.comissao_vendedor "
                                                                          + "FROM "
                                                                          + "diversos d, "
                                                                          + "pedido p, "
                                                                          + "caixa_movimento cx, "
                                                                          + "empresa_clientes ec, "
                                                                          + "diversos d1 "
                                                                          + "WHERE "
                                                                          + "d.record_id = p.cliente_id "
                                                                          + "AND d1.record_id = ec.cliente_id "
                                                                          + "AND p.pedido = cx.pedido "
                                                                          + "AND p.empresa_id = cx.empresa_id "
                                                                          + "AND p.uso = cx.uso "
                                                                          + "AND p.vendedor = ec.numero AND p.empresa_id = ec.empresa_id AND ec.tipo_cadastro = 4 "
                                                                          + "AND p.uso = 1 "
                                                                          + "AND cx.parcela = 1 "
                                                                          + "AND p.situacao = true "
                                                                          + "AND p.empresa_id = " + Empresa.ToString() + numero_pedido
                                                                          + " ORDER BY p.pedido ").Tables[0], true, MissingSchemaAction.Add);
                // Only the first matching row fills the header.
                if (dtClientePedido.Rows.Count > 0)
                {
                    lblNumeroPedido.Text = dtClientePedido.Rows[0]["pedido"].ToString();
                    lblCnpjCpfCliente.Text = dtClientePedido.Rows[0]["cgc_cic"].ToString();
                    lblCnpjCpfCliente.Tag = dtClientePedido.Rows[0]["record_id"].ToString();
                    lblRazaoNomeCliente.Text = dtClientePedido.Rows[0]["nome"].ToString();
                    lblNumeroVendedor.Text = dtClientePedido.Rows[0]["numero"].ToString();
                    lblNomeVendedor.Text = dtClientePedido.Rows[0]["nome_vendedor"].ToString();
                    // Keeps the first 10 characters of the date's text, which is the date part
                    // when the culture prints dates as dd/MM/yyyy followed by the time.
                    lblEmissaoPedido.Text = dtClientePedido.Rows[0]["emissao"].ToString().Substring(0, 10);
                    lblEntregaPedido.Text = dtClientePedido.Rows[0]["entrega"].ToString().Substring(0, 10);
                    // The document number goes to exactly one label, chosen by modelo_nota: 9 to
                    // NF-e, 22 to cupom, 21 to NFC-e. Any other value leaves all three at the "0"
                    // set by LimpaCampos.
                    if (Convert.ToInt32(dtClientePedido.Rows[0]["modelo_nota"]) == 9) //Nota
                    {
                        lblNumeroNfe.Text = dtClientePedido.Rows[0]["nota"].ToString();
                    }
                    else if (Convert.ToInt32(dtClientePedido.Rows[0]["modelo_nota"]) == 22) //Cupom
                    {
                        lblNumeroCupomFiscal.Text = dtClientePedido.Rows[0]["nota"].ToString();
                    }
                    else if (Convert.ToInt32(dtClientePedido.Rows[0]["modelo_nota"]) == 21)
                    {
                        lblNumeroNfce.Text = dtClientePedido.Rows[0]["nota"].ToString();
                    }
                    // Inner join with estoque by code, so an item whose code has no stock row is
                    // left out of the list.
                    dtItemPedido.Clear();
                    dtItemPedido.Merge(ConsultaSQL.RetornaDataSet("SELECT "
                                                                          + "pi.codigo, "
                                                                          + "pi.produto, "
                                                                          + "pi.unidade, "
                                                                          + "pi.quantidade, "
                                                                          + "pi.marca, "
                                                                          + "pi.tabela, "
                                                                          + "pi.tipo, "
                                                                          + "pi.unitario, "
                                                                          + "pi.desconto, "
                                                                          + "pi.frete, "
                                                                          + "pi.cfo, "
                                                                          + "e.cf_codigo, "
                                                                          + "e.local, "
                                                                          + "e.tipo, "
                                                                          + "pi.estoque_id, "
                                                                          + "pi.unidade_nro, "
                                                                          + "pi.decimaisq, "
                                                                          + "pi.decimaisu, "
                                                                          + "pi.peso, "
                                                                          + "pi.grade, "
                                                                          + "e.icmsv, "
                                                                          + "e.aliquota, "
                                                                          + "e.aliquota_pis, "
                                                                          + "e.aliquota_cofins, "
                                                                          + "e.percentual_ipi, "
                                                                          + "e.nacional, "
                                                                         + "e.teto, "
                                                                         + "e.controla_lote, "
                                                                         + "e.quantidade as quantidade_em_estoque "
                                                                          + "FROM "
                                                                          + "pedido p, "
                                                                          + "pedido_item pi, "
                                                                          + "estoque e "
                                                                          + "WHERE "
                                                                          + "p.empresa_id = pi.empresa_id "
                                                                          + "AND p.uso = pi.uso "
                                                                          + "AND p.pedido = pi.pedido "
                                                                          + "AND e.empresa_id = pi.empresa_id "
                                                                          + "AND e.codigo = pi.codigo "
                                                                          + "AND pi.empresa_id = " + Empresa.ToString()
                                                                          + " AND pi.pedido = " + dtClientePedido.Rows[0]["pedido"].ToString()
                                                                          + " AND pi.uso = 1 "
                                                                          + "AND p.situacao = true "
                                                                          + " ORDER BY pi.item ").Tables[0], true, MissingSchemaAction.Add);
                    // With no items, the header stays filled while the grid and totals stay empty.
                    if (dtItemPedido.Rows.Count > 0)
                    {
                        dtProduto.Clear();
                        double total_geral = 0, total_produto = 0, total_desconto = 0, total_frete = 0;
                        bool existe = false;
                        // Scans all items first, so an order holding any type 2 item is refused
                        // before anything is copied.
                        for (int i = 0; i < dtItemPedido.Rows.Count; i++)
                        {
                            if (Convert.ToInt32(dtItemPedido.Rows[i]["tipo"]) == 2) //Pedido de Troca
                            {
                                existe = true;
                            }
                        }
                        if (existe)
                        {
                            // Clears the header already filled above, so no part of a refused
                            // order stays on screen.
                            LimpaCampos();
                            throw new System.Exception("O pedido de número " + txtNumeroPedido.Text.Trim() + " refere-se a um pedido de troca. Não será possível realizar troca de um pedido de troca. Verifique!");
                        }

                        // Copies each item into dtProduto, mapping estoque_id to record_id and
                        // starting qtd_troca at 1 for every item. The EndEdit calls before and
                        // after each add commit any pending grid edit, so the new row is not mixed
                        // into a half-finished one.
                        for (int i = 0; i < dtItemPedido.Rows.Count; i++)
                        {
                            gridProdutoPedido.EndEdit();
                            bsProduto.EndEdit();
                            DataRow newRow;
                            newRow = dtProduto.NewRow();  // You must use same DataTable for NewRow 
                            newRow["codigo"] = dtItemPedido.Rows[i]["codigo"].ToString();
                            newRow["produto"] = dtItemPedido.Rows[i]["produto"].ToString();
                            newRow["unidade"] = dtItemPedido.Rows[i]["unidade"].ToString();
                            newRow["marca"] = dtItemPedido.Rows[i]["marca"].ToString();
                            newRow["quantidade"] = Convert.ToDouble(dtItemPedido.Rows[i]["quantidade"]);
                            newRow["unitario"] = Convert.ToDouble(dtItemPedido.Rows[i]["unitario"]);
                            newRow["desconto"] = Convert.ToDouble(dtItemPedido.Rows[i]["desconto"]);
                            newRow["frete"] = Convert.ToDouble(dtItemPedido.Rows[i]["frete"]);
                            newRow["cfo"] = dtItemPedido.Rows[i]["cfo"].ToString();
                            newRow["cf_codigo"] = dtItemPedido.Rows[i]["cf_codigo"].ToString();
                            newRow["local"] = dtItemPedido.Rows[i]["local"].ToString();
                            newRow["tipo"] = dtItemPedido.Rows[i]["tipo"];
                            newRow["record_id"] = dtItemPedido.Rows[i]["estoque_id"];
                            newRow["unidade_nro"] = dtItemPedido.Rows[i]["unidade_nro"];
                            newRow["tabela"] = dtItemPedido.Rows[i]["tabela"];
                            newRow["decimaisq"] = Convert.ToInt16(dtItemPedido.Rows[i]["decimaisq"]);
                            newRow["decimaisu"] = Convert.ToInt16(dtItemPedido.Rows[i]["decimaisu"]);
                            newRow["peso"] = Convert.ToDouble(dtItemPedido.Rows[i]["peso"]);
                            newRow["grade"] = dtItemPedido.Rows[i]["grade"].ToString();
                            newRow["icmsv"] = Convert.ToDouble(dtItemPedido.Rows[i]["icmsv"]);
                            newRow["aliquota"] = dtItemPedido.Rows[i]["aliquota"].ToString();
                            newRow["aliquota_pis"] = Convert.ToDouble(dtItemPedido.Rows[i]["aliquota_pis"]);
                            newRow["aliquota_cofins"] = Convert.ToDouble(dtItemPedido.Rows[i]["aliquota_cofins"]);
                            newRow["percentual_ipi"] = Convert.ToDouble(dtItemPedido.Rows[i]["percentual_ipi"]);
                            newRow["teto"] = Convert.ToDouble(dtItemPedido.Rows[i]["teto"]);
                            newRow["nacional"] = Convert.ToBoolean(dtItemPedido.Rows[i]["nacional"]);
                            newRow["controla_lote"] = Convert.ToBoolean(dtItemPedido.Rows[i]["controla_lote"]);
                            newRow["quantidade_em_estoque"] = Convert.ToDouble(dtItemPedido.Rows[i]["quantidade_em_estoque"]); 
                            // The line total ignores discount and freight. For example, 3 × 4.333
                            // = 12.999 is stored as 13.00.
                            double total = Convert.ToDouble(dtItemPedido.Rows[i]["quantidade"]) * Convert.ToDouble(dtItemPedido.Rows[i]["unitario"]);
                            newRow["total"] = Math.Round(total, 2);
                            newRow["qtd_troca"] = 1;
                            dtProduto.Rows.Add(newRow);
                            gridProdutoPedido.EndEdit();
                            bsProduto.EndEdit();
                        }
                        // The general total sums each row's rounded (total − discount + freight);
                        // the other totals sum their own rounded columns. Example: total 13.00,
                        // discount 1.00 and freight 0.50 add 12.50.
                        for (int i = 0; i < dtProduto.Rows.Count; i++)
                        {
                            total_geral = total_geral + Math.Round(Convert.ToDouble(dtProduto.Rows[i]["total"]) - Convert.ToDouble(dtProduto.Rows[i]["desconto"]) + Convert.ToDouble(dtProduto.Rows[i]["frete"]), 2);
                            total_produto = total_produto + Math.Round(Convert.ToDouble(dtProduto.Rows[i]["total"]), 2);
                            total_desconto = total_desconto + Math.Round(Convert.ToDouble(dtProduto.Rows[i]["desconto"]), 2);
                            total_frete = total_frete + Math.Round(Convert.ToDouble(dtProduto.Rows[i]["frete"]), 2);
                        }
                        lblTotalGeral.Text = total_geral.ToString("n2");
                        lblTotalProdutos.Text = total_produto.ToString("n2");
                        lblTotalDesconto.Text = total_desconto.ToString("n2");
                        lblTotalFrete.Text = total_frete.ToString("n2");
                    }
                }
                else
                {
                    // No header row found: the screen is cleared and the message is shown through
                    // the catch.
                    LimpaCampos();
                    throw new System.Exception("O pedido de venda de número " + txtNumeroPedido.Text.Trim() + " não existe ou está em aberto!");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Only digit, Enter and Backspace keystrokes reach the box. Other Unicode digits still
        /// pass char.IsNumber and are rejected later by the invariant-culture parse.
        /// </summary>
        private void txtNumeroPedido_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores this form in the static ge_23_05 before opening the modal order search. After the
        /// search closes, the sent Tab reaches txtNumeroPedido, which had focus. Its PreviewKeyDown
        /// then runs with Tab and loads the chosen number.
        /// </summary>
        private void btnPesquisaPedido_Click(object sender, System.EventArgs e)
        {
            financeiro.Ge_23_05.ge_23_05 = this;
            txtNumeroPedido.Focus();
            Ge_18_00 tela_busca = new Ge_18_00("Ge_23_05", "pedido");
            tela_busca.ShowDialog();
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Every key clears the screen first, including keys that do not start a search. Only Enter
        /// or Tab goes on to load the order.
        /// </summary>
        public void txtNumeroPedido_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            LimpaCampos();
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (string.IsNullOrEmpty(txtNumeroPedido.Text.Trim()))
                {
                    MessageBox.Show("Informe um número de pedido venda para a pesquisa!", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    LimpaCampos();
                    txtNumeroPedido.Focus();
                }
                else
                {
                    long numero;
                    // The fragment is rebuilt from the parsed long, so only digits reach the
                    // query. Text that overflows a long or uses non-ASCII digits gets the
                    // not-found message instead.
                    if (long.TryParse(txtNumeroPedido.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero))
                    {
                        CarregaClientePedidoItem(" AND p.pedido = " + numero.ToString(CultureInfo.InvariantCulture) + " ");
                    }
                    else
                    {
                        MessageBox.Show("O pedido de venda de número " + txtNumeroPedido.Text.Trim() + " não existe ou está em aberto!", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Reads company parameters 29, 53 and 33 from the order form's empresa_parametro table;
        /// Ge_23_23.ge_23_00 must be set when this form is shown.
        /// </summary>
        private void Ge_23_05_Shown(object sender, EventArgs e)
        {
            txtNumeroPedido.Focus();
            DataRow[] access1 = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 29");
            DataRow[] access2 = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 53");
            DataRow[] access3 = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 33");
            if (access1.Count() > 0)
            {
                // The format is "N" followed by the parameter value; for example, a value of 3
                // gives "N3", three decimal places in the unit price columns of both grids.
                string casas = "N" + access1[0]["campo_valor"].ToString();
                gridProdutoPedido.Columns["unitario"].DefaultCellStyle.Format = casas;
                gridTrocaVenda.Columns["unitario1"].DefaultCellStyle.Format = casas;
            }
            if (access2.Count() > 0)
            {
                // The same kind of format from parameter 53 applies to every quantity column in
                // the product, exchange and lot grids.
                string casas = "N" + access2[0]["campo_valor"].ToString();
                gridProdutoPedido.Columns["quantidade"].DefaultCellStyle.Format = casas;
                gridProdutoPedido.Columns["qtd_troca"].DefaultCellStyle.Format = casas;
                gridProdutoPedido.Columns["quantidade_em_estoque"].DefaultCellStyle.Format = casas;

                gridTrocaVenda.Columns["quantidade1"].DefaultCellStyle.Format = casas;
                gridTrocaVenda.Columns["quantidade_em_estoque1"].DefaultCellStyle.Format = casas;
                gridTrocaVenda.Columns["quantidade_lote"].DefaultCellStyle.Format = casas;

                gridLote.Columns["qtd_troca_lote"].DefaultCellStyle.Format = casas;
                gridLote.Columns["colQuantidade"].DefaultCellStyle.Format = casas;
            }

            // agrupa_item follows the status of parameter 33; when that parameter is missing, the
            // flag keeps whatever value it already had.
            if (access3.Count() > 0)
            {
                if (Convert.ToBoolean(access3[0]["status"]))
                {
                    agrupa_item = true;
                }
                else
                {
                    agrupa_item = false;
                }
            }
        }
    }
}
