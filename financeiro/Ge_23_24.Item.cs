/*
 * Adds the product selected in this form's estoque binding source as a new item of the order kept
 * by Ge_23_23.ge_23_00, writing straight into that form's pedido_item binding source, grid,
 * checkboxes and buttons. Item copies product, price and tax fields into a new row. When decimaisu
 * is 1, it also loads the product's components and the open nota_item balances for them, then
 * spreads the needed quantity over those balances oldest first, adding items through InsereItem
 * and invoice references through CriaDadosNFRef. Otherwise, a product whose abc is "5" gets one
 * reference to its oldest open invoice. Last it rebinds, commits the edits, enables the order
 * buttons and calls totalpedido, while EscapaTexto doubles quotes in text put into the SQL
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mestre.classes;
using System.Linq;
using System.Data;
using dataset;
using padrao;

namespace financeiro
{
    public partial class Ge_23_24 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Reads the current row of estoqueBindingSource many times, so that row must stay current
        /// until the rebinding near the end. Every value lands in the order form's tables and
        /// controls, and nothing is returned.
        /// </summary>
        public void Item()
        {
            // uso and tipo end up as 1 and are written into each new item. tipo is replaced by 12
            // only for a devolução order.
            var uso = 1;
            var cliente = 0;
            var vendedor = 0;
            var tipo = 0;
            var tex_CFO = string.Empty;
            decimal FatorConvert;
            double CustoMercadoria = 0;

            uso = 1;
            cliente = Ge_23_23.ge_23_00.Cliente_id;
            vendedor = Ge_23_23.ge_23_00.NVendedor;
            tipo = 1;
            // Merges the order form's unit table into this form's dts5 so the loop below can turn
            // the product's medida_saida into a unit abbreviation.
            this.dts5.unidade.Merge(Ge_23_23.ge_23_00.dts5.unidade);
            // A non-blank CfoCliente on the order takes precedence. A blank one falls back to the
            // product's own cfo_saida.
            if (Ge_23_23.ge_23_00.CfoCliente.Trim().Length == 0)
                tex_CFO = ((DataRowView)estoqueBindingSource.Current)["cfo_saida"].ToString();
            else
                tex_CFO = Ge_23_23.ge_23_00.CfoCliente;
            var medida_saida = (int)((DataRowView)estoqueBindingSource.Current)["medida_saida"];

            // Compares the ids as trimmed strings, so medida_saida 3 matches record_id "3". If
            // several rows match, the last one wins. If none matches, UnidadeStr keeps whatever
            // value it already held.
            for (int i = 0; i < dts5.unidade.Rows.Count; i++)
            {
                if (medida_saida.ToString().Trim() == dts5.unidade.Rows[i]["record_id"].ToString().Trim())
                {
                    UnidadeStr = dts5.unidade.Rows[i]["abreviado"].ToString();
                }
            }

            // The cast needs the column to hold a double. A product with no stored cost takes 0.
            CustoMercadoria = ((DataRowView)estoqueBindingSource.Current)["custo_mercadoria"] != DBNull.Value ? (double)((DataRowView)estoqueBindingSource.Current)["custo_mercadoria"] : 0;

            // The new item number is one past the order grid's row count, so with 3 rows the item
            // is 4. The pedido row stores it, and the item reads it back with a cast to short.
            Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"] = Ge_23_23.ge_23_00.grid1.RowCount + 1;
            // NumeroIndice goes up once per call and is stored below in produto_id, so the parent
            // item gets the next index.
            Ge_23_23.ge_23_00.NumeroIndice++;

            // The Entrada/Saída checkboxes follow tipo_devolucao, just as the item's tipo and
            // operacao do further down.
            if (Ge_23_23.ge_23_00.tipo_devolucao)
            {
                Ge_23_23.ge_23_00.ckEntrada.Checked = true;
                Ge_23_23.ge_23_00.ckSaida.Checked = false;
            }
            else
            {
                Ge_23_23.ge_23_00.ckEntrada.Checked = false;
                Ge_23_23.ge_23_00.ckSaida.Checked = true;
            }

            bool InserePai = true;

            // With decimaisu equal to 1, the user is asked with a Yes/No box whether to add the
            // parent product as well. Any other value always adds it.
            if (Convert.ToInt32(((DataRowView)estoqueBindingSource.Current)["decimaisu"]) == 1)
                InserePai = (MessageBox.Show("Esse produto possui estrutura, deseja inserir o produto pai também?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
            else
                InserePai = true;

            // If the parent is declined, no item row is made for it, but the structure handling
            // below still runs.
            if (InserePai)
            {
                // AddNew makes the new row Current, so each write below goes to it. Nothing may
                // move that position before EndEdit commits the row.
                Ge_23_23.ge_23_00.pedido_itemBindingSource.AddNew();
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["empresa_id"] = Ge_23_23.ge_23_00.Empresa_id;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["uso"] = uso;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pedido"] = Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["pedido"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["item"] = (short)Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["codigo"] = ((DataRowView)estoqueBindingSource.Current)["codigo"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["atualizou_estoque"] = false;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade"] = UnidadeStr;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto"] = ((DataRowView)estoqueBindingSource.Current)["nome"].ToString().TrimEnd();
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo_produto"] = ((DataRowView)estoqueBindingSource.Current)["tipo"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["status"] = true;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["marca"] = ((DataRowView)estoqueBindingSource.Current)["marca"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unidade_nro"] = ((DataRowView)estoqueBindingSource.Current)["unidade"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["estoque_id"] = ((DataRowView)estoqueBindingSource.Current)["record_id"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["teto_produto"] = ((DataRowView)estoqueBindingSource.Current)["teto"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = txtQuantidade.Text;
                // Values come from the Ge_31_20 form only when lots are enabled on the order and
                // on the product. Any exception in this block, such as a parse failure, falls back
                // to this form's boxes. The fallback can still throw if txtUnitario is not a
                // number. Math.Round on a decimal rounds half to even, so 12.345 with 2 places
                // gives 12.34.
                try
                {
                    if (Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"].ToString()))
                    {
                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = Ge_31_20.ge_31_20.txtQuantidade.Text;
                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unitario"] = Math.Round(Convert.ToDecimal(Ge_31_20.ge_31_20.txtUnitario.Text), Ge_23_23.ge_23_00.casas_decimais_valor);
                    }
                    else
                    {
                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = txtQuantidade.Text;
                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unitario"] = Math.Round(Convert.ToDecimal(txtUnitario.Text), Ge_23_23.ge_23_00.casas_decimais_valor);
                    }
                }
                catch
                {
                    ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["quantidade"] = txtQuantidade.Text;
                    ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["unitario"] = Math.Round(Convert.ToDecimal(txtUnitario.Text), Ge_23_23.ge_23_00.casas_decimais_valor);
                }
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["desconto"] = "0,00";
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["teto"] = ((DataRowView)estoqueBindingSource.Current)["teto"];
                // Matches the checkboxes above. A devolução item gets tipo 12 and operacao true,
                // and any other item gets tipo 1 and operacao false.
                if (Ge_23_23.ge_23_00.tipo_devolucao)
                {
                    ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = 12;
                    ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = true;
                }
                else
                {
                    ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tipo"] = tipo;
                    ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["operacao"] = false;
                }
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["custo"] = false;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["despesa"] = 0;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisq"] = ((DataRowView)estoqueBindingSource.Current)["decimaisq"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["decimaisu"] = ((DataRowView)estoqueBindingSource.Current)["decimaisu"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["tabela"] = ((DataRowView)estoqueBindingSource.Current)["tabela"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["grade"] = ((DataRowView)estoqueBindingSource.Current)["grade"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["produto_id"] = Ge_23_23.ge_23_00.NumeroIndice;

                // Reads the company parameter with item 25. An empty campo_valor stores 0 in
                // conta_despesa. With no such parameter row, conta_despesa is not written at all.
                var empresa_parametro_conta_despesa = Ge_23_23.ge_23_00.dts3.empresa_parametro.Select("item = 25");
                if (empresa_parametro_conta_despesa.Length > 0)
                {
                    if (String.IsNullOrEmpty(empresa_parametro_conta_despesa[0]["campo_valor"].ToString()))
                    {
                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["conta_despesa"] = 0;
                    }
                    else {
                        ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["conta_despesa"] = empresa_parametro_conta_despesa[0]["campo_valor"];
                    }
                }

                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["centro_custo"] = 0;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cfo"] = tex_CFO;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icmsv"] = ((DataRowView)estoqueBindingSource.Current)["icmsv"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["aliquota"] = ((DataRowView)estoqueBindingSource.Current)["aliquota"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["pis"] = ((DataRowView)estoqueBindingSource.Current)["aliquota_pis"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cofins"] = ((DataRowView)estoqueBindingSource.Current)["aliquota_cofins"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["imp_vii"] = 0;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["n_os"] = 0;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["local"] = ((DataRowView)estoqueBindingSource.Current)["local"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["observacao"] = Ge_23_23.ge_23_00.ckDadosTecProd.Checked ? ((DataRowView)estoqueBindingSource.Current)["dados_tecnicos"] : "";
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["lotes"] = "";
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["icms_percentual"] = ((DataRowView)estoqueBindingSource.Current)["icmsv"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["ipi"] = ((DataRowView)estoqueBindingSource.Current)["percentual_ipi"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["frete"] = 0;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["receita"] = 0;
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["peso"] = ((DataRowView)estoqueBindingSource.Current)["peso"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["cf_codigo"] = ((DataRowView)estoqueBindingSource.Current)["cf_codigo"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["custo"] = ((DataRowView)estoqueBindingSource.Current)["nacional"];
                ((DataRowView)Ge_23_23.ge_23_00.pedido_itemBindingSource.Current)["qtd_estoque"] = ((DataRowView)estoqueBindingSource.Current)["quantidade"];
                // Writes the cost into the last row of grid1, which is taken to be the row just
                // added. If the parent was declined, this is skipped.
                Ge_23_23.ge_23_00.grid1.Rows[Ge_23_23.ge_23_00.grid1.RowCount - 1].Cells["custo_mercadoria"].Value = CustoMercadoria;
            }

            // A lot-controlled product forces stock updating on and locks the checkbox. Otherwise
            // the box is only re-enabled, and its checked state is left as it was.
            if (Ge_23_23.ge_23_00.controla_lote && Convert.ToBoolean(((DataRowView)estoqueBindingSource.Current)["controla_lote"]))
            {
                Ge_23_23.ge_23_00.ckAtualizaEstoque.Checked = true;
                Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = false;
            }
            else
            {
                Ge_23_23.ge_23_00.ckAtualizaEstoque.Enabled = true;
            }

            // Structure handling: each component and the parent itself are matched against open
            // invoice balances.
            if (Convert.ToInt32(((DataRowView)estoqueBindingSource.Current)["decimaisu"]) == 1)
            {
                // Clears the references from any earlier call, so the references built below
                // belong to this product alone.
                Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Clear();
                // The typed estoque table is reused as a container. Its constraints are dropped so
                // that merging rows from the joined queries, with their extra columns, does not
                // break its keys.
                var dtPesqNfRef = new dts3.estoqueDataTable();
                dtPesqNfRef.Constraints.Clear();
                var Tabela = 1;
                Empresa = Ge_23_23.ge_23_00.Empresa_id;
                // Picks the price table for the component query. A blank, zero or negative
                // selection gives 1. Any exception also gives 1, for example ToString on a null
                // SelectedValue or a cast of a value that is not an int.
                try
                {
                    if (String.IsNullOrEmpty(comboTabela.SelectedValue.ToString()))
                    {
                        Tabela = 1;
                    }
                    else {
                        if ((int)comboTabela.SelectedValue > 0)
                            Tabela = (int)comboTabela.SelectedValue;
                        else
                            Tabela = 1;
                    }
                }
                catch
                {
                    Tabela = 1;
                }

                // Loads each component of the product from produtos_receita with pr.tipo 1. It
                // adds the component's unit, tipo and per-unit quantity as unidadec, tipo_c and
                // quantidadec, and its price from estoque_venda for the chosen table.
                var dtProdutosEst = Consulta_SQL.RetornaDataSet("SELECT DISTINCT e.*, pr.componente,  pr.unidade AS unidadec, pr.tipo AS tipo_c, pr.quantidade AS quantidadec, ev.valor  FROM estoque e, produtos_receita pr, estoque_venda ev WHERE e.empresa_id = pr.empresa_id  AND e.codigo = pr.componente  AND pr.componente = ev.codigo  AND ev.tabela = " + Tabela + " AND pr.tipo = 1 AND pr.empresa_id = ev.empresa_id   AND pr.codigo ='" + EscapaTexto(((DataRowView)estoqueBindingSource.Current)["codigo"].ToString()) + "' AND pr.empresa_id =" + Empresa).Tables[0];
                // Adds the parent product as one more row with quantidadec 1, so the loop treats
                // it like a component with a one-to-one ratio. This query always uses price table
                // 1.
                dtProdutosEst.Merge(Consulta_SQL.RetornaDataSet("SELECT e.*, e.codigo as componente, Cast(1 as double precision) as quantidadec, u.record_id as unidadec, ev.valor, CAST(1 AS smallint) as tipo_c  FROM estoque e, estoque_venda ev, unidade u WHERE u.record_id = e.medida_saida AND e.codigo = ev.codigo AND e.empresa_id = ev.empresa_id AND e.empresa_id = " + Empresa + " AND e.codigo = '" + EscapaTexto(((DataRowView)estoqueBindingSource.Current)["codigo"].ToString()) + "' AND ev.tabela = 1").Tables[0]);
                // Builds the quoted, escaped codes for the SQL IN list. The parent's code is added
                // once more, and a repeated value in IN changes nothing.
                List<string> codigos = new List<string>();
                for (int i = 0; i < dtProdutosEst.Rows.Count; i++)
                {
                    codigos.Add("'" + EscapaTexto(dtProdutosEst.Rows[i]["codigo"].ToString()) + "'");
                }
                codigos.Add("'" + EscapaTexto(((DataRowView)estoqueBindingSource.Current)["codigo"].ToString()) + "'");
                // Fetches the nota_item rows with a positive saldo for those codes, under the
                // n.tipo, n.uso, abc and estornada filters. Ordering by emission date makes the
                // allocation below use the oldest balances first.
                var dtProdNF = Consulta_SQL.RetornaDataSet("SELECT ni.record_id,ni.codigo,ni.nota, ni.saldo AS quantidade, ni.unitario  FROM nota_item ni, nota n, estoque e   WHERE ni.empresa_id = " + Empresa + " AND saldo > 0 AND n.nota = ni.nota and n.tipo = 3 AND n.uso = ni.uso AND ni.empresa_id = n.empresa_id AND ni.codigo in (" + String.Join(",", codigos) + ") AND n.uso = 7 AND e.record_id = ni.estoque_id AND e.abc = '1' AND n.estornada = false ORDER BY n.data_emissao Asc").Tables[0];
                // dtPesqNfRef gets the merged product rows. The loop reads it and dtProdutosEst at
                // the same index.
                dtPesqNfRef.Clear();
                dtPesqNfRef.Merge(dtProdutosEst);
                FatorConvert = 1;
                decimal Saldo;
                Saldo = 0;
                // Each product or component row is allocated by itself. Saldo starts again at zero
                // for each one.
                for (int i = 0; i < dtPesqNfRef.Rows.Count; i++)
                {
                    // Selects the open invoice balances for this row's code, keeping the date
                    // order of the query.
                    var dtNFComCodigo = dtProdNF.Select("codigo = '" + EscapaTexto(dtPesqNfRef.Rows[i]["codigo"].ToString()) + "'");
                    Saldo = 0;
                    if (dtNFComCodigo.Length > 0)
                    {
                        // The required quantity is the order quantity times the component ratio.
                        // For example, 3 ordered with quantidadec 2 needs 6.
                        FatorConvert = Convert.ToDecimal(txtQuantidade.Text) * Convert.ToDecimal(dtPesqNfRef.Rows[i]["quantidadec"]);
                        Saldo = FatorConvert;
                        foreach (DataRow EachPesqNFRow in dtNFComCodigo)
                        {
                            decimal Quant = Convert.ToDecimal(EachPesqNFRow["quantidade"]);

                            // Once Saldo reaches zero or below, the remaining invoices for this
                            // code are passed over.
                            if (Saldo > 0)
                            {
                                // One invoice whose balance exceeds the whole requirement covers
                                // it alone. With 6 needed and a balance of 10, the item and the
                                // reference take 6, Saldo becomes -4, and the break stops the
                                // loop.
                                if (Convert.ToDecimal(EachPesqNFRow["quantidade"]) > FatorConvert)
                                {
                                    if (Convert.ToDecimal(EachPesqNFRow["quantidade"]) > Saldo)
                                    {
                                        // The parent gets no new item here because it was already
                                        // handled by the InserePai step. It only receives the
                                        // invoice reference. The comparison reads dtProdutosEst at
                                        // the same index as dtPesqNfRef.
                                        if (((DataRowView)estoqueBindingSource.Current)["codigo"].ToString() != dtProdutosEst.Rows[i]["codigo"].ToString())
                                            InsereItem(dtPesqNfRef, i, uso, tipo, Convert.ToDouble(Saldo), Convert.ToDouble(EachPesqNFRow["unitario"]), dtPesqNfRef.Rows[i]["cfo_saida"].ToString());
                                        CriaDadosNFRef(dtPesqNfRef.Rows[i]["codigo"].ToString(), Convert.ToDouble(Saldo), Convert.ToInt32(EachPesqNFRow["nota"]), Convert.ToInt64(EachPesqNFRow["record_id"]));
                                    }
                                    else
                                    {
                                        if (((DataRowView)estoqueBindingSource.Current)["codigo"].ToString() != dtProdutosEst.Rows[i]["codigo"].ToString())
                                            InsereItem(dtPesqNfRef, i, uso, tipo, Convert.ToDouble(FatorConvert), Convert.ToDouble(EachPesqNFRow["unitario"]), dtPesqNfRef.Rows[i]["cfo_saida"].ToString());
                                        CriaDadosNFRef(dtPesqNfRef.Rows[i]["codigo"].ToString(), Convert.ToDouble(FatorConvert), Convert.ToInt32(EachPesqNFRow["nota"]), Convert.ToInt64(EachPesqNFRow["record_id"]));
                                    }
                                    // Subtracts the invoice's full balance, so Saldo goes negative
                                    // here, and then the loop ends.
                                    Saldo = Saldo - Convert.ToDecimal(EachPesqNFRow["quantidade"]);
                                    break;
                                }
                                else if (Saldo >= 0)
                                {
                                    // With a balance of 4 against 6, the whole 4 is taken and
                                    // Saldo becomes 2. Then a balance of 5 is larger than 2: the
                                    // item and the invoice reference take 2, Saldo drops to -3,
                                    // and the loop takes no more invoices.
                                    if (Convert.ToDecimal(EachPesqNFRow["quantidade"]) > Saldo)
                                    {
                                        // The parent's own code gets no extra item, because the
                                        // InserePai step already handled it. It still receives the
                                        // invoice reference on the next line.
                                        if (((DataRowView)estoqueBindingSource.Current)["codigo"].ToString() != dtProdutosEst.Rows[i]["codigo"].ToString())
                                            InsereItem(dtPesqNfRef, i, uso, tipo, Convert.ToDouble(Saldo), Convert.ToDouble(EachPesqNFRow["unitario"]), dtPesqNfRef.Rows[i]["cfo_saida"].ToString());
                                        CriaDadosNFRef(dtPesqNfRef.Rows[i]["codigo"].ToString(), Convert.ToDouble(Saldo), Convert.ToInt32(EachPesqNFRow["nota"]), Convert.ToInt64(EachPesqNFRow["record_id"]));
                                        // The invoice's balance is larger than what remains, so
                                        // Saldo goes negative and stops the loop from taking more
                                        // invoices.
                                        Saldo = Saldo - Convert.ToDecimal(EachPesqNFRow["quantidade"]);
                                    }
                                    else
                                    {
                                        // The invoice's balance fits inside what remains, so all
                                        // of it is used. Saldo shrinks and stays positive or
                                        // becomes exactly zero.
                                        if (((DataRowView)estoqueBindingSource.Current)["codigo"].ToString() != dtProdutosEst.Rows[i]["codigo"].ToString())
                                            InsereItem(dtPesqNfRef, i, uso, tipo, Convert.ToDouble(EachPesqNFRow["quantidade"]), Convert.ToDouble(EachPesqNFRow["unitario"]), dtPesqNfRef.Rows[i]["cfo_saida"].ToString());
                                        Saldo = Saldo - Convert.ToDecimal(EachPesqNFRow["quantidade"]);
                                        CriaDadosNFRef(dtPesqNfRef.Rows[i]["codigo"].ToString(), Convert.ToDouble(EachPesqNFRow["quantidade"]), Convert.ToInt32(EachPesqNFRow["nota"]), Convert.ToInt64(EachPesqNFRow["record_id"]));
                                    }

                                }
                                else
                                {
                                    // Uses the absolute value of Saldo as the quantity and then
                                    // sets Saldo to zero, which closes allocation for this code.
                                    if (((DataRowView)estoqueBindingSource.Current)["codigo"].ToString() != dtProdutosEst.Rows[i]["codigo"].ToString())
                                        InsereItem(dtPesqNfRef, i, uso, tipo, Convert.ToDouble(Math.Abs(Saldo)), Convert.ToDouble(EachPesqNFRow["unitario"]), dtPesqNfRef.Rows[i]["cfo_saida"].ToString());
                                    CriaDadosNFRef(dtPesqNfRef.Rows[i]["codigo"].ToString(), Convert.ToDouble(Math.Abs(Saldo)), Convert.ToInt32(EachPesqNFRow["nota"]), Convert.ToInt64(EachPesqNFRow["record_id"]));
                                    Saldo = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no open invoice for the code, the component is added at its
                        // price-list value for the full required quantity. No invoice reference is
                        // made.
                        FatorConvert = Convert.ToDecimal(txtQuantidade.Text) * Convert.ToDecimal(dtPesqNfRef.Rows[i]["quantidadec"]);
                            if (((DataRowView)estoqueBindingSource.Current)["codigo"].ToString() != dtProdutosEst.Rows[i]["codigo"].ToString())
                            InsereItem(dtPesqNfRef, i, uso, tipo, Convert.ToDouble(FatorConvert), Convert.ToDouble(dtPesqNfRef.Rows[i]["valor"]), dtPesqNfRef.Rows[i]["cfo_saida"].ToString());
                    }
                }
                // Shows the grid column for the invoice references after the structure handling.
                Ge_23_23.ge_23_00.grid1.Columns["notas_ref"].Visible = true;
            }
            else if (((DataRowView)estoqueBindingSource.Current)["abc"].ToString() == "5")
            {
                Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Clear();
                // Looks up open invoice balances for this product alone, oldest first, with abc
                // '5'. Empresa here holds whatever value it had before this call, since only the
                // structure branch assigns it.
                var dtPesqNfRef = Consulta_SQL.RetornaDataSet("SELECT ni.record_id,ni.codigo,ni.nota, ni.saldo AS quantidade, ni.unitario  FROM nota_item ni, nota n, estoque e   WHERE ni.empresa_id = " + Empresa + " AND saldo > 0 AND n.nota = ni.nota and n.tipo = 3 AND n.uso = ni.uso AND ni.empresa_id = n.empresa_id AND ni.codigo in ('" + EscapaTexto(((DataRowView)estoqueBindingSource.Current)["codigo"].ToString()) + "') AND n.uso = 7 AND e.record_id = ni.estoque_id AND e.abc = '5' AND n.estornada = false ORDER BY n.data_emissao Asc").Tables[0];
                if (dtPesqNfRef.Rows.Count > 0)
                {
                    // Only the oldest invoice gets a reference, for the full typed quantity,
                    // whatever its balance is.
                    CriaDadosNFRef(((DataRowView)estoqueBindingSource.Current)["codigo"].ToString(), Convert.ToDouble(txtQuantidade.Text), Convert.ToInt32(dtPesqNfRef.Rows[0]["nota"]), Convert.ToInt64(dtPesqNfRef.Rows[0]["record_id"]));
                }
            }
            // .NET drops a DataMember ("estoque") that the new source lacks; Mono keeps it and binds to nothing
            estoqueBindingSource.DataMember = "";
            // Rebinding reloads the list from dts3.estoque. It is done only after all reads of the
            // current product row above.
            estoqueBindingSource.DataSource = dts3.estoque;
            // Commits the pending new row and any grid cell edit, so the rows exist before the
            // totals run.
            Ge_23_23.ge_23_00.pedido_itemBindingSource.EndEdit();
            Ge_23_23.ge_23_00.grid1.EndEdit();

            // Having at least one item enables closing the order and the budget button. The
            // commission button is enabled only when TemComissao is set.
            Ge_23_23.ge_23_00.btnFechaPedido.Enabled = true;
            Ge_23_23.ge_23_00.btnOrcamento.Enabled = true;
            if (Ge_23_23.ge_23_00.TemComissao)
                Ge_23_23.ge_23_00.btn_comissao.Enabled = true;
            // Called last so it sees every row added and committed above.
            Ge_23_23.ge_23_00.totalpedido();
        }
        
        /// <summary>
        /// Appends one row to the order form's dtNfRefPesqProd with item set to 0. There is no
        /// duplicate check, so calling twice with the same values adds two rows.
        /// </summary>
        public void CriaDadosNFRef(string codigo, double quantidade, int nota, long record_id) {
            var drNF = Ge_23_23.ge_23_00.dtNfRefPesqProd.NewRow();
            drNF["codigo"] = codigo;
            drNF["quantidade"] = quantidade;
            drNF["nota"] = nota;
            drNF["record_id"] = record_id;
            drNF["item"] = 0;
            Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Add(drNF);
        }

        /// <summary>
        /// Doubles each single quote so a value fits inside a quoted SQL literal, so AB'1 becomes
        /// AB''1. A null value gives an empty string.
        /// </summary>
        private static string EscapaTexto(string valor)
        {
            return valor == null ? string.Empty : valor.Replace("'", "''");
        }
    }

}
