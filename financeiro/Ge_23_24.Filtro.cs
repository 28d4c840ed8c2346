/*
 * Searches products for an order screen, loads the matches into dts3.estoque, colours grid1 by
 * stock level and passes a chosen product on to the order held by Ge_23_23.ge_23_00.
 * btnFiltrar_Click builds SQL fragments from the radio buttons for field, match mode, stock filter
 * and row limit, and merges the result into the bound table. ColorirGrid then expects grid rows to
 * line up index for index with that table. ProdutoLote splits an ordered quantity across unexpired
 * lots, earliest validity first, and on failure calls ApagaLinhasGrid, which deletes the item,
 * renumbers the rest and recomputes totals; Pedido appends a new order row with default values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_24 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Pesquisa por produto
        /// </summary>
        public void btnFiltrar_Click(object sender, EventArgs e)
        {

            // These three fragments are appended in this order after the fixed WHERE clause; an
            // empty string means no text filter, no stock condition and the database's default row
            // order.
            string strPesq = string.Empty;
            string strSaldo = string.Empty;
            string strOrdenacao = string.Empty;
            especificos();
            // Two query shapes: the ordinary search joins estoque to estoque_venda, while the
            // per-client branch restricts to produtos_clientes for Cliente_id and ignores the
            // search text and field radios entirely.
            if (!radioPorCliente.Checked)
            {
                // Each field block assigns strPesq outright instead of appending, so only the last
                // checked block in this sequence contributes a filter.
                if (radioCodigo.Checked)
                {
                    if (!radioExatamente.Checked)
                    {
                        // radioComeca gives a prefix pattern, otherwise a contains pattern; for
                        // text "AB" this yields e.codigo ILIKE 'AB%' or ILIKE '%AB%', a
                        // case-insensitive match, and results are ordered by the searched column.
                        strPesq = radioComeca.Checked == true ? " AND e.codigo ILIKE '" + Escapa(txtPesquisa.Text) + "%'" : " AND e.codigo ILIKE '%" + Escapa(txtPesquisa.Text) + "%'";
                        strOrdenacao = " ORDER BY e.codigo";
                    }
                    else
                    {
                        // Exact match uses '=' and leaves strOrdenacao empty, so the rows come
                        // back in whatever order the database returns.
                        strPesq = " AND e.codigo = '" + Escapa(txtPesquisa.Text) + "'";
                    }
                }
                if (radioNome.Checked)
                {
                    if (!radioExatamente.Checked)
                    {
                        strPesq = radioComeca.Checked == true ? " AND e.nome ILIKE '" + Escapa(txtPesquisa.Text) + "%'" : " AND e.nome ILIKE '%" + Escapa(txtPesquisa.Text) + "%'";
                        strOrdenacao = " ORDER BY e.nome";
                    }
                    else
                    {
                        strPesq = " AND e.nome = '" + Escapa(txtPesquisa.Text) + "'";
                    }
                }
                if (radioMarca.Checked)
                {
                    if (!radioExatamente.Checked)
                    {
                        strPesq = radioComeca.Checked == true ? " AND e.marca ILIKE '" + Escapa(txtPesquisa.Text) + "%'" : " AND e.marca ILIKE '%" + Escapa(txtPesquisa.Text) + "%'";
                        strOrdenacao = " ORDER BY e.marca";
                    }
                    else
                    {
                        strPesq = " AND e.marca = '" + Escapa(txtPesquisa.Text) + "'";
                    }
                }
                if (radioReferencia.Checked)
                {
                    if (!radioExatamente.Checked)
                    {
                        // The reference and barcode pattern searches trim trailing spaces so a
                        // trailing blank does not end up inside the pattern; the exact-match
                        // branch below compares the untrimmed text.
                        strPesq = radioComeca.Checked == true ? " AND e.cf ILIKE '" + Escapa(txtPesquisa.Text.TrimEnd()) + "%'" : " AND e.cf ILIKE '%" + Escapa(txtPesquisa.Text.TrimEnd()) + "%'";
                        strOrdenacao = " ORDER BY e.cf";
                    }
                    else
                    {
                        strPesq = " AND e.cf = '" + Escapa(txtPesquisa.Text) + "'";
                    }
                }
                if (radioCodigoBarras.Checked)
                {
                    if (!radioExatamente.Checked)
                    {
                        strPesq = radioComeca.Checked == true ? " AND e.codigo_barra ILIKE '" + Escapa(txtPesquisa.Text.TrimEnd()) + "%'" : " AND e.codigo_barra ILIKE '%" + Escapa(txtPesquisa.Text.TrimEnd()) + "%'";
                        strOrdenacao = " ORDER BY e.codigo_barra";
                    }
                    else
                    {
                        strPesq = " AND e.codigo_barra = '" + Escapa(txtPesquisa.Text) + "'";
                    }
                }
                if (rbLocal.Checked)
                {
                    if (!radioExatamente.Checked)
                    {
                        strPesq = radioComeca.Checked == true ? " AND e.local ILIKE '" + Escapa(txtPesquisa.Text.TrimEnd()) + "%'" : " AND e.local ILIKE '%" + Escapa(txtPesquisa.Text.TrimEnd()) + "%'";
                        strOrdenacao = " ORDER BY e.local";
                    }
                    else
                    {
                        strPesq = " AND e.local = '" + Escapa(txtPesquisa.Text) + "'";
                    }
                }
                if (radioGrupo.Checked)
                {
                    // Group search ignores txtPesquisa and the match mode, filters on
                    // tvGrupo.chave compared as text and always orders by code.
                    strPesq = " AND e.codigo1 = '" + tvGrupo.chave.ToString() + "'";
                    strOrdenacao = " ORDER BY e.codigo";
                }
                if (radioTds.Checked)
                    strSaldo = "";
                // The operator comes from cbOperador, checked by OperadorComparacao, and the
                // number is rewritten by NumeroSql; either can throw FormatException, which leaves
                // this handler because it has no catch.
                if (radioQntdadeMaior.Checked)
                    strSaldo = " AND e.quantidade " + OperadorComparacao(cbOperador.Text) + " " + NumeroSql(txtQntd.Text);
                string limite_registro = "";
                if (rbLimitar.Checked)
                {
                    // An empty limit field is filled with 300 and shown back to the user; text
                    // that is not an integer makes int.Parse throw.
                    if (string.IsNullOrEmpty(txtLimite.Text)) txtLimite.Text = "300";
                    limite_registro = " LIMIT " + int.Parse(txtLimite.Text.Trim()).ToString(CultureInfo.InvariantCulture);
                }
                // The company id is refreshed from Ge_23_23.ge_23_00 on every ordinary search,
                // whereas the client branch uses Empresa as it already stands.
                Empresa = Ge_23_23.ge_23_00.Empresa_id;
                // With no price table selected, table 1 is used.
                var tabela = comboTabela.SelectedValue == null ? "1" : comboTabela.SelectedValue.ToString();
                // Stock and selling price rows are matched on company and code, only rows with
                // situacao true are kept, and the left join to empresa_grupo adds the group
                // description aliased as codigo1 while products with no matching group still
                // appear; LIMIT applies after the ORDER BY.
                var dtDados = Consulta_SQL.RetornaDataSet("SELECT eg.descricao AS codigo1,e.*, v.* " +
                    " FROM estoque_venda v, estoque e  LEFT JOIN empresa_grupo eg ON e.empresa_id = eg.empresa_id AND e.codigo1 = CAST(eg.numero as TEXT) " +
                    " WHERE e.empresa_id=v.empresa_id " +
                    " AND e.codigo=v.codigo " +
                    " AND e.empresa_id= " + Empresa.ToString() + " AND v.tabela=" + tabela +
                    " AND situacao = true  " + strSaldo + strPesq + strOrdenacao + limite_registro).Tables[0];
                // Clearing before Merge keeps rows from the previous search out of the table; on
                // no results the old rows are left but the grid is hidden.
                if (dtDados.Rows.Count > 0)
                {
                    grid1.Visible = true;
                    dts3.estoque.Clear();
                    dts3.estoque.Merge(dtDados);
                    estoqueBindingSource.EndEdit();
                    // ColorirGrid runs only after the new rows are merged and committed, because
                    // it walks the table and indexes grid rows by the same position.
                    ColorirGrid();
                    // In scanner mode the first result goes straight into the order through
                    // grid1_DoubleClick, with quantity 1 and no quantity panel.
                    if (ckLeitor.Checked)
                    {
                        grid1_DoubleClick(sender, e);
                    }
                }
                else
                {
                    // With no match the grid is hidden and the search text is reselected so the
                    // user can type over it.
                    grid1.Visible = false;
                    txtPesquisa.Focus();
                    txtPesquisa.SelectAll();
                }
            }
            //Tabela de preços por cliente
            else
            {
                if (radioTds.Checked)
                    strSaldo = "";
                // Unlike the ordinary branch, the client branch always uses '>' for the stock
                // condition and ignores cbOperador.
                if (radioQntdadeMaior.Checked)
                    strSaldo = " AND e.quantidade >" + NumeroSql(txtQntd.Text);
                string limite_registro = "";
                if (rbLimitar.Checked)
                {
                    if (string.IsNullOrEmpty(txtLimite.Text)) txtLimite.Text = "300";
                    limite_registro = " LIMIT " + int.Parse(txtLimite.Text.Trim()).ToString(CultureInfo.InvariantCulture);
                }
                // Acrescenta_Consulta is spliced in after the select list, so it can add columns;
                // results are restricted to the company's products linked to Cliente_id in the
                // chosen price table and always ordered by name.
                var dtDados = Consulta_SQL.RetornaDataSet(
                    @"SELECT e.*,ev.tabela, ev.valor, ev.data_final, pd.* " + Acrescenta_Consulta +
                    @" FROM  estoque e, estoque_venda ev, produtos_clientes pd  WHERE pd.empresa_id = " + Empresa.ToString() +
                    @" AND e.empresa_id=ev.empresa_id
                       AND ev.tabela=" + (comboTabela.SelectedValue ?? "1") + 
                    @" AND pd.cliente_id = " + Cliente_id.ToString() + 
                    @" AND e.codigo = ev.codigo 
                       AND pd.codigo = e.codigo 
                       AND ev.empresa_id = pd.empresa_id  
                       " + strSaldo + @" ORDER BY e.nome" + limite_registro).Tables [0];
                if (dtDados.Rows.Count > 0)
                {
                    grid1.Visible = true;
                    dts3.estoque.Clear();
                    dts3.estoque.Merge(dtDados);
                    estoqueBindingSource.EndEdit();
                    ColorirGrid();
                    if (ckLeitor.Checked)
                    {
                        grid1_DoubleClick(sender, e);
                    }
                }
                else
                {
                    grid1.Visible = false;
                    // Here an empty result also clears the search text, not just selects it.
                    txtPesquisa.Clear();
                    txtPesquisa.Focus();
                    txtPesquisa.SelectAll();
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// D'Agua becomes D''Agua; null returns null, which concatenates as an empty string.
        /// </summary>
        private static string Escapa(string texto)
        {
            return texto?.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture and NumberStyles.Number, then writes the value in
        /// invariant form, so under pt-BR "1.234,5" becomes "1234.5"; empty or non-numeric text
        /// throws FormatException, and null throws on Trim.
        /// </summary>
        private static string NumeroSql(string texto)
        {
            return decimal.Parse(texto.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Accepts only the listed comparison operators after trimming, with null treated as empty
        /// and rejected; both "&lt;&gt;" and "!=" pass through unchanged.
        /// </summary>
        private static string OperadorComparacao(string texto)
        {
            var operador = (texto ?? string.Empty).Trim();
            if (!new[] { "=", "<>", "!=", "<", ">", "<=", ">=" }.Contains(operador))
                throw new FormatException("Operador inválido: " + operador);
            return operador;
        }

        /// <summary>
        /// Colorir grid de estoque conforme quantidade e quantidade mínima e máxima.
        /// </summary>
        public void ColorirGrid()
        {
            // Walks dts3.estoque and colours grid1.Rows[i] at the same index, so it relies on the
            // grid showing every table row in table order; a null quantidade, minimo or maximo
            // makes Convert.ToInt32 throw.
            for (int i = 0; i < dts3.estoque.Rows.Count; i++)
            {
                // Reset to white first so colours from a previous search do not persist;
                // precedence is by later assignment: in-order blue, then zero or negative coral,
                // then below-minimum yellow or above-maximum orange, otherwise white.
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                //Zerado ou negativo
                if (Convert.ToInt32(dts3.estoque.Rows[i]["quantidade"]) <= 0)
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightCoral;
                else
                {
                    //Abaixo do mínimo
                    if (Convert.ToInt32(dts3.estoque.Rows[i]["quantidade"]) < Convert.ToInt32(dts3.estoque.Rows[i]["minimo"]))
                        grid1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 128);
                    //Acima do Máximo
                    else if (Convert.ToInt32(dts3.estoque.Rows[i]["quantidade"]) > Convert.ToInt32(dts3.estoque.Rows[i]["maximo"]))
                        grid1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);
                }
                //Verifica itens no pedido
                DataRow[] drItensPedido = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo ='" + dts3.estoque.Rows[i]["codigo"].ToString() + "'");
                // Blue is applied last, so a product already in pedido_item is blue whatever its
                // stock; DataTable.Select skips deleted rows, so items removed by ApagaLinhasGrid
                // stop counting.
                if (drItensPedido.Length > 0)
                {
                    grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
            }
        }
        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            // casasdecimais is expected to look like "N2": the digits after N give the rounding
            // places (2) and "n2" formats with group separators. In scanner mode the manual path
            // is skipped: quantity becomes 1, the price is taken from the first table row rather
            // than the current one, btnOk_Click runs directly and focus returns to the search box.
            string numeroFormat = casasdecimais.Replace("N", "n");
            //Pega o dado da linha e joga pro gridprodutos
            if (dts3.estoque.Rows.Count > 0)
            {
                //Foco passa pra quantidade do produto.
                if (!ckLeitor.Checked)
                {
                    // moeda is cast straight to int, so the column must hold a non-null integer; 1
                    // uses the stored price as is, any other value multiplies by the rate from
                    // moedas.
                    var moeda = (int)(estoqueBindingSource.Current as DataRowView)["moeda"];
                    if (moeda == 1)
                    {
                        txtUnitario.Text = Math.Round((double)(estoqueBindingSource.Current as DataRowView)["valor"], int.Parse(casasdecimais.Replace("N", ""))).ToString(numeroFormat).Trim();
                        lblMoeda.Visible = false;
                    }
                    else
                    {
                        lblMoeda.Visible = true;
                        padrao.Pa_28_00 pa_28_00 = new padrao.Pa_28_00();
                        lblMoeda.Text = "Moeda: " + pa_28_00.BuscaMoeda(moeda);

                        // The rate is the first moedas row for this company with de equal to the
                        // currency, e.g. price 10 with rate 5.2 gives 52.00 under "N2"; if no row
                        // exists txtUnitario keeps its previous text.
                        var dtMoeda = Consulta_SQL.RetornaDataSet("SELECT valor FROM moedas WHERE empresa_id = " + Empresa.ToString() + " AND de = " + moeda.ToString()).Tables[0];
                        if (dtMoeda.Rows.Count > 0)
                            txtUnitario.Text = Math.Round(((double)(estoqueBindingSource.Current as DataRowView)["valor"] * Convert.ToDouble(dtMoeda.Rows[0]["valor"])), int.Parse(casasdecimais.Replace("N", ""))).ToString(numeroFormat).Trim();
                    }
                    // The grid stays disabled while the quantity panel is open;
                    // btnXQuantidade_Click is what re-enables it on cancel.
                    panelQuantidade.Visible = true;
                    txtQuantidade.Focus();
                    txtQuantidade.SelectAll();
                    grid1.Enabled = false;
                }
                else { txtQuantidade.Text = "1"; txtQuantidade.Focus(); txtQuantidade.SelectAll(); txtUnitario.Text = dts3.estoque.Rows[0]["valor"].ToString(); btnOk_Click(sender, e); grid1.Enabled = true; txtPesquisa.Focus(); txtPesquisa.SelectAll(); }
            }
        }
        private void grid1_Scroll(object sender, ScrollEventArgs e)
        {
            // Runs on every scroll event of grid1, passing true each time.
            padrao.utilitarios.DoubleBufferedGrid(grid1, true);
        }

        private void btnCampos_Click(object sender, EventArgs e)
        {
            // The form stores itself in ge_23_24 before opening Ge_14_01 with this form's name;
            // ShowDialog blocks until that dialog closes, after which it is disposed.
            ge_23_24 = this;
            padrao.Ge_14_01 telas = new padrao.Ge_14_01("Ge_23_24");
            telas.ShowDialog();
            telas.Dispose();
        }

        private void btnXQuantidade_Click(object sender, EventArgs e)
        {
            // Cancelling quantity entry only hides the panel and re-enables the grid; nothing is
            // added to the order.
            panelQuantidade.Visible = false;
            grid1.Enabled = true;
        }

        /// <summary>
        /// Needs the current rows of estoqueBindingSource and
        /// Ge_23_23.ge_23_00.pedido_itemBindingSource to be the product and order item being added.
        /// Lots are taken greedily by earliest validity: for 10 ordered with lots of 4, 3 and 8,
        /// rows of 4, 3 and 3 are added; a lot exactly equal to the remainder takes it all.
        /// </summary>
        public void ProdutoLote()
        {
            try
            {
                // Parsed in the current culture; text that is not a number throws, and the catch
                // then deletes the item from the order.
                double quantidadePedida = Convert.ToDouble(txtQuantidade.Text);
                // Only lots with positive quantity and validity not before today are read, with
                // today sent as a dd/MM/yyyy literal; with no such lots nothing is added and no
                // shortage is reported.
                DataTable dtLote = new DataTable();

                //Pega os registros do lote do produto
                dtLote.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM produtos_lote WHERE codigo = '" +
                    Escapa((estoqueBindingSource.Current as DataRowView)["codigo"]?.ToString()) + "'  AND empresa_id = " + Empresa.ToString() +
                    @" AND quantidade > 0 AND validade >= '" + DateTime.Now.Date.ToString("dd/MM/yyyy") + "'  ORDER BY validade ASC").Tables[0], true, MissingSchemaAction.Add);

                if (dtLote.Rows.Count > 0)
                {
                    //Pega a quantidade pedida e a diminui no lote em vigor
                    for (int i = 0; i < dtLote.Rows.Count; i++)
                    {
                        if (Convert.ToDouble(dtLote.Rows[i]["quantidade"]) < quantidadePedida)
                        {
                            quantidadePedida = quantidadePedida - Convert.ToDouble(dtLote.Rows[i]["quantidade"]);
                            var novaLinha = Ge_23_23.ge_23_00.dtProdutosLote.NewRow();
                            novaLinha["record_id"] = dtLote.Rows[i]["record_id"];
                            novaLinha["empresa_id"] = Empresa;
                            novaLinha["codigo"] = dtLote.Rows[i]["codigo"];
                            novaLinha["lote"] = dtLote.Rows[i]["lote"];
                            novaLinha["nome"] = (estoqueBindingSource.Current as DataRowView)["nome"];
                            novaLinha["validade"] = dtLote.Rows[i]["validade"];
                            novaLinha["quantidade"] = dtLote.Rows[i]["quantidade"];
                            // Each lot row is tied to the current order item, which is how
                            // ApagaLinhasGrid later finds it by code and item.
                            novaLinha["item"] = (Ge_23_23.ge_23_00.pedido_itemBindingSource.Current as DataRowView)["item"];
                            //Verifica se é devolução então muda o tipo de lote
                            if (Ge_23_23.ge_23_00.tipo_devolucao)
                            {
                                novaLinha["tipo"] = 12; //Tipo devolução
                            }
                            else
                            {
                                novaLinha["tipo"] = 1; //Tipo saída
                            }
                            Ge_23_23.ge_23_00.dtProdutosLote.Rows.Add(novaLinha);
                        }
                        else
                        {
                            // Once the remainder reaches zero, later lots add nothing.
                            if (quantidadePedida != 0)
                            {
                                var novaLinha = Ge_23_23.ge_23_00.dtProdutosLote.NewRow();
                                novaLinha["record_id"] = dtLote.Rows[i]["record_id"];
                                novaLinha["empresa_id"] = Empresa;
                                novaLinha["codigo"] = dtLote.Rows[i]["codigo"];
                                novaLinha["lote"] = dtLote.Rows[i]["lote"];
                                novaLinha["nome"] = (estoqueBindingSource.Current as DataRowView)["nome"];
                                novaLinha["validade"] = dtLote.Rows[i]["validade"];
                                novaLinha["quantidade"] = quantidadePedida;
                                novaLinha["item"] = (Ge_23_23.ge_23_00.pedido_itemBindingSource.Current as DataRowView)["item"];
                                //Verifica se é devolução então muda o tipo de lote
                                if (Ge_23_23.ge_23_00.tipo_devolucao)
                                {
                                    novaLinha["tipo"] = 12; //Tipo devolução
                                }
                                else
                                {
                                    novaLinha["tipo"] = 1; //Tipo saída
                                }
                                Ge_23_23.ge_23_00.dtProdutosLote.Rows.Add(novaLinha);
                                quantidadePedida = 0;
                            }
                        }
                    }
                    //Verifica se acabou o estoque do produto
                    if (!Ge_23_23.ge_23_00.tipo_devolucao)
                    {
                        // For returns a shortfall is allowed; for sales the exception sends the
                        // product and item to ApagaLinhasGrid, which removes lot rows already
                        // added here, when lot control applies, together with the order item.
                        if (quantidadePedida != 0)
                        {
                            //Apaga as linhas do grid do pedido também
                            throw new Exception("Quantidade pedida superior à quantidade dos lotes.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                string codigo = (estoqueBindingSource.Current as DataRowView)["codigo"].ToString();
                int item = Convert.ToInt32((Ge_23_23.ge_23_00.pedido_itemBindingSource.Current as DataRowView)["item"]);
                ApagaLinhasGrid(codigo, item);
            }
        }

        /// <summary>
        /// Deletes the lot rows and order rows for a product and item, renumbers the remaining
        /// items, updates the order buttons and the stock-update checkbox, then recomputes order
        /// totals.
        /// </summary>
        public void ApagaLinhasGrid(string cod, int item)
        {
            //Verifica se é controla lote e/ou é agrupa antes de apagar os códigos do lote que foram pedidos.
            Ge_23_23.ge_23_00.bsProdutosLote.EndEdit();
            //Verifica se é produto que controla lote
            Ge_23_23.ge_23_00.dtEstoque.Rows.Clear();
            // The product's stock row is reloaded into dtEstoque only to read its controla_lote
            // flag; lot rows are touched only when both the global flag and the product flag are
            // true.
            Ge_23_23.ge_23_00.dtEstoque.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM estoque WHERE codigo ='" + Escapa(cod) + "' AND empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);
            if (Ge_23_23.ge_23_00.dtEstoque.Rows.Count > 0)
            {
                if (Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(Ge_23_23.ge_23_00.dtEstoque.Rows[0]["controla_lote"].ToString()))
                {
                    //verifica agrupamento
                    if (Ge_23_23.ge_23_00.agrupa)
                    {
                        // With agrupa set, every lot row for the code is deleted whatever its
                        // item; otherwise only rows matching both code and item.
                        DataRow[] drCodLote = Ge_23_23.ge_23_00.dtProdutosLote.Select("codigo = '" + cod + "'");
                        if (drCodLote.Length > 0)
                        {
                            foreach (var del in drCodLote)
                            {
                                // Deleting inside the loop works because Select returns an array
                                // snapshot; rows still in Added state are detached outright,
                                // others marked Deleted.
                                del.Delete();
                            }
                        }
                    }
                    else
                    {
                        DataRow[] drCodLote = Ge_23_23.ge_23_00.dtProdutosLote.Select("codigo = '" + cod + "' AND item = " + item.ToString());
                        if (drCodLote.Length > 0)
                        {
                            foreach (var del in drCodLote)
                            {
                                del.Delete();
                            }
                        }
                    }
                }
            }
            //pedido_item
            DataRow[] dr = Ge_23_23.ge_23_00.dts4.pedido_item.Select("codigo = '" + cod + "' AND item = " + item.ToString());
            if (dr.Length > 0)
            {
                foreach (var del in dr)
                {
                    del.Delete();
                }
            }
            // Pending edits are committed before grid1.RowCount is read, so the count reflects the
            // deletions.
            Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();
            Ge_23_23.ge_23_00.grid1.EndEdit();
            List<string> codigos = new List<string>();
            // An empty order disables closing, quote and commission, unlocks the stock-update
            // checkbox and resets the totals text.
            if (Ge_23_23.ge_23_00.grid1.RowCount == 0)
            {
                Ge_23_23.ge_23_00.btnFechaPedido.Enabled = false;
                Ge_23_23.ge_23_00.btnOrcamento.Enabled = false;
                Ge_23_23.ge_23_00.btn_comissao.Enabled = false;
                Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = true;
                Ge_23_23.ge_23_00.lblProdutos.Text = "0,00";
                Ge_23_23.ge_23_00.label7.Text = "0,00";
                Ge_23_23.ge_23_00.txtDesconto.Text = "0,00";
                Ge_23_23.ge_23_00.txtDescPerc.Text = "0,00";
            }
            else
            {
                // Deleted and Detached rows are skipped, so live items are renumbered 1..n without
                // gaps, e.g. items 1, 2, 3 with 2 removed become 1, 2; NumeroIndice ends as the
                // last number assigned.
                var numero_item = 0;
                for (int i = 0; i < Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; i++)
                {
                    if (Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Deleted && Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i].RowState != DataRowState.Detached)
                    {
                        numero_item++;
                        Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["item"] = numero_item;
                        Ge_23_23.ge_23_00.NumeroIndice = Convert.ToInt16(Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["item"]);

                        // Codes are escaped and quoted here so they can be joined straight into
                        // the IN list below.
                        codigos.Add("'" + Escapa(Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString()) + "'");
                    }
                }
                //Pega apenas os produtos que podem controlar os lotes.
                if (Ge_23_23.ge_23_00.controla_lote)
                {
                    DataTable drEst = new DataTable();
                    // If any remaining item controls lots, ckAtualizaEstoque is forced on and
                    // locked; otherwise it is left for the user.
                    drEst.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM estoque WHERE codigo IN(" + String.Join(",", codigos) + ") AND empresa_id = " + Empresa +
                        " AND controla_lote = true").Tables[0], true, MissingSchemaAction.Add);
                    if (drEst.Rows.Count > 0)
                    {
                        Ge_23_23.ge_23_00.ckAtualizaEstoque.Checked = true;
                        Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = false;
                    }
                    else
                    {
                        Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = true;
                    }
                }
                else
                {
                    Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = true;
                    codigos.Clear();
                }
            }
            // Both recalculations run on every path, after the deletions and renumbering are in
            // place.
            Ge_23_23.ge_23_00.Verifica_cfos_produtos();
            Ge_23_23.ge_23_00.totalpedido();
        }

        /// <summary>
        /// AddNew moves Current to the new row, so every field below is set on it before EndEdit
        /// commits it to the bound table.
        /// </summary>
        public void Pedido()
        {
            int uso = 1;
            int cliente = 0;
            int vendedor = 0;
            int tipo = 0;

            // Minutes are padded to two digits but the hour is not, so 9:05 gives "9:05" and 14:30
            // gives "14:30"; DateTime.Now is read separately for each field, so the stored times
            // may differ slightly.
            string minutos = DateTime.Now.Minute < 10 ? "0" + DateTime.Now.Minute.ToString() : DateTime.Now.Minute.ToString();

            // uso and tipo are fixed at 1, while client and seller come from Ge_23_23.ge_23_00's
            // current values.
            uso = 1;
            cliente = Ge_23_23.ge_23_00.Cliente_id;
            vendedor = Ge_23_23.ge_23_00.NVendedor;
            tipo = 1;
            Ge_23_23.ge_23_00.pedidoBindingSource.AddNew();
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["empresa_id"] = Empresa;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["uso"] = uso;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["situacao"] = false;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["pedido"] = 0;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["itens"] = 0;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["cliente_id"] = cliente;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["situacao"] = false;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["emissao"] = DateTime.Now;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["entrega"] = DateTime.Now;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["vendedor"] = vendedor;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["em_uso"] = false;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["pedido_original"] = 0;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["status"] = true;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["lancamento"] = DateTime.Now;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["caixa"] = false;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["tipo"] = tipo;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["destino"] = 1;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["transferencia"] = 0;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["transporte_id"] = 0;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["possui_cupom"] = false;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["possui_nota"] = false;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["nrocomum"] = -1;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["n_os"] = 0;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["atualizou_estoque"] = false;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["plano_pagamento_id"] = 0;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["hora"] = DateTime.Now.Hour.ToString() + ":" + minutos;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["comissao_vendedor"] = Ge_23_23.ge_23_00.ComissaoPadrao;
            (Ge_23_23.ge_23_00.pedidoBindingSource.Current as DataRowView)["total_pedido"] = 0;
            // Commits the new row; until then the binding source would discard it if the edit were
            // cancelled.
            Ge_23_23.ge_23_00.pedidoBindingSource.EndEdit();
        }
    }
}
