/*
 * Drives a purchase-order report screen. When the form is first shown, it fills three in-memory
 * lookup tables (sort choices, grouping choices and which columns to show) and then restores the
 * choices saved for this form. The search button builds SQL from the radio buttons and check
 * boxes, loads the orders into dtPedido, and adds amounts parsed from the mensagens table. It then
 * loads items, cash movements and notes for the same order numbers into dtPI, dtCx and dtNotas.
 * The print button runs the search again, copies up to seven chosen columns into campo1..campo7
 * and hands the four tables plus parameters to the report. In every table the "uso" column is set
 * to the order number, and it is rewritten to a group key when items are grouped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using padrao;
using Mestre.classes;
using dataset;

namespace compras
{
    public partial class Oc_04_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Read once when the form is built; every query below filters on this company id.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Runs the hand-built SQL strings; each caller merges the first table of the returned
        /// DataSet.
        /// </summary>
        comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Kept as fields rather than locals because btnFiltrar_Click fills them and
        /// btnRelatorio_Click later passes them to the report. They start with no columns and take
        /// their schema from the first Merge, which uses MissingSchemaAction.Add.
        /// </summary>
        DataTable dtPI = new DataTable();
        DataTable dtCx = new DataTable();
        DataTable dtNotas = new DataTable();
        /// <summary>
        /// Created anew for each lookup in btnCliente_Click.
        /// </summary>
        padrao.Ge_63_00 ge_63_00;
        /// <summary>
        /// Settings store keyed by the form's Name; read in the Shown handler and written in
        /// FormClosing, using the same keys.
        /// </summary>
        Mestre.classes.custom_settings config;

        public Oc_04_00()
        {
            InitializeComponent();
            config = new Mestre.classes.custom_settings(this.Name);
            // Tag 0 means no supplier or buyer is chosen. The Tag is placed straight into the
            // WHERE clause in btnFiltrar_Click, and it is reset to 0 whenever the filter check box
            // is cleared.
            txtCgcCic.Tag = 0;

            // Adds right alignment to the N2/NullValue style the designer gave this column.
            colTotal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        #region Eventos
        /// <summary>
        /// The lookup tables must be filled before the saved indexes are restored, because cbOrdem
        /// and cbAgrupar are bound through bsOrdCol and bsAgrupar to dtColunas and dtGrupo; before
        /// that they have no items to select.
        /// </summary>
        private void Os_03_00_Shown(object sender, EventArgs e)
        {
            cbTipoNota.SelectedIndex = 0;
            // "original" is cbOrdem's ValueMember and is appended after ORDER BY, so it must be a
            // column the search query returns; "nome" is only what the user sees.
            CriaLinhaColunas("pedido", "Pedido");
            CriaLinhaColunas("emissao", "Emissão");
            CriaLinhaColunas("entrega", "Entrega");
            CriaLinhaColunas("total", "Valor do Pedido");
            CriaLinhaColunas("fornecedor", "Fornecedor");
            CriaLinhaColunas("comprador", "Comprador");
            CriaLinhaColunas("situacao_x", "Situação");
            CriaLinhaColunas("financeiro", "Financeiro");
            CriaLinhaColunas("total", "Total Pedido");
            CriaLinhaColunas("pedido_original", "Pedido Original");


            // The "grupo" key for "Nenhum" matches the query's '' AS grupo column, so
            // btnRelatorio_Click copies an empty value into "hora" when no grouping is chosen.
            CriaLinhaColunasAgrupa("grupo", "Nenhum");
            CriaLinhaColunasAgrupa("emissao", "Emissão");
            CriaLinhaColunasAgrupa("entrega", "Entrega");
            CriaLinhaColunasAgrupa("fornecedor", "Fornecedor");
            CriaLinhaColunasAgrupa("comprador", "Comprador");
            CriaLinhaColunasAgrupa("situacao_x", "Situação");
            CriaLinhaColunasAgrupa("financeiro", "Financeiro");
            CriaLinhaColunasAgrupa("pedido_original", "Pedido Original");
            


            // Every row starts checked; the saved list below replaces these defaults. Each
            // "original" value is used as a column name on dtPedido in btnRelatorio_Click.
            CriaLinhaColunasMostra(true, "emissao", "Emissão");
            CriaLinhaColunasMostra(true, "entrega", "Entrega");
            CriaLinhaColunasMostra(true, "fornecedor", "Fornecedor");
            CriaLinhaColunasMostra(true, "comprador", "Comprador");
            CriaLinhaColunasMostra(true, "situacao_x", "Situação");
            CriaLinhaColunasMostra(true, "financeiro", "Financeiro");
            CriaLinhaColunasMostra(true, "itens", "Itens");
            CriaLinhaColunasMostra(true, "total", "Total Pedido");
            CriaLinhaColunasMostra(true, "cotacao", "Cotação");
            CriaLinhaColunasMostra(true, "requisicao", "Requisição");
            CriaLinhaColunasMostra(true, "pedido_original", "Pedido Original");
            

            // Orders the grid by display name. btnRelatorio_Click sorts its own view by "nome" as
            // well, so the grid order and the campo1..campo7 order agree.
            bsColunas.Sort = "nome";

            // On a first run, or with any missing or unconvertible saved value, the exception
            // stops the restore at that point and is swallowed; controls not yet set keep their
            // designer defaults.
            try
            {
                cbOrdem.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("ordem"));
                cbAgrupar.SelectedIndex = Convert.ToInt32(config.RetornaPropriedade("grupo"));
                string[] colunasArray = config.RetornaPropriedade("colunas").ToString().Split(';');

                // Clears every flag first so that only the saved columns end up checked.
                for (int i = 0; i < dtMostraColunas.Rows.Count; i++)
                {
                    dtMostraColunas.Rows[i]["mostra"] = false;
                }

                // Saved names that no longer exist as rows find no match and are skipped.
                foreach (string coluna in colunasArray)
                {
                    DataRow[] linhaColuna = dtMostraColunas.Select("original = '" + coluna + "'");
                    if (linhaColuna.Length > 0)
                        linhaColuna[0]["mostra"] = true;
                }


                string[] data = config.RetornaPropriedade("data").ToString().Split(';');
                ckSuprimirItens.Checked = Convert.ToBoolean(config.RetornaPropriedade("suprimir_itens"));
                ckFinanceiro.Checked = Convert.ToBoolean(config.RetornaPropriedade("financeiro"));
                ckNotas.Checked = Convert.ToBoolean(config.RetornaPropriedade("notas"));
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Builds four WHERE fragments (date or number criterion, status, supplier/buyer, HAVING),
        /// runs the order query, adjusts totals, then loads the detail tables for the orders found.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            string criterio = "";
            string situacao = "";
            string cliente = "";
            List<int> pedidos = new List<int>();
            // Net amount of each item line, summed per order: unitario*quantidade - desconto +
            // unitario*quantidade*ipi/100. For example, 2 units at 12.50 with desconto 1.00 and
            // ipi 10 give 25 - 1 + 2.5 = 26.50. The same expression serves as the "total" column
            // and in HAVING.
            String valor = " SUM(pi.unitario * pi.quantidade - pi.desconto + ((pi.unitario * pi.quantidade) * (pi.ipi/100)) )";
            String having = "";
            string nota_tipo = "";

            // Blank inputs become "0", so the parsing below always sees a number.
            if (string.IsNullOrEmpty(txtPedido.Text.Trim())) txtPedido.Text = "0";
            if (string.IsNullOrEmpty(txtValorPedido.Text.Trim())) txtValorPedido.Text = "0";

            long numeroPesquisa;
            // TryParse leaves 0 on failure, so non-numeric text searches for number 0.
            long.TryParse(txtPedido.Text.Trim(), out numeroPesquisa);

            // rbTodas adds no status condition.
            if (rbFechada.Checked)
            {
                situacao = " AND p.situacao = true";
            }
            else if (rbAbertas.Checked)
            {
                situacao = " AND p.situacao = false";
            }
            else if (rbFinanceiro.Checked)
            {
                situacao = " AND p.caixa = true";
            }

            // Exactly one criterion applies. The date modes concatenate the pickers' full Value,
            // including time of day, as text.
            if (rbEntrada.Checked)
            {
                criterio = " AND p.emissao BETWEEN '" + dataInicial.Value + "' AND '" + dataFinal.Value + "'";
            }
            else if (rbEntrega.Checked)
            {
                criterio = " AND p.entrega BETWEEN '" + dataInicial.Value + "' AND '" + dataFinal.Value + "'";
            }
            else if (rbPedido.Checked)
            {
                criterio = " AND  p.pedido = " + numeroPesquisa;
            }
            else if(rbNota.Checked)
            {
                // Refers to alias cx, which only the rbNota query below joins.
                criterio = " AND cx.cupom = " + numeroPesquisa;
            }
            else if (rbCotacao.Checked)
            {
                criterio = " AND p.n_os = " + numeroPesquisa;
            }
            else if (rbValor.Checked)
            {
                // Widens the range to whole days: the start is taken at midnight, and the end is
                // that day plus one day minus one second, i.e. 23:59:59 of the chosen end date.
                criterio = " AND p.emissao BETWEEN '" + dataInicial.Value.Date + "' AND '" + dataFinal.Value.Date.AddDays(1).AddSeconds(-1) + "'";

                // Converts the typed amount to a SQL literal by formatting with N2, dropping '.'
                // and turning ',' into '.'. For example, "1234,5" in a comma-decimal culture
                // becomes "1.234,50" and then "1234.50". Only the non-note query appends this
                // HAVING.
                having = " having " + valor + " > " + Convert.ToDouble(txtValorPedido.Text).ToString("n2").Replace(".","").Replace(",",".");

            }

            // Fornecedor filters on p.cliente_id and Comprador on p.vendedor, both with the id
            // stored in txtCgcCic.Tag.
            if (ckCliente.Checked)
            {
                cliente = " AND p.cliente_id = " + txtCgcCic.Tag;
            }

            else if (ckComprador.Checked)
            {
                cliente = " AND p.vendedor = " + txtCgcCic.Tag;
            }



            // Clearing before the merge keeps repeated searches from piling up rows. Columns the
            // query returns but the designer schema lacks are added by the merge.
            dtPedido.Rows.Clear();

            string sSQL = "";

            // The note query also joins caixa_movimento on parcela 1 and groups by cx.cupom, so an
            // order with several distinct note numbers yields one row per note.
            if (rbNota.Checked)
            {
                sSQL = " SELECT p.pedido, p.emissao,p.entrega,p.pedido_original,p.caixa, 0 as uso, p.cliente_id, d.nome as fornecedor, p.vendedor, d2.nome as comprador,SUM(pi.unitario * pi.quantidade - pi.desconto + ((pi.unitario * pi.quantidade) * (pi.ipi/100)) ) as total, '' as grupo, p.itens, p.n_os as cotacao, SUM(pi.desconto), p.transferencia as requisicao,  "
                    + " (CASE WHEN p.situacao = true then 'Fechado' else 'Aberto' end) as situacao_x, (CASE WHEN p.caixa = true then 'Fechado' else 'Aberto' end) as financeiro, cx.cupom " +
                    " as nota, SUM(pi.desconto) as desconto, (Cast('0' as double precision)) as custos, transferencia as requisicao " +
                    "  FROM pedido p, diversos d, diversos d2, pedido_item pi, caixa_movimento cx  "
                    + "WHERE pi.n_os = 0 AND cx.parcela = 1 AND cx.empresa_id = p.empresa_id AND cx.pedido = p.pedido AND cx.uso = p.uso" +
                               " AND p.empresa_id =  pi.empresa_id and p.uso = pi.uso AND " +
                              " p.pedido = pi.pedido  AND d.record_id = p.cliente_id AND d2.record_id = p.vendedor "
                             + " AND  p.uso in (2,7) " + " AND p.empresa_id = " + Empresa + criterio + situacao + cliente
                             + " GROUP BY p.pedido, p.emissao,p.entrega,p.pedido_original,p.caixa, d.nome , d2.nome, p.itens, p.situacao, p.vendedor, cx.pedido, cx.cupom,p.n_os, p.transferencia, p.cliente_id " +
                    "    ORDER BY " + cbOrdem.SelectedValue;
            }
            else
            {
                // HAVING follows GROUP BY because it tests the summed amount.
                sSQL = " SELECT p.pedido, p.emissao,p.entrega,p.pedido_original,p.caixa, 0 as uso, p.cliente_id, d.nome as fornecedor, p.vendedor, d2.nome as comprador," + valor + " as total, '' as grupo, p.itens, p.n_os as cotacao, SUM(pi.desconto),  "
                    + " (CASE WHEN p.situacao = true then 'Fechado' else 'Aberto' end) as situacao_x, (CASE WHEN p.caixa = true then 'Fechado' else 'Aberto' end) as financeiro, (Cast('0' as double precision)) as custos, transferencia as requisicao "
                    + "  FROM pedido p, diversos d, diversos d2, pedido_item pi  "
                    + "WHERE  pi.n_os = 0 AND p.empresa_id =  pi.empresa_id and p.uso = pi.uso AND " +
                              " p.pedido = pi.pedido  AND d.record_id = p.cliente_id AND d2.record_id = p.vendedor "
                             + " AND  p.uso in (2,7) " + " AND p.empresa_id = " + Empresa + criterio + situacao + cliente
                             + " GROUP BY p.pedido, p.emissao,p.entrega,p.pedido_original,p.caixa, d.nome , d2.nome, p.itens, p.situacao, p.vendedor, p.n_os, p.transferencia, p.cliente_id    " + having +
                    "    ORDER BY " + cbOrdem.SelectedValue;
            }

            dtPedido.Merge(ConsultaSQL.RetornaDataSet(sSQL).Tables[0], true, MissingSchemaAction.Add);

            double total_pedidos = 0;

            for (int i = 0; i < dtPedido.Rows.Count ;i++)
            {
                // The designer typed these columns as DateTime, so the formatted text is stored
                // back as a date without its time of day.
                dtPedido.Rows[i]["emissao"] = Convert.ToDateTime(dtPedido.Rows[i]["emissao"]).ToString("dd/MM/yyyy");
                dtPedido.Rows[i]["entrega"] = Convert.ToDateTime(dtPedido.Rows[i]["entrega"]).ToString("dd/MM/yyyy");
                // Normalises the merged cotacao value to int.
                dtPedido.Rows[i]["cotacao"] = Convert.ToInt32(dtPedido.Rows[i]["cotacao"]);
                // Sums totals before the mensagens amounts are added below, so lblTotal does not
                // include those custos.
                total_pedidos += Convert.ToDouble(dtPedido.Rows[i]["total"]);
                // "uso" is the key that links orders to the detail tables, whose queries also
                // return the order number as uso; ckItensAgrup may overwrite it below.
                dtPedido.Rows[i]["uso"] = dtPedido.Rows[i]["pedido"];
                // Order numbers collected here feed every IN (...) list that follows.
                pedidos.Add(Convert.ToInt32(dtPedido.Rows[i]["pedido"]));
            }
            
            
            DataTable dtMensagem = new DataTable();
            // Skipped when no orders were found, so the IN list is never empty.
            if (pedidos.Count > 0)
            {
                dtMensagem.Merge(ConsultaSQL.RetornaDataSet("SELECT * from mensagens WHERE empresa_id = " + Empresa +
                    " and tipo  = '12' and numero in (" + String.Join(",", pedidos) + ")").Tables[0], true, MissingSchemaAction.Add);

                for (int i = 0; i < dtMensagem.Rows.Count; i++)
                {
                    int numero = Convert.ToInt32(dtMensagem.Rows[i]["numero"]);
                    // descricao holds entries separated by '|', each split on ';' with the amount
                    // in the second field. For example, "a;12,50|b;3,00" gives 15.50 in a
                    // comma-decimal culture.
                    string[] dr_itens = dtMensagem.Rows[i]["descricao"].ToString().Split('|');
                    double valor_itens = 0;
                    
                    foreach (var item in dr_itens)
                    {
                        string[] dados = item.Split(';');

                        valor_itens += Convert.ToDouble(dados[1]);
                    }

                    // Only the first matching order row gets the extra amount; "custos" arrives as
                    // 0 from the query and is set here.
                    DataRow[] pedidoRow = dtPedido.Select("pedido = " + dtMensagem.Rows[i]["numero"]);
                    if (pedidoRow.Length > 0)
                    {
                        pedidoRow[0]["total"] = Convert.ToDouble(pedidoRow[0]["total"]) + valor_itens;
                        pedidoRow[0]["custos"] = valor_itens;
                    }
                }
            }

            lblTotal.Text = total_pedidos.ToString("n2");

            if (pedidos.Count > 0)
            {
                dtPI.Rows.Clear();
                // Loads the items of the found orders with the same pi.n_os = 0 condition as the
                // order query. "custos" starts at 0 and uso is the order number.
                dtPI.Merge(ConsultaSQL.RetornaDataSet("SELECT p.cliente_id, p.emissao, p.entrega, p.vendedor, p.situacao, p.caixa, pi.pedido, pi.empresa_id, pi.pedido, pi.codigo, pi.produto, pi.quantidade, pi.unitario, (pi.quantidade * pi.unitario) as total, pi.desconto, "
                    + " (Cast('0' as double precision)) as custos, (pi.quantidade * pi.unitario * (pi.ipi/100) ) as impostos, p.pedido as uso "
                    + " FROM pedido_item pi, pedido p  WHERE pi.empresa_id = p.empresa_id AND pi.pedido = p.pedido AND pi.uso = p.uso "
                    + " AND p.uso in (2,7) AND p.empresa_id = " + Empresa + " AND p.pedido in(" + String.Join(",", pedidos) + ") AND pi.n_os = 0 ").Tables[0], true, MissingSchemaAction.Add);

                // Copies each order's custos onto only its first item row; the other item rows
                // keep 0.
                for (int i = 0; i < dtPedido.Rows.Count; i++)
            {
                DataRow[] dtMensagemRow = dtPI.Select("pedido = " + dtPedido.Rows[i]["pedido"]);
                if (dtMensagemRow.Length > 0)
                {
                    dtMensagemRow[0]["custos"] = dtPedido.Rows[i]["custos"];
                }
            }

                    DataTable dtMensagem1 = new DataTable();
                    dtCx.Rows.Clear();
                    // Cash movements with cx.nota <> 0. vencimento arrives as text cut from the
                    // timestamp and is reformatted below.
                    dtCx.Merge(ConsultaSQL.RetornaDataSet("SELECT  p.emissao, p.entrega, p.vendedor, cx.parcela, p.situacao, p.caixa, cx.diversos_id, substring(CAST(cx.vencimento AS text),0,17) as vencimento , cx.valor, ti.descricao as tipo, cx.cupom as nota, cx.pedido, cx.pedido as uso "
                       + " FROM caixa_movimento cx, pedido p, tabelasitens ti "
                   + " WHERE p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = cx.empresa_id AND cx.tipo = ti.item AND cx.pedido in(" + String.Join(",", pedidos) + ") "
                        + " AND cx.nota <> 0 AND cx.uso in (2,7) AND cx.empresa_id = " + Empresa + " and ti.tabela_id = 25").Tables[0], true, MissingSchemaAction.Add);
                    for (int i = 0; i < dtCx.Rows.Count; i++)
                    {
                        // The column is text from the query, so it now holds a dd/MM/yyyy string.
                        dtCx.Rows[i]["vencimento"] = Convert.ToDateTime(dtCx.Rows[i]["vencimento"]).ToString("dd/MM/yyyy");
                    }


                    dtNotas.Rows.Clear();
                    // Notes linked through the first cash parcel with cx.nota = 0. Here cliente_id
                    // actually carries the order number, while cliente_id1 is the note's own
                    // client id, which the Fornecedor grouping uses.
                    dtNotas.Merge(ConsultaSQL.RetornaDataSet("SELECT p.emissao, p.entrega, p.vendedor, p.situacao, p.caixa, n.nota, n.data_emissao, n.data_saida, mercadoria, total, cx.pedido as cliente_id, n.cliente_id as cliente_id1, cx.pedido as uso, n.estornada, n.status, '' as status_nota, n.tipo, n.pedido "
                    + " FROM nota n, caixa_movimento cx, pedido p "
                    + " WHERE p.pedido = cx.pedido AND p.uso = cx.uso AND p.empresa_id = cx.empresa_id AND n.cliente_id = cx.diversos_id AND n.empresa_id = cx.empresa_id AND n.nota = cx.cupom AND n.uso = cx.uso AND n.modelo_nota = cx.modelo_nota "
                    + " AND cx.nota=0 and cx.parcela = 1  " 
                    + "  AND  n.empresa_id  = " + Empresa + " and n.uso  = 7 AND cx.pedido in (" + String.Join(",", pedidos) + ") ").Tables[0], true, MissingSchemaAction.Add);
                    for (int i = 0; i < dtNotas.Rows.Count; i++)
                    {
                        dtNotas.Rows[i]["data_emissao"] = Convert.ToDateTime(dtNotas.Rows[i]["data_emissao"]).ToString("dd/MM/yyyy");
                        dtNotas.Rows[i]["data_saida"] = Convert.ToDateTime(dtNotas.Rows[i]["data_saida"]).ToString("dd/MM/yyyy");
                        // Estornada takes precedence; otherwise a false status gives "Cancelada";
                        // everything else is "Fechada".
                        if (Convert.ToBoolean(dtNotas.Rows[i]["estornada"]))
                            dtNotas.Rows[i]["status_nota"] = "Estornada";
                        else if (!Convert.ToBoolean(dtNotas.Rows[i]["status"]))
                            dtNotas.Rows[i]["status_nota"] = "Cancelada";
                        else
                            dtNotas.Rows[i]["status_nota"] = "Fechada";
                        
                    }

                    // The first character of the item is the type digit, so "0 - Entrada" filters
                    // on tipo = 0 and "#" means no filter. Orders with no note of that type are
                    // dropped from dtPedido; "1 = 0" drops every order when none match. dtPI, dtCx
                    // and dtNotas are not filtered here.
                    if (!cbTipoNota.Text.StartsWith("#"))
                    {
                        DataTable dtCbNota = new DataTable();
                        DataView dtFiltro = new DataView(dtNotas);
                        dtFiltro.RowFilter = "tipo = " + cbTipoNota.Text.Substring(0, 1);
                        List<int> pedidosTipo = new List<int>();
                        for (int i = 0; i < dtFiltro.ToTable().Rows.Count; i++)
                        {
                            pedidosTipo.Add(Convert.ToInt32(dtFiltro.ToTable().Rows[i]["pedido"]));
                        }
                        DataView dtFiltroMostra = new DataView(dtPedido);
                        dtFiltroMostra.RowFilter = pedidosTipo.Count > 0 ? "pedido in(" + String.Join(",", pedidosTipo) + ")" : "1 = 0";

                        // The view reads from dtPedido, so its rows are copied into a separate
                        // table before dtPedido is cleared and refilled.
                        dtCbNota.Merge(dtFiltroMostra.ToTable(), true, MissingSchemaAction.Add);
                        dtPedido.Rows.Clear();
                        dtPedido.Merge(dtCbNota);

                        nota_tipo = " AND n.tipo = " + cbTipoNota.Text.Substring(0, 1);
                    }


                    // Replaces uso in all four tables with a group key, so the report links rows
                    // by group instead of by order. Dates become ddMMyyyy digit strings, and the
                    // status groupings become 1 or 0.
                    if (ckItensAgrup.Checked)
                    {
                        int row = 0;
                        // Switches on the display text, so each case must match a "nome" in
                        // dtGrupo. "Nenhum" and "Pedido Original" fall to default and leave uso as
                        // the order number.
                        switch (cbAgrupar.Text)
                        {
                            case "Fornecedor":
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    dtPedido.Rows[i]["uso"] = dtPedido.Rows[i]["cliente_id"];
                                }
                                for (int i = 0; i < dtPI.Rows.Count; i++)
                                {
                                    dtPI.Rows[i]["uso"] = dtPI.Rows[i]["cliente_id"];
                                }
                                for (int i = 0; i < dtCx.Rows.Count; i++)
                                {
                                    dtCx.Rows[i]["uso"] = dtCx.Rows[i]["diversos_id"];
                                }
                                for (int i = 0; i < dtNotas.Rows.Count; i++)
                                {
                                    dtNotas.Rows[i]["uso"] = dtNotas.Rows[i]["cliente_id1"];
                                }
                                break;
                            case "Emissão":
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    dtPedido.Rows[i]["uso"] = Convert.ToDateTime(dtPedido.Rows[i]["emissao"]).ToString("ddMMyyyy");
                                }
                                for (int i = 0; i < dtPI.Rows.Count; i++)
                                {
                                    dtPI.Rows[i]["uso"] = Convert.ToDateTime(dtPI.Rows[i]["emissao"]).ToString("ddMMyyyy");
                                }
                                for (int i = 0; i < dtCx.Rows.Count; i++)
                                {
                                    dtCx.Rows[i]["uso"] = Convert.ToDateTime(dtCx.Rows[i]["emissao"]).ToString("ddMMyyyy");
                                }
                                for (int i = 0; i < dtNotas.Rows.Count; i++)
                                {
                                    dtNotas.Rows[i]["uso"] = Convert.ToDateTime(dtNotas.Rows[i]["emissao"]).ToString("ddMMyyyy");
                                }
                                break;
                            case "Entrega":
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    dtPedido.Rows[i]["uso"] = Convert.ToDateTime(dtPedido.Rows[i]["entrega"]).ToString("ddMMyyyy");
                                }
                                for (int i = 0; i < dtPI.Rows.Count; i++)
                                {
                                    dtPI.Rows[i]["uso"] = Convert.ToDateTime(dtPI.Rows[i]["entrega"]).ToString("ddMMyyyy");
                                }
                                for (int i = 0; i < dtCx.Rows.Count; i++)
                                {
                                    dtCx.Rows[i]["uso"] = Convert.ToDateTime(dtCx.Rows[i]["entrega"]).ToString("ddMMyyyy");
                                }
                                for (int i = 0; i < dtNotas.Rows.Count; i++)
                                {
                                    dtNotas.Rows[i]["uso"] = Convert.ToDateTime(dtNotas.Rows[i]["entrega"]).ToString("ddMMyyyy");
                                }
                                break;
                            case "Comprador":
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    dtPedido.Rows[i]["uso"] = dtPedido.Rows[i]["vendedor"];
                                }
                                for (int i = 0; i < dtPI.Rows.Count; i++)
                                {
                                    dtPI.Rows[i]["uso"] = dtPI.Rows[i]["vendedor"];
                                }
                                for (int i = 0; i < dtCx.Rows.Count; i++)
                                {
                                    dtCx.Rows[i]["uso"] = dtCx.Rows[i]["vendedor"];
                                }
                                for (int i = 0; i < dtNotas.Rows.Count; i++)
                                {
                                    dtNotas.Rows[i]["uso"] = dtNotas.Rows[i]["vendedor"];
                                }
                                break;
                            case "Situação":
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    // dtPedido has only the text "situacao_x", so it is compared
                                    // with "fechado"; the other tables carry the boolean situacao.
                                    dtPedido.Rows[i]["uso"] = dtPedido.Rows[i]["situacao_x"].ToString().ToLower() == "fechado" ? 1 : 0;
                                }
                                for (int i = 0; i < dtPI.Rows.Count; i++)
                                {
                                    dtPI.Rows[i]["uso"] = Convert.ToBoolean(dtPI.Rows[i]["situacao"]) ? 1 : 0;
                                }
                                for (int i = 0; i < dtCx.Rows.Count; i++)
                                {
                                    dtCx.Rows[i]["uso"] = Convert.ToBoolean(dtCx.Rows[i]["situacao"]) ? 1 : 0;
                                }
                                for (int i = 0; i < dtNotas.Rows.Count; i++)
                                {
                                    dtNotas.Rows[i]["uso"] = Convert.ToBoolean(dtNotas.Rows[i]["situacao"]) ? 1 : 0;
                                }
                                break;
                            case "Financeiro":
                                for (int i = 0; i < dtPedido.Rows.Count; i++)
                                {
                                    // Same split as above: text "financeiro" on orders, boolean
                                    // "caixa" on the detail tables.
                                    dtPedido.Rows[i]["uso"] = dtPedido.Rows[i]["financeiro"].ToString().ToLower() == "fechado"  ? 1 : 0;
                                }
                                for (int i = 0; i < dtPI.Rows.Count; i++)
                                {
                                    dtPI.Rows[i]["uso"] = Convert.ToBoolean(dtPI.Rows[i]["caixa"]) ? 1 : 0;
                                }
                                for (int i = 0; i < dtCx.Rows.Count; i++)
                                {
                                    dtCx.Rows[i]["uso"] = Convert.ToBoolean(dtCx.Rows[i]["caixa"]) ? 1 : 0;
                                }
                                for (int i = 0; i < dtNotas.Rows.Count; i++)
                                {
                                    dtNotas.Rows[i]["uso"] = Convert.ToBoolean(dtNotas.Rows[i]["caixa"]) ? 1 : 0;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
        }

        /// <summary>
        /// Adds a sort option; "original" is the ORDER BY value.
        /// </summary>
        private void CriaLinhaColunas(string original, string nome)
        {
            DataRow linha = dtColunas.NewRow();
            linha["original"] = original;
            linha["nome"] = nome;
            dtColunas.Rows.Add(linha);
        }

        /// <summary>
        /// Adds a grouping option; "original" is the dtPedido column copied into "hora" when
        /// printing.
        /// </summary>
        private void CriaLinhaColunasAgrupa(string original, string nome)
        {
            DataRow linha = dtGrupo.NewRow();
            linha["original"] = original;
            linha["nome"] = nome;
            dtGrupo.Rows.Add(linha);
        }

        /// <summary>
        /// Adds a selectable report column with its initial check state.
        /// </summary>
        private void CriaLinhaColunasMostra(bool mostra, string original, string nome)
        {
            DataRow linha = dtMostraColunas.NewRow();
            linha["mostra"] = mostra;
            linha["original"] = original;
            linha["nome"] = nome;
            dtMostraColunas.Rows.Add(linha);
        }

        /// <summary>
        /// Returns the display name of a column key, or the key itself when it has no row; for
        /// example, "emissao" gives "Emissão".
        /// </summary>
        private string FiltraColunaMostra(string nome)
        {
            DataRow[] colunas = dtMostraColunas.Select("original = '" + nome + "'");
            if (colunas.Length > 0)
                return colunas[0]["nome"].ToString();
            else
                return nome;

        }

        #endregion

        /// <summary>
        /// Opens the lookup dialog and stores the chosen record's document, name and record_id. The
        /// record_id goes into txtCgcCic.Tag, where btnFiltrar_Click reads it.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            txtCgcCic.Focus();
            ge_63_00 = new padrao.Ge_63_00(this.Name);

            // TipoFiltro is set from whichever box is checked; if neither is checked it is left as
            // the dialog sets it.
            if (ckCliente.Checked)
                ge_63_00.TipoFiltro = 2;
            else if (ckComprador.Checked)
                ge_63_00.TipoFiltro = 3;

            ge_63_00.ShowDialog();

            // If the dialog leaves drRetorno null, the previous selection stays.
            if (ge_63_00.drRetorno != null)
            {
                txtCgcCic.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtCliente.Text = ge_63_00.drRetorno["nome"].ToString();
                txtCgcCic.Tag = ge_63_00.drRetorno["record_id"].ToString();
            }
        }

        /// <summary>
        /// Keeps the supplier and buyer filters mutually exclusive. Checking one opens the lookup
        /// at once; unchecking clears the shared fields and resets Tag to 0. Setting the other
        /// box's Checked in code does not raise its Click, so its clearing branch does not run; the
        /// shared fields keep the old pick until the lookup returns a new one.
        /// </summary>
        private void ckCliente_Click(object sender, EventArgs e)
        {
            switch ((sender as CheckBox).Name)
            {
                case "ckCliente":
                    if (ckCliente.Checked)
                    {
                        ckComprador.Checked = false;
                        btnCliente.Enabled = true;
                        btnCliente_Click(new object(), new EventArgs());
                    }
                    else
                    {
                        txtCgcCic.Text = "";
                        txtCliente.Text = "";
                        txtCgcCic.Tag = 0;
                        btnCliente.Enabled = false;

                    }
                    break;
                case "ckComprador":
                    if (ckComprador.Checked)
                    {
                        ckCliente.Checked = false;
                        btnCliente.Enabled = true;
                        btnCliente_Click(new object(), new EventArgs());
                    }
                    else
                    {
                        txtCgcCic.Text = "";
                        txtCliente.Text = "";
                        txtCgcCic.Tag = 0;
                        btnCliente.Enabled = false;
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Commits any pending check-box edit so dtMostraColunas reflects the last click, then
        /// reruns the search so all four tables match the current filters.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e)
        {
            dgColunas.EndEdit();
            bsColunas.EndEdit();
            btnFiltrar_Click(new object(), new EventArgs());
            if (dtPedido.Rows.Count > 0)
            {
                Oc_04_01 oc_04_01 = new Oc_04_01();

                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {
                    // SelectedValue is a dtPedido column name such as "fornecedor"; "grupo" copies
                    // the query's empty text.
                    dtPedido.Rows[i]["hora"] = dtPedido.Rows[i][cbAgrupar.SelectedValue.ToString()];
                }


                DataView dtFiltro = new DataView(dtMostraColunas);
                dtFiltro.RowFilter = "mostra = true";
                dtFiltro.Sort = "nome";
                // dtPedido has only campo1..campo7, so at most seven columns are used. If nine are
                // checked, the first seven by display name are taken.
                int cColunas = 7;
                int nColunas = dtFiltro.ToTable().Rows.Count;

                if (nColunas > cColunas)
                    nColunas = cColunas;

                for (int i = 0; i < dtPedido.Rows.Count; i++)
                {                 

                    dtPedido.Rows[i]["emissao"] = Convert.ToDateTime(dtPedido.Rows[i]["emissao"]).ToString("dd/MM/yyyy");
                    dtPedido.Rows[i]["entrega"] = Convert.ToDateTime(dtPedido.Rows[i]["entrega"]).ToString("dd/MM/yyyy");
                    for (int j = 0; j < nColunas; j++)
                    {

                        // First tries the value as a date (dd/MM/yyyy). If that throws, numeric
                        // text is written with two decimals and group separators; any other value
                        // is copied as it is.
                        try
                        {
                            
                                dtPedido.Rows[i]["campo" + (j + 1).ToString()] = Convert.ToDateTime(dtPedido.Rows[i][dtFiltro.ToTable().Rows[j]["original"].ToString()]).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            try
                            {
                                if (padrao.utilitarios.IsNumeric(dtPedido.Rows[i][dtFiltro.ToTable().Rows[j]["original"].ToString()].ToString()))
                                    dtPedido.Rows[i]["campo" + (j + 1).ToString()] = Convert.ToDouble(dtPedido.Rows[i][dtFiltro.ToTable().Rows[j]["original"].ToString()]).ToString("n2");
                                else
                                    dtPedido.Rows[i]["campo" + (j + 1).ToString()] = dtPedido.Rows[i][dtFiltro.ToTable().Rows[j]["original"].ToString()];
                            }
                            catch
                            {
                                dtPedido.Rows[i]["campo" + (j + 1).ToString()] = dtPedido.Rows[i][dtFiltro.ToTable().Rows[j]["original"].ToString()];
                            }
                        }

                    }
                }

                // Table names must match those defined in the report.
                oc_04_01.Database.Tables["pedido"].SetDataSource(dtPedido);
                oc_04_01.Database.Tables["pedido_item"].SetDataSource(dtPI);
                oc_04_01.Database.Tables["caixa_movimento"].SetDataSource(dtCx);
                oc_04_01.Database.Tables["nota"].SetDataSource(dtNotas);

                // False only when items are suppressed and neither financial data nor notes are
                // shown; every other combination of the three boxes gives true.
                bool mostra_cabeçalho_inferior = false;

                if (ckSuprimirItens.Checked && !ckFinanceiro.Checked && !ckNotas.Checked)
                    mostra_cabeçalho_inferior = false;
                else if (!(ckSuprimirItens.Checked && !ckFinanceiro.Checked) || ckNotas.Checked)
                    mostra_cabeçalho_inferior = true;

                // Grouped items always suppress the per-order item detail.
                bool suprimir = ckSuprimirItens.Checked;

                if (ckItensAgrup.Checked)
                    suprimir = true;

                oc_04_01.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(
                        Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                oc_04_01.DataDefinition.ParameterFields["suprimir_itens"].ApplyCurrentValues(
                       Mestre.classes.CrystalFuncoes.DefinirParametros(suprimir));
                // The "Mostrar" boxes are passed negated, so a checked ckFinanceiro or ckNotas
                // sends false; the same holds for itens_ped_agr.
                oc_04_01.DataDefinition.ParameterFields["financeiro"].ApplyCurrentValues(
                       Mestre.classes.CrystalFuncoes.DefinirParametros(!ckFinanceiro.Checked));
                oc_04_01.DataDefinition.ParameterFields["notas"].ApplyCurrentValues(
                       Mestre.classes.CrystalFuncoes.DefinirParametros(!ckNotas.Checked));
                oc_04_01.DataDefinition.ParameterFields["mostrar_cabecalho_inferior"].ApplyCurrentValues(
                       Mestre.classes.CrystalFuncoes.DefinirParametros(mostra_cabeçalho_inferior));
                oc_04_01.DataDefinition.ParameterFields["itens_ped_agr"].ApplyCurrentValues(
                        Mestre.classes.CrystalFuncoes.DefinirParametros(!ckItensAgrup.Checked));

                // Each campoN parameter gets the display name of the column copied into campoN
                // above.
                for (int i = 0; i < nColunas; i++)
                {
                    oc_04_01.DataDefinition.ParameterFields["campo" + (i + 1).ToString()].ApplyCurrentValues(
                        Mestre.classes.CrystalFuncoes.DefinirParametros(FiltraColunaMostra(dtFiltro.ToTable().Rows[i]["original"].ToString())));
                }

                // Blanks the unused parameters after the last checked column. With four checked,
                // campo5..campo7 are blanked; with seven or more, the loop does not run.
                for (int i = dtFiltro.ToTable().Rows.Count + 1; i <= 7; i++)
                {
                    oc_04_01.DataDefinition.ParameterFields["campo" + i.ToString()].ApplyCurrentValues(
                        Mestre.classes.CrystalFuncoes.DefinirParametros(""));
                }

                Mestre.classes.relatorios_crystal.AbreTela(oc_04_01);
            }
            else
                MessageBox.Show("Não há dados a serem exibidos!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog when a bound value
        /// cannot be displayed.
        /// </summary>
        private void grid31_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Saves the same keys the Shown handler reads. Sort and group are stored as indexes, so
        /// restoring them depends on the lookup rows being added in the same order. Any exception
        /// is swallowed so the form still closes.
        /// </summary>
        private void Oc_04_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                List<DictionaryEntry> dados = new List<DictionaryEntry>();
                dados.Add(new DictionaryEntry("ordem", cbOrdem.SelectedIndex));
                dados.Add(new DictionaryEntry("grupo", cbAgrupar.SelectedIndex));

                List<string> colunas = new List<string>();
                DataView dtFiltro = new DataView(dtMostraColunas);
                dtFiltro.RowFilter = "mostra = true";

                for (int i = 0; i < dtFiltro.ToTable().Rows.Count; i++)
                {
                    colunas.Add(dtFiltro.ToTable().Rows[i]["original"].ToString());
                }


                dados.Add(new DictionaryEntry("colunas", String.Join(";", colunas)));
                dados.Add(new DictionaryEntry("data", dataInicial.Value.Date.ToString() + ";" + dataFinal.Value.Date.ToString()));
                dados.Add(new DictionaryEntry("suprimir_itens", ckSuprimirItens.Checked));
                dados.Add(new DictionaryEntry("financeiro", ckFinanceiro.Checked));
                dados.Add(new DictionaryEntry("notas", ckNotas.Checked));
                config.SalvarCofig(dados);
            }
            catch 
            {
                
            }
            
        }

        /// <summary>
        /// Hides the number box and disables the amount box, then re-enables what the chosen mode
        /// needs. Order, note and quotation searches share txtPedido and only change its label.
        /// </summary>
        private void rbEntrada_Click(object sender, EventArgs e)
        {
            txtPedido.Visible = false;
            lblPedido.Visible = false;
            txtValorPedido.Enabled = false;
            switch ((sender as RadioButton).Name)
            {
                case "rbEntrada":
                    break;
                case "rbEntrega":
                    break;
                case "rbPedido":
                    txtPedido.Visible = true;
                    lblPedido.Visible = true;
                    lblPedido.Text = "Nº Pedido";
                    this.txtPedido.Focus();
                    this.txtPedido.SelectAll();
                    break;
                case "rbNota":
                    txtPedido.Visible = true;
                    lblPedido.Visible = true;
                    lblPedido.Text = "Nº Nota";
                    this.txtPedido.Focus();
                    this.txtPedido.SelectAll();
                    break;
                case "rbCotacao":
                    txtPedido.Visible = true;
                    lblPedido.Visible = true;
                    lblPedido.Text = "Nº Cotação";
                    this.txtPedido.Focus();
                    this.txtPedido.SelectAll();
                    break;
                case "rbValor":
                    txtValorPedido.Enabled = true;
                    this.txtValorPedido.Focus();
                    this.txtValorPedido.SelectAll();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared by the three option check boxes: Maroon when checked, RoyalBlue otherwise.
        /// </summary>
        private void ckSuprimirItens_CheckedChanged(object sender, EventArgs e)
        {
            (sender as CheckBox).ForeColor = (sender as CheckBox).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// CheckedChanged fires for both the button being checked and the one being unchecked in a
        /// group, so both colours update on each change.
        /// </summary>
        private void rbEntrada_CheckedChanged(object sender, EventArgs e)
        {
            (sender as RadioButton).ForeColor = (sender as RadioButton).Checked ? Color.Maroon : Color.RoyalBlue;
        }
    }
}
