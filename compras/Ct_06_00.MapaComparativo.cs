/*
 * Builds and opens a price comparison for the quotation number typed in txtNumero. Two queries
 * load the quotation lines tied to uso 8 orders and those orders' type '11' message texts. The
 * lines are pivoted into dt_relatorio, one row per product code, with six column groups so that
 * the nth supplier handled fills the columns ending in n. Per-supplier sums of line totals, IPI
 * and freight go into every row of that supplier's group. Header values and per-slot ICMS,
 * freight, IPI, payment and delivery texts become report parameters, and any exception ends in a
 * warning box instead of the report.
 */
namespace compras
{
    public partial class Ct_06_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Every table, counter and the report object are local, so each click rebuilds the report
        /// from the database and nothing carries over between clicks. The steps must keep their
        /// order: the first supplier loop fixes the set of rows, the second fills the supplier
        /// slots on those rows, and the parameter loops then read the filled slots.
        /// </summary>
        private void mapaComparativoDePreçosToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // One catch covers every step below. A bad quotation number, a supplier without a
            // message, a message in an unexpected shape or an empty result all stop the method
            // before the report is opened.
            try
            {
                // Trim allows spaces around the number. Convert.ToInt64 throws FormatException on
                // text that is not an integer, including an empty box, and OverflowException past
                // the long range. Both land in the catch.
                long numero_cotacao = System.Convert.ToInt64(txtNumero.Text.Trim());

                // Supplier lines feed the pivot through fornecedor_id, codigo, quantidade,
                // unidade, material, valor, fornecedor, telefone, icms, ipi, cod_pagamento and
                // prazo. The emissao, cotacao and numero_requisicao of the first row become header
                // parameters of the report.
                System.Data.DataTable dt_proposta = new System.Data.DataTable();
                // Loads one row per quotation line answered by a supplier order with uso = 8. The
                // joins are inner joins, so a supplier without a tipo_endereco 1 address drops
                // out, and one with two such addresses repeats every line. The telefone and email
                // subqueries are scalar and return at most one matching contact each.
                // Merging into an empty table with MissingSchemaAction.Add takes the column
                // schema from the query result.
                dt_proposta.Merge(Consulta_SQL.RetornaDataSet(" SELECT c.record_id, c.item, c.empresa_id, c.pedido, c.produto_id, c.codigo, c.quantidade " +
                    " , c.valor, c.escolhido, c.ipi, c.icms, c.unidade, c.cotacao, p.vendedor AS numero_requisicao " +
                    " , CAST((SELECT ARRAY(SELECT pedido FROM pedido p1 WHERE n_os = c.cotacao " +
                    " AND p.empresa_id = p1.empresa_id AND uso = 7)) AS varchar) " +
                    " AS pedido_original " +
                    " , p.pedido_original AS cod_pagamento, to_char(p.emissao, 'dd/MM/yyyy') AS emissao, p.entrega, p.situacao " +
                    " , p.pedido_original AS cod_pagamento, p.venda_dia AS prazo " +
                    " , p.cliente_id AS fornecedor_id, '' AS observacao " +
                    " , d.nome AS fornecedor, d.cgc_cic, c.descricao AS material, estoque.nome AS produto2, p.uso, de.endereco, de.cep, de.cidade, de.estado, de.bairro, CAST(0 AS double precision) AS custos " +
                    " , (SELECT dc.descricao FROM diversos_contatos dc WHERE tipo = 1 AND local = 1 AND dc.empresa_id = d.record_id LIMIT 1) AS telefone " +
                    " , (SELECT dc.descricao FROM diversos_contatos dc WHERE tipo = 3 AND dc.local = 1 AND dc.empresa_id = d.record_id LIMIT 1) AS email " +
                    " FROM cotacao c, pedido p, diversos d, estoque, diversos_enderecos de " +
                    " WHERE c.pedido = p.pedido " +
                    " AND c.empresa_id = p.empresa_id " +
                    " AND de.empresa_id = d.record_id " +
                    " AND p.cliente_id = d.record_id " +
                    " AND c.produto_id = estoque.record_id " +
                    " AND(c.empresa_id = " + Empresa.ToString() + ") " +
                    " AND(c.cotacao = " + numero_cotacao.ToString() + ") " +
                    " AND(p.uso = 8) " +
                    " AND de.tipo_endereco = 1 " +
                    " ORDER BY c.item").Tables[0], true, System.Data.MissingSchemaAction.Add);

                // Each message text carries a supplier's freight and observation in a single
                // string, parsed in the supplier loop. DISTINCT collapses only identical supplier
                // and text pairs, so a supplier with two different type '11' messages gets two
                // rows, and only the first one returned is read.
                System.Data.DataTable dt_mensagens = new System.Data.DataTable();
                // The message is tied to the quotation twice: m.modelo_nota must equal the
                // quotation number, and m.numero must equal one of the supplier's order numbers
                // linked to that quotation.
                dt_mensagens.Merge(Consulta_SQL.RetornaDataSet(" SELECT DISTINCT p.cliente_id AS fornecedor_id, m.descricao AS observacao " +
                    " FROM pedido p, cotacao c, mensagens m " +
                    " WHERE p.empresa_id = c.empresa_id " +
                    " AND p.empresa_id = m.empresa_id " +
                    " AND p.pedido = c.pedido " +
                    " AND p.pedido = m.numero " +
                    " AND c.cotacao = m.modelo_nota " +
                    " AND p.uso = 8 " +
                    " AND m.modelo_nota = " + numero_cotacao.ToString() + " " +
                    " AND m.tipo = '11' " +
                    " AND c.empresa_id = " + Empresa.ToString() + " ").Tables[0], true, System.Data.MissingSchemaAction.Add);

                System.Data.DataTable dt_relatorio = new System.Data.DataTable();

                #region COLUNAS

                // item is the running row number. quantidade, unidade, material and codigo come
                // from the first supplier line met with that code.
                dt_relatorio.Columns.Add("item", typeof(int));
                dt_relatorio.Columns.Add("quantidade", typeof(double));
                dt_relatorio.Columns.Add("unidade", typeof(string));
                dt_relatorio.Columns.Add("material", typeof(string));
                dt_relatorio.Columns.Add("codigo", typeof(string));

                // Unit price and line total for each slot, both kept as n2 text.
                dt_relatorio.Columns.Add("vunitario1", typeof(string));
                dt_relatorio.Columns.Add("total1", typeof(string));
                dt_relatorio.Columns.Add("vunitario2", typeof(string));
                dt_relatorio.Columns.Add("total2", typeof(string));
                dt_relatorio.Columns.Add("vunitario3", typeof(string));
                dt_relatorio.Columns.Add("total3", typeof(string));
                dt_relatorio.Columns.Add("vunitario4", typeof(string));
                dt_relatorio.Columns.Add("total4", typeof(string));
                dt_relatorio.Columns.Add("vunitario5", typeof(string));
                dt_relatorio.Columns.Add("total5", typeof(string));
                dt_relatorio.Columns.Add("vunitario6", typeof(string));
                dt_relatorio.Columns.Add("total6", typeof(string));

                // Supplier name and first phone contact for each slot, copied onto every row that
                // supplier quoted.
                dt_relatorio.Columns.Add("forn1", typeof(string));
                dt_relatorio.Columns.Add("tel1", typeof(string));
                dt_relatorio.Columns.Add("forn2", typeof(string));
                dt_relatorio.Columns.Add("tel2", typeof(string));
                dt_relatorio.Columns.Add("forn3", typeof(string));
                dt_relatorio.Columns.Add("tel3", typeof(string));
                dt_relatorio.Columns.Add("forn4", typeof(string));
                dt_relatorio.Columns.Add("tel4", typeof(string));
                dt_relatorio.Columns.Add("forn5", typeof(string));
                dt_relatorio.Columns.Add("tel5", typeof(string));
                dt_relatorio.Columns.Add("forn6", typeof(string));
                dt_relatorio.Columns.Add("tel6", typeof(string));

                // icms is numeric and holds the rate of the last line placed on the row. An empty
                // cell means the slot's supplier did not quote that row, and the ICMS parameter
                // loop tests exactly that.
                dt_relatorio.Columns.Add("icms1", typeof(double));
                dt_relatorio.Columns.Add("icms2", typeof(double));
                dt_relatorio.Columns.Add("icms3", typeof(double));
                dt_relatorio.Columns.Add("icms4", typeof(double));
                dt_relatorio.Columns.Add("icms5", typeof(double));
                dt_relatorio.Columns.Add("icms6", typeof(double));

                // ipi is text because, after each line is placed, the cell is replaced by the
                // comma-joined list of distinct rates gathered so far for that supplier.
                dt_relatorio.Columns.Add("ipi1", typeof(string));
                dt_relatorio.Columns.Add("ipi2", typeof(string));
                dt_relatorio.Columns.Add("ipi3", typeof(string));
                dt_relatorio.Columns.Add("ipi4", typeof(string));
                dt_relatorio.Columns.Add("ipi5", typeof(string));
                dt_relatorio.Columns.Add("ipi6", typeof(string));

                // Freight is the text taken from the supplier's message, or 0 when the message's
                // first part is a lone ':'.
                dt_relatorio.Columns.Add("frete1", typeof(string));
                dt_relatorio.Columns.Add("frete2", typeof(string));
                dt_relatorio.Columns.Add("frete3", typeof(string));
                dt_relatorio.Columns.Add("frete4", typeof(string));
                dt_relatorio.Columns.Add("frete5", typeof(string));
                dt_relatorio.Columns.Add("frete6", typeof(string));

                // cond_pgto holds the order's cod_pagamento followed by ' Dias'. prazo holds a
                // delivery phrase built around the order's venda_dia.
                dt_relatorio.Columns.Add("cond_pgto1", typeof(string));
                dt_relatorio.Columns.Add("cond_pgto2", typeof(string));
                dt_relatorio.Columns.Add("cond_pgto3", typeof(string));
                dt_relatorio.Columns.Add("cond_pgto4", typeof(string));
                dt_relatorio.Columns.Add("cond_pgto5", typeof(string));
                dt_relatorio.Columns.Add("cond_pgto6", typeof(string));

                dt_relatorio.Columns.Add("prazo1", typeof(string));
                dt_relatorio.Columns.Add("prazo2", typeof(string));
                dt_relatorio.Columns.Add("prazo3", typeof(string));
                dt_relatorio.Columns.Add("prazo4", typeof(string));
                dt_relatorio.Columns.Add("prazo5", typeof(string));
                dt_relatorio.Columns.Add("prazo6", typeof(string));

                // valor_total is the supplier's sum of line totals. valor_total_ipi is that sum
                // plus IPI and freight. Both are written on every row, quoted or not, so any row
                // shows the slot's totals.
                dt_relatorio.Columns.Add("valor_total1", typeof(string));
                dt_relatorio.Columns.Add("valor_total2", typeof(string));
                dt_relatorio.Columns.Add("valor_total3", typeof(string));
                dt_relatorio.Columns.Add("valor_total4", typeof(string));
                dt_relatorio.Columns.Add("valor_total5", typeof(string));
                dt_relatorio.Columns.Add("valor_total6", typeof(string));

                dt_relatorio.Columns.Add("valor_total_ipi1", typeof(string));
                dt_relatorio.Columns.Add("valor_total_ipi2", typeof(string));
                dt_relatorio.Columns.Add("valor_total_ipi3", typeof(string));
                dt_relatorio.Columns.Add("valor_total_ipi4", typeof(string));
                dt_relatorio.Columns.Add("valor_total_ipi5", typeof(string));
                dt_relatorio.Columns.Add("valor_total_ipi6", typeof(string));

                // observacao gets the text between the first and second ':' of the supplier's
                // message.
                dt_relatorio.Columns.Add("observacao1", typeof(string));
                dt_relatorio.Columns.Add("observacao2", typeof(string));
                dt_relatorio.Columns.Add("observacao3", typeof(string));
                dt_relatorio.Columns.Add("observacao4", typeof(string));
                dt_relatorio.Columns.Add("observacao5", typeof(string));
                dt_relatorio.Columns.Add("observacao6", typeof(string));

                #endregion COLUNAS

                // AsEnumerable yields DataRow objects, which compare by reference. Select
                // therefore gives one boxed fornecedor_id per proposal line, with duplicates still
                // present.
                System.Linq.IQueryable<object> ids_fornecedores = System.Linq.Queryable.Select(System.Linq.Queryable.Distinct(System.Linq.Queryable.AsQueryable(System.Data.DataTableExtensions.AsEnumerable(dt_proposta))), fornecedor_id => fornecedor_id["fornecedor_id"]);

                System.Linq.IQueryable<object> df3 = System.Linq.Queryable.Distinct(ids_fornecedores);

                // fornecedores is evaluated lazily on each foreach. Both loops below therefore walk the
                // same distinct sequence, and a supplier keeps the same slot number in both.
                System.Linq.IQueryable<object> fornecedores = System.Linq.Queryable.Distinct(System.Linq.Queryable.Select(ids_fornecedores, dados => dados));

                // Builds one report row per product code quoted by any supplier, in the order
                // first met. The suppliers' prices are matched to these rows by code below.
                foreach (var fornecedor in fornecedores)
                {
                    // The filter is a DataTable expression built from the boxed id's text, for
                    // example fornecedor_id = 42. It holds every line of this supplier, in any
                    // quotation item.
                    System.Data.DataRow[] linhas_fornecedor = dt_proposta.Select("fornecedor_id = " + fornecedor);

                    for (int r = 0; r < linhas_fornecedor.Length; r++)
                    {
                        // Doubling single quotes keeps the code a valid string literal in the
                        // filter, so a code such as AB'1 becomes 'AB''1'. A code already placed by
                        // an earlier supplier or line is skipped, so each code gets a single row.
                        if (dt_relatorio.Select("codigo = '" + linhas_fornecedor[r]["codigo"].ToString().Replace("'", "''") + "'").Length > 0)
                            continue;
                        // NewRow only creates a row with the table's schema. The row joins Rows
                        // only at Rows.Add below, and from then on it is counted by the next item
                        // number and found by the duplicate check.
                        System.Data.DataRow row = dt_relatorio.NewRow();

                        // Items are numbered 1..n by row position, not taken from c.item.
                        row["item"] = dt_relatorio.Rows.Count + 1;
                        // The quantity is the first supplier's for this code and is reused for
                        // every supplier's line total. A supplier quoting another quantity is
                        // still priced on this one.
                        row["quantidade"] = linhas_fornecedor[r]["quantidade"];
                        row["unidade"] = linhas_fornecedor[r]["unidade"];
                        row["material"] = linhas_fornecedor[r]["material"];
                        row["codigo"] = linhas_fornecedor[r]["codigo"];

                        dt_relatorio.Rows.Add(row);
                    }
                }

                #region LISTA FORNECEDORES
                // cont is the column suffix of the current slot and advances once for each
                // supplier handled. contador counts the suppliers met, so that the seventh stops
                // the loop.
                int cont = 1;
                // These accumulators belong to a single supplier and are reset at the top of each
                // pass.
                double valor_total = 0;
                double valor_total_ipi = 0;
                double valor_icms = 0;
                double valor_ipi = 0;
                double totalfrete = 0;
                // ipi_2 collects the supplier's distinct IPI rates as comma-separated text.
                // repeticao records whether the rate at hand is already in that list.
                string ipi_2 = "";
                string repeticao = "nao";
                int contador = 0;

                // Suppliers come in the same distinct order as in the row-building loop. Suppliers
                // past the sixth still have their codes as rows but get no column slot.
                foreach (var fornecedor in fornecedores)
                {
                    valor_total = 0;
                    valor_total_ipi = 0;
                    valor_icms = 0;
                    valor_ipi = 0;
                    totalfrete = 0;
                    ipi_2 = "";

                    // The count rises before the test, so suppliers 1 to 6 are handled and the
                    // seventh breaks out. cont therefore never passes 6, and every column name
                    // built from it exists.
                    contador = contador + 1;

                    if (contador == 7)
                        break;

                    // linhas_fornecedor holds this supplier's lines and mensagens_fornecedor its messages.
                    System.Data.DataRow[] linhas_fornecedor = dt_proposta.Select("fornecedor_id = " + fornecedor);
                    System.Data.DataRow[] mensagens_fornecedor = dt_mensagens.Select("fornecedor_id = " + fornecedor);

                    // mensagens_fornecedor[0] throws when the supplier has no type '11' message, and obs[1] throws
                    // when the text has no ':'. Both abort the whole report. obs[1] is only the
                    // text between the first and second ':'. Example: "Frete;150,00|Obs:entregar
                    // na obra" gives observation "entregar na obra".
                    string[] obs = mensagens_fornecedor[0]["observacao"].ToString().Split(':');
                    // The freight part is the text before the first '|', split on ';'. In the
                    // example above, 'Frete;150,00' gives str_frete[1] = '150,00'. A text with no
                    // ';' before the '|' leaves only str_frete[0], and reading str_frete[1] below
                    // then throws unless that part is exactly ':'.
                    string[] str_frete = mensagens_fornecedor[0]["observacao"].ToString().Split('|');
                    str_frete = str_frete[0].ToString().Split(';');

                    // Each supplier line d goes on the row l of its product code (see d++ below).
                    // Rows of codes the supplier did not quote are left empty for this slot.
                    for (int d = 0; d < linhas_fornecedor.Length; d++)
                    {
                        // The inner loop searches the rows for the code of line d. On a match it
                        // fills the slot, advances d and restarts at row 0, so one pass of the
                        // outer loop normally uses up every line. A line whose code matches no row
                        // ends the inner loop with d unchanged, and the outer d++ moves past it.
                        for (int l = 0; l < dt_relatorio.Rows.Count && d < linhas_fornecedor.Length; l++)
                        {
                            // Codes are compared exactly as text. A supplier's second line with
                            // the same code lands again on the first matching row and overwrites
                            // its slot cells, while both lines still add to the totals.
                            if (dt_relatorio.Rows[l]["codigo"].ToString() != linhas_fornecedor[d]["codigo"].ToString())
                                continue;

                            // An empty total cell gets 0 before the slot is filled. The final
                            // totals are written by the loop that follows this search.
                            if (dt_relatorio.Rows[l]["valor_total" + cont].ToString() == "")
                                dt_relatorio.Rows[l]["valor_total" + cont] = 0;

                            // The unit price is stored as n2 text, so 2.5 becomes 2.50 with the
                            // current culture's decimal separator.
                            dt_relatorio.Rows[l]["vunitario" + cont] = System.Convert.ToDecimal(linhas_fornecedor[d]["valor"]).ToString("n2");
                            // The line total uses the row's quantity, not the supplier's. Quantity
                            // 10 at price 2.5 gives 25, stored as 25.00.
                            dt_relatorio.Rows[l]["total" + cont] = System.Convert.ToDecimal(System.Convert.ToDouble(dt_relatorio.Rows[l]["quantidade"]) * System.Convert.ToDouble(linhas_fornecedor[d]["valor"])).ToString("n2");

                            // Name, phone, ICMS rate and the line's own IPI rate are copied here.
                            // The ipi cell is read for valor_ipi below before it is overwritten
                            // with the rate list, so that order must stay.
                            dt_relatorio.Rows[l]["forn" + cont] = linhas_fornecedor[d]["fornecedor"];
                            dt_relatorio.Rows[l]["tel" + cont] = linhas_fornecedor[d]["telefone"];
                            dt_relatorio.Rows[l]["icms" + cont] = linhas_fornecedor[d]["icms"];
                            dt_relatorio.Rows[l]["ipi" + cont] = linhas_fornecedor[d]["ipi"];

                            // Rate list example: lines with IPI 5, 10 and 5 build '5', then
                            // '5,10'. The third line finds '5' already there and leaves the list
                            // unchanged.
                            if (string.IsNullOrEmpty(ipi_2))
                            {
                                ipi_2 = linhas_fornecedor[d]["ipi"].ToString();
                            }
                            else
                            {
                                string[] vetor_ipi = ipi_2.Split(',');

                                // repeticao ends as 'sim' only if some entry equals the rate,
                                // because the loop breaks on the first match and sets 'nao' on
                                // each miss. Split always returns at least one entry, so repeticao
                                // is set before it is read.
                                for (int s = 0; s < vetor_ipi.Length; s++)
                                {
                                    if (vetor_ipi[s] == linhas_fornecedor[d]["ipi"].ToString())
                                    {
                                        repeticao = "sim";
                                        break;
                                    }
                                    else
                                    {
                                        repeticao = "nao";
                                    }
                                }

                                if (repeticao == "nao")
                                {
                                    ipi_2 = ipi_2 + "," + linhas_fornecedor[d]["ipi"];
                                }
                            }

                            // A null or DBNull cod_pagamento gives ' Dias'. Its trimmed text
                            // 'Dias' is turned into a blank by the payment parameter loop.
                            dt_relatorio.Rows[l]["cond_pgto" + cont] = linhas_fornecedor[d]["cod_pagamento"]?.ToString() + " Dias";

                            // Example: prazo 15 gives '(  ) Imed. 15 Dias    ou (  ) Imediato'.
                            dt_relatorio.Rows[l]["prazo" + cont] = "(  ) Imed. " + linhas_fornecedor[d]["prazo"]?.ToString() + " Dias    ou (  ) Imediato";
                            // Every row the supplier quoted gets the same observation, taken from
                            // the supplier's first message.
                            dt_relatorio.Rows[l]["observacao" + cont] = obs[1];

                            // A message whose freight part is exactly ':' stores 0 freight.
                            // Anything else stores the text after the first ';' as it stands; it
                            // is parsed only when summed below.
                            if (str_frete[0].ToString() == ":")
                            {
                                dt_relatorio.Rows[l]["frete" + cont] = 0;
                            }
                            else
                            {
                                dt_relatorio.Rows[l]["frete" + cont] = str_frete[1];
                            }

                            valor_total = valor_total + System.Convert.ToDouble(dt_relatorio.Rows[l]["total" + cont]);
                            // IPI is rounded to cents line by line before it is added: a total of
                            // 25.00 at a rate of 10 gives 2.50.
                            valor_ipi = valor_ipi + System.Math.Round(System.Convert.ToDouble(dt_relatorio.Rows[l]["total" + cont]) * System.Convert.ToDouble(dt_relatorio.Rows[l]["ipi" + cont]) / 100, 2);
                            // Freight is set once per supplier, not added per line. Every row the
                            // supplier quoted holds the same freight text, so row l is used.
                            totalfrete = System.Math.Round(System.Convert.ToDouble(dt_relatorio.Rows[l]["frete" + cont]), 2);
                            // Each row ends up holding the rate list as accumulated so far, so the
                            // row filled last carries the supplier's full list.
                            dt_relatorio.Rows[l]["ipi" + cont] = ipi_2;

                            // Moves to the supplier's next line and looks for its row from the first.
                            d++;
                            // The value is -1 because the for statement runs l++ before its next
                            // test, so the search really starts again at row 0.
                            l = -1;
                        }

                        // After the lines are placed, the slot's totals go on every row, including
                        // rows this supplier left empty. With totals of 25.00, IPI of 2.50 and
                        // freight of 150, valor_total_ipi becomes 177.50.
                        for (int t = 0; t < dt_relatorio.Rows.Count; t++)
                        {
                            dt_relatorio.Rows[t]["valor_total" + cont] = System.Convert.ToDecimal(valor_total).ToString("n2");
                            dt_relatorio.Rows[t]["valor_total_ipi" + cont] = System.Convert.ToDecimal(valor_total + valor_ipi + totalfrete).ToString("n2");
                        }
                    }
                    // cont advances only here, so slot numbers follow the order in which suppliers
                    // are handled.
                    cont = cont + 1;
                }
                #endregion LISTA FORNECEDORES

                // The report object is used through its Database and DataDefinition members. Its
                // table named cotacao is bound to dt_relatorio, and the parameters below are
                // filled by name.
                Ct_05_02 relatorio = new Ct_05_02();
                relatorio.Database.Tables["cotacao"].SetDataSource(dt_relatorio);
                // Header values come from the first row of dt_proposta. With no proposal lines for
                // the quotation, Rows[0] throws, and the catch shows the message instead of a
                // report.
                relatorio.DataDefinition.ParameterFields["data_emissao"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_proposta.Rows[0]["emissao"]));
                relatorio.DataDefinition.ParameterFields["numero_cotacao"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_proposta.Rows[0]["cotacao"]));
                relatorio.DataDefinition.ParameterFields["numero_requisicao"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_proposta.Rows[0]["numero_requisicao"]));
                // The user parameter comes from the application's saved settings, not from the
                // quotation.
                relatorio.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));

                #region ICMS
                // Each pass overwrites the same parameters, so the last row holding a slot's values
                // is the one the report keeps; a row the slot's supplier did not quote sets the
                // blanks only when it is the first. A slot with no supplier leaves its icms column
                // empty, and then ICMS is sent as 0 and freight as blank.
                for (int l = 0; l < dt_relatorio.Rows.Count; l++)
                {
                    // A non-empty icms1 means the slot's supplier quoted this row, so its ICMS
                    // rate and freight are sent. Freight that parses above zero is sent as n2
                    // text, and zero or less sends a blank.
                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["icms1"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["icms1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["icms1"]));

                        if (System.Convert.ToDouble(dt_relatorio.Rows[l]["frete1"]) > 0)
                        {
                            relatorio.DataDefinition.ParameterFields["frete1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(System.Convert.ToDecimal(dt_relatorio.Rows[l]["frete1"]).ToString("n2")));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["frete1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                    }
                    else if (l == 0)
                    {
                        // The defaults are applied only from the first row. A later row the
                        // supplier did not quote therefore cannot replace a value already sent for
                        // the slot.
                        relatorio.DataDefinition.ParameterFields["icms1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(0));
                        relatorio.DataDefinition.ParameterFields["frete1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    // Slots 2 to 6 repeat the slot 1 logic with their own suffixed columns and
                    // parameters, so a change to one block has to be made in the others as well.
                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["icms2"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["icms2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["icms2"]));

                        if (System.Convert.ToDouble(dt_relatorio.Rows[l]["frete2"]) > 0)
                        {
                            relatorio.DataDefinition.ParameterFields["frete2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(System.Convert.ToDecimal(dt_relatorio.Rows[l]["frete2"]).ToString("n2")));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["frete2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["icms2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(0));
                        relatorio.DataDefinition.ParameterFields["frete2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["icms3"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["icms3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["icms3"]));

                        if (System.Convert.ToDouble(dt_relatorio.Rows[l]["frete3"]) > 0)
                        {
                            relatorio.DataDefinition.ParameterFields["frete3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(System.Convert.ToDecimal(dt_relatorio.Rows[l]["frete3"]).ToString("n2")));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["frete3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["icms3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(0));
                        relatorio.DataDefinition.ParameterFields["frete3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["icms4"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["icms4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["icms4"]));

                        if (System.Convert.ToDouble(dt_relatorio.Rows[l]["frete4"]) > 0)
                        {
                            relatorio.DataDefinition.ParameterFields["frete4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(System.Convert.ToDecimal(dt_relatorio.Rows[l]["frete4"]).ToString("n2")));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["frete4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["icms4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(0));
                        relatorio.DataDefinition.ParameterFields["frete4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["icms5"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["icms5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["icms5"]));

                        if (System.Convert.ToDouble(dt_relatorio.Rows[l]["frete5"]) > 0)
                        {
                            relatorio.DataDefinition.ParameterFields["frete5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(System.Convert.ToDecimal(dt_relatorio.Rows[l]["frete5"]).ToString("n2")));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["frete5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["icms5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(0));
                        relatorio.DataDefinition.ParameterFields["frete5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["icms6"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["icms6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["icms6"]));

                        if (System.Convert.ToDouble(dt_relatorio.Rows[l]["frete6"]) > 0)
                        {
                            relatorio.DataDefinition.ParameterFields["frete6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(System.Convert.ToDecimal(dt_relatorio.Rows[l]["frete6"]).ToString("n2")));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["frete6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["icms6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(0));
                        relatorio.DataDefinition.ParameterFields["frete6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }
                }
                #endregion ICMS

                #region IPI
                // As with ICMS, the last row holding the slot's values wins. For IPI that row holds
                // the rates gathered up to its line, all of the supplier's when its items come in
                // the rows' order.
                for (int l = 0; l < dt_relatorio.Rows.Count; l++)
                {
                    // ipiN carries the rate list text, such as '5,10', and is sent as it stands.
                    // An unfilled slot sends an empty string.
                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["ipi1"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["ipi1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["ipi1"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["ipi1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["ipi2"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["ipi2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["ipi2"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["ipi2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["ipi3"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["ipi3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["ipi3"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["ipi3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["ipi4"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["ipi4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["ipi4"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["ipi4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["ipi5"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["ipi5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["ipi5"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["ipi5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["ipi6"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["ipi6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["ipi6"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["ipi6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }
                }
                #endregion IPI


                #region COND PAGAMENTO
                // Payment terms: a cell equal to 'Dias' after trimming comes from an empty
                // cod_pagamento and is sent as a blank. Anything else, such as '30 Dias', is sent
                // as stored, and the last quoted row of the slot decides the value.
                for (int l = 0; l < dt_relatorio.Rows.Count; l++)
                {
                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["cond_pgto1"].ToString()))
                    {
                        if (dt_relatorio.Rows[l]["cond_pgto1"].ToString().Trim() == "Dias")
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["cond_pgto1"]));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["cond_pgto1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["cond_pgto2"].ToString()))
                    {
                        if (dt_relatorio.Rows[l]["cond_pgto2"].ToString().Trim() == "Dias")
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["cond_pgto2"]));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["cond_pgto2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["cond_pgto3"].ToString()))
                    {
                        if (dt_relatorio.Rows[l]["cond_pgto3"].ToString().Trim() == "Dias")
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["cond_pgto3"]));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["cond_pgto3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["cond_pgto4"].ToString()))
                    {
                        if (dt_relatorio.Rows[l]["cond_pgto4"].ToString().Trim() == "Dias")
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["cond_pgto4"]));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["cond_pgto4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["cond_pgto5"].ToString()))
                    {
                        if (dt_relatorio.Rows[l]["cond_pgto5"].ToString().Trim() == "Dias")
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["cond_pgto5"]));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["cond_pgto5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["cond_pgto6"].ToString()))
                    {
                        if (dt_relatorio.Rows[l]["cond_pgto6"].ToString().Trim() == "Dias")
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                        }
                        else
                        {
                            relatorio.DataDefinition.ParameterFields["cond_pgto6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["cond_pgto6"]));
                        }
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["cond_pgto6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                    }
                }
                #endregion COND PAGAMENTO

                #region PRAZO
                // Delivery text is sent as built. An unfilled slot gets a single space here rather
                // than the empty string the other sections send.
                for (int l = 0; l < dt_relatorio.Rows.Count; l++)
                {
                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["prazo1"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["prazo1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["prazo1"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["prazo1"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(" "));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["prazo2"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["prazo2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["prazo2"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["prazo2"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(" "));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["prazo3"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["prazo3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["prazo3"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["prazo3"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(" "));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["prazo4"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["prazo4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["prazo4"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["prazo4"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(" "));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["prazo5"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["prazo5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["prazo5"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["prazo5"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(" "));
                    }

                    if (!string.IsNullOrEmpty(dt_relatorio.Rows[l]["prazo6"].ToString()))
                    {
                        relatorio.DataDefinition.ParameterFields["prazo6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dt_relatorio.Rows[l]["prazo6"]));
                    }
                    else if (l == 0)
                    {
                        relatorio.DataDefinition.ParameterFields["prazo6"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(" "));
                    }
                }
                #endregion PRAZO

                // The report reaches AbreTela only when no step above has thrown, with every
                // parameter already given a value.
                Mestre.classes.relatorios_crystal.AbreTela(relatorio);
            }
            catch (System.Exception ex)
            {
                // The exception's message is shown in a warning box titled 'Atenção', no report is
                // opened, and the exception is not thrown again.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                return;
            }
        }
    }
}
