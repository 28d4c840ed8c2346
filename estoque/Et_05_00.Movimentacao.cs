/*
 * Looks up one active product by the typed code and builds its movement listing. The listing is
 * made from order items joined to orders, stock and lookup-table rows, then filled in with note
 * number, CFOP, movement type, lot details and adjusted unit values. txtCodigo_Validating loads
 * the product into dt_produto_estoque and clears the old tables. btnFiltrar_Click needs that
 * loaded row: it queries and enriches dt_produto_movimentacao, calls CalculaCustoMedio_Quantidade,
 * binds the result to grid31 under a date and status filter, and can write the last running
 * quantity back to estoque. Colour panels set the row colours that pinta_grid applies, and the
 * other handlers cover the search dialog, Excel export and opening a note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Npgsql;
using System.Windows.Forms.DataVisualization.Charting;
using Meus_Controles;

namespace estoque
{
    public partial class Et_05_00 : Form_pai2
    {

        /// <summary>
        /// Runs when the code box is being validated. It does nothing for an empty box or while
        /// Fechar is set. On a match it reloads the product and clears the movement grid; on no
        /// match it clears the grid and asks for the code again.
        /// </summary>
        public void txtCodigo_Validating(Object sender, CancelEventArgs e)
        {
            bool get = true;

            if (txtCodigo.Text.Length > 0)
            {
                if (!Fechar)
                {
                    if (dt_produto_estoque.Rows.Count > 0)
                    {

                    }
                    if (get)
                    {

                        btn_alinhar.Visible = false;
                        // The movement and DI tables are cleared before the lookup, so rows from
                        // the previous product never remain, whatever the lookup returns.
                        dt_produto_movimentacao.Clear();

                        dt_notas_com_di.Clear();
                        dtProdutos_di.Clear();
                        lblEstoque.Text = "0";

                        Mestre.classes.comandos_sql retorna = new Mestre.classes.comandos_sql();

                        // Only active rows (situacao = true) for this company with exactly the
                        // trimmed code are returned. The LEFT JOIN adds the group descricao when
                        // codigo1 equals the group number as text, otherwise null. Single quotes
                        // are doubled so a code such as A'B stays inside the literal.
                        DataTable tblProdutos = retorna.RetornaDataSet("SELECT eg.descricao, e.* FROM estoque e LEFT JOIN empresa_grupo eg on eg.empresa_id = e.empresa_id " +
                                                                       " AND codigo1 = CAST(eg.numero as varchar) " +
                                                                       " WHERE e.empresa_id =" + Empresa_id.ToString() +
                            " AND e.codigo = '" + txtCodigo.Text.Trim().Replace("'","''") + "' AND e.situacao = true").Tables[0];

                        if (tblProdutos.Rows.Count > 0)
                        {
                            dtProdutos_di.Clear();
                            // Assigning the query result replaces the table object, so the Clear
                            // above only empties the old instance. The new table holds this
                            // product's order items with uso 15, which MontaListaPedidosDi then
                            // uses.
                            dtProdutos_di = retorna.RetornaDataSet("SELECT pi.pedido,pi.codigo,pi.unitario,pi.observacao FROM pedido_item pi " +
                                                                   "  WHERE pi.empresa_id = " + Empresa_id.ToString() +
                                   " AND pi.codigo ='" + tblProdutos.Rows[0]["codigo"].ToString().Replace("'", "''") + "' AND pi.uso = 15").Tables[0];

                            MontaListaPedidosDi();

                            dt_produto_estoque.Clear();
                            // Clear followed by Merge refills the existing table object instead of
                            // replacing it. Only row 0 feeds the description and the stock label
                            // below.
                            dt_produto_estoque.Merge(tblProdutos);
                            txtDescricao.Text = dt_produto_estoque.Rows[0]["nome"].ToString().Trim();
                            lblEstoque.Text = dt_produto_estoque.Rows[0]["quantidade"].ToString().Trim();
                            // The stored quantity is loaded here but stays hidden until
                            // btnFiltrar_Click re-reads it and shows it.
                            lblEstoque.Visible = false;

                            dt_produto_movimentacao.Clear();
                            pinta_grid();
                           
                        }
                        else
                        {
                            dt_produto_movimentacao.Clear();
                            pinta_grid();

                            // Clearing and refocusing the box lets the user type a new code, which
                            // fires validation again.
                            MessageBox.Show("Produto não encontrado !\nVerifique se o código foi digitado corretamente !", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtCodigo.Clear();
                            txtCodigo.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing until txtCodigo_Validating has loaded a product row, because every query
        /// below takes the code from dt_produto_estoque.Rows[0].
        /// </summary>
        public void btnFiltrar_Click(Object sender, EventArgs e)
        {
            btn_alinhar.Visible = false;
            if (dt_produto_estoque.Rows.Count > 0)
            {
                toolTip1.Active = false;
                string nome = "";

                Mestre.classes.comandos_sql retorna = new Mestre.classes.comandos_sql();

                // Re-reads the current stock quantity. If no row comes back, the label keeps the
                // value set during validation.
                DataTable buscaEstoque = retorna.RetornaDataSet("SELECT codigo, quantidade FROM estoque WHERE empresa_id = " + Empresa_id.ToString() + " and codigo = '" + txtCodigo.Text.Replace("'", "''") + "'").Tables[0];

                if (buscaEstoque.Rows.Count > 0)
                {
                    lblEstoque.Text = buscaEstoque.Rows[0]["quantidade"].ToString();
                }

                lblEstoque.Visible = true;
                dt_produto_movimentacao.Clear();

                // One row per order item of the product, with the order, stock row and the
                // tabelasitens item of table 16 whose item equals uso. nota, cfop and
                // tipo_movimentacao start as fixed values (both CASE branches are equal) and are
                // filled in below. quantidade_pedido is negative when operacao is false and uso is
                // not 5: quantity 3 gives -3 for uso 1 but 3 for uso 5. The ordering by emission,
                // hour ('00:00' when null) and record_id sets the row sequence that later steps
                // and the last-row check rely on.
                dt_produto_movimentacao = retorna.RetornaDataSet(
                "SELECT p.situacao,p.caixa,p.venda_dia, p.emissao AS lancamento, pi.*, e.custo_mercadoria," +
                "d.nome AS cliente_nome,e.custo_medio,pi.quantidade AS qtde_atual, pi.recebido, p.cliente_id, e.controla_lote  ,e.abc, ti.descricao, " +
                "CASE WHEN p.hora is null then '00:00' else p.hora END AS hora,   " +
                "CASE WHEN p.uso >0 then 0 else 0 END AS nota,   " +
                "CASE WHEN p.uso >0 then 0 else 0 END AS cfop,   " +
                "CASE WHEN p.uso >0 then '' else '' END AS tipo_movimentacao,   " +
                "CASE WHEN p.uso in (1,6,5) then pi.unitario else pi.unitario END AS valor,  " +
                "CASE WHEN pi.operacao = false and pi.uso != 5 then -pi.quantidade else pi.quantidade END AS quantidade_pedido " +
                "FROM pedido_item pi, pedido p LEFT JOIN diversos d ON d.record_id = p.cliente_id, estoque e,  tabelasitens ti " +
                "WHERE p.empresa_id = " + Empresa_id.ToString() + " AND e.empresa_id = p.empresa_id " +
                "  AND pi.empresa_id = e.empresa_id " +
                "  AND pi.pedido = p.pedido " +
                "  AND p.uso = pi.uso " +
                " AND pi.codigo = e.codigo " +
                " AND e.codigo = '" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' AND ti.tabela_id = 16 AND ti.item = pi.uso ORDER by p.emissao,hora,pi.record_id").Tables[0];

                if (dt_produto_movimentacao.Rows.Count > 0)
                {
                    // First note lookup: movements tied to a note number (ca.nota > 0) matched
                    // against note items with uso other than 7.
                    DataTable tblNotas = retorna.RetornaDataSet(
                        "SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade, pi.recebido " +
                        " FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                        "  WHERE ca.empresa_id = " + Empresa_id.ToString() +
                        " AND pi.empresa_id = ca.empresa_id " +
                        "  AND pi.uso = ca.uso " +
                        "  AND pi.pedido= ca.pedido " +
                        "  AND pi.codigo ='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' AND ca.nota > 0 " +
                        " AND ni.empresa_id = ca.empresa_id " +
                        " AND ni.modelo_nota = ca.modelo_nota " +
                        " AND ni.nota = ca.nota " +
                        " AND ni.codigo = pi.codigo AND cfo.codigo = CAST(ni.cfo AS integer) AND ni.cfo > '' AND ni.uso <> 7").Tables[0];

                    // Second lookup for uso 7, matched through ca.cupom instead of ca.nota. Merge
                    // appends these rows, so tblNotas holds both kinds with the same columns.
                    tblNotas.Merge(retorna.RetornaDataSet(
                        "SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade, pi.recebido " +
                        " FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                        "  WHERE ca.empresa_id = " + Empresa_id.ToString() +
                        " AND pi.empresa_id = ca.empresa_id " +
                        "  AND pi.uso = ca.uso " +
                        "  AND pi.pedido= ca.pedido " +
                        "  AND pi.codigo ='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' AND ca.cupom > 0 " +
                        " AND ni.empresa_id = ca.empresa_id " +
                        " AND ni.modelo_nota = ca.modelo_nota " +
                        " AND ni.nota = ca.cupom " +
                        " AND ni.codigo = pi.codigo AND cfo.codigo = CAST(ni.cfo AS integer) AND ni.cfo > '' AND ni.uso = 7").Tables[0]);

                    string val;
                    List<string> condicoes_lote = new List<string>();
                    // Holds one row per lot entry parsed from a movement's lotes text, keyed by
                    // that movement's record_id, so the text can be rebuilt after one batch query.
                    DataTable lotes_nota = new DataTable();
                    lotes_nota.Columns.Add("id_registro", typeof(int));
                    lotes_nota.Columns.Add("lote", typeof(string));
                    lotes_nota.Columns.Add("qtde", typeof(double));
                    for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
                    {
                        // Only uso 1, 7, 5 and 3 are parsed, and only when the lotes text is
                        // non-empty and controla_lote converts to true. Entries are separated by
                        // '|' and each has the form lot;quantity, so "A1;2|B2" gives (A1, 2) and
                        // (B2, 0).
                        if ((dt_produto_movimentacao.Rows[i]["uso"].ToString() == "1") ||
                            (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "7") ||
                            (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "5") ||
                            (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "3"))
                        {
                            if (!string.IsNullOrEmpty(dt_produto_movimentacao.Rows[i]["lotes"].ToString().Trim()) &&
                                Convert.ToBoolean(dt_produto_movimentacao.Rows[i]["controla_lote"].ToString().Trim()))
                            {
                                var lotes = dt_produto_movimentacao.Rows[i]["lotes"].ToString().Trim().Split('|');
                                for (int x = 0; x < lotes.Length; x++)
                                {
                                    if (!string.IsNullOrEmpty(lotes[x]))
                                    {
                                        var lote = lotes[x].Split(';');
                                        if (lote.Length > 0)
                                        {
                                            condicoes_lote.Add("(lote = '" + lote[0].Replace("'", "''") + "')");
                                            DataRow ln = lotes_nota.NewRow();
                                            ln["id_registro"] = dt_produto_movimentacao.Rows[i]["record_id"];
                                            ln["lote"] = lote[0];
                                            // Without a ';' part the quantity defaults to 0. The
                                            // string part is stored in the double column and
                                            // converted by the DataTable.
                                            if (lote.Length > 1)
                                                ln["qtde"] = lote[1];
                                            else
                                                ln["qtde"] = 0;
                                            lotes_nota.Rows.Add(ln);

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // All referenced lots are fetched in one query built from the OR'ed
                    // conditions. A matching row in uso 1, 7, 5 or 3 then gets lotes rewritten as
                    // "Lote: X Venc: dd/MM/yyyy Qtde: n2" entries joined by ", ". Lots missing
                    // from produtos_lote are dropped, so such a row with no parsed or found lots
                    // ends up with an empty string.
                    if (condicoes_lote.Count > 0)
                    {
                        DataTable dados_lote = retorna.RetornaDataSet("SELECT * FROM produtos_lote " +
                            " WHERE empresa_id = " + Empresa_id.ToString() + " AND " + String.Join(" OR ", condicoes_lote)).Tables[0];
                        for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++)
                        {
                            if ((dt_produto_movimentacao.Rows[i]["uso"].ToString() == "1") ||
                                (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "7") ||
                                (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "5") ||
                                (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "3"))
                            {
                                List<string> info_lote = new List<string>();
                                var lotes_nota_registro = lotes_nota.Select("id_registro = " + dt_produto_movimentacao.Rows[i]["record_id"].ToString());
                                for (int x = 0; x < lotes_nota_registro.Length; x++)
                                {
                                    // The lot is matched by name only, and the first produtos_lote
                                    // row with that name supplies the expiry date.
                                    var info = dados_lote.Select("lote = '" + lotes_nota_registro[x]["lote"].ToString().Replace("'", "''") + "'");
                                    if (info.Length > 0)
                                    {
                                        info_lote.Add("Lote: " + info[0]["lote"] + " Venc: " + Convert.ToDateTime(info[0]["validade"]).ToString("dd/MM/yyyy") + " Qtde: " + Convert.ToDouble(lotes_nota_registro[x]["qtde"].ToString()).ToString("n2"));

                                    }
                                }
                                dt_produto_movimentacao.Rows[i]["lotes"] = string.Join(", ", info_lote);
                            }
                        }
                    }
                    val = String.Join(" OR ", condicoes_lote);

                    foreach (DataRow dr in dt_produto_movimentacao.Rows)
                    {
                        // uso 7 movements are matched to notes by order and uso alone; every other
                        // uso also needs the item number to match. The first matching note row
                        // supplies nota, cfop and description.
                        string filtro_nota = (int)dr["uso"] == 7 ?
                            "pedido=" + dr["pedido"] + " AND uso=" + dr["uso"] :
                            "pedido=" + dr["pedido"] + " AND uso=" + dr["uso"] + " AND item=" + dr["item"];

                        DataRow[] _selecionados = tblNotas.Select(filtro_nota);

                        if (_selecionados.Count() > 0)
                        {
                            dr["nota"] = _selecionados[0]["nota"];
                            dr["cfop"] = _selecionados[0]["codigo_cfo"];
                            dr["tipo_movimentacao"] = _selecionados[0]["descricao"];

                            // For uso 1 with operacao true, despesa is added and pis and cofins
                            // are subtracted as amounts: 10 + 1 - 0.5 - 0.3 = 10.2.
                            if ((int)_selecionados[0]["uso"] == 1 && (bool)dr["operacao"])
                            {
                                dr["valor"] = (double)dr["valor"] + (double)dr["despesa"] - (double)_selecionados[0]["pis"] - (double)_selecionados[0]["cofins"];
                            }
                            else
                            {
                                // uso 7 shows the cupom number in nota. With venda_dia 0, pis and
                                // cofins are removed as percentages: value 100 with 1.65 and 7.6
                                // gives 100 - 9.25 = 90.75, rounded to decimais_valor. Otherwise a
                                // positive peso becomes the value, or else despesa times quantity
                                // is added, except for company 42991, whose value stays unchanged.
                                if ((int)_selecionados[0]["uso"] == 7)
                                {
                                    dr["nota"] = _selecionados[0]["cupom"];
                                    try
                                    {
                                        if ((short)dr["venda_dia"] == 0)
                                            dr["valor"] = Math.Round((double)dr["valor"] - 
                                                ((double)dr["valor"] * (double)_selecionados[0]["pis"] / 100 + 
                                                 (double)dr["valor"] * (double)_selecionados[0]["cofins"] / 100),decimais_valor);
                                        else
                                        {
                                            if ((double)dr["peso"] > 0)
                                                dr["valor"] = Math.Round((double)dr["peso"], decimais_valor);
                                            else
                                            {
                                                if (Empresa_id != 42991)
                                                    dr["valor"] = Math.Round((double)dr["valor"] + (double)dr["despesa"] * (double)dr["quantidade"], decimais_valor);
                                            }
                                        }
                                    }
                                    catch 
                                    {
                                        if (string.IsNullOrEmpty(_selecionados[0]["pis"].ToString()))
                                            _selecionados[0]["pis"] = 0;
                                        if (string.IsNullOrEmpty(_selecionados[0]["cofins"].ToString()))
                                            _selecionados[0]["cofins"] = 0;
                                        dr["valor"] = Math.Round((double)dr["valor"] - 
                                            ((double)dr["valor"] * (double)_selecionados[0]["pis"] / 100 + 
                                             (double)dr["valor"] * (double)_selecionados[0]["cofins"] / 100), decimais_valor);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Movements without a note keep nota and cfop at 0. uso 5 with tabela
                            // above 4 is labelled as a stock alignment; all others take the
                            // tabelasitens description.
                            if ((int)dr["uso"] == 5 && (short)dr["tabela"] > 4) {
                                dr["tipo_movimentacao"] = "ALINHAMENTO MOV. COM ESTOQUE";
                                dr["nota"] = 0;
                                dr["cfop"] = 0;
                            }
                            else
                            {
                                dr["nota"] = 0;
                                dr["cfop"] = 0;
                                dr["tipo_movimentacao"] = dr["descricao"];
                            }
                        }
                    }

                    // The radio choice adds an atualizou_estoque condition to the binding filter;
                    // rb_tudo adds none.
                    string situacao = "";

                    if (rb_movimentacao.Checked)
                        situacao = " AND atualizou_estoque = true";

                    else if (rb_sem_movimentacao.Checked)
                        situacao = " AND atualizou_estoque = false";

                    else if (rb_tudo.Checked)
                        situacao = "";

                    // Runs on the full, unfiltered table after the values are adjusted and before
                    // binding, so the date filter only hides rows and does not change what is
                    // calculated.
                    CalculaCustoMedio_Quantidade();

                    movimentacaoBindingSource.DataSource = dt_produto_movimentacao;
                    // The range covers the whole final day: an end date of 31/01 becomes 31/01
                    // 23:59:59. Both dates are written with the current culture's DateTime text
                    // inside the filter expression.
                    movimentacaoBindingSource.Filter = " lancamento >= '" + data_inicial.Value.Date.ToString() + "' AND lancamento <='" + data_final.Value.Date.AddDays(1).AddSeconds(-1).ToString() + "'" + situacao;
                    // the grid takes the new table's columns (Mono keeps the old mapping when the source stays the same object)
                    grid31.DataSource = null;
                    grid31.DataSource = movimentacaoBindingSource;
                    // Setting Position to the row count moves the current row to the last one.
                    movimentacaoBindingSource.Position = grid31.Rows.Count;

                    if (grid31.Rows.Count > 0)
                    {
                        pinta_grid();

                        try
                        {
                            // Compares the last visible row's qtde_atual, rounded to
                            // decimais_qtde, with the stock label. On a mismatch, the label and
                            // estoque.quantidade are set from the last row of the whole table,
                            // which is not the last visible row when the filter hides later rows.
                            // The text is changed for SQL by removing '.' and turning ',' into
                            // '.', so "12,5" becomes "12.5". Any exception here skips the update
                            // silently.
                            double grid = Convert.ToDouble(grid31.Rows[grid31.Rows.Count - 1].Cells["qtde_atual"].Value);
                            double estq = Convert.ToDouble(lblEstoque.Text);
                            if (Math.Round(grid,decimais_qtde) != estq)
                            {
                                decimal qtde_alinha = Math.Round(Convert.ToDecimal(dt_produto_movimentacao.Rows[dt_produto_movimentacao.Rows.Count - 1]["qtde_atual"]), decimais_qtde);
                                lblEstoque.Text = qtde_alinha.ToString();
                                retorna.RetornaUpdate("UPDATE estoque SET quantidade =" + qtde_alinha.ToString().Replace(".", "").Replace(",", ".") + " WHERE empresa_id =" + Empresa_id.ToString() + " AND codigo='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "'");

                            }

                        }
                        catch (Exception)
                        {
                            
                        }
                        


                        // Compares again without rounding, so a difference beyond decimais_qtde
                        // still shows the alignment button.
                        if ((double)grid31.Rows[grid31.Rows.Count - 1].Cells["qtde_atual"].Value != double.Parse(lblEstoque.Text))
                        {
                            btn_alinhar.Visible = true;
                        }

                    }
                    else
                    {

                        // The tooltip is shown twice; the second call keeps it up for 60 seconds.
                        toolTip1.ToolTipTitle = "PERÍODO SEM MOVIMENTAÇÃO!";
                        toolTip1.Active = true;
                        toolTip1.Show("Produto sem movimentação no período selecionado!", pic_info, 0);
                        toolTip1.Show("Produto sem movimentação no período selecionado!", pic_info, 60000);
                    }
                }
                else
                {
                    // Shown when the product has no movement rows at all, before any date
                    // filtering.
                    toolTip1.ToolTipTitle = "PRODUTO SEM MOVIMENTAÇÃO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Produto sem movimentação,lembrando que apenas produtos que movimentaram estoque serão exibidos!", pic_info, 0);
                    toolTip1.Show("Produto sem movimentação,lembrando que apenas produtos que movimentaram estoque serão exibidos!", pic_info, 60000);

                }
            }

        }

        /// <summary>
        /// Each colour panel opens the shared colorDialog and repaints at once. The choice is kept
        /// only until salvar_cores writes it.
        /// </summary>
        private void panel_saida_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_saida.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }
        private void panel_entrada_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_entrada.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }
        private void panel_acerto_estoque_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_acerto_estoque.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }
        private void panel_acerto_custo_medio_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel_acerto_custo_medio.BackColor = colorDialog.Color;
                pinta_grid();
            }
        }

        /// <summary>
        /// Writes five ARGB integers separated by '|' in the fixed order saida, entrada,
        /// acerto_estoque, acerto_custo_medio, movimentacao, overwriting cores_kardex.txt in the
        /// application folder. Any reader must split the file in the same order.
        /// </summary>
        private void salvar_cores()
        {
            string caminho_app;
            caminho_app = AppDomain.CurrentDomain.BaseDirectory.ToString();
            StreamWriter Gravar = new StreamWriter(caminho_app + "\\cores_kardex.txt");

            Gravar.WriteLine(panel_saida.BackColor.ToArgb().ToString() + "|"
                + panel_entrada.BackColor.ToArgb().ToString() + "|"
                + panel_acerto_estoque.BackColor.ToArgb().ToString() + "|"
                + panel_acerto_custo_medio.BackColor.ToArgb().ToString()+"|"+
                panel_movimentacao.BackColor.ToArgb().ToString());

            Gravar.Close();
        }

        /// <summary>
        /// Resets only four panels; panel_movimentacao keeps its colour, and nothing is saved until
        /// the save button is used.
        /// </summary>
        private void btn_cores_padrao_Click(object sender, EventArgs e)
        {
            panel_saida.BackColor = Color.LightGreen;
            panel_entrada.BackColor = Color.LightSalmon;
            panel_acerto_estoque.BackColor = Color.LightBlue;
            panel_acerto_custo_medio.BackColor = Color.LightGray;
            pinta_grid();


        }

        private void btn_salvar_cores_Click(object sender, EventArgs e)
        {
            salvar_cores();
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {

            // Storing this form in et_05_00 gives the search-grid handlers the text boxes to fill.
            // The handlers are attached before the modal dialog opens so they work while it is
            // shown.
            et_05_00=this;
            txtCodigo.Focus();

            re_05_00 = new padrao.Re_05_00(Name);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();

        }

        /// <summary>
        /// Copies the first two cells of the chosen row into the code and description boxes.
        /// SendKeys TAB then moves focus out of txtCodigo, which triggers its validation and loads
        /// the product.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            if (re_05_00.grid31.CurrentRow == null)
                return;
            et_05_00.txtCodigo.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
            et_05_00.txtDescricao.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();

            re_05_00.Close();

            txtCodigo.Focus();
            txtCodigo.SelectAll();
            SendKeys.Send("{TAB}");

            
            
        }

        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Return picks the current row just as a double-click does; Escape closes the search
            // without a choice.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());

            if (e.KeyCode == Keys.Escape)
            {

                re_05_00.Close();
            }


        }

        /// <summary>
        /// Exports grid31 as displayed, so only rows that pass the current filter are written.
        /// </summary>
        private void btn_exporta_excel_Click(object sender, EventArgs e)
        {
            toolTip1.Active = false;
            
            if (grid31.RowCount > 0)
            {
                Meus_Controles.Excel xl = new Meus_Controles.Excel();
                xl.exportar(grid31);
            }
            else
            {

                toolTip1.ToolTipTitle = "SEM REGISTROS PARA EXPORTAR!";
                toolTip1.Active = true;
                toolTip1.Show("Selecione um produto, um período e clique em filtrar, será possível exportar apenas os dados exibidos na grade de Movimentação!", pic_info, 0);
                toolTip1.Show("Selecione um produto, um período e clique em filtrar, será possível exportar apenas os dados exibidos na grade de Movimentação!", pic_info, 60000);


            }
        }

        /// <summary>
        /// Opens the note form only from the nota column for a positive note on a uso 1 row. uso 7
        /// rows, which show a cupom number there, are not opened.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == nota.Index)
            {
                if ((int)grid31.CurrentRow.Cells["nota"].Value > 0 && (int)grid31.CurrentRow.Cells["uso"].Value == 1)
                {
                    if ((int)grid31.CurrentRow.Cells["nota"].Value > 0 && !string.IsNullOrEmpty(grid31.CurrentRow.Cells["nota"].Value.ToString()))
                    {
                        global::nota.Ge_79_22 filho = new global::nota.Ge_79_22(this.Name, (int)grid31.CurrentRow.Cells["nota"].Value);

                        filho.ShowDialog();
                    }
                }
            }
        }
    }
}
