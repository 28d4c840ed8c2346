/*
 * Produces a stock-movement report for one product or a selected set of products over a date
 * range, and opens it as Crystal Reports layout Et_05_01 or Et_05_02. On Shown it copies the
 * product, dates, filters and column choices from Et_05_00.et_05_00, hides that form, and loads
 * the product list and the group tree. For each product the report button runs the DI item query,
 * MontaListaPedidosDi, the movement and invoice queries, and then CalculaCustoMedio_Quantidade.
 * These steps share instance DataTables, so they must run in that order. Closing the form shows
 * Et_05_00 again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Meus_Controles;
using Mestre;
using Npgsql;
using padrao;
using DataGridView = System.Windows.Forms.DataGridView;

namespace estoque {
    public partial class Et_05_10 : Meus_Controles.Form_pai2 {
        /// <summary>
        /// Read only by txtCodigo_Validating, which looks up the typed product only while this is
        /// false.
        /// </summary>
        private bool Fechar = false;
        /// <summary>
        /// Tells gridbusca_DoubleClick what a pick in the search dialog does. When true, the pick
        /// fills txtCodigo and txt_descricao. When false, it adds a row to dt_lista.
        /// rb_selecionar_Click and btnPesquisa_Click set it.
        /// </summary>
        private bool um_produto = true;
        /// <summary>
        /// Company id, read once from settings when the form is built. Every query filters
        /// empresa_id by it, and it also chooses the report font size.
        /// </summary>
        private int Empresa_id = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Row position shared by CarregaGrupos and Buscar. Buscar builds its node text from
        /// dtEmpresaGrupo.Rows[indice], so it depends on CarregaGrupos' loop setting this field
        /// before each call.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Remembers which product list is bound: 1 all, 2 by group, 3 hand-made list, 0 none yet.
        /// rb_lista_Click uses it to skip rebuilding when the same mode is clicked again.
        /// </summary>
        private int indice_selecionado = 0;
        /// <summary>
        /// Every product of the company, loaded in Shown with an extra selecionado column. It is
        /// the data source for the all and group modes and the source that the supplier mode
        /// filters.
        /// </summary>
        DataTable dt_todos_estoque = new DataTable();
        /// <summary>
        /// Product list with codigo, nome and selecionado, used by both the hand-made list mode and
        /// the supplier mode.
        /// </summary>
        DataTable dt_lista = new DataTable();
        /// <summary>
        /// empresa_grupo rows read by CarregaGrupos to build tvGrupo.
        /// </summary>
        DataTable dtEmpresaGrupo = new DataTable();
        /// <summary>
        /// Products to report on in multi-product mode. It is rebuilt on every report click from
        /// the selected rows of the active list.
        /// </summary>
        DataTable dt_produtos_imprimir = new DataTable();
        DataTable dt_parametros = new DataTable();
        DataTable dt_unidades_medida = new DataTable();
        DataTable dt_cfops = new DataTable();
        /// <summary>
        /// pedido_item rows with uso 15 for the product being processed. Their observacao text
        /// holds comma-separated numbers that MontaListaPedidosDi parses.
        /// </summary>
        DataTable dtProdutos_di = new DataTable();

        /// <summary>
        /// The single chosen product; row 0 supplies its code and name. It is seeded from Et_05_00
        /// in Shown and replaced by txtCodigo_Validating.
        /// </summary>
        DataTable dt_produto_estoque = new DataTable();
        /// <summary>
        /// Movement rows of the product being processed. The report code assigns a fresh query
        /// result to it for each product, so its columns come from that query.
        /// </summary>
        DataTable dt_produto_movimentacao = new DataTable();
        /// <summary>
        /// pedido, nota and valor rows built by MontaListaPedidosDi. CalculaCustoMedio_Quantidade
        /// reads them to override the valor and nota of entry rows with uso 1.
        /// </summary>
        DataTable dt_notas_com_di = new DataTable();

        /// <summary>
        /// Only builds the controls. All data loading waits for Shown, which needs
        /// Et_05_00.et_05_00 to be set.
        /// </summary>
        public Et_05_10() {
            InitializeComponent();
        }

        /// <summary>
        /// Pairs the numbers listed in DI item observations with stock-updating orders. It gathers
        /// every integer in the observacao of each dtProdutos_di row into a comma list, queries
        /// matching caixa_movimento/pedido_item rows for the product, and then adds one output row
        /// per note, order and DI row. Each output row takes the unitario of the DI row that named
        /// the note. Example: observacao "120, 121,x" contributes 120 and 121; x fails TryParse and
        /// is dropped.
        /// </summary>
        private void MontaListaPedidosDi() {
            string lista = "";
            // The schema is created on the first call only; later calls reuse it.
            if (dt_notas_com_di.Columns.Count == 0) {
                dt_notas_com_di.Columns.Add("pedido", typeof(int));
                dt_notas_com_di.Columns.Add("nota", typeof(int));
                dt_notas_com_di.Columns.Add("valor", typeof(double));
            }
            for (int i = 0; i < dtProdutos_di.Rows.Count; i++) {
                // Splits on commas and trims each part, so spacing around the numbers does not
                // matter.
                foreach (string parte in dtProdutos_di.Rows[i]["observacao"].ToString().Split(',')) {
                    long numero;
                    if (long.TryParse(parte.Trim(), out numero))
                        lista = lista.Length == 0 ? numero.ToString() : lista + "," + numero.ToString();
                }
            }
            // The table is emptied first, so a product with no invoice numbers keeps no rows
            // from the previous product.
            dt_notas_com_di.Rows.Clear();
            // With no parsed numbers the query is skipped, since "nota in()" would be invalid SQL,
            // and the table stays empty.
            if (lista.Trim().Length > 0) {
                DataTable dtPesquisa = new DataTable();
                Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                // The query filters on the product code of the DI items being processed.
                dtPesquisa = cs.RetornaDataSet(" SELECT DISTINCT pi.atualizou_estoque,c.pedido,c.nota FROM caixa_movimento c,pedido_item pi " +
                                               " WHERE c.empresa_id=" + Empresa_id.ToString() + " AND c.uso =1 " +
                                               " AND c.nota in(" + lista + ") AND pi.empresa_id = c.empresa_id AND pi.uso =1 " +
                                               " AND pi.pedido = c.pedido " +
                                               " AND pi.codigo = '" + dtProdutos_di.Rows[0]["codigo"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
                dt_notas_com_di.Rows.Clear();
                for (int i = 0; i < dtProdutos_di.Rows.Count; i++) {
                    // The observation is split again so that each output row can carry the
                    // unitario of the DI row it came from.
                    string[] notas = dtProdutos_di.Rows[i]["observacao"].ToString().Split(',');
                    for (int b = 0; b < notas.Count(); b++) {
                        long nota_numero;
                        if (!long.TryParse(notas[b].ToString().Trim(), out nota_numero))
                            continue;
                        // Only query rows that still have atualizou_estoque true are matched,
                        // which the flag change below relies on.
                        DataRow[] dr = dtPesquisa.Select("nota=" + nota_numero.ToString() + " AND atualizou_estoque = true");
                        for (int a = 0; a < dr.Count(); a++) {
                            DataRow dw = dt_notas_com_di.NewRow();
                            dw["pedido"] = dr[a]["pedido"];
                            dw["nota"] = dr[a]["nota"];
                            // The price written here is the unitario of the DI item, not a value
                            // from the query.
                            dw["valor"] = dtProdutos_di.Rows[i]["unitario"];
                            dt_notas_com_di.Rows.Add(dw);
                            // Select returns rows of dtPesquisa itself, so setting the flag to
                            // false removes this row from later matches. If two DI rows name the
                            // same note, only the first gets that pedido/nota pairing.
                            dr[a]["atualizou_estoque"] = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs two passes over dt_produto_movimentacao, which must already be in emission, hour
        /// and record_id order, with nota, cfop, tipo_movimentacao and valor filled in by
        /// btnRelatorio_Click. The first pass labels or deletes production rows and zeroes the
        /// movement of rows that did not update stock. The second pass writes the running balance
        /// into qtde_atual and the weighted average cost into custo_medio.
        /// </summary>
        private void CalculaCustoMedio_Quantidade() {
            // Running balance. It starts at 0 on every call, and the rows span the product's whole
            // history because the date filter is applied only afterwards, so the balances shown
            // for the period include earlier movements.
            double ldQtde_atual = 0;
            double ldTotal = 0;
            double ldTotal_aux = 0;
            // Current average cost, carried from row to row. A value of 0 means none is set yet,
            // and the next qualifying entry then sets it directly from its own valor.
            double ldCusto_medio = 0;
            double ldCusto_medio_Aux = 0;

            // First pass: rows whose uso is neither 23 nor 27 only have quantidade_pedido zeroed
            // when they did not update stock.
            for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++) {
                // For uso 23 with abc 4 the row is deleted and the rest of the pass skips it,
                // since reading a Deleted row's current value throws
                // DeletedRowInaccessibleException.
                if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "23" && dt_produto_movimentacao.Rows[i]["abc"].ToString() == "4") {
                    dt_produto_movimentacao.Rows[i].Delete();
                    continue;
                }
                else if (!(bool)dt_produto_movimentacao.Rows[i]["atualizou_estoque"])
                    dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = 0;

                // Rows with uso 23 get a production label chosen by abc and teto, abc 1 gets the
                // ENTRADA label, and any other abc deletes the row. Example: uso 23, abc 2, teto
                // 11 gets the RETRABALHO 2 label.
                if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "23") {
                    if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "4" || dt_produto_movimentacao.Rows[i]["abc"].ToString() == "2") {
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "9")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ESTRUTURA";
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "10")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO RETRABALHO 1";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "11")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO RETRABALHO 2";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "12")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO SUCATA MONT";
                        else if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "13")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO SUCATA BR";
                    }
                    else if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "1")
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ENTRADA";
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else if (dt_produto_movimentacao.Rows[i]["uso"].ToString() == "27") {
                    // uso 27 follows the same scheme with fewer cases: abc 2 with teto 9, abc 1,
                    // or deletion.
                    if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "2") {
                        if (dt_produto_movimentacao.Rows[i]["teto"].ToString() == "9")
                            dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ESTRUTURA";
                    }
                    else if (dt_produto_movimentacao.Rows[i]["abc"].ToString() == "1")
                        dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ORDEM DE PRODUÇAO DE INDUSTRIALIZAÇÃO ENTRADA";
                    else
                        dt_produto_movimentacao.Rows[i].Delete();
                }
                else if (!(bool)dt_produto_movimentacao.Rows[i]["atualizou_estoque"])
                    dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = 0;
            }
            // Commits the edits and removes the rows marked Deleted from Rows. The second pass
            // therefore sees only the kept rows, with new indices, and Rows[i - 1] really is the
            // previous kept row.
            dt_produto_movimentacao.AcceptChanges();

            // Second pass. Each row's qtde_atual ends up holding the balance after that row, which
            // is what later rows read as Rows[i - 1]["qtde_atual"].
            for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++) {
                // Rows that did not move stock are labeled, for uso 1, by situacao and caixa. They
                // then take the running balance and average unchanged, so they show where they
                // fall without affecting the totals.
                if (!(bool)dt_produto_movimentacao.Rows[i]["atualizou_estoque"]) {
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["situacao"] == false) {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "ORÇAMENTO";
                    }
                    else if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["situacao"] && !(bool)dt_produto_movimentacao.Rows[i]["caixa"]) {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "PEDIDO FECHADO";
                    }
                    else if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["situacao"] && (bool)dt_produto_movimentacao.Rows[i]["caixa"]) {
                        dt_produto_movimentacao.Rows[i]["observacao"] = "FATURADO";
                    }

                    // Copying the current balance here also keeps Rows[i - 1] meaningful for the
                    // next stock-moving row.
                    dt_produto_movimentacao.Rows[i]["qtde_atual"] = ldQtde_atual;
                    dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                    continue;
                }

                // From here on, the rows did update stock: the balance moves and the average may
                // be recomputed according to uso.
                if ((bool)dt_produto_movimentacao.Rows[i]["atualizou_estoque"]) {
                    // For automatic adjustments the direction comes from the sign of
                    // quantidade_pedido: positive makes the row an entry, otherwise an exit.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && dt_produto_movimentacao.Rows[i]["observacao"].ToString().Contains("ACERTO AUTOMATICO")) {
                        dt_produto_movimentacao.Rows[i]["operacao"] = ((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] > 0 ? true : false);
                    }
                    // The query negates quantidade_pedido for exits except when uso is 5, so an
                    // outgoing uso 5 row arrives positive and is flipped here. Example: quantidade
                    // 3 gives quantidade_pedido -3.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && !(bool)dt_produto_movimentacao.Rows[i]["operacao"]) {
                        if ((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] > 0)
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = (double)dt_produto_movimentacao.Rows[i]["quantidade"] * -1;
                    }
                    else if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && (bool)dt_produto_movimentacao.Rows[i]["operacao"]) {
                        // Incoming uso 5 rows take their unit price from the frete column.
                        dt_produto_movimentacao.Rows[i]["unitario"] = dt_produto_movimentacao.Rows[i]["frete"];
                    }

                    #region calcula quantidade atual
                    // Exits subtract the absolute quantity: a stored quantidade of -4 is first
                    // made 4, and the balance then drops by 4.
                    if (!(bool)dt_produto_movimentacao.Rows[i]["operacao"]) {
                        if ((double)dt_produto_movimentacao.Rows[i]["quantidade"] < 0) {
                            dt_produto_movimentacao.Rows[i]["quantidade"] = Convert.ToDecimal(dt_produto_movimentacao.Rows[i]["quantidade"]) * -1;
                        }
                        ldQtde_atual = ldQtde_atual - (double)dt_produto_movimentacao.Rows[i]["quantidade"];
                    }
                    // Entries add quantidade to the balance.
                    if ((bool)dt_produto_movimentacao.Rows[i]["operacao"]) {
                        ldQtde_atual = ldQtde_atual + (double)dt_produto_movimentacao.Rows[i]["quantidade"];
                    }

                    // A zeroing adjustment shows as its movement the negative of the previous
                    // row's balance, and resets the balance to 0. Example: previous balance 7
                    // gives quantidade_pedido -7 and balance 0. On the first row Rows[i - 1]
                    // throws, the catch swallows it, and neither the column nor the balance
                    // changes.
                    if (dt_produto_movimentacao.Rows[i]["observacao"].ToString() == "ACERTO PARA ZERAR ESTOQUE") {
                        try {
                            dt_produto_movimentacao.Rows[i]["quantidade_pedido"] = (double)dt_produto_movimentacao.Rows[i - 1]["qtde_atual"] * -1;
                            ldQtde_atual = 0;
                        }
                        catch { }
                    }
                    // Stored before the cost step because the cost formulas divide by this row's
                    // new balance.
                    dt_produto_movimentacao.Rows[i]["qtde_atual"] = ldQtde_atual;
                    #endregion

                    // uso 2 and 7 always recompute the average, and the other uso values below
                    // each have their own rule. Rows[i - 1] gives the balance before this row,
                    // since rows that did not move stock copy the running balance too.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 2 || (int)dt_produto_movimentacao.Rows[i]["uso"] == 7) { //TOTAL | CUPOM
                        ldTotal = 0;
                        ldTotal_aux = 0;
                        // With no average yet, this row's valor, rounded to Et_05_00's value
                        // decimals, becomes the average.
                        if (ldCusto_medio == 0) {
                            ldCusto_medio_Aux = Math.Round((double)dt_produto_movimentacao.Rows[i]["valor"], Et_05_00.et_05_00.decimais_valor);
                            ldCusto_medio = Math.Round((double)dt_produto_movimentacao.Rows[i]["valor"], Et_05_00.et_05_00.decimais_valor);
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                        }
                        else {
                            // The earlier stock is valued at ldCusto_medio, the current average.
                            // Example: previous balance 10 at 5.00 = 50.00, plus 5 units at 8.00 =
                            // 40.00, over a new balance of 15 gives 6.00. A new balance of 0 gives
                            // a cost of 0.
                            ldTotal_aux = Math.Round((double)dt_produto_movimentacao.Rows[i - 1]["qtde_atual"] * ldCusto_medio, Et_05_00.et_05_00.decimais_valor);
                            ldTotal = Math.Round((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] *
                                      (double)dt_produto_movimentacao.Rows[i]["valor"], Et_05_00.et_05_00.decimais_valor);
                            ldCusto_medio = (double)dt_produto_movimentacao.Rows[i]["qtde_atual"] == 0 ? 0 : Math.Round((ldTotal_aux + ldTotal) / (double)dt_produto_movimentacao.Rows[i]["qtde_atual"], Et_05_00.et_05_00.decimais_valor);
                            ldCusto_medio_Aux = (double)dt_produto_movimentacao.Rows[i]["valor"];
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                        }
                    }

                    // For uso 1, entries may take their price and note from dt_notas_com_di and
                    // then update the average like purchases when cfo is below 4000 and the type
                    // is not a return. Every other uso 1 row keeps the average, except that it
                    // resets to 0 when the balance is zero or below.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 1) { //VENDA
                        if ((bool)dt_produto_movimentacao.Rows[i]["operacao"]) {
                            // Matches on the order number alone and uses the first row found. This
                            // is where the output of MontaListaPedidosDi changes valor and nota.
                            DataRow[] dr = dt_notas_com_di.Select("pedido =" + dt_produto_movimentacao.Rows[i]["pedido"]);
                            if (dr.Count() > 0) {
                                dt_produto_movimentacao.Rows[i]["valor"] = dr[0]["valor"];
                                dt_produto_movimentacao.Rows[i]["nota"] = dr[0]["nota"];
                            }
                            // cfo must hold numeric text, since int.Parse throws on anything else.
                            if (int.Parse(dt_produto_movimentacao.Rows[i]["cfo"].ToString().Trim()) < 4000) {
                                if (!dt_produto_movimentacao.Rows[i]["tipo_movimentacao"].ToString().Contains("DEVOLUCAO")) {
                                    // The first qualifying entry starts the average from its own
                                    // valor.
                                    if (ldCusto_medio == 0) {
                                        ldCusto_medio_Aux = (double)dt_produto_movimentacao.Rows[i]["valor"];
                                        ldCusto_medio = (double)dt_produto_movimentacao.Rows[i]["valor"];
                                    }
                                    else {
                                        ldTotal_aux = Math.Round((double)dt_produto_movimentacao.Rows[i - 1]["qtde_atual"] * ldCusto_medio, Et_05_00.et_05_00.decimais_valor);
                                        ldTotal = Math.Round((double)dt_produto_movimentacao.Rows[i]["quantidade_pedido"] *
                                                  (double)dt_produto_movimentacao.Rows[i]["valor"], Et_05_00.et_05_00.decimais_valor);
                                        ldCusto_medio = (double)dt_produto_movimentacao.Rows[i]["qtde_atual"] == 0 ? 0 : Math.Round((ldTotal_aux + ldTotal) / (double)dt_produto_movimentacao.Rows[i]["qtde_atual"], Et_05_00.et_05_00.decimais_valor);
                                        ldCusto_medio_Aux = (double)dt_produto_movimentacao.Rows[i]["valor"];
                                        dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                                    }
                                }
                            }
                            else {
                                // Entries with cfo 4000 or above keep the average, but it drops to
                                // 0 once the balance is zero or negative.
                                if ((double)dt_produto_movimentacao.Rows[i]["qtde_atual"] <= 0) ldCusto_medio = 0;
                                dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                            }
                        }
                        else { // VENDA DEVOLVIDA
                            // Exits apply the same reset: at a balance of 0 or less the average
                            // becomes 0. Otherwise it is unchanged.
                            if ((double)dt_produto_movimentacao.Rows[i]["qtde_atual"] <= 0) ldCusto_medio = 0;
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                        }
                    }
                    // uso 17 replaces the average with this row's valor outright, with no
                    // weighting. Example: average 6.00 and a row valor of 9.00 give 9.00.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 17) { //ENTRDAS PARA ESTOQUE
                        ldCusto_medio_Aux = (double)dt_produto_movimentacao.Rows[i]["valor"];
                        ldCusto_medio = (double)dt_produto_movimentacao.Rows[i]["valor"];
                        dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                    }
                    // uso 5 with desconto above 0 takes desconto as the new average. uso 3, and
                    // uso 5 without desconto, only record the current average.
                    if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 || (int)dt_produto_movimentacao.Rows[i]["uso"] == 3) {
                        if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5) {
                            if ((double)dt_produto_movimentacao.Rows[i]["desconto"] > 0) {
                                ldCusto_medio_Aux = (double)dt_produto_movimentacao.Rows[i]["desconto"];
                                ldCusto_medio = (double)dt_produto_movimentacao.Rows[i]["desconto"];
                                dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                            }
                            else dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;
                        }
                        else{
                            dt_produto_movimentacao.Rows[i]["custo_medio"] = ldCusto_medio;                            
                        }
                    }
                }
            }
        }

        #region eventos tempo de saida
        /// <summary>
        /// Runs once per form instance and performs the setup, which needs Et_05_00.et_05_00 to
        /// exist. The column definitions added here would be duplicated if this ran twice on the
        /// same instance.
        /// </summary>
        private void Et_05_10_Shown(object sender, EventArgs e) {
            // Et_05_00 stays hidden while this form is open and is made visible again in
            // Et_05_10_FormClosing.
            Et_05_00.et_05_00.Visible = false;

            // The static reference lets gridbusca_DoubleClick write into this instance's text
            // boxes.
            et_05_10 = this;
            // The product is copied only when Et_05_00 has one. Because the code matches,
            // txtCodigo_Validating later skips the database lookup for it.
            if (Et_05_00.et_05_00.dt_produto_estoque.Rows.Count > 0) {
                dt_produto_estoque.Merge(Et_05_00.et_05_00.dt_produto_estoque);
                txtCodigo.Text = dt_produto_estoque.Rows[0]["codigo"].ToString();
                txt_descricao.Text = dt_produto_estoque.Rows[0]["nome"].ToString();
                data_inicial.Value = Et_05_00.et_05_00.data_inicial.Value;
                data_final.Value = Et_05_00.et_05_00.data_final.Value;
            }
            // Copies the movement filter and the printed-column choices, so this form opens with
            // the settings of Et_05_00.
            rb_movimentacao.Checked = Et_05_00.et_05_00.rb_movimentacao.Checked;
            rb_sem_movimentacao.Checked = Et_05_00.et_05_00.rb_sem_movimentacao.Checked;
            rb_tudo.Checked = Et_05_00.et_05_00.rb_tudo.Checked;

            cklancamento.Checked = Et_05_00.et_05_00.cklancamento.Checked;
            ckhora.Checked = Et_05_00.et_05_00.ckhora.Checked;
            ckpedido.Checked = Et_05_00.et_05_00.ckpedido.Checked;
            ck_nota.Checked = Et_05_00.et_05_00.ck_nota.Checked;
            ckcliente_nome.Checked = Et_05_00.et_05_00.ckcliente_nome.Checked;
            ckquantidade_pedido.Checked = Et_05_00.et_05_00.ckquantidade_pedido.Checked;
            ckqtde_atual.Checked = Et_05_00.et_05_00.ckqtde_atual.Checked;
            ckvalor.Checked = Et_05_00.et_05_00.ckvalor.Checked;
            cktipo_movimentacao.Checked = Et_05_00.et_05_00.cktipo_movimentacao.Checked;
            ckcusto_medio.Checked = Et_05_00.et_05_00.ckcusto_medio.Checked;
            ckobservacao.Checked = Et_05_00.et_05_00.ckobservacao.Checked;

            // Called directly so that the copied movement filter gets its highlight colour without
            // a click.
            rb_movimentacao_Click(sender, e);
            // Builds the group tree now, so it is ready when the by-group mode is chosen.
            CarregaGrupos();
            // These columns must exist before rb_selecionar_Click binds dt_lista, and before
            // searches add rows to it.
            dt_lista.Columns.Add("codigo", typeof(string));
            dt_lista.Columns.Add("nome", typeof(string));
            dt_lista.Columns.Add("selecionado", typeof(bool));

            dt_produtos_imprimir.Columns.Add("codigo", typeof(string));
            dt_produtos_imprimir.Columns.Add("nome", typeof(string));
            dt_produtos_imprimir.Columns.Add("selecionado", typeof(bool));

            // Added before the merge so the product rows get a selecionado column. rb_lista_Click
            // sets every row back to true whenever the all or group mode is entered.
            dt_todos_estoque.Columns.Add("selecionado", typeof(bool)).DefaultValue = true;

            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();

            // Loads every product of the company ordered by code. codigo1 is used by the group
            // filter and id_fornecedor by the supplier filter.
            dt_todos_estoque.Merge(
                cs.RetornaDataSet("SELECT codigo,nome,codigo1, id_fornecedor FROM estoque " +
                                  "WHERE empresa_id =" + Empresa_id.ToString() + " " +
                                  "ORDER BY codigo").Tables[0]);

            // Applies the layout for the filter radio that is checked; the designer leaves
            // rb_por_produto checked.
            rb_selecionar_Click(sender, e);
        }
        #endregion

        #region eventos tipo do filtro
        /// <summary>
        /// Switches between the single-product panel (group_) and the selection panel
        /// (group_selecionar), resizing the client area: 773×488 for selection and 773×379 for one
        /// product.
        /// </summary>
        private void rb_selecionar_Click(object sender, EventArgs e) {
            if (rb_selecionar.Checked == true) {
                um_produto = false;
                ClientSize = new Size(773, 488); 
                rb_selecionar.ForeColor = Color.Maroon;
                rb_por_produto.ForeColor = Color.RoyalBlue;
                group_selecionar.Visible = true;
                group_.Visible = false;
                // Binds the grid for whichever list mode is checked. On the first call
                // indice_selecionado is 0, so that mode is always built.
                rb_lista_Click(sender, e);
            }
            else if (rb_por_produto.Checked == true) {
                um_produto = true;
                // The shorter height suits the single-product panel, which is smaller than the
                // hidden selection panel.
                ClientSize = new Size(773, 379);
                rb_selecionar.ForeColor = Color.RoyalBlue;
                rb_por_produto.ForeColor = Color.Maroon;
                group_selecionar.Visible = false;
                group_.Visible = true;
            }
        }
        #endregion

        #region eventos pesquisa de produtos
        /// <summary>
        /// Forces single-product mode and opens the search dialog modally. A pick there fills
        /// txtCodigo and txt_descricao through gridbusca_DoubleClick.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e) {

            um_produto = true;
            et_05_10 = this;
            txtCodigo.Focus();
            txtCodigo.SelectAll();

            // A new dialog is created on each click, so each one gets exactly one pair of handlers
            // attached below.
            re_05_00 = new padrao.Re_05_00(Name);

            // Enter and Escape in the dialog grid are handled by gridbusca_PreviewKeyDown.
            re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;

            re_05_00.ShowDialog();
        }

        /// <summary>
        /// Reads cell 0 of the dialog's current row as the product code and cell 1 as the name. In
        /// single mode it fills the fields and closes the dialog. In list mode it adds the product
        /// once and leaves the dialog open, so several products can be added.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e) {
            if (re_05_00.grid31.CurrentRow == null)
                return;
            if (um_produto) {
                // et_05_10 is this same instance, set just before the dialog opened.
                et_05_10.txtCodigo.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                et_05_10.txt_descricao.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();
                re_05_00.Close();
                txtCodigo.Focus();
                // The TAB moves focus out of txtCodigo, which raises txtCodigo_Validating and
                // loads the picked product.
                SendKeys.Send("{TAB}");
            }
            else if (!um_produto) {
                // A code already in dt_lista is ignored, so no duplicates appear.
                DataRow[] dr = dt_lista.Select("codigo='" + re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString() + "'");
                if (dr.Count() == 0) {
                    DataRow dw = dt_lista.NewRow();
                    dw["codigo"] = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
                    dw["nome"] = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();
                    dw["selecionado"] = true;
                    dt_lista.Rows.Add(dw);
                }
            }
        }

        /// <summary>
        /// Enter acts like a double-click on the current row; Escape closes the dialog.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());
            if (e.KeyCode == Keys.Escape) {
                re_05_00.Close();
            }
        }

        /// <summary>
        /// Loads the typed product into dt_procuct_estoque when the code differs from the one
        /// already loaded. Empty text does nothing. Validation is never cancelled: an unknown code
        /// shows a message, clears the box and puts focus back.
        /// </summary>
        private void txtCodigo_Validating(object sender, CancelEventArgs e) {
            bool ldProcesso = true;
            if (txtCodigo.Text.Length > 0) {
                if (!Fechar) {
                    // The previous movement and DI data are cleared before the same-code check, so
                    // they are discarded even when the code has not changed.
                    dt_produto_movimentacao.Clear();
                    dt_notas_com_di.Clear();
                    dtProdutos_di.Clear();
                    // Both sides are trimmed, so surrounding spaces do not force a new lookup.
                    if (dt_produto_estoque.Rows.Count > 0) {
                        if (dt_produto_estoque.Rows[0]["codigo"].ToString().Trim() == txtCodigo.Text.Trim())
                            ldProcesso = false;
                    }
                    if (ldProcesso) {
                        Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                        // Only active products of the company are found (situacao = true). The
                        // left join adds the group description when codigo1 matches a group
                        // number. Quotes in the code are doubled for the SQL literal.
                        DataTable dtProdutoPesquisa = cs.RetornaDataSet("SELECT eg.descricao, e.* FROM estoque e " +
                                                                        "LEFT JOIN empresa_grupo eg on eg.empresa_id = e.empresa_id " +
                                                                        " AND codigo1 = CAST(eg.numero as varchar) " +
                                                                        " WHERE e.empresa_id =" + Empresa_id.ToString() + " AND e.codigo = '" + txtCodigo.Text.Trim().Replace("'", "''") + "' AND e.situacao = true").Tables[0];
                        if (dtProdutoPesquisa.Rows.Count > 0) {
                            dt_produto_estoque.Clear();
                            dt_produto_estoque.Merge(dtProdutoPesquisa);
                            txt_descricao.Text = dt_produto_estoque.Rows[0]["nome"].ToString().Trim();
                        }
                        else {
                            // On a miss, dt_produto_estoque and txt_descricao are not changed
                            // here.
                            MessageBox.Show("Produto não encontrado !\n" +
                                            "Verifique se o código foi digitado corretamente !",
                                             "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtCodigo.Clear();
                            txtCodigo.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Close raises Et_05_10_FormClosing, which shows Et_05_00 again.
        /// </summary>
        private void lbl_fechar_Click(object sender, EventArgs e) {
            Close();
        }
        #endregion

        #region RADIO BUTTEN'S
        /// <summary>
        /// Binds the selection grid according to the list radio. The list, all and group modes
        /// rebuild only when indice_selecionado shows a different mode. The supplier mode runs on
        /// every click, opening its picker and rebuilding the list.
        /// </summary>
        private void rb_lista_Click(object sender, EventArgs e) {
           
            if (rb_lista.Checked) {
                // A repeated click on the list radio keeps the products already added.
                if (indice_selecionado != 3) {
                    dt_lista.Rows.Clear();
                    grid31.Location = new Point(11, 42);
                    grid31.Size = new Size(719, 176);
                    // Removes any codigo1 filter that group mode left on the shared binding source
                    // before dt_lista is bound.
                    produtos_listaBindingSource.RemoveFilter();
                    produtos_listaBindingSource.DataSource = dt_lista;
                    grid31.DataSource = produtos_listaBindingSource;
                    indice_selecionado = 3;

                    rb_lista.ForeColor = Color.Maroon;
                    rb_todos.ForeColor = Color.RoyalBlue;
                    rb_por_grupo.ForeColor = Color.RoyalBlue;
                    rb_por_fornecedor.ForeColor = Color.RoyalBlue;

                    btn_add_produto.Visible = true;
                    txtGrupo.Visible = false;
                    btn_carrega_produtos_grupo.Visible = false;
                    lbl_grupo.Visible = false;
                }
            }
            else if (rb_todos.Checked) {
                // Entering all mode marks every product selected again, dropping any earlier
                // unchecks.
                if (indice_selecionado != 1) {
                    indice_selecionado = 1;
                    for (int i = 0; i < dt_todos_estoque.Rows.Count; i++) {
                        dt_todos_estoque.Rows[i]["selecionado"] = true;
                    }
                    grid31.Location = new Point(11, 42);
                    grid31.Size = new Size(719, 176);
                    produtos_listaBindingSource.DataSource = dt_todos_estoque;
                    grid31.DataSource = produtos_listaBindingSource;
                    rb_por_grupo.ForeColor = Color.RoyalBlue;
                    rb_lista.ForeColor = Color.RoyalBlue;
                    rb_todos.ForeColor = Color.Maroon;
                    rb_por_fornecedor.ForeColor = Color.RoyalBlue;
                    
                    btn_add_produto.Visible = false;
                    txtGrupo.Visible = false;
                    btn_carrega_produtos_grupo.Visible = false;
                    lbl_grupo.Visible = false;
                }
            }
            else if (rb_por_grupo.Checked) {
                if (indice_selecionado != 2) {
                    // The grid stays unbound until a group is double-clicked in tvGrupo.
                    grid31.DataSource = "";
                    indice_selecionado = 2;

                    for (int i = 0; i < dt_todos_estoque.Rows.Count; i++) {
                        dt_todos_estoque.Rows[i]["selecionado"] = true;
                    }
                    // The grid is moved down and shortened to make room for txtGrupo and the tree
                    // button.
                    grid31.Location = new Point(11, 90);
                    grid31.Size = new Size(719, 127);
                    btn_add_produto.Visible = false;
                    txtGrupo.Visible = true;
                    btn_carrega_produtos_grupo.Visible = true;
                    lbl_grupo.Visible = true;
                    btn_carrega_produtos_grupo.BringToFront();
                    
                    rb_por_grupo.ForeColor = Color.Maroon;
                    rb_lista.ForeColor = Color.RoyalBlue;
                    rb_todos.ForeColor = Color.RoyalBlue;
                    rb_por_fornecedor.ForeColor = Color.RoyalBlue;
                    lbl_grupo.Text = "Clique na seta azul para visualizar os grupos!";
                }
            }
            else if (rb_por_fornecedor.Checked) { 
                // Opens the supplier picker modally. drRetorno's record_id is compared with each
                // product's id_fornecedor.
                padrao.Ge_63_00 ge_63_00 = new Ge_63_00(Name);
                ge_63_00.ShowDialog();
                // Stays 0 when the picker returns no row, so the list then holds products whose
                // id_fornecedor is 0.
                int id_cliente = 0;
                if (ge_63_00.drRetorno != null) {
                    id_cliente = (int)ge_63_00.drRetorno["record_id"];
                    lbl_grupo.Text = (string)ge_63_00.drRetorno["cgc_cic"] + " " + (string)ge_63_00.drRetorno["nome"];
                }                
                btn_add_produto.Visible = false;
                txtGrupo.Visible = false;
                btn_carrega_produtos_grupo.Visible = false;
                lbl_grupo.Visible = false;
                // The list is rebuilt from dt_todos_estoque on every click, with every match
                // selected.
                dt_lista.Rows.Clear();
                for (int i = 0; i < dt_todos_estoque.Rows.Count; i++) {
                    if (id_cliente == Convert.ToInt32(dt_todos_estoque.Rows[i]["id_fornecedor"])) {
                        DataRow dw = dt_lista.NewRow();
                        dw["codigo"] = dt_todos_estoque.Rows[i]["codigo"];
                        dw["nome"] = dt_todos_estoque.Rows[i]["nome"];
                        dw["selecionado"] = true;
                        dt_lista.Rows.Add(dw);
                    }
                }
                produtos_listaBindingSource.DataSource = dt_lista;
                grid31.DataSource = produtos_listaBindingSource;
                rb_lista.ForeColor = Color.RoyalBlue;
                rb_todos.ForeColor = Color.RoyalBlue;
                rb_por_grupo.ForeColor = Color.RoyalBlue;
                rb_por_fornecedor.ForeColor = Color.Maroon;
            }
        }
        #endregion

        #region filtro por colunas
        /// <summary>
        /// Restores Et_05_00, which Shown hid, and has it repaint its grid.
        /// </summary>
        private void Et_05_10_FormClosing(object sender, FormClosingEventArgs e) {
            Et_05_00.et_05_00.Visible = true;
            Et_05_00.et_05_00.pinta_grid();
        }
        #endregion

        #region eventos ordenação
        /// <summary>
        /// Sorts only the on-screen list through the binding source. The report's order comes
        /// separately from rb_ordem_codigo in btnRelatorio_Click.
        /// </summary>
        private void rb_ordem_descricao_Click(object sender, EventArgs e) {
            if (rb_ordem_descricao.Checked == true) {
                rb_ordem_descricao.ForeColor = Color.Maroon;
                rb_ordem_codigo.ForeColor = Color.RoyalBlue;
                // Any exception from setting Sort is ignored, so a source without the column
                // leaves the order unchanged.
                try {
                    produtos_listaBindingSource.Sort = "nome";
                }
                catch { }
            }
            else if (rb_ordem_codigo.Checked == true) {
                rb_ordem_codigo.ForeColor = Color.Maroon;
                rb_ordem_descricao.ForeColor = Color.RoyalBlue;
                try {
                    produtos_listaBindingSource.Sort = "codigo";
                }
                catch { }
            }
        }
        #endregion

        #region methodo pintar grid
        /// <summary>
        /// Only clicks in the check column recolour the rows.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == selecionado.Index) {
                pintaGrid();
            }
        }

        /// <summary>
        /// Colours each row by its check: white when selected, LightSalmon when not.
        /// </summary>
        private void pintaGrid() {

            // Committing the edit first makes the cell value reflect the click that was just made.
            // It also writes the value to the bound row, whose selecionado column
            // btnRelatorio_Click selects on.
            grid31.EndEdit();
            produtos_listaBindingSource.EndEdit();
            for (int x = 0; x < grid31.Rows.Count; x++) {
                if ((bool)grid31.Rows[x].Cells["selecionado"].Value) {
                    grid31.Rows[x].DefaultCellStyle.BackColor = Color.White;
                }
                else if (!(bool)grid31.Rows[x].Cells["selecionado"].Value) {
                    grid31.Rows[x].DefaultCellStyle.BackColor = Color.LightSalmon;
                }
            }
        }
        #endregion

        #region GRUPOS

        /// <summary>
        /// Builds tvGrupo from empresa_grupo. Row 0 of the sorted result becomes the red root, rows
        /// whose filho equals the root's record_id become its children, and deeper rows are
        /// attached by Buscar in repeated passes. Node Tag holds record_id and node Name holds
        /// numero, which the group filter later matches against codigo1.
        /// </summary>
        private void CarregaGrupos() {
            Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();

            Mestre.classes.sql_padrao1 sqlpadrao1 = new Mestre.classes.sql_padrao1();

            // Called before the read, so anything it inserts is included in the rows loaded below.
            sqlpadrao1.InsereGrupoZero();
            dtEmpresaGrupo.Rows.Clear();
            dtEmpresaGrupo.Merge(cs.RetornaDataSet("SELECT * FROM empresa_grupo WHERE " +
                "(empresa_id= " + Empresa_id.ToString() + ") " +
                "ORDER BY filho,  descricao, sequencia").Tables[0],
                    true, MissingSchemaAction.Add);

            tvGrupo.Nodes.Clear();
            nodeMestre = new TreeNode();
            nodeMestre.ForeColor = Color.Red;
            // Requires at least one group row; Rows[0] throws on an empty table.
            nodeMestre.Tag = dtEmpresaGrupo.Rows[0]["record_id"].ToString();
            nodeMestre.Name = dtEmpresaGrupo.Rows[0]["numero"].ToString();
            nodeMestre.NodeFont = new Font("Arial", 9, FontStyle.Bold);
            nodeMestre.Text = dtEmpresaGrupo.Rows[0]["sequencia"].ToString() + " - " + dtEmpresaGrupo.Rows[0]["descricao"].ToString();
            tvGrupo.Nodes.Add(nodeMestre);

            // Root record_id; a row whose filho equals this string is a direct child.
            string valor = dtEmpresaGrupo.Rows[0]["record_id"].ToString();
            for (int k = 0; k < dtEmpresaGrupo.Rows.Count; k++) {
                if (valor == dtEmpresaGrupo.Rows[k]["filho"].ToString()) {//eh filho
                    nodeItem = new TreeNode();
                    nodeItem.Name = dtEmpresaGrupo.Rows[k]["numero"].ToString();
                    nodeItem.Tag = dtEmpresaGrupo.Rows[k]["record_id"].ToString();
                    nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                    nodeItem.Text = dtEmpresaGrupo.Rows[k]["record_id"].ToString() + " - " + dtEmpresaGrupo.Rows[k]["descricao"].ToString();
                    nodeItem.ForeColor = Color.Navy;
                    tvGrupo.Nodes[nodeMestre.Index].Nodes.Add(nodeItem);
                }
            }
            indice = 0;

            // colocado stops a row from being added twice across passes. The passes end after one
            // that places nothing, so a row whose parent never appears in the tree is left out.
            bool[] colocado = new bool[dtEmpresaGrupo.Rows.Count];
            // Example: rows B (filho = C) and C (filho = a direct child A), with B listed first.
            // Pass 1 skips B because C is not in the tree yet, and places C. Pass 2 places B. Pass
            // 3 places nothing and ends the loop.
            for (bool mudou = true; mudou; ) {
                mudou = false;
                for (indice = 0; indice < dtEmpresaGrupo.Rows.Count; indice++) {
                    // A child whose parent row comes later in the sort order finds no parent node
                    // yet and waits for a later pass.
                    if (!colocado[indice] && dtEmpresaGrupo.Rows[indice]["filho"].ToString() != dtEmpresaGrupo.Rows[0]["record_id"].ToString() && padrao.Ge_53_00.ExisteTag(dtEmpresaGrupo.Rows[indice]["filho"].ToString(), tvGrupo.Nodes)) {
                        // Buscar takes the node text from Rows[indice], which is why indice is a
                        // field and not a local variable.
                        Buscar(dtEmpresaGrupo.Rows[indice]["filho"].ToString(), dtEmpresaGrupo.Rows[indice]["numero"].ToString(),
                                        dtEmpresaGrupo.Rows[indice]["record_id"].ToString(), tvGrupo.Nodes);//nodes
                        colocado[indice] = mudou = true;
                    }
                }
            }
            // Buscar expands the tree after every insert, so the tree is collapsed once at the
            // end.
            tvGrupo.CollapseAll();
        }

        /// <summary>
        /// Depth-first search of the whole tree for nodes whose Tag equals valorProcurado, adding a
        /// child under each match, so duplicate parent tags would each receive a copy. The child's
        /// Name is nome and its Tag is componente. Its text comes from dtEmpresaGrupo.Rows[indice].
        /// </summary>
        private void Buscar(string valorProcurado, string nome, string componente, TreeNodeCollection treeview) {
            int cont = 0;
            foreach (TreeNode nodo in treeview) {
                // Recurses into the children before testing this node. The add below changes
                // nodo's own collection, not the one this foreach is walking, and the recursion
                // into it has already finished.
                Buscar(valorProcurado, nome, componente, treeview[cont].Nodes);
                if (nodo.Tag.ToString() == valorProcurado) {
                    try {
                        nodeItem = new TreeNode();
                        nodeItem.Name = nome;
                        nodeItem.Tag = componente;
                        nodeItem.NodeFont = new Font("Arial", 9, FontStyle.Bold);
                        nodeItem.Text = dtEmpresaGrupo.Rows[indice]["record_id"].ToString() + " - " + dtEmpresaGrupo.Rows[indice]["descricao"].ToString();
                        nodeItem.ForeColor = Color.RoyalBlue;
                        // Any exception while creating or adding the node is swallowed, and the
                        // search goes on.
                        treeview[cont].Nodes.Add(nodeItem);
                    }
                    catch { }
                }
                cont++;
            }
            tvGrupo.ExpandAll();
        }
        #endregion

        #region eventos grupo
        /// <summary>
        /// Brings the tree in front of the grid so a group can be chosen.
        /// </summary>
        private void btn_carrega_produtos_grupo_Click(object sender, EventArgs e) {
            lbl_grupo.Text = "Selecione o grupo com dois cliques em cima do nome!";
            tvGrupo.Visible = true;
            tvGrupo.BringToFront();
        }

        /// <summary>
        /// A single click only shows the node text. The group used for filtering is set by the
        /// double-click.
        /// </summary>
        private void tvGrupo_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e) {
            txtGrupo.Text = e.Node.Text;
        }

        /// <summary>
        /// Choosing a group binds all products and filters them by codigo1. The same group number
        /// is kept in txtGrupo.Tag, which btnRelatorio_Click reads.
        /// </summary>
        private void tvGrupo_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e) {
            lbl_grupo.Text = "Clique na seta azul para visualizar os grupos!";
            txtGrupo.Text = e.Node.Text;
            // Until a group is chosen, Tag keeps the designer value "-1", and the report then
            // selects products with codigo1 '-1'.
            txtGrupo.Tag = e.Node.Name.ToString();
            produtos_listaBindingSource.DataSource = dt_todos_estoque;
            grid31.DataSource = produtos_listaBindingSource;
            // Example: a node named "12" gives the filter codigo1='12'.
            produtos_listaBindingSource.Filter = "codigo1='" + e.Node.Name.ToString() + "'";
            tvGrupo.Visible = false;
        }
        #endregion

        #region adiciona produtos em lista
        /// <summary>
        /// Opens the same search dialog as btnPesquisa_Click but leaves um_produto as
        /// rb_selecionar_Click set it (false), so picks are added to dt_lista.
        /// </summary>
        private void btn_add_produto_Click(object sender, EventArgs e) {
            et_05_10 = this;
            txtCodigo.Focus();
            txtCodigo.SelectAll();

            re_05_00 = new padrao.Re_05_00(Name);

            re_05_00.grid31.PreviewKeyDown += gridbusca_PreviewKeyDown;
            re_05_00.grid31.DoubleClick += gridbusca_DoubleClick;
            re_05_00.ShowDialog();
        }
        #endregion

        #region botao relatorio
        /// <summary>
        /// Builds the report data and opens it. In single-product mode it processes
        /// dt_produto_estoque row 0. Otherwise it gathers the selected products, processes each one
        /// and merges the results. Finally it filters the rows by date and movement status, sorts
        /// them and opens the chosen layout. Each product is processed as DI query,
        /// MontaListaPedidosDi, movement query, invoice matching, CalculaCustoMedio_Quantidade.
        /// </summary>
        private void btnRelatorio_Click(object sender, EventArgs e) {
            // Set to true when a precondition fails and a tooltip has been shown. The report step
            // at the end is then skipped.
            bool ldProcesso = false;
            if (rb_por_produto.Checked) {
                if (dt_produto_estoque.Rows.Count > 0) {
                    Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                    dtProdutos_di.Clear();
                    // Loads the product's pedido_item rows with uso 15, whose observations
                    // MontaListaPedidosDi reads.
                    dtProdutos_di = cs.RetornaDataSet("SELECT pi.pedido,pi.codigo,pi.unitario,pi.observacao FROM pedido_item pi " +
                                                        " WHERE pi.empresa_id = " + Empresa_id.ToString() + " AND pi.codigo ='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' AND pi.uso = 15").Tables[0];
                    // Must run before CalculaCustoMedio_Quantidade, which reads the
                    // dt_notas_com_di it fills.
                    MontaListaPedidosDi();
                    dt_produto_movimentacao.Clear();
                    // Loads every order item of the product, with no date limit, joined to its
                    // order, product, customer name and the uso description of tabelasitens 16.
                    // nota, cfop and tipo_movimentacao come back as constant placeholders to fill
                    // below. qtde_atual starts as quantidade and is overwritten later.
                    // quantidade_pedido is negated for exits except uso 5. The ORDER BY gives the
                    // time order the running totals depend on.
                    dt_produto_movimentacao = cs.RetornaDataSet("SELECT  p.situacao,p.caixa,p.n_os,p.venda_dia,p.emissao AS lancamento, pi.*, e.custo_mercadoria,d.nome AS cliente_nome," +
                                            "e.custo_medio,pi.quantidade AS qtde_atual ,e.abc, ti.descricao, " +
                                            "  CASE WHEN p.hora is null then '00:00' else p.hora END AS hora,  " +
                                            "  CASE WHEN p.uso >0 then 0 else 0 END AS nota,  " +
                                            "  CASE WHEN p.uso >0 then 0 else 0 END AS cfop,  " +
                                            "  CASE WHEN p.uso >0 then '' else '' END AS tipo_movimentacao,  " +
                                            "  CASE WHEN p.uso in (1,6,5) then pi.unitario else pi.unitario END AS valor, " +
                                            " CASE WHEN pi.operacao = false and pi.uso != 5 then -pi.quantidade else pi.quantidade END AS quantidade_pedido " +
                                    " FROM pedido_item pi, pedido p, estoque e, diversos d, tabelasitens ti" +
                                    " WHERE p.empresa_id = " + Empresa_id.ToString() +
                                    #region fatais
                                        " AND e.empresa_id = p.empresa_id  " +
                                        " AND pi.empresa_id = e.empresa_id  " +
                                        " AND pi.pedido = p.pedido  " +
                                        " AND p.uso = pi.uso " +
                                        " AND pi.codigo = e.codigo " +
                                        " AND e.codigo = '" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "'" +
                                        " AND d.record_id = p.cliente_id  " +
                                        " AND ti.tabela_id = 16 AND ti.item = pi.uso" +
                                    #endregion
                                   " ORDER by p.emissao,hora,pi.record_id").Tables[0];

                    // Invoice lines come from two queries merged into one table. The first takes
                    // lines with uso other than 7, joined on the note number. The second takes uso
                    // 7 lines joined on the coupon number.
                    if (dt_produto_movimentacao.Rows.Count > 0) {
                        DataTable dtNotas = cs.RetornaDataSet("SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade " +
                                                              " FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                                                              "  WHERE ca.empresa_id = " + Empresa_id.ToString() +
                                                              " AND pi.empresa_id = ca.empresa_id  " +
                                                              " AND pi.uso = ca.uso  " +
                                                              " AND pi.pedido= ca.pedido  " +
                                                              " AND pi.codigo ='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' " +
                                                              " AND ca.nota > 0 " +
                                                              " AND ni.empresa_id = ca.empresa_id " +
                                                              " AND ni.modelo_nota = ca.modelo_nota " +
                                                              " AND ni.nota = ca.nota " +
                                                              " AND ni.codigo = pi.codigo " +
                                                              " AND cfo.codigo = CAST(ni.cfo AS integer) " +
                                                              " AND ni.cfo > '' AND ni.uso <> 7").Tables[0];

                        //NFCE
                        dtNotas.Merge(cs.RetornaDataSet("SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade " +
                                                              " FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                                                              "  WHERE ca.empresa_id = " + Empresa_id.ToString() +
                                                              " AND pi.empresa_id = ca.empresa_id  " +
                                                              " AND pi.uso = ca.uso  " +
                                                              " AND pi.pedido= ca.pedido  " +
                                                              " AND pi.codigo ='" + dt_produto_estoque.Rows[0]["codigo"].ToString().Replace("'", "''") + "' " +
                                                              " AND ca.cupom > 0 " +
                                                              " AND ni.empresa_id = ca.empresa_id " +
                                                              " AND ni.modelo_nota = ca.modelo_nota " +
                                                              " AND ni.nota = ca.cupom " +
                                                              " AND ni.codigo = pi.codigo " +
                                                              " AND cfo.codigo = CAST(ni.cfo AS integer) " +
                                                              " AND ni.cfo > '' AND ni.uso = 7").Tables[0]);
                       // Fills each movement row from its invoice line, or gives it defaults when
                       // there is none.
                       for (int i = 0; i < dt_produto_movimentacao.Rows.Count; i++) {
                            // uso 7 rows are matched by order and uso only; other rows also need
                            // the same item. Example: "pedido=530 AND uso=1 AND item=2".
                            string filtro = (int)dt_produto_movimentacao.Rows[i]["uso"] == 7 ? "pedido=" + dt_produto_movimentacao.Rows[i]["pedido"] + " AND uso=" + dt_produto_movimentacao.Rows[i]["uso"] : "pedido=" + dt_produto_movimentacao.Rows[i]["pedido"] + " AND uso=" + dt_produto_movimentacao.Rows[i]["uso"] + " AND item="+dt_produto_movimentacao.Rows[i]["item"];
                            DataRow[] rows = dtNotas.Select(filtro);
                            
                            if (rows.Count() > 0) {
                                dt_produto_movimentacao.Rows[i]["nota"] = rows[0]["nota"];
                                dt_produto_movimentacao.Rows[i]["cfop"] = rows[0]["codigo_cfo"];
                                dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = rows[0]["descricao"];
                                // uso 1 entries take a net price: valor + despesa - pis - cofins,
                                // with pis and cofins as amounts. Example: 10.00 + 0.50 - 0.17 -
                                // 0.76 = 9.57.
                                if ((int)rows[0]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[i]["operacao"]) {
                                    dt_produto_movimentacao.Rows[i]["valor"] = Math.Round(((double)dt_produto_movimentacao.Rows[i]["valor"] +
                                                                                   (double)dt_produto_movimentacao.Rows[i]["despesa"] -
                                                                                   (double)rows[0]["pis"] -
                                                                                   (double)rows[0]["cofins"]),
                                                                                    Et_05_00.et_05_00.decimais_valor);
                                }
                                else if ((int)rows[0]["uso"] == 7) { //NFCE
                                    // uso 7 rows show the coupon number as their note.
                                    dt_produto_movimentacao.Rows[i]["nota"] = rows[0]["cupom"];
                                    try {
                                        // With venda_dia 0, pis and cofins are treated as
                                        // percentages of valor. Example: 20.00 with pis 1.65 and
                                        // cofins 7.6 gives 20.00 - (0.33 + 1.52) = 18.15.
                                        if ((short)dt_produto_movimentacao.Rows[i]["venda_dia"] == 0) {                                            
                                            dt_produto_movimentacao.Rows[i]["valor"] = Math.Round(((double)dt_produto_movimentacao.Rows[i]["valor"] -
                                                                           (((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["pis"] / 100) +
                                                                            ((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["cofins"] / 100))),
                                                                           Et_05_00.et_05_00.decimais_valor);
                                        }
                                        else {
                                            // Otherwise a positive peso replaces valor. Failing
                                            // that, valor + despesa × quantidade is used, the
                                            // product being taken first. Example: 5.00 + 0.20 × 3
                                            // = 5.60.
                                            if ((double)dt_produto_movimentacao.Rows[i]["peso"] > 0)
                                                dt_produto_movimentacao.Rows[i]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[i]["peso"],
                                                                                                       Et_05_00.et_05_00.decimais_valor);
                                            else
                                                dt_produto_movimentacao.Rows[i]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[i]["valor"] +
                                                                                            (double)dt_produto_movimentacao.Rows[i]["despesa"] *
                                                                                            (double)dt_produto_movimentacao.Rows[i]["quantidade"],
                                                                                                       Et_05_00.et_05_00.decimais_valor);
                                        }
                                    }
                                    catch {
                                        // Reached when a cast above throws, for example on a null
                                        // or differently typed value. Blank pis and cofins are set
                                        // to 0 in the invoice row, and the percentage formula is
                                        // applied.
                                        if (string.IsNullOrEmpty(rows[0]["pis"].ToString())) rows[0]["pis"] = 0;
                                        if (string.IsNullOrEmpty(rows[0]["cofins"].ToString())) rows[0]["cofins"] = 0;
                                        dt_produto_movimentacao.Rows[i]["valor"] = Math.Round(((double)dt_produto_movimentacao.Rows[i]["valor"] -
                                                                           (((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["pis"] / 100) +
                                                                            ((double)dt_produto_movimentacao.Rows[i]["valor"] * (double)rows[0]["cofins"] / 100))),
                                                                           Et_05_00.et_05_00.decimais_valor);
                                    }
                                }
                            }
                            else {
                                // Without an invoice line, uso 5 rows with tabela 5 or more get
                                // the alignment label. Every other row uses its uso description,
                                // and both keep note and cfop 0.
                                if ((int)dt_produto_movimentacao.Rows[i]["uso"] == 5 && (short)dt_produto_movimentacao.Rows[i]["tabela"] >= 5) {
                                    dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = "ALINHAMENTO MOV. COM ESTOQUE";
                                    dt_produto_movimentacao.Rows[i]["nota"] = 0;
                                    dt_produto_movimentacao.Rows[i]["cfop"] = 0;
                                }
                                else {
                                    dt_produto_movimentacao.Rows[i]["nota"] = 0;
                                    dt_produto_movimentacao.Rows[i]["cfop"] = 0;
                                    dt_produto_movimentacao.Rows[i]["tipo_movimentacao"] = dt_produto_movimentacao.Rows[i]["descricao"];
                                }
                            }
                        }
                        // Runs only when the product has movement rows.
                        CalculaCustoMedio_Quantidade();
                    }
                }
                else {
                    ldProcesso = true;
                    // The message appears next to pic_info and stays for 60 seconds.
                    toolTip1.ToolTipTitle = "SELECIONE UM PRODUTO";
                    toolTip1.Active = true;
                    toolTip1.Show("Selecione um produto!", pic_info, 0);
                    toolTip1.Show("Selecione um produto!", pic_info, 60000);
                }
            }
            else if (!rb_por_produto.Checked) {
                // Collects the computed rows of every product in the multi-product case.
                DataTable dtProdutosTodosMovimentacoes = new DataTable();
                // All mode reports every product still checked in the grid.
                if (rb_todos.Checked) {
                    if (dt_todos_estoque.Rows.Count > 0) {
                        // The selecionado values reflect the grid checks, because pintaGrid
                        // commits each edit to the bound row.
                        DataRow[] dr_todos = dt_todos_estoque.Select("selecionado = true");
                        dt_produtos_imprimir.Clear();
                        for (int i = 0; i < dr_todos.Count(); i++) {
                            // ImportRow keeps only columns that dt_produtos_imprimir has: codigo,
                            // nome and selecionado.
                            dt_produtos_imprimir.ImportRow(dr_todos[i]);
                        }
                        if (dt_produtos_imprimir.Rows.Count == 0) {
                            ldProcesso = true;
                            toolTip1.ToolTipTitle = "NENHUM PRODUTO SELECINADO!";
                            toolTip1.Active = true;
                            toolTip1.Show("Selecione ao menos um produto!", pic_info, 0);
                            toolTip1.Show("Selecione ao menos um produto!", pic_info, 60000);
                        }
                    }
                    else {
                        ldProcesso = true;
                        toolTip1.ToolTipTitle = "NENHUM PRODUTO SELECINADO!";
                        toolTip1.Active = true;
                        toolTip1.Show("Selecione ao menos um produto!", pic_info, 0);
                        toolTip1.Show("Selecione ao menos um produto!", pic_info, 60000);
                    }
                }
                // Group mode takes the checked products whose codigo1 equals the group number
                // stored in txtGrupo.Tag.
                if (rb_por_grupo.Checked) {
                    if (dt_todos_estoque.Rows.Count > 0) {
                        // The Tag value is placed in quotes because codigo1 is compared as text.
                        DataRow[] dr_todos = dt_todos_estoque.Select("selecionado = true and codigo1 =" +
                                            "'" + txtGrupo.Tag + "'");
                        dt_produtos_imprimir.Clear();
                        for (int i = 0; i < dr_todos.Count(); i++) {
                            dt_produtos_imprimir.ImportRow(dr_todos[i]);
                        }
                        if (dt_produtos_imprimir.Rows.Count == 0) {
                            ldProcesso = true;
                            toolTip1.ToolTipTitle = "NENHUM PRODUTO SELECINADO!";
                            toolTip1.Active = true;
                            toolTip1.Show("Selecione ao menos um produto!", pic_info, 0);
                            toolTip1.Show("Selecione ao menos um produto!", pic_info, 60000);
                        }
                    }
                    else {
                        ldProcesso = true;
                        toolTip1.ToolTipTitle = "NENHUM PRODUTO SELECINADO!";
                        toolTip1.Active = true;
                        toolTip1.Show("Selecione ao menos um produto!", pic_info, 0);
                        toolTip1.Show("Selecione ao menos um produto!", pic_info, 60000);
                    }
                }
                else if (rb_lista.Checked || rb_por_fornecedor.Checked) {
                    // List and supplier modes both read dt_lista. A list whose rows are all
                    // unchecked produces an empty selection without a tooltip here.
                    if (dt_lista.Rows.Count > 0) {
                        if (dt_lista.Rows.Count > 0) {
                            DataRow[] dr_todos = dt_lista.Select("selecionado = true");
                            dt_produtos_imprimir.Clear();
                            for (int i = 0; i < dr_todos.Count(); i++) {
                                dt_produtos_imprimir.ImportRow(dr_todos[i]);
                            }
                        }
                        else {
                            ldProcesso = true;
                            toolTip1.ToolTipTitle = "LISTA SEM PRODUTOS!";
                            toolTip1.Active = true;
                            toolTip1.Show("Insira ao menos um produto na lista!", pic_info, 0);
                            toolTip1.Show("Insira ao menos um produto na lista!", pic_info, 60000);
                        }
                    }
                    else {
                        ldProcesso = true;
                        toolTip1.ToolTipTitle = "LISTA SEM PRODUTOS!";
                        toolTip1.Active = true;
                        toolTip1.Show("Insira ao menos um produto na lista!", pic_info, 0);
                        toolTip1.Show("Insira ao menos um produto na lista!", pic_info, 60000);
                    }
                }
                // Each product repeats the single-product processing, including the shared
                // instance tables, so the steps must keep this order.
                if (!ldProcesso) {
                    for (int i = 0; i < dt_produtos_imprimir.Rows.Count; i++) {
                        dt_produto_movimentacao.Clear();

                        Mestre.classes.comandos_sql cs = new Mestre.classes.comandos_sql();
                        #region pedido itens di
                        dtProdutos_di.Clear();
                        dtProdutos_di = cs.RetornaDataSet("SELECT pi.pedido,pi.codigo,pi.unitario,pi.observacao FROM pedido_item pi " +
                                                          " WHERE pi.empresa_id = " + Empresa_id.ToString() +
                                                          " AND pi.codigo ='" + dt_produtos_imprimir.Rows[i]["codigo"].ToString().Replace("'", "''") + "' AND pi.uso = 15").Tables[0];
                        // dt_notas_com_di is rebuilt for each product, so one product's DI prices
                        // never apply to another.
                        MontaListaPedidosDi();
                        #endregion
                        dt_produto_movimentacao.Clear();
                        // Same query as the single-product branch, for the current product in the
                        // loop.
                        dt_produto_movimentacao = cs.RetornaDataSet("SELECT p.situacao,p.caixa, p.n_os,p.venda_dia,p.emissao as lancamento, pi.*, e.custo_mercadoria,d.nome AS cliente_nome," +
                                                                    "e.custo_medio,pi.quantidade AS qtde_atual ,e.abc, ti.descricao, " +
                                                                    "  CASE WHEN p.hora is null then '00:00' else p.hora END AS hora,  " +
                                                                    "  CASE WHEN p.uso >0 then 0 else 0 END AS nota,  " +
                                                                    "  CASE WHEN p.uso >0 then 0 else 0 END AS cfop,  " +
                                                                    "  CASE WHEN p.uso >0 then '' else '' END AS tipo_movimentacao,  " +
                                                                    "  CASE WHEN p.uso in (1,6,5) then pi.unitario else pi.unitario END AS valor, " +
                                                                    " CASE WHEN pi.operacao = false and pi.uso != 5 then -pi.quantidade else pi.quantidade END AS quantidade_pedido " +
                                                            " FROM pedido_item pi, pedido p, estoque e, diversos d, tabelasitens ti" +
                                                            " WHERE p.empresa_id = " + Empresa_id.ToString() +
                                                            #region fatais
                                                                " AND e.empresa_id = p.empresa_id  " +
                                                                " AND pi.empresa_id = e.empresa_id  " +
                                                                " AND pi.pedido = p.pedido  " +
                                                                " AND p.uso = pi.uso" +
                                                                " AND pi.codigo = e.codigo" +
                                                                " AND e.codigo = '" + dt_produtos_imprimir.Rows[i]["codigo"].ToString().Replace("'", "''") + "'" +
                                                                " AND d.record_id = p.cliente_id " +
                                                                " AND ti.tabela_id = 16 AND ti.item = pi.uso" +
                                                            #endregion
                                                       " ORDER by p.emissao,hora,pi.record_id").Tables[0];

                        // Invoice lookup and matching here follow the single-product branch
                        // exactly; a change to one should be repeated in the other.
                        if (dt_produto_movimentacao.Rows.Count > 0) {
                            #region notas
                            DataTable dtNotas = cs.RetornaDataSet("SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade " +
                                                                  " FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                                                                  "  WHERE ca.empresa_id = " + Empresa_id.ToString() +
                                                                  " AND pi.empresa_id = ca.empresa_id  " +
                                                                  " AND pi.uso = ca.uso  " +
                                                                  " AND pi.pedido= ca.pedido  " +
                                                                  " AND pi.codigo ='" + dt_produtos_imprimir.Rows[i]["codigo"].ToString().Replace("'", "''") + "' " +
                                                                  " AND ca.nota > 0 " +
                                                                  " AND ni.empresa_id = ca.empresa_id " +
                                                                  " AND ni.modelo_nota = ca.modelo_nota " +
                                                                  " AND ni.nota = ca.nota " +
                                                                  " AND ni.codigo = pi.codigo " +
                                                                  " AND cfo.codigo = CAST(ni.cfo AS integer) " +
                                                                  " AND ni.cfo > '' AND ni.uso <> 7 ").Tables[0];

                            //NFCE
                            dtNotas.Merge(cs.RetornaDataSet("SELECT DISTINCT ca.cupom,ca.caixa_id,ca.nota,ca.pedido,ca.uso,pi.despesa,pi.pis,pi.cofins,cfo.codigo AS codigo_cfo,cfo.descricao,ni.item,ni.qtd_estocagem,ni.unitario,ni.quantidade " +
                                                                  " FROM caixa_movimento ca,pedido_item pi,nota_item ni,cfo " +
                                                                  "  WHERE ca.empresa_id = " + Empresa_id.ToString() +
                                                                  " AND pi.empresa_id = ca.empresa_id  " +
                                                                  " AND pi.uso = ca.uso  " +
                                                                  " AND pi.pedido= ca.pedido  " +
                                                                  " AND pi.codigo ='" + dt_produtos_imprimir.Rows[i]["codigo"].ToString().Replace("'", "''") + "' " +
                                                                  " AND ca.cupom > 0 " +
                                                                  " AND ni.empresa_id = ca.empresa_id " +
                                                                  " AND ni.modelo_nota = ca.modelo_nota " +
                                                                  " AND ni.nota = ca.cupom " +
                                                                  " AND ni.codigo = pi.codigo " +
                                                                  " AND cfo.codigo = CAST(ni.cfo AS integer) " +
                                                                  " AND ni.cfo > '' AND ni.uso = 7").Tables[0]);
                            #endregion

                            // Same row-by-row invoice matching as in the single-product branch.
                            for (int a = 0; a < dt_produto_movimentacao.Rows.Count; a++) {
                                #region nota
                                string filtro = (int)dt_produto_movimentacao.Rows[a]["uso"] == 7 ? "pedido=" + dt_produto_movimentacao.Rows[a]["pedido"] + " AND uso=" + dt_produto_movimentacao.Rows[a]["uso"] : "pedido=" + dt_produto_movimentacao.Rows[a]["pedido"] + " AND uso=" + dt_produto_movimentacao.Rows[a]["uso"] + " AND item="+dt_produto_movimentacao.Rows[a]["item"];
                                DataRow[] rows = dtNotas.Select(filtro);
                                if (rows.Count() > 0) {
                                    dt_produto_movimentacao.Rows[a]["nota"] = rows[0]["nota"];
                                    dt_produto_movimentacao.Rows[a]["cfop"] = rows[0]["codigo_cfo"];
                                    dt_produto_movimentacao.Rows[a]["tipo_movimentacao"] = rows[0]["descricao"];
                                    if ((int)rows[0]["uso"] == 1 && (bool)dt_produto_movimentacao.Rows[a]["operacao"]) {
                                        dt_produto_movimentacao.Rows[a]["valor"] = Math.Round(((double)dt_produto_movimentacao.Rows[a]["valor"] +
                                                                                       (double)dt_produto_movimentacao.Rows[a]["despesa"] -
                                                                                       (double)rows[0]["pis"] -
                                                                                       (double)rows[0]["cofins"]),
                                                                                       Et_05_00.et_05_00.decimais_valor);
                                    }
                                    else if ((int)rows[0]["uso"] == 7) { //NFCE
                                        dt_produto_movimentacao.Rows[a]["nota"] = rows[0]["cupom"];
                                        try {
                                            if ((short)dt_produto_movimentacao.Rows[a]["venda_dia"] == 0) {                                                
                                                dt_produto_movimentacao.Rows[a]["valor"] = Math.Round(((double)dt_produto_movimentacao.Rows[a]["valor"] -
                                                                               (((double)dt_produto_movimentacao.Rows[a]["valor"] * (double)rows[0]["pis"] / 100) +
                                                                                ((double)dt_produto_movimentacao.Rows[a]["valor"] * (double)rows[0]["cofins"] / 100))),
                                                                               Et_05_00.et_05_00.decimais_valor);
                                            }
                                            else {
                                                if ((double)dt_produto_movimentacao.Rows[a]["peso"] > 0)
                                                    dt_produto_movimentacao.Rows[a]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[a]["peso"],
                                                                                                   Et_05_00.et_05_00.decimais_valor);
                                                else
                                                    dt_produto_movimentacao.Rows[a]["valor"] = Math.Round((double)dt_produto_movimentacao.Rows[a]["valor"] +
                                                                                                (double)dt_produto_movimentacao.Rows[a]["despesa"] *
                                                                                                (double)dt_produto_movimentacao.Rows[a]["quantidade"],
                                                                                                Et_05_00.et_05_00.decimais_valor);
                                            }
                                        }
                                        catch {
                                            if (string.IsNullOrEmpty(rows[0]["pis"].ToString())) rows[0]["pis"] = 0;
                                            if (string.IsNullOrEmpty(rows[0]["cofins"].ToString())) rows[0]["cofins"] = 0;
                                            dt_produto_movimentacao.Rows[a]["valor"] = Math.Round(((double)dt_produto_movimentacao.Rows[a]["valor"] -
                                                                               (((double)dt_produto_movimentacao.Rows[a]["valor"] * (double)rows[0]["pis"] / 100) +
                                                                                ((double)dt_produto_movimentacao.Rows[a]["valor"] * (double)rows[0]["cofins"] / 100))),
                                                                               Et_05_00.et_05_00.decimais_valor);
                                        }
                                    }
                                }
                                else {
                                    if ((int)dt_produto_movimentacao.Rows[a]["uso"] == 5 && (short)dt_produto_movimentacao.Rows[a]["tabela"] >= 5) {
                                        dt_produto_movimentacao.Rows[a]["tipo_movimentacao"] = "ALINHAMENTO MOV. COM ESTOQUE";
                                        dt_produto_movimentacao.Rows[a]["nota"] = 0;
                                        dt_produto_movimentacao.Rows[a]["cfop"] = 0;
                                    }
                                    else {
                                        dt_produto_movimentacao.Rows[a]["nota"] = 0;
                                        dt_produto_movimentacao.Rows[a]["cfop"] = 0;
                                        dt_produto_movimentacao.Rows[a]["tipo_movimentacao"] = dt_produto_movimentacao.Rows[a]["descricao"];                                        
                                    }
                                }
                                #endregion
                            }
                            // Called once per product, so the balance and average restart at 0 for
                            // each product.
                            CalculaCustoMedio_Quantidade();
                            // The tables have no primary key, so Merge appends each product's rows
                            // after the previous ones.
                            dtProdutosTodosMovimentacoes.Merge(dt_produto_movimentacao);
                        }
                    }
                    // The combined rows replace the last product's table, so the report step below
                    // reads dt_produto_movimentacao in both modes.
                    dt_produto_movimentacao.Clear();
                    dt_produto_movimentacao.Merge(dtProdutosTodosMovimentacoes);
                }
            }
            // Shared by both modes: filters, sorts and opens the report only when no precondition
            // failed.
            if (!ldProcesso) {
                DataTable dtMov = new DataTable();
                // Sort prefix chosen by the Order radio, placed before lancamento, hora and
                // record_id.
                string agrupar = (rb_ordem_codigo.Checked) ? " codigo," : " produto,";
                string movimentacao = "";
                string tipo_relatorio = "";
                // Movement filter: only stock-updating rows, only rows that did not update stock,
                // or everything.
                if (rb_movimentacao.Checked) {
                    movimentacao = " AND atualizou_estoque = true";
                    tipo_relatorio = "VISUALIZANDO APENAS MOVIMENTAÇÕES NO ESTOQUE";
                }
                else if (rb_sem_movimentacao.Checked) {
                    movimentacao = " AND atualizou_estoque = false";
                    tipo_relatorio = "VISUALIZANDO APENAS SEM MOVIMENTAÇÕES NO ESTOQUE";
                }
                else if (rb_tudo.Checked) {
                    movimentacao = "";
                    tipo_relatorio = "VISUALIZANDO TUDO (pedido sem movimentação é representado com a quantidade = 0)";
                }
                // Filtering goes through the table's DefaultView, so the rows outside the period
                // still take part in the running totals computed earlier.
                DataView itens = dt_produto_movimentacao.DefaultView;

                // The period runs from midnight of the start day to one second before midnight
                // after the end day, which is 23:59:59 of the end day.
                itens.RowFilter = " lancamento >= '" + data_inicial.Value.Date + "' AND lancamento <='" + data_final.Value.Date.AddDays(1).AddSeconds(-1) + "'" + movimentacao;
                // The selected sort column comes first, then time order within it.
                itens.Sort = agrupar + "lancamento,hora,record_id ";
                // ToTable copies only the filtered rows, in sorted order, so dtMov is what the
                // report receives.
                dtMov.Merge(itens.ToTable());
                // Font size parameter: 5 for company 14376, 7 for all others.
                int fonte = Empresa_id == 14376 ? 5 : 7;
                if (dtMov.Rows.Count > 0) {
                    // The landscape layout also gets the custo_medio and observacao flags. The
                    // portrait layout receives every other parameter but not these two.
                    if (radioPaisagem.Checked) {
                        Et_05_01 crystal = new Et_05_01();
                        // Both layouts read their rows from a table named pedido_item.
                        crystal.Database.Tables["pedido_item"].SetDataSource(dtMov);
                        crystal.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                        crystal.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(data_inicial.Value.Date));
                        crystal.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(data_final.Value.Date));
                        crystal.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                        crystal.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ck_nota.Checked));
                        crystal.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckpedido.Checked));
                        crystal.DataDefinition.ParameterFields["lancamento"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(cklancamento.Checked));
                        crystal.DataDefinition.ParameterFields["cliente_nome"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckcliente_nome.Checked));
                        crystal.DataDefinition.ParameterFields["quantidade_pedido"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckquantidade_pedido.Checked));
                        crystal.DataDefinition.ParameterFields["qtde_atual"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckqtde_atual.Checked));
                        crystal.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckvalor.Checked));
                        crystal.DataDefinition.ParameterFields["tipo_movimentacao"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(cktipo_movimentacao.Checked));
                        crystal.DataDefinition.ParameterFields["custo_medio"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckcusto_medio.Checked));
                        crystal.DataDefinition.ParameterFields["observacao"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckobservacao.Checked));
                        crystal.DataDefinition.ParameterFields["hora"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckhora.Checked));
                        crystal.DataDefinition.ParameterFields["decimal_qtde"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Et_05_00.et_05_00.decimais_qtde));
                        crystal.DataDefinition.ParameterFields["decimal_valor"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Et_05_00.et_05_00.decimais_valor));
                        crystal.DataDefinition.ParameterFields["tipo_relat"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(tipo_relatorio));
                        crystal.DataDefinition.ParameterFields["tamanho_fonte"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(fonte));
                        Mestre.classes.relatorios_crystal.AbreTela(crystal);
                    }
                    else if (radioRetrato.Checked) {
                        // Portrait layout, filled with the same data and the same parameters apart
                        // from the two above.
                        Et_05_02 Et_05_02 = new Et_05_02();
                        Et_05_02.Database.Tables["pedido_item"].SetDataSource(dtMov);
                        Et_05_02.DataDefinition.ParameterFields["empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                        Et_05_02.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(data_inicial.Value.Date));
                        Et_05_02.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(data_final.Value.Date));
                        Et_05_02.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                        Et_05_02.DataDefinition.ParameterFields["nota"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ck_nota.Checked));
                        Et_05_02.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckpedido.Checked));
                        Et_05_02.DataDefinition.ParameterFields["lancamento"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(cklancamento.Checked));
                        Et_05_02.DataDefinition.ParameterFields["cliente_nome"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckcliente_nome.Checked));
                        Et_05_02.DataDefinition.ParameterFields["quantidade_pedido"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckquantidade_pedido.Checked));
                        Et_05_02.DataDefinition.ParameterFields["qtde_atual"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckqtde_atual.Checked));
                        Et_05_02.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckvalor.Checked));
                        Et_05_02.DataDefinition.ParameterFields["tipo_movimentacao"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(cktipo_movimentacao.Checked));
                        Et_05_02.DataDefinition.ParameterFields["hora"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(ckhora.Checked));
                        Et_05_02.DataDefinition.ParameterFields["decimal_qtde"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Et_05_00.et_05_00.decimais_qtde));
                        Et_05_02.DataDefinition.ParameterFields["decimal_valor"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Et_05_00.et_05_00.decimais_valor));
                        Et_05_02.DataDefinition.ParameterFields["tipo_relat"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(tipo_relatorio));
                        Et_05_02.DataDefinition.ParameterFields["tamanho_fonte"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(fonte));
                        Mestre.classes.relatorios_crystal.AbreTela(Et_05_02);
                    }
                }
                else {
                    // Shown when nothing remains after the date and movement filters.
                    toolTip1.ToolTipTitle = "PERÍODO SEM MOVIMENTAÇÃO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Produto(s) sem movimentação no período selecionado!", pic_info, 0);
                    toolTip1.Show("Produto(s) sem movimentação no período selecionado!", pic_info, 60000);
                }
            }
        }
        #endregion

        private void Et_05_10_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Closes the column panel and restores the header bar and the main panel.
        /// </summary>
        private void label15_Click(object sender, EventArgs e) {
            painelGradiente_Controles.Visible = true;
            panelColunas.Visible = false;
            panel_form.Visible = true;
        }

        /// <summary>
        /// Shows the column panel in place of the main panel and hides the header bar until label15
        /// is clicked.
        /// </summary>
        private void btn_colunas_Click(object sender, EventArgs e) {
            painelGradiente_Controles.Visible = false;
            panelColunas.Visible = true;
            panel_form.Visible = false;
        }

        #region eventos retrato/paisagem
        /// <summary>
        /// Shared by both orientation radios: the label of the checked orientation turns Maroon and
        /// the other RoyalBlue.
        /// </summary>
        private void radioPaisagem_Click(object sender, EventArgs e) {
            if (radioPaisagem.Checked) {
                lbl_paisagem.ForeColor = Color.Maroon;
                lbl_retrato.ForeColor = Color.RoyalBlue;
            }
            else if (radioRetrato.Checked) {
                lbl_paisagem.ForeColor = Color.RoyalBlue;
                lbl_retrato.ForeColor = Color.Maroon;
            }
        }

        /// <summary>
        /// The picture and the label both select portrait and recolour the labels, since setting
        /// Checked in code does not run the Click handler.
        /// </summary>
        private void pic_retrato_Click(object sender, EventArgs e) {
            radioRetrato.Checked = true;
            radioPaisagem_Click(sender, e);
        }

        private void pic_paisagem_Click(object sender, EventArgs e) {
            radioPaisagem.Checked = true;
            radioPaisagem_Click(sender, e);
        }
        #endregion

        #region eventos filtros por movimentação
        private void ck_movimentacao_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shared by the three movement radios and called from Shown. All three are reset to
        /// RoyalBlue, and then the checked one is made Maroon.
        /// </summary>
        private void rb_movimentacao_Click(object sender, EventArgs e) {
            rb_movimentacao.ForeColor = Color.RoyalBlue;
            rb_sem_movimentacao.ForeColor = Color.RoyalBlue;
            rb_tudo.ForeColor = Color.RoyalBlue;
            if (rb_movimentacao.Checked)
                rb_movimentacao.ForeColor = Color.Maroon;
            if (rb_sem_movimentacao.Checked)
                rb_sem_movimentacao.ForeColor = Color.Maroon;
            if (rb_tudo.Checked)
                rb_tudo.ForeColor = Color.Maroon;
        }
        #endregion

        private void group_por_produto_Paint(object sender, PaintEventArgs e) {

        }

    }
}
