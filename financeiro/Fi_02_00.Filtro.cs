/*
 * Loads receivable or payable titles into a grid and prepares them for settlement.
 * btnFiltrar_Click turns the filter controls into WHERE and ORDER BY fragments and runs one SQL
 * query into dt_titulos. When status_param_87 is set and the search is for receivables, it also
 * works out interest and discounts for each row, then fills the titular combo and the totals and
 * binds the grid through titulos_gridBindingSource. The grid and checkbox handlers change which
 * rows are selected, or open detail dialogs with a copy of dt_titulos or fields of the current
 * row. btn_baixar_Click passes the rows whose opcao is true on to Fi_02_10. dt_titulos,
 * cb_titulares and the binding source's Filter are shared by all of these, so a search has to run
 * before anything else has rows to act on.
 */
using utilitarios = padrao.utilitarios;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Mestre.classes;
using padrao;

namespace financeiro
{
    public partial class Fi_02_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Clears every total and label first, then builds the query fragments. If the titular or
        /// title-number check fails, it shows a tooltip and skips the query. The binding-source
        /// filter is reapplied at the end whether or not the query ran.
        /// </summary>
        public void btnFiltrar_Click(object sender, EventArgs e)
        {
            DataRow[] encontradoAuxJuros = dts3.empresa_parametro.Select("item = 23");

            DataRow[] encontradoAuxMulta = dts3.empresa_parametro.Select("item = 24");

            // Set by either validation branch below; any failure skips the query and runs only the
            // reset branch at the end.
            var hasError = false;
            // Spliced into the SELECT list right after cx.parcela, so it must end with a comma. It
            // stays empty when neither receivable nor payable is checked.
            String pg_cupom = "";
            // Totals and counters are reset before the search, so an error or an empty result
            // never leaves the previous search's numbers on screen.
            lblTotal.Text = "0,00";
            lblTotSel.Text = "0,00";
            lbl_count_selecionados.Text = "0";
            lbl_encontrados.Text = "0";
            str_filtro_label = "";
            ck_selecionar_todos.Checked = false;
            cb_titulares.comboBox_help.Items.Clear();
            cb_titulares.Text = "";

            var semFiltro = "";
            // Only when rb_sem_filtro is checked is the date range applied, to c.data for emission
            // or t.vencimento for due date. The dates go in as DateTime.ToString text, so their
            // format follows the current culture.
            if (rb_sem_filtro.Checked)
                semFiltro = radioEmissao.Checked
                    ? " AND c.data BETWEEN '" + dataInicial.Value.ToString() + "' AND '" + dataFinal.Value.ToString() + "'"
                    : " AND t.vencimento BETWEEN '" + dataInicial.Value.ToString() + "' AND '" + dataFinal.Value.ToString() + "'";

            var filtroBx = "";
            var titSearch = "";
            var titulos = "";

            // Receivables keep entries with a positive c.valor and show the nota column; payables
            // keep negative values and hide it.
            if (radioReceber.Checked) //Contas à receber
            {
                recebimento = true;
                // The label grows as a list separated by commas; for example, receivable, by due
                // date and by titular gives "À RECEBER ,  POR VENCIMENTO ,  POR TITULAR ".
                str_filtro_label = str_filtro_label.Length == 0 ? "À RECEBER " : str_filtro_label + ",  À RECEBER ";

                //-------------------------------------//
                filtroBx = " AND (c.valor>0) ";
                // The "Nota" ordering below reuses this column name, cx.nota here and cx.cupom for
                // payables.
                pg_cupom = " cx.nota,";
                nota.Visible = true;
                //-------------------------------------//
            }
            else if (radioPagar.Checked) //Contas à pagar
            {
                recebimento = false;
                str_filtro_label = str_filtro_label.Length == 0 ? "À PAGAR " : str_filtro_label + ",  À PAGAR ";

                //-------------------------------------//
                filtroBx = " AND (c.valor<0) ";
                pg_cupom = " cx.cupom, ";
                nota.Visible = false;
                //-------------------------------------//
            }

            if (radioEmissao.Checked)
            {
                str_filtro_label = str_filtro_label.Length == 0 ? "POR EMISSÃO " : str_filtro_label + ",  POR EMISSÃO ";
            }
            else if (radioVencimento.Checked)
            {
                str_filtro_label = str_filtro_label.Length == 0 ? "POR VENCIMENTO " : str_filtro_label + ",  POR VENCIMENTO ";
            }

            if (rb_titular.Checked)
            {
                // A titular search needs a chosen titular id above zero; otherwise the search is
                // blocked.
                if (cliente_id > 0)
                {
                    str_filtro_label = str_filtro_label.Length == 0 ? "POR TITULAR " : str_filtro_label + ",  POR TITULAR ";

                    titSearch = " AND c.diversos_id= " + cliente_id.ToString();
                }
                else
                {
                    toolTip1.ToolTipTitle = "TÍTULAR NÃO SELECIONADO!";
                    toolTip1.Active = true;
                    toolTip1.Show(
                        "Opção 'Por Titular' está marcada!\nSelecione um titular ou desmarque esta opção!",
                        pic_info, 0);
                    // The second Show call keeps the tooltip up for 60000 ms.
                    toolTip1.Show(
                        "Opção 'Por Titular' está marcada!\nSelecione um titular ou desmarque esta opção!",
                        pic_info, 60000);
                    // The filter panel is hidden so the tooltip beside pic_info is visible.
                    group_filtros.Visible = false;

                    hasError = true;
                }
            }
            else
            {
                titSearch = "";
            }

            if (rbNumeroTitulo.Checked)
            {
                // lista_numerica keeps only the comma-separated parts that parse as integers, so
                // text with no valid number counts as empty and blocks the search.
                if (!String.IsNullOrEmpty(lista_numerica(txtNumeroTitulo.Text)))
                {
                    // For example, "12, abc, 7" becomes " AND t.titulo in(12,7)".
                    titulos = " AND t.titulo in(" + lista_numerica(txtNumeroTitulo.Text.Trim()) + ")";

                    // Clearing filtroBx drops the sign test on c.valor, so a search by number
                    // returns matching titles from both the receivable and the payable side.
                    filtroBx = "";
                }
                else
                {
                    toolTip1.ToolTipTitle = "ESCOLHA O NÚMERO DO TITULO!";
                    toolTip1.Active = true;
                    toolTip1.Show(
                        "Opção 'Por Título' está marcada!\nSelecione o número do título ou desmarque esta opção!",
                        pic_info, 0);
                    toolTip1.Show(
                        "Opção 'Por Título' está marcada!\nSelecione o número do título ou desmarque esta opção!",
                        pic_info, 0);
                    group_filtros.Visible = false;

                    hasError = true;
                }
            }
            else
            {
                titulos = "";
            }

            if (!hasError)
            {
                // Default used when cb_ordem matches none of the cases, or when cb_tipo_ordem is
                // neither "Crescente" nor "Decrescente".
                string ordem = "d.nome Asc";

                string lf = string.Empty;
                // The numbers parsed from the raw text are filtered even when "Por Título"
                // is not checked, so any number typed in the box still narrows the query.
                if (!string.IsNullOrEmpty(lista_numerica(txtNumeroTitulo.Text)))
                {
                    lf = " AND t.titulo in(" + lista_numerica(txtNumeroTitulo.Text) + ")";
                }

                if (cb_ordem.Text == "Titular")
                {
                    if (cb_tipo_ordem.Text == "Crescente") ordem = "d.nome Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = "d.nome Desc";
                }
                else if (cb_ordem.Text == "Complemento")
                {
                    if (cb_tipo_ordem.Text == "Crescente") ordem = "t.complemento Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = "t.complemento Desc";
                }
                else if (cb_ordem.Text == "V.Baixar")
                {
                    // "V.Baixar" and "Saldo" both sort by t.saldo.
                    if (cb_tipo_ordem.Text == "Crescente") ordem = "t.saldo Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = "t.saldo Desc";
                }
                else if (cb_ordem.Text == "Saldo")
                {
                    if (cb_tipo_ordem.Text == "Crescente") ordem = "t.saldo Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = "t.saldo Desc";
                }
                else if (cb_ordem.Text == "Cheque")
                {
                    if (cb_tipo_ordem.Text == "Crescente") ordem = "cx.cheque Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = "cx.cheque  Desc";
                }
                else if (cb_ordem.Text == "Pedido")
                {
                    if (cb_tipo_ordem.Text == "Crescente") ordem = "cx.pedido Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = "cx.pedido Desc";
                }

                // ordenação do campo CUPOM = NOTA
                else if (cb_ordem.Text == "Nota")
                {
                    // pg_cupom includes a trailing comma for the SELECT list, so "Nota" ordering
                    // strips that comma before using the column in ORDER BY.
                    if (cb_tipo_ordem.Text == "Crescente") ordem = pg_cupom.Trim().TrimEnd(',') + " Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = pg_cupom.Trim().TrimEnd(',') + " Desc";
                }

                else if (cb_ordem.Text == "Emissão")
                {
                    if (cb_tipo_ordem.Text == "Crescente") ordem = " c.data Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = " c.data Desc";
                }
                else if (cb_ordem.Text == "Vencimento")
                {
                    if (cb_tipo_ordem.Text == "Crescente") ordem = " t.vencimento Asc";
                    else if (cb_tipo_ordem.Text == "Decrescente") ordem = " t.vencimento Desc";
                }

                // Runs before lbl_filtro takes str_filtro_label and before filtro_ is concatenated
                // into the WHERE clause, so whatever it sets in either is used by this search.
                monta_filtro();
                lbl_filtro.Text = str_filtro_label;

                Mestre.classes.comandos_sql dlg = new comandos_sql();

                // dt_titulos is then replaced by the table the query returns, so the grid is
                // rebound to a new DataTable object below.
                dt_titulos.Clear();

                dlg.Timeout = 600000;

                // Every row starts with juro and desconto at zero, total equal to saldo, and
                // opcao, parcial and editado false, since both CASE branches return false.
                // p_cheque is true only when cx.cheque is present and not '0'. Only open movements
                // (cx.status false) are joined. Each WHERE fragment starts with " AND", so any of
                // them may be empty.
                dt_titulos = dlg.RetornaDataSet("SELECT DISTINCT ct.descricao AS nome_conta,c.tipo,t.complemento,c.data,t.vencimento,t.saldo,t.saldo AS valortitulo,  (c.valor*0) AS juro, (c.valor*0) AS desconto, t.saldo AS total,  t.record_id AS record_id_titulo, c.empresa_id, c.caixa_id, c.auxiliar_conta, c.diversos_id, c.auxiliar_centrocusto, c.convenio_id, c.pedido , c.numero,  d.nome AS titular,d.cgc_cic,t.titulo,d.cgc_cic,c.contra,cx.pedido As pedido, cx.cheque AS cheque,cx.agencia AS agencia,cx.banco As banco, cx.conta As conta , c.historico, cx.parcela,  " + pg_cupom + " CASE WHEN c.valor <> 0 THEN false ELSE false END AS opcao,  CASE WHEN c.valor <> 0 THEN false ELSE false END AS parcial,  CASE WHEN c.valor <> 0 THEN false ELSE false END AS editado,  CASE WHEN c.valor <> 0 THEN " + conta_juro.ToString() + " ELSE " + conta_juro.ToString() + " END AS conta_juro,  CASE WHEN c.valor <> 0 THEN " + conta_desconto.ToString() + " ELSE " + conta_desconto.ToString() + " END AS conta_desconto,  CASE WHEN cx.cheque is null or (cx.cheque = '0') THEN false ELSE true END AS p_cheque  FROM corrente c   LEFT JOIN empresa_pagamentos e on c.tipo = e.item   LEFT JOIN diversos d on c.diversos_id = d.record_id  LEFT JOIN contas ct on c.auxiliar_conta = ct.auxiliar    LEFT JOIN titulos t on c.empresa_id = t.empresa_id  LEFT JOIN caixa_movimento cx on cx.pedido = c.pedido  AND cx.titulo = t.titulo  AND cx.nrocomum = c.nrocomum  AND cx.empresa_id = c.empresa_id  AND cx.status = false AND cx.pedido > -1   WHERE  c.empresa_id=e.empresa_id  AND  c.empresa_id=ct.empresa_id  AND  e.status=true AND e.item <> 1  AND  c.empresa_id= " +
                                                       Empresa_id.ToString() + semFiltro + filtroBx + filtro_ + titSearch +
                                                       lf + titulos +
                                                       " AND  c.situacao=true  AND  t.situacao=true  AND t.saldo>0  AND   c.numero = t.origem   ORDER BY " + ordem)
                                                           .Tables[0];

                if (dt_titulos.Rows.Count > 0)
                {
                    soma_editados = 0;
                    soma = 0;
                    cb_titulares.Enabled = true;

                    cb_titulares.comboBox_help.Items.Clear();

                    // "_TODOS_" goes in first so that the titular list has an entry for all
                    // titulars.
                    cb_titulares.comboBox_help.Items.Add("_TODOS_");

                    int tipo = 0;

                    double multa = 0;
                    double juros = 0;
                    double multaD = 0;
                    double jurosD = 0;
                    double desc = 0;
                    double descO = 0;

                    // For each row: add its titular to the combo, add to the totals, and for
                    // receivables apply interest, discount and card-operator discounts.
                    for (int i = 0; i < dt_titulos.Rows.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(dt_titulos.Rows[i]["titular"].ToString().Trim()))
                        {
                            // The Contains check keeps each titular name only once.
                            if (!cb_titulares.comboBox_help.Items.Contains(dt_titulos.Rows[i]["titular"].ToString()))
                            {
                                cb_titulares.comboBox_help.Items.Add(dt_titulos.Rows[i]["titular"].ToString());
                            }
                        }

                        // Once Sorted is true, the item order, including where "_TODOS_" lands,
                        // follows the combo's sorting, and index 0 later selects the first item in
                        // that order.
                        cb_titulares.comboBox_help.Sorted = true;
                        soma = soma + Convert.ToDouble(dt_titulos.Rows[i]["saldo"]);
                        // total is read here before the steps below change it, so in this pass it
                        // still equals the query's t.saldo.
                        soma_editados = soma_editados + Convert.ToDouble(dt_titulos.Rows[i]["total"]);

                        if (radioReceber.Checked) //Contas à receber
                        {
                            // Automatic interest and discount apply only when this parameter is
                            // on. Types 2 and 3 skip the date rules and are handled only by the
                            // operator block below.
                            if (status_param_87)
                            {
                                if (Convert.ToInt32(dt_titulos.Rows[i]["tipo"]) != 2 && Convert.ToInt32(dt_titulos.Rows[i]["tipo"]) != 3)
                                {
                                    if (Convert.ToDateTime(dt_titulos.Rows[i]["vencimento"]) < DateTime.Now.Date)
                                    {
                                        // Number of whole days since the due date. Because the due
                                        // date is before today, it is positive.
                                        tipo = utilitarios.dateDiff('d', Convert.ToDateTime(dt_titulos.Rows[i]["vencimento"]), DateTime.Now.Date);

                                        if (tipo > 0)
                                        {
                                            // juros holds a percentage and multa the money amount.
                                            // For example, percentual_juros "3" and 10 days late
                                            // give juros = round(3/30*10, 2) = 1.00; a saldo of
                                            // 200 then gives multa = 2.00, and total = 2 + 200 - 0
                                            // = 202.
                                            juros = Math.Round(Convert.ToDouble(percentual_juros) / 30 * tipo, 2);
                                            multa = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) * juros / 100, 2);
                                            jurosD = Math.Round(multa + Convert.ToDouble(dt_titulos.Rows[i]["saldo"]), 2);

                                            dt_titulos.Rows[i]["juro"] = multa;
                                            dt_titulos.Rows[i]["total"] = multa + Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) - Convert.ToDouble(dt_titulos.Rows[i]["desconto"]);
                                            dt_titulos.Rows[i]["conta_juro"] = aux_contabil_juros;
                                            dt_titulos.Rows[i]["juro"] = multa;
                                        }
                                    }

                                    // This test (<=) and the overdue test (<) do not overlap, so a
                                    // row gets either date interest or the early-payment discount
                                    // from this block, never both.
                                    if (DateTime.Now.Date <= Convert.ToDateTime(dt_titulos.Rows[i]["vencimento"]))
                                    {
                                        // For example, percentual_desconto "5" and a saldo of 200
                                        // give desc = 10.00, and total = 200 + 0 - 10 = 190.
                                        desc = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) * Convert.ToDouble(percentual_desconto) / 100, 2);
                                        multaD = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) - desc, 2);

