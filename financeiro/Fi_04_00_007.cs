/*
 * Loads the rows shown in grid_estorno in one of two modes chosen by the `baixas` field. When it
 * is true, the search lists settled entries tied to titles. When it is false, it lists titles with
 * no settlements (`t.baixas = 0`). Each mode builds its SQL by joining a fixed query with optional
 * clauses for a date range, the listed holders and `Verifica_monta_filtros()`, and fills
 * `dt_baixas`. It then fixes empty or sentinel values, binds the table and colours the grid. The
 * radio handler clears `dt_baixas` when the receipt/payment choice changes, so stale rows are not
 * kept, and the reverse button hands off to `Estornar()`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Meus_Controles;

namespace financeiro
{
    public partial class Fi_04_00 : Form_pai2
    {
        /// <summary>
        /// Resets the reverse button and the two labels before each search, whatever mode runs. Any
        /// date, holder or filter clause that is left empty adds nothing to the WHERE text, so that
        /// condition is dropped.
        /// </summary>
        public void btn_pesquisar_Click(object sender, EventArgs e) {
            String texto_pesquisa = "";
            // This bool is later joined straight into the SQL, where it becomes the literal True
            // or False that is compared with `t.posicao`.
            Boolean recebimentos = rb_recebimento.Checked ? true : false;
            btn_estornar.Enabled = true;
            lbl_centro_custo.Text = "0";
            lbl_bx_parcial.Text = "0";
            if (baixas == true) {
                
                // The settled-entry search runs only when the radio's caption is "Recebimentos".
                // It tests the caption, not whether the button is checked, so with any other
                // caption this mode loads nothing and shows no tooltip.
                if (rb_recebimento.Text == "Recebimentos") {
                    String recebimento = "";
                    String titular = "";
                    // Date and holder clauses are built only when the period or holder option is
                    // checked. The date range is also skipped when `rb_filtros` is checked,
                    // leaving `Verifica_monta_filtros()` to narrow the rows.
                    if (rb_periodo.Checked == true || rb_titular.Checked == true) {
                        if (rb_filtros.Checked == false) {
                            if (rb_data_baixa.Checked == true) {
                                // Each date option points the same BETWEEN range at a different
                                // column: `c.data` here, `c6.data` for the entry date and
                                // `t.vencimento` for the due date. The two picker values go in as
                                // text between quotes.
                                recebimento = " AND c.data BETWEEN '" + data1.Value.ToString() + "' AND '" + data2.Value.ToString() + "'";
                            }
                            if (rb_data_lanc.Checked == true) {
                                recebimento = " AND c6.data BETWEEN '" + data1.Value.ToString() + "' AND '" + data2.Value.ToString() + "'";
                            }
                            if (rb_data_venc.Checked == true) {
                                recebimento = " AND t.vencimento BETWEEN '" + data1.Value.ToString() + "' AND '" + data2.Value.ToString() + "'";
                            }
                        }

                        if (rb_titular.Checked == true) {
                            // Joins every `record_id` in `dt_lista_titular` into a comma list for
                            // an IN clause. For example, ids 4, 9 and 12 give "4,9,12", so the
                            // clause becomes `c.diversos_id in (4,9,12)`.
                            for (int i = 0; i < dt_lista_titular.Rows.Count; i++) {
                                texto_pesquisa = texto_pesquisa.Length == 0 ? dt_lista_titular.Rows[i]["record_id"].ToString() : texto_pesquisa + "," +
                                    dt_lista_titular.Rows[i]["record_id"].ToString();
                            }

                            // An empty holder list would make the clause `in ()`, so the clause is
                            // added only when at least one id was collected.
                            if (texto_pesquisa.Length > 0) {
                                titular = " AND c.diversos_id in (" + texto_pesquisa + ")";
                            }
                        }
                    }

                    string filtros = Verifica_monta_filtros();

                    comandos_sql cs = new comandos_sql();

                    // Empties the current table, which may still be bound to the grid, before the
                    // variable is pointed at the new query result.
                    dt_baixas.Clear();
                    // Joins the settled entry `c` to its title and to the opposite-side entry
                    // `c4`, which must share `nrocomum` and `historico_id` and have `contra =
                    // true`. Left joins to `c2` and `c3` bring in the entries with `historico_id`
                    // 10 and 11 under the same `nrocomum` as `juro` and `desconto`. The CASE
                    // expressions that return the same value on both branches only create the
                    // working columns (`total`, `valor_baixado`, `selecionado` and others) that
                    // the loop below fills.
                    dt_baixas = cs.RetornaDataSet(
                        "SELECT DISTINCT   " +
                        "CASE WHEN c.valor > 0 THEN 0 ELSE 0 END AS diversos_id,   " +
                        "CASE WHEN c.valor <> 0.00 THEN 0.00 ELSE 0.00 END AS total,   " +
                        "CASE WHEN c.valor <> 0.00 THEN 0 ELSE 0.00 END AS valor_baixado,    " +
                        "CASE WHEN c.valor <> 0.00 THEN 0 ELSE 0.00 END AS juro_demonstrativo,    " +
                        "CASE WHEN c.valor <> 0.00 THEN 0 ELSE 0.00 END AS desconto_demonstrativo,    " +
                        "CASE WHEN c.valor <> 0.00 THEN false ELSE false END AS selecionado,    " +
                        "CASE WHEN t.posicao = false THEN cx2.cupom ELSE cx2.nota END AS nota,   " +
                        "CASE WHEN c6.cartao = 0  THEN con.descricao ELSE co.descricao END AS conta_paga,   " +
                        "CASE WHEN c6.cartao = 0 THEN c5.data ELSE c6.data END AS emissao,   " +
                        "ti.descricao AS forma_pagto, cax.status AS situacao_caixa, t.vencimento,t.saldo,t.posicao AS situacao,t.valor AS valor_titulo,  " +
                        "CASE WHEN c.valor > 0 THEN '' ELSE '' END AS historico,  " +
                        "t.complemento AS complemento_titulo,t.vencimento,t.record_id AS id_titulo, c4.nome_conta AS conta_baixa,c.*,c2.valor AS juro,c3.valor AS desconto    " +
                        ",cx.conta,cx.agencia,cx.cheque, cx.banco   " +
                        "FROM  tabelasitens ti, titulos t    " +
                        "LEFT JOIN caixa_movimento cx2 ON cx2.empresa_id = t.empresa_id  AND cx2.titulo = t.titulo   " +
                        ",corrente c4   " +
                        "LEFT JOIN caixa_movimento cx ON cx.empresa_id = c4.empresa_id  AND cx.numero = c4.numero   " +
                        ",contas co,corrente c6,contas con,corrente c5 , corrente c   " +
                        "LEFT JOIN corrente c2 ON c2.empresa_id = c.empresa_id AND c2.titulo = c.titulo AND c2.historico_id = 10  AND c.nrocomum  =c2.nrocomum   " +
                        "LEFT JOIN corrente c3 ON c3.empresa_id = c.empresa_id AND c3.titulo = c.titulo AND c3.historico_id = 11  AND c.nrocomum  =c3.nrocomum   " +
                        "LEFT JOIN caixa cax ON cax.empresa_id = c.empresa_id AND cax.record_id = c.caixa_id  " +
                        "WHERE c.empresa_id = " + Empresa_id + " AND c4.empresa_id = c.empresa_id   " +
                        "AND c.titulo > 0   " +
                        "AND c.situacao = true   " +
                        "AND c.historico_id not in (10,11)   " +
                        "AND c4.nrocomum = c.nrocomum   " +
                        "AND c4.contra = true   " +
                        "AND c4.historico_id = c.historico_id   " +
                        "AND c4.situacao = true   " +
                        recebimento + titular + filtros +
                        " AND t.empresa_id =c.empresa_id    " +
                        "AND t.record_id = c.titulo   " +
                        "AND t.situacao = true   " +
                        "AND t.baixas > 0   " +
                        "AND t.posicao = " + recebimentos + " " +
                        "AND c5.empresa_id = t.empresa_id " +
                        "AND c5.numero = t.origem " +
                        "AND c5.situacao = true " +
                        "AND con.empresa_id = t.empresa_id  " +
                        "AND con.auxiliar = c5.auxiliar_conta " +
                        "AND c6.empresa_id =t.empresa_id  " +
                        "AND c6.nrocomum = c5.nrocomum " +
                        "AND c6.record_id != c5.record_id " +
                        "AND c6.situacao = true " +
                        "AND co.empresa_id = c6.empresa_id " +
                        "AND co.auxiliar = c6.auxiliar_conta " +
                        "AND c5.historico_id not in (10,11)   " +
                        "AND c6.historico_id not in (10,11)   " +
                        "AND ti.item = c.tipo    " +
                        "AND ti.tabela_id = 25 " +
                        "AND c.situacao = true " +
                        " AND cx2.pedido = c.pedido   " +
                        "ORDER BY  c.data ASC ").Tables[0];

                    // Adds a second result set, limited to titles whose complement starts with
                    // "IMP." (case-insensitive `ilike`). This query has no `c6` alias, so the date
                    // clause is rewritten from `c6.data` to `c.data`; the `c.data` and
                    // `t.vencimento` forms pass through unchanged. `Verifica_monta_filtros()` is
                    // not appended here. `MissingSchemaAction.Add` adds to `dt_baixas` any column
                    // that this query returns and the first one lacks.
                    dt_baixas.Merge(cs.RetornaDataSet(
                        "SELECT DISTINCT 0 AS diversos_id,  " +
                        "0.00 AS total,   " +
                        "0.00 AS valor_baixado, " +
                        "0.00 AS juro_demonstrativo, " +
                        "0.00 AS desconto_demonstrativo,  " +
                        "false AS selecionado, " +
                        "0 as nota, " +
                        "co.descricao AS conta_paga, " +
                        "c.data as emissao, " +
                        "ti.descricao as forma_pagto, " +
                        "true AS situacao_caixa, " +
                        "t.vencimento, " +
                        "t.saldo, " +
                        "t.posicao AS situacao, " +
                        "t.valor AS valor_titulo, " +
                        " '' AS historico,  " +
                        "t.complemento AS complemento_titulo, " +
                        "t.vencimento, " +
                        "t.record_id AS id_titulo, " +
                        "c.nome_conta AS conta_baixa, " +
                        "cast(0 as double precision) juro, " +
                        "cx.conta, cx.agencia, cx.cheque, cx.banco,  " +
                        "true AS situacao_caixa, c.* " +
                        " FROM corrente c, caixa_movimento cx, titulos t, contas co, tabelasitens ti " +
                        " WHERE c.empresa_id = " + Empresa_id + " " +
                        recebimento.Replace("c6.data", "c.data") + titular +
                        " AND cx.empresa_id = c.empresa_id  " +
                        " AND t.record_id = c.titulo " +
                        " AND cx.empresa_id = c.empresa_id " +
                        " AND c.nrocomum = cx.nrocomum " +
                        " AND co.auxiliar = cx.auxiliar " +
                        " AND co.empresa_id = c.empresa_id " +
                        " AND ti.tabela_id = 25 " +
                        " AND ti.item = c.tipo " +
                        " AND c.situacao = true " +
                        " AND t.situacao = true " +
                        " AND t.posicao = " + recebimentos + " " +
                        " AND t.complemento ilike 'IMP.%'"
                        ).Tables[0], true, System.Data.MissingSchemaAction.Add);

                    if (dt_baixas.Rows.Count > 0) {
                        for (Int32 i = 0; i < dt_baixas.Rows.Count; i++) {

                            // A missing `juro` or `desconto` from the left joins comes back as
                            // DBNull, which prints as an empty string. Setting it to 0 keeps the
                            // `(Double)` casts below from failing.
                            if (string.IsNullOrEmpty(dt_baixas.Rows[i]["juro"].ToString().Trim())) {
                                dt_baixas.Rows[i]["juro"] = 0;
                            }

                            if (string.IsNullOrEmpty(dt_baixas.Rows[i]["desconto"].ToString().Trim())) {
                                dt_baixas.Rows[i]["desconto"] = 0;
                            }
                            double valor_juro = 0;
                            double valor_desconto = 0;
                            double valor_baixado = 0;
                            // Every amount is taken as its absolute value, so the sign stored on
                            // the entry does not matter. The total is `|valor| + |juro| -
                            // |desconto|`, rounded to two places. For example, valor -100, juro
                            // 5.5 and desconto -2 give 100 + 5.5 - 2 = 103.5.
                            valor_baixado = (Double)dt_baixas.Rows[i]["valor"] < 0 ? (Double)dt_baixas.Rows[i]["valor"] * -1 : (Double)dt_baixas.Rows[i]["valor"];
                            valor_juro = (Double)dt_baixas.Rows[i]["juro"] < 0 ? (Double)dt_baixas.Rows[i]["juro"] * -1 : (Double)dt_baixas.Rows[i]["juro"];
                            valor_desconto = (Double)dt_baixas.Rows[i]["desconto"] < 0 ? (Double)dt_baixas.Rows[i]["desconto"] * -1 : (Double)dt_baixas.Rows[i]["desconto"];
                            dt_baixas.Rows[i]["total"] = Math.Round(valor_baixado + valor_juro - valor_desconto, 2);
                            // The `_demonstrativo` columns and `valor_baixado` keep the same
                            // absolute values for display, while `juro`, `desconto` and `valor`
                            // keep their stored signs.
                            dt_baixas.Rows[i]["juro_demonstrativo"] = (Double)dt_baixas.Rows[i]["juro"] < 0 ? ((Double)dt_baixas.Rows[i]["juro"] * -1) : (Double)dt_baixas.Rows[i]["juro"];
                            dt_baixas.Rows[i]["desconto_demonstrativo"] = (Double)dt_baixas.Rows[i]["desconto"] < 0 ? ((Double)dt_baixas.Rows[i]["desconto"] * -1) : (Double)dt_baixas.Rows[i]["desconto"];
                            dt_baixas.Rows[i]["valor_baixado"] = (Double)dt_baixas.Rows[i]["valor"] < 0 ? (Double)dt_baixas.Rows[i]["valor"] * -1 : (Double)dt_baixas.Rows[i]["valor"];
                        }
                        // Here the table is bound to the grid directly, without
                        // `titulos_BindingSource`, and is then coloured by `pinta_grid()`.
                        grid_estorno.DataSource = dt_baixas;
                        pinta_grid();


                    } else {
                        // With no rows, a tooltip titled for "no settlements found" is shown at
                        // `pic_info`. The second `Show` call sets a duration of 60000
                        // milliseconds.
                        toolTip1.ToolTipTitle = "NENHUMA BAIXA ENCONTRADA!";
                        toolTip1.Active = true;
                        toolTip1.Show("Não foram encontradas baixas, verifique os filtros ou se o estorno da baixa desejada já foi realizado!",
                            pic_info, 0);
                        toolTip1.Show("Não foram encontradas baixas, verifique os filtros ou se o estorno da baixa desejada já foi realizado!",
                        pic_info, 60000);
                    }
                }

            } else if (baixas == false) {
                // In title mode the receipt/payment choice becomes a ready-made clause on
                // `t.posicao`, and it is read from whether `rb_recebimento` is checked, not from
                // its caption.
                comandos_sql cs = new comandos_sql();
                String recebimentos_pagamentos = rb_recebimento.Checked ? " AND t.posicao = true " : " AND t.posicao = false";
                String recebimento = "";
                String titular = "";

                // Only the entry-date and due-date options apply here, and the else-if means only
                // one of them is used. The settlement-date option adds nothing in this mode.
                if (rb_filtros.Checked == false) {
                    if (rb_data_lanc.Checked == true) {
                        recebimento = " AND c.data BETWEEN '" + data1.Value.ToString() + "' AND '" + data2.Value.ToString() + "'";
                    } else if (rb_data_venc.Checked == true) {
                        recebimento = " AND t.vencimento BETWEEN '" + data1.Value.ToString() + "' AND '" + data2.Value.ToString() + "'";
                    }
                }
                

                dt_baixas.Clear();

                // Builds the holder IN clause the same way as the settled-entry search, and skips
                // it when the list is empty.
                if (rb_titular.Checked == true) {
                    for (int i = 0; i < dt_lista_titular.Rows.Count; i++) {
                        texto_pesquisa = texto_pesquisa.Length == 0 ? dt_lista_titular.Rows[i]["record_id"].ToString() : texto_pesquisa + "," + dt_lista_titular.Rows[i]["record_id"].ToString();
                    }

                    if (texto_pesquisa.Length > 0) {
                        titular = " AND c.diversos_id in (" + texto_pesquisa + ")";
                    }
                }

                string filtros = Verifica_monta_filtros();

                dt_baixas.Clear();
                // Lists live titles with `t.baixas = 0`, joined through `c.numero = t.origem` to
                // the entry that created them and to the holder in `diversos`. The left joins to
                // `caixa_movimento` and `centro_custo_m` can leave `nota`, `parcela` and
                // `centro_custo` null. The result is ordered by entry date and then by holder
                // name.
                dt_baixas = cs.RetornaDataSet(
                    " SELECT DISTINCT  " +
                    "CASE WHEN c.valor <> 0.00 THEN false ELSE false END AS selecionado,  " +
                    "CASE WHEN c.valor <> 0.00 THEN '' ELSE '' END AS erro,  " +
                    "cx.nota, cx.parcela,    " +
                    "t.titulo, c.complemento,c.historico_id, c.pedido, t.complemento AS complemento_titulo," +
                    "c.data AS emissao, t.valor AS valor_titulo ," +
                    "t.record_id AS record_id_titulo,  c.record_id AS record_id_baixa, t.nrocomum," +
                    "d.nome AS nome_conta, c.nrocomum AS nrocomum_baixa, " +
                    "t.origem, t.vencimento, co.descricao AS conta_paga, " +
                    "ca.status AS situacao_caixa,ccm.nrocomum AS centro_custo " +
                    "FROM titulos t  " +
                    "LEFT JOIN caixa_movimento cx  ON cx.empresa_id = t.empresa_id " +
                    "AND t.titulo = cx.titulo AND cx.nrocomum = t.nrocomum  " +
                    "LEFT JOIN centro_custo_m ccm ON ccm.empresa_id = t.empresa_id " +
                    "AND ccm.nrocomum = t.nrocomum,  diversos d,corrente c  LEFT JOIN caixa ca " +
                    " ON ca.empresa_id = c.empresa_id AND ca.record_id = c.caixa_id  ,contas co  WHERE c.empresa_id=t.empresa_id " +
                    " AND c.numero=t.origem " +
                    " AND c.empresa_id= " + Empresa_id + " " + recebimentos_pagamentos + recebimento + titular + filtros + " AND c.diversos_id= d.record_id  " +
                    " AND c.situacao=true  " +
                    " AND t.situacao=true " +
                    " AND t.baixas = 0 " +
                    " AND co.empresa_id = c.empresa_id " +
                    " AND co.auxiliar = c.auxiliar_conta " +
                    " ORDER BY c.data, d.nome"

                ).Tables[0];



                if (dt_baixas.Rows.Count > 0) {
                    for (Int32 i = 0; i < dt_baixas.Rows.Count; i++) {
                        // A null `nota` from the left join, or the value -1, is shown as 0. The
                        // `(Int32)` cast runs only on non-empty values, so the column must come
                        // back as an integer.
                        if (string.IsNullOrEmpty(dt_baixas.Rows[i]["nota"].ToString())) dt_baixas.Rows[i]["nota"] = 0; else if ((Int32)dt_baixas.Rows[i]["nota"] == -1) dt_baixas.Rows[i]["nota"] = 0;
                        // Every row starts unselected, and an empty `pedido` becomes "0" so that
                        // later reads always find a value.
                        dt_baixas.Rows[i]["selecionado"] = false;
                        dt_baixas.Rows[i]["pedido"] = String.IsNullOrEmpty(dt_baixas.Rows[i]["pedido"].ToString()) ? "0" : dt_baixas.Rows[i]["pedido"].ToString();
                    }
                    // In this mode the grid is fed through `titulos_BindingSource` and coloured by
                    // `ColorirGrid()`, not `pinta_grid()`.
                    titulos_BindingSource.DataSource = dt_baixas;
                    grid_estorno.DataSource = titulos_BindingSource;
                    ColorirGrid();
                } else {
                    // Shows the same two-call tooltip as the other mode, with a title for "no
                    // titles found".
                    toolTip1.ToolTipTitle = "NENHUM TÍTULO ENCONTRADO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Não foram encontrados títulos, verifique os filtros ou se o título desejado foi baixado ou já foi estornado!",
                        pic_info, 0);
                    toolTip1.Show("Não foram encontrados títulos, verifique os filtros ou se o título desejado foi baixado ou já foi estornado!",
                    pic_info, 60000);
                }
            }
        }
        /// <summary>
        /// Works through `sender`, so it can serve any radio button wired to it: a checked button
        /// turns yellow and an unchecked one turns white.
        /// </summary>
        public void rb_recebimento_CheckedChanged(object sender, EventArgs e) {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked == true ? Color.Yellow : Color.White;
            if (baixas == true) {
                // In settled-entry mode, results are cleared only when the `forma_pagto` header
                // still names the other direction. Repeated events for the same choice therefore
                // keep the rows, and the header is switched to match the new direction.
                if (rb_pagamentos.Checked == true) {
                    if (forma_pagto.HeaderText == "Forma de recebimento") {
                        dt_baixas.Clear();
                        forma_pagto.HeaderText = "Forma de pagamento";
                    }
                } else if (rb_recebimento.Checked == true) {
                    if (forma_pagto.HeaderText == "Forma de pagamento") {
                        dt_baixas.Clear();
                        forma_pagto.HeaderText = "Forma de recebimento";
                    }
                }
            } else {
                // In title mode, every change clears both `dt_baixas` and `dstitulos`, with no
                // header check.
                dt_baixas.Clear();
                dstitulos.Clear();
            }
        }
        /// <summary>
        /// Hands the work to `Estornar()`. A search has to run first so that the grid holds rows,
        /// and the search also re-enables this button.
        /// </summary>
        public void btn_estornar_Click(object sender, EventArgs e) {
            Estornar();
        }
    }
}