                                        dt_titulos.Rows[i]["desconto"] = desc;
                                        dt_titulos.Rows[i]["total"] = Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) + Convert.ToDouble(dt_titulos.Rows[i]["juro"]) - desc;
                                        dt_titulos.Rows[i]["conta_desconto"] = aux_contabil_desconto;
                                        dt_titulos.Rows[i]["desconto"] = desc;

                                    }
                                }


                                // Collects the cgc_cic of every row in dtOperadora so that each
                                // title's document can be matched against them.
                                List<String> res = new List<string>();

                                for (int k = 0; k < dtOperadora.Rows.Count; k++)
                                {
                                    res.Add(dtOperadora.Rows[k]["cgc_cic"].ToString());
                                }


                                // Contains compares with Equals, so the title's cgc_cic cell must
                                // hold a string with exactly the same text as an operator entry.
                                if (res.Cast<object>().Contains(dt_titulos.Rows[i]["cgc_cic"]))
                                {
                                    // Types 2, 3 and 28 take their rate from operator columns 3, 4
                                    // and 5 in that order. For type 28 this overwrites any
                                    // discount set by the date rule above, but keeps juro: for
                                    // example, saldo 200, juro 2 and rate 2.5 give desconto 5 and
                                    // total 197.
                                    if (Convert.ToInt32(dt_titulos.Rows[i]["tipo"]) == 2)
                                    {
                                        DataRow[] rowR = dtOperadora.Select("cgc_cic = " + dt_titulos.Rows[i]["cgc_cic"].ToString() + " ");

                                        if (rowR.Length > 0)
                                        {
                                            descO = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) * Convert.ToDouble(rowR[0][3]) / 100,
                                                2);
                                            multaD = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) - descO, 2);

                                            dt_titulos.Rows[i]["desconto"] = descO;
                                            dt_titulos.Rows[i]["total"] = Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) + Convert.ToDouble(dt_titulos.Rows[i]["juro"]) - descO;
                                            dt_titulos.Rows[i]["conta_desconto"] = aux_contabil_desconto_operadora;
                                            dt_titulos.Rows[i]["desconto"] = descO;
                                        }
                                    }
                                    else if (Convert.ToInt32(dt_titulos.Rows[i]["tipo"]) == 3)
                                    {
                                        DataRow[] rowR = dtOperadora.Select("cgc_cic = " + dt_titulos.Rows[i]["cgc_cic"].ToString() + " ");

                                        if (rowR.Length > 0)
                                        {
                                            descO = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) * Convert.ToDouble(rowR[0][4]) / 100,
                                                2);
                                            multaD = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) - descO, 2);

                                            dt_titulos.Rows[i]["desconto"] = descO;
                                            dt_titulos.Rows[i]["total"] = Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) + Convert.ToDouble(dt_titulos.Rows[i]["juro"]) - descO;
                                            dt_titulos.Rows[i]["conta_desconto"] = aux_contabil_desconto_operadora;
                                            dt_titulos.Rows[i]["desconto"] = descO;
                                        }
                                    }
                                    else if (Convert.ToInt32(dt_titulos.Rows[i]["tipo"]) == 28)
                                    {
                                        DataRow[] rowR = dtOperadora.Select("cgc_cic = " + dt_titulos.Rows[i]["cgc_cic"].ToString() + " ");

                                        if (rowR.Length > 0)
                                        {
                                            descO = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) * Convert.ToDouble(rowR[0][5]) / 100,
                                                2);
                                            multaD = Math.Round(Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) - descO, 2);

                                            dt_titulos.Rows[i]["desconto"] = descO;
                                            dt_titulos.Rows[i]["total"] = Convert.ToDouble(dt_titulos.Rows[i]["saldo"]) + Convert.ToDouble(dt_titulos.Rows[i]["juro"]) - descO;
                                            dt_titulos.Rows[i]["conta_desconto"] = aux_contabil_desconto_operadora;
                                            dt_titulos.Rows[i]["desconto"] = descO;
                                        }
                                    }   
                                }    
                            }
                        }
                    }

                    // The selection count restarts at zero because every row came back with opcao
                    // false.
                    lbl_count_selecionados.Text = "0";
                    lblTotal.Text = soma.ToString("n2");
                    lbl_editado.Text = soma_editados.ToString("n2");
                    // Selects whichever item sorts first in the rebuilt titular list.
                    cb_titulares.comboBox_help.SelectedIndex = 0;

                    group_filtros.Visible = false;

                    lbl_encontrados.Text = dt_titulos.Rows.Count.ToString().Trim();

                    // The old filter is removed before the new table is bound; the filter is set
                    // again at the end of the method.
                    titulos_gridBindingSource.RemoveFilter();
                    titulos_gridBindingSource.DataSource = dt_titulos;
                    grid_titulos.DataSource = titulos_gridBindingSource;
                }
                else
                {
                    // An empty result clears the combo selection and counters, and a tooltip tells
                    // the user that nothing was found.
                    cb_titulares.comboBox_help.SelectedIndex = -1;
                    lblTotal.Text = "0,00";
                    lbl_editado.Text = "0,00";
                    lbl_count_selecionados.Text = "0";
                    lbl_encontrados.Text = "0";

                    toolTip1.ToolTipTitle = "NENHUM TÍTULO ENCONTRADO!";
                    toolTip1.Active = true;
                    toolTip1.Show(
                        "Verifique se os filtros estão corretos, ou se o título desejado já não foi baixado!",
                        pic_info, 0);
                    toolTip1.Show(
                        "Verifique se os filtros estão corretos, ou se o título desejado já não foi baixado!",
                        pic_info, 60000);
                }

            }
            else
            {
                // Validation failed, so only the counters are reset; dt_titulos keeps whatever
                // rows it had.
                cb_titulares.comboBox_help.SelectedIndex = -1;
                lblTotal.Text = "0,00";
                lbl_editado.Text = "0,00";
                lbl_count_selecionados.Text = "0";
                lbl_encontrados.Text = "0";
            }
            // Runs on every path, so the grid's filter always follows the current filter controls,
            // even after an error.
            titulos_gridBindingSource.Filter = filtro_bindingSource();
        }

        /// <summary>
        /// Splits on commas, keeps each part that long.TryParse accepts and joins the parsed values
        /// back with commas. For example, " 5, x,007 " gives "5,7", and text with no valid number
        /// gives "". The result therefore contains only integers and commas.
        /// </summary>
        private static string lista_numerica(string texto)
        {
            List<string> numeros = new List<string>();

            foreach (string parte in texto.Split(','))
            {
                long valor;
                if (long.TryParse(parte.Trim(), out valor))
                {
                    numeros.Add(valor.ToString());
                }
            }

            return String.Join(",", numeros);
        }

        /// <summary>
        /// Maroon marks the checked state and RoyalBlue the unchecked one. Every grid row's
        /// "selecionado" cell is set to the new Checked value, then somar recalculates.
        /// </summary>
        private void ck_selecionar_todos_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked
                ? System.Drawing.Color.Maroon
                : System.Drawing.Color.RoyalBlue;

            if (grid_titulos.Rows.Count > 0)
            {
                for (int i = 0; i < grid_titulos.Rows.Count; i++)
                {
                    grid_titulos.Rows[i].Cells["selecionado"].Value = (ck_selecionar_todos.Checked ? 1 : 0) == 1;
                }
                somar();
            }
        }

        /// <summary>
        /// Edits are committed first, so somar and the dialogs see the checkbox value that was just
        /// clicked rather than the old one.
        /// </summary>
        private void grid_titulos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int tipo = 0;
            grid_titulos.EndEdit();
            titulos_gridBindingSource.EndEdit();

            if (e.ColumnIndex == selecionado.Index)
            {
                somar();
            }

            // The editar, juros and Desconto columns open the same Fi_02_01 dialog; tabela tells
            // it which column was clicked.
            if (e.ColumnIndex == editar.Index || e.ColumnIndex == juros.Index || e.ColumnIndex == Desconto.Index)
            {
                var tabela = "";
                if (e.ColumnIndex == editar.Index) tabela = "editar";
                else if (e.ColumnIndex == juros.Index) tabela = "juros";
                else if (e.ColumnIndex == Desconto.Index) tabela = "desconto";

                // Merge fills a separate table, so the dialog works on copied rows and not on the
                // rows bound to this grid.
                DataTable _dt_z = new DataTable();
                _dt_z.Merge(dt_titulos);

                // The unboxing cast needs record_id_titulo to be a 64-bit integer column.
                Fi_02_01 tela = new Fi_02_01(_dt_z, (long) ((DataRowView) titulos_gridBindingSource.Current)["record_id_titulo"], tabela,
                    Name);

                tela.ShowDialog();
            }

            if (e.ColumnIndex == pedido.Index)
            {
                if (grid_titulos.CurrentRow != null)
                {
                    // Order details open only for a positive pedido and only when the last search
                    // was for receivables.
                    if ((int) grid_titulos.CurrentRow.Cells["pedido"].Value > 0)
                    {
                        if (recebimento)
                        {
                            short parcela = 0;

                            // An empty parcela cell is passed as installment 0.
                            if (String.IsNullOrEmpty(((DataRowView) titulos_gridBindingSource.Current)["parcela"].ToString()))
                            {
                                parcela = 0;
                            }
                            else parcela = Convert.ToInt16(((DataRowView) titulos_gridBindingSource.Current)["parcela"]);

                            Fi_02_02 a = new Fi_02_02((int) ((DataRowView) titulos_gridBindingSource.Current)["pedido"], true, parcela,
                                Name);
                            a.ShowDialog();
                            a.Dispose();
                        }
                    }
                }
            }

            // The nota column holds cx.nota, which is selected only in receivable searches.
            if (e.ColumnIndex == nota.Index)
            {
                if (grid_titulos.CurrentRow != null)
                {
                    if (!string.IsNullOrEmpty(grid_titulos.CurrentRow.Cells["nota"].Value.ToString().Trim()))
                    {
                        // These unboxing casts need the nota values to be Int32.
                        if ((int) grid_titulos.CurrentRow.Cells["nota"].Value > 0)
                        {
                            if ((int) ((DataRowView) titulos_gridBindingSource.Current)["nota"] > 0 &&
                                !string.IsNullOrEmpty(((DataRowView) titulos_gridBindingSource.Current)["nota"].ToString()))
                            {
                                global::nota.Ge_79_22 tela = new global::nota.Ge_79_22(Name,
                                    (int) ((DataRowView) titulos_gridBindingSource.Current)["nota"]);

                                tela.ShowDialog();
                            }
                        }
                    }
                }
            }

            // Opens cheque details from the bank fields of the current row; the value is parsed
            // with int.Parse.
            if (e.ColumnIndex == cheque.Index)
            {
                if (!string.IsNullOrEmpty(grid_titulos.CurrentRow.Cells["cheque"].Value.ToString().Trim()))
                {
                    if (int.Parse(grid_titulos.CurrentRow.Cells["cheque"].Value.ToString()) > 0)
                    {
                        Fi_02_03 d = new Fi_02_03(Name, ((DataRowView) titulos_gridBindingSource.Current)["cheque"].ToString(),
                            ((DataRowView) titulos_gridBindingSource.Current)["conta"].ToString(),
                            ((DataRowView) titulos_gridBindingSource.Current)["banco"].ToString(),
                            ((DataRowView) titulos_gridBindingSource.Current)["agencia"].ToString(),
                            ((DataRowView) titulos_gridBindingSource.Current)["titular"].ToString(),
                            ((DataRowView) titulos_gridBindingSource.Current)["cgc_cic"].ToString());

                        // This form is hidden while the cheque dialog is shown modally.
                        Visible = false;
                        d.ShowDialog();
                    }
                }
            }
        }

        private void grid_titulos_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paints light green each row whose editado flag is true; other rows keep their current
        /// color.
        /// </summary>
        public void pinta_grid()
        {
            for (int i = 0; i < grid_titulos.Rows.Count; i++)
            {
                if (((bool) grid_titulos.Rows[i].Cells["editado"].Value))
                {
                    grid_titulos.Rows[i].DefaultCellStyle.BackColor =
                        System.Drawing.Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Clicking the header of the selection column toggles ck_selecionar_todos, whose
        /// CheckedChanged handler then sets every row.
        /// </summary>
        private void grid_titulos_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grid_tipo_pagto.EndEdit();
            if ((e.ColumnIndex == selecionado.Index))
                ck_selecionar_todos.Checked = (ck_selecionar_todos.Checked ? 0 : 1) == 1;
        }

        /// <summary>
        /// Runs when a payment type's st checkbox is clicked. Titles of a type that was just
        /// unchecked lose their opcao flag, and the titular list is rebuilt from titles whose type
        /// is still checked.
        /// </summary>
        private void grid_tipo_pagto_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == st.Index))
            {
                grid_tipo_pagto.EndEdit();
                tipo_pagtoBindingSource.EndEdit();
                cb_titulares.comboBox_help.Items.Clear();
                cb_titulares.comboBox_help.Items.Add("_TODOS_");

                for (int i = 0; i < dt_titulos.Rows.Count; i++)
                {
                    if (((int) dt_titulos.Rows[i]["tipo"] == (int) grid_tipo_pagto.CurrentRow.Cells["item"].Value))
                    {
                        // Only clears selections: checking a type again does not select its titles
                        // again.
                        if (!((bool) grid_tipo_pagto.CurrentRow.Cells["st"].Value))
                        {
                            dt_titulos.Rows[i]["opcao"] = false;
                        }
                    }

                    for (int j = 0; j < grid_tipo_pagto.Rows.Count; j++)
                    {
                        if ((bool) grid_tipo_pagto.Rows[j].Cells["st"].Value)
                        {
                            if (((int) dt_titulos.Rows[i]["tipo"] ==
                                 (int) grid_tipo_pagto.Rows[j].Cells["item"].Value))
                            {
                                if (!cb_titulares.comboBox_help.Items.Contains(dt_titulos.Rows[i]["titular"].ToString()))
                                {
                                    cb_titulares.comboBox_help.Items.Add(dt_titulos.Rows[i]["titular"].ToString());
                                }
                            }
                        }
                    }
                }

                cb_titulares.comboBox_help.Sorted = true;
                cb_titulares.comboBox_help.SelectedIndex = 0;

                titulos_gridBindingSource.Filter = filtro_bindingSource();
            }
        }

        /// <summary>
        /// Copies dt_titulos into dt_selecionados, drops the rows whose opcao is false and passes a
        /// fresh copy of the rest to Fi_02_10.
        /// </summary>
        private void btn_baixar_Click(object sender, EventArgs e)
        {
            bool hasTitular = false;
            bool foundAny = false;
            int titular = 0;
            int titularIndex = 0;

            if (grid_titulos.Rows.Count > 0)
            {
                grid_titulos.EndEdit();
                titulos_gridBindingSource.EndEdit();

                dt_selecionados.Clear();
                dt_selecionados.Merge(dt_titulos);

                for (int j = 0; j < dt_selecionados.Rows.Count; j++)
                {
                    if (!(dt_selecionados.Rows[j].RowState == DataRowState.Deleted))
                    {
                        if (!(bool) dt_selecionados.Rows[j]["opcao"])
                        {
                            // Deleted rows stay in the table until AcceptChanges, so the RowState
                            // check skips them when the index is reset.
                            dt_selecionados.Rows[j].Delete();
                            j = 0;
                        }
                        else 
                        {
                            foundAny = true;

                            // titular starts at 0, so the first selected row counts as change 1.
                            // hasTitular becomes true as soon as diversos_id changes a second time
                            // in row order; for example, ids 5, 5, 8 give titularIndex 2.
                            if (titular != (int) dt_selecionados.Rows[j]["diversos_id"])
                            {
                                titular = (int) dt_selecionados.Rows[j]["diversos_id"];
                                titularIndex++;

                                if (titularIndex > 1) hasTitular = true;
                            }
                        }
                    }
                }
                // AcceptChanges removes the rows marked as deleted, so only selected titles
                // remain.
                dt_selecionados.AcceptChanges();

                if (foundAny)
                {
                    DataTable dt = new DataTable();
                    dt.Merge(dt_selecionados);

                    Fi_02_10 tela = new Fi_02_10(dt, hasTitular);
                    tela.ShowDialog();
                }
                else
                {
                    toolTip1.ToolTipTitle = "NENHUM TÍTULO SELECIONADO!";
                    toolTip1.Active = true;
                    toolTip1.Show("Selecione o(s) título(s) que deseja baixar clicando na coluna Bx!", pic_info, 0);
                    toolTip1.Show("Selecione o(s) título(s) que deseja baixar clicando na coluna Bx!", pic_info, 60000);
                }
            }
        }

        private void btn_config_Click(object sender, EventArgs e)
        {
            try
            {
                // Users whose type is not 2 must pass the Pa_20_00 check. If libera is false, the
                // exception carries the message to the warning box in the catch.
                if (tipo_usuario != 2)
                {
                    Pa_20_00 tela1 = new Pa_20_00();
                    tela1.ShowDialog();

                    if (!tela1.libera)
                    {
                        throw new Exception("Somente o usuário do tipo gerente tem acesso!");
                    }
                }

                // The settings dialog gets merged copies of the account and operator tables, plus
                // the current percentages and account codes.
                Fi_02_04 tela = new Fi_02_04();

                tela.dtContaContabilDesconto.Merge(dtContaContabilDesconto);
                tela.dtContaContabilDescontoOperadora.Merge(dtContaContabilDescontoOperadora);
                tela.dtContaContabilJuros.Merge(dtContaContabilJuros);
                tela.dtOperadora.Merge(dtOperadora);

                tela.rbAtivar.Checked = rbAtivar;
                tela.rbDesativar.Checked = rbDesativar;

                tela.txt_percentual_desconto.Text = percentual_desconto;
                tela.cbContaContabilDesconto.SelectedValue = aux_contabil_desconto;
                tela.txt_percentual_juros.Text = percentual_juros;
                tela.cbContaContabilJuros.SelectedValue = aux_contabil_juros;
                tela.cbContaContabilDescontoOperadora.SelectedValue = aux_contabil_desconto_operadora;

                tela.ShowDialog();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Lets through digits, Enter, Backspace and comma, and suppresses every other key.
        /// Char.IsNumber also accepts other Unicode numeric characters.
        /// </summary>
        private void txt_valor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)Keys.Return && e.KeyChar != (char)Keys.Back && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Because this handler is attached, the grid does not show its default dialog when a cell
        /// value fails to convert.
        /// </summary>
        private void grid_titulos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Highlights the chosen side. If the last search's label is not for that side, it empties
        /// dt_titulos so the grid does not show the other side's titles.
        /// </summary>
        private void radioPagar_Click(object sender, EventArgs e)
        {
            if (radioPagar.Checked)
            {
                radioPagar.ForeColor = System.Drawing.Color.Maroon;
                radioReceber.ForeColor = System.Drawing.Color.Navy;

                if (!lbl_filtro.Text.Contains("À PAGAR"))
                {
                    dt_titulos.Rows.Clear();
                }
            }
            else if (radioReceber.Checked)
            {
                radioReceber.ForeColor = System.Drawing.Color.Maroon;
                radioPagar.ForeColor = System.Drawing.Color.Navy;

                if (!lbl_filtro.Text.Contains("À RECEBER"))
                {
                    dt_titulos.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Shows which date basis is chosen by color: maroon for the checked option, navy for the
        /// other.
        /// </summary>
        private void radioEmissao_Click(object sender, EventArgs e)
        {
            if (radioEmissao.Checked)
            {
                radioEmissao.ForeColor = System.Drawing.Color.Maroon;
                radioVencimento.ForeColor = System.Drawing.Color.Navy;
            }
            else if (radioVencimento.Checked)
            {
                radioEmissao.ForeColor = System.Drawing.Color.Navy;
                radioVencimento.ForeColor = System.Drawing.Color.Maroon;
            }
        }
    }
}
