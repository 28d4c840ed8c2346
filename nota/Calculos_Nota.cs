/*
 * Builds the item rows and the header row of a note from an order's item table, then adds them to
 * the dataset of the calling form (Ge_76_00 or Ge_79_00, picked by form_). For each item whose
 * status is true, it positions that form's stock binding source on the item's stock record and
 * reads the product's tax data from it. It then fills a new row, calls per-item ICMS/IPI helpers
 * chosen by form settings or by company parameter item 48, computes PIS and COFINS, and applies
 * the manual-calculation overrides and NCM checks. Class fields hold the running totals: they are
 * reset at the start, built up item by item by this method and the helpers, and then copied into
 * the header. The items are sorted and merged before the header is built and run through the
 * header helpers. Validation problems are reported by setting the form's mensagem_erro text
 * instead of throwing.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Mestre;
using System.Windows.Forms;
using Meus_Controles;
using padrao;
using System.Linq;

namespace nota
{
    public partial class Calculos_Nota
    {
        #region  ==================================>>> CALCULOS ICMS, IPI, PIS, COFINS E TOTAL NOTA <<<

        /// <summary>
        /// The rows this call builds go into the form's dts3 tables. uso_ is copied into every item
        /// row and into the header, and modelo_nota into every item row and the header. form_
        /// decides which of the two forms is read for stock, user input and order data.
        /// </summary>
        public void calculos(int empresa_id, int modelo_nota, DataTable cabeca, DataTable corpo, DataTable EmpresaParametroNota, int uso_, string form_)
        {
            /*
              * DECLARACAO DE VARIAVIES
              */
            total_mercadoria = 0;
            // The running totals are fields, not locals, so every one is set back to zero here.
            // Without this, a second call would add its items onto the totals left from the
            // previous note.
            reducao_base = 0;
            Base = 0;
            b_icms = 0;
            v_icms = 0;
            b_icms_s = 0;
            v_icms_s = 0;
            B_Icms_cabeca = 0;
            V_Icms_cabeca = 0;
            B_Icms_s_cabeca = 0;
            V_Icms_s_cabeca = 0;
            total_ipi_cabeca = 0;
            total_pis_cabeca = 0;
            total_cofins_cabeca = 0;
            total_servico = 0;
            frete_cabeca = form_ == "Ge_79_00" ? Convert.ToDouble(Ge_79_00.frmGe_79_00.txtValorFrete.Text) : Convert.ToDouble(Ge_76_00.frmGe_76_00.txtValorFrete.Text);
            total_ii_cabeca = 0;
            V_Icms_cabeca_complementar = 0;
            V_Icms_s_cabeca_complementar = 0;
            total_itens_especificos = 0;
            cont = 0;
            // formulario still holds the value from the previous call at this point, because it is
            // assigned from form_ only on the next line.
            if (formulario == "Ge_79_00") Ge_79_00.frmGe_79_00.total_produtos_manual = 0;

            formulario = form_;

            // DataTable.Clone copies only the structure of nota_item, not its rows, so NotaItem3
            // starts empty. It collects only the items built by this call before they are merged
            // back into the form's table.
            NotaItem3 = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.dts3.nota_item.Clone() : Ge_79_00.frmGe_79_00.dts3.nota_item.Clone();

            if (!NotaItem3.Columns.Contains("observacao"))
              NotaItem3.Columns.Add("observacao", typeof(string));

            mensagem_outras_regras = "";

            try
            {
                // Columns the form's nota_item does not define are added here. If a column already
                // exists, Add throws, the empty catch swallows the exception, and the columns
                // listed after it in this block are not added.
                NotaItem3.Columns.Add("nacional", typeof(String));
                NotaItem3.Columns.Add("pCredSN", typeof(Double));
                NotaItem3.Columns.Add("vCredICMSSN", typeof(Double));
                NotaItem3.Columns.Add("indescala", typeof(String));
                NotaItem3.Columns.Add("cnpj_fabricante", typeof(String));
                NotaItem3.Columns.Add("unid_comercial", typeof(String));
                NotaItem3.Columns.Add("valor_comercial", typeof(double));
                NotaItem3.Columns.Add("qtde_comercial", typeof(double));
                NotaItem3.Columns.Add("vICMSDeson", typeof(double));
                NotaItem3.Columns.Add("motDesICMS", typeof(string));
                NotaItem3.Columns.Add("perc_icms_st", typeof(string));
            }
            catch { }

            // Only items with status true become note items. The (bool) cast throws if status is
            // DBNull.
            foreach (DataRow linhacob in corpo.Rows)
            {
                if ((bool)linhacob["status"] == true)
                {
                    // dr is a field rather than a local, so the row being built stays reachable
                    // outside this method while it is filled. The row is added to NotaItem3 only
                    // at the end of the iteration, after every step has written to it.
                    dr = NotaItem3.NewRow();
                    // The item's own ICMS starts at zero, so a line without ICMS does not take the
                    // previous line's into its substitution tax.
                    v_icms = 0;
                    if (formulario == "Ge_76_00")
                    {
                        // BindingSource.Find returns the index of the stock row with this
                        // estoque_id, and setting Position makes it Current. Every later read of
                        // Current for this item depends on this positioning.
                        Ge_76_00.frmGe_76_00.estoqueBindingSource.Position = Ge_76_00.frmGe_76_00.estoqueBindingSource.Find("record_id", Convert.ToInt32(linhacob["estoque_id"]));
                        cod_pis = Convert.ToInt32(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cst_pis"]);
                        cod_cofins = Convert.ToInt32(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cst_cofins"]);
                    }
                    else
                    {
                        Ge_79_00.frmGe_79_00.estoqueBindingSource.Position = Ge_79_00.frmGe_79_00.estoqueBindingSource.Find("record_id", Convert.ToInt32(linhacob["estoque_id"]));
                        cod_pis = Convert.ToInt32(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cst_pis"]);
                        cod_cofins = Convert.ToInt32(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cst_cofins"]);
                    }
                    // Stored codes 49 to 98 are used as they are, so 50 gives "50". Codes 1 to 10
                    // go through the table below, which is not in order: 5 gives "06" and 10 gives
                    // "05". Any other value matches no branch and leaves cst_pis with the value it
                    // already held, which may come from the previous item or the previous call.
                    if (Convert.ToInt32(cod_pis) > 48 && Convert.ToInt32(cod_pis) < 99) cst_pis = cod_pis.ToString();
                    else
                    {
                        switch (cod_pis)
                        {
                            case 1: cst_pis = "01"; break;
                            case 2: cst_pis = "02"; break;
                            case 3: cst_pis = "03"; break;
                            case 4: cst_pis = "04"; break;
                            case 5: cst_pis = "06"; break;
                            case 6: cst_pis = "07"; break;
                            case 7: cst_pis = "08"; break;
                            case 8: cst_pis = "09"; break;
                            case 9: cst_pis = "99"; break;
                            case 10: cst_pis = "05"; break;
                        }
                    }
                    // Same mapping as for PIS: 49 to 98 stay as they are, 1 to 10 use the table,
                    // and other values leave cst_cofins as it was.
                    if (Convert.ToInt32(cod_cofins) > 48 && Convert.ToInt32(cod_cofins) < 99) cst_cofins = cod_cofins.ToString();
                    else
                    {
                        switch (cod_cofins)
                        {
                            case 1: cst_cofins = "01"; break;
                            case 2: cst_cofins = "02"; break;
                            case 3: cst_cofins = "03"; break;
                            case 4: cst_cofins = "04"; break;
                            case 5: cst_cofins = "06"; break;
                            case 6: cst_cofins = "07"; break;
                            case 7: cst_cofins = "08"; break;
                            case 8: cst_cofins = "09"; break;
                            case 9: cst_cofins = "99"; break;
                            case 10: cst_cofins = "05"; break;
                        }
                    }

                    // When the mirror-CFO checkbox is checked, every item takes the header CFOP
                    // typed on the form. Otherwise each item keeps the cfo of its own order line.
                    if (formulario == "Ge_76_00") cfo_item = Ge_76_00.frmGe_76_00.checkBox_espelharCFO.Checked == true ? Ge_76_00.frmGe_76_00.masked_cfo.Text : linhacob["cfo"].ToString();
                    else cfo_item = Ge_79_00.frmGe_79_00.checkBox_espelharCFO.Checked == true ? Ge_79_00.frmGe_79_00.masked_cfo.Text : linhacob["cfo"].ToString();
                    // Post-increment numbers the items 0, 1, 2, and so on within this call. cont
                    // is reset to 0 at the start, so numbering restarts on every call.
                    dr["record_id"] = cont++;
                    dr["empresa_id"] = empresa_id;
                    dr["uso"] = uso_;
                    dr["item"] = Convert.ToInt32(linhacob["item"]);
                    dr["unidade"] = linhacob["unidade"].ToString();
                    dr["unid_comercial"] = linhacob["unidade"].ToString();
                    dr["cfo"] = cfo_item;
                    dr["cf"] = "";
                    dr["tipo_produto"] = Convert.ToInt32(linhacob["tipo_produto"]);
                    dr["status"] = (bool)linhacob["status"];
                    dr["marca"] = linhacob["marca"].ToString();
                    dr["unidade_nro"] = Convert.ToInt32(linhacob["unidade_nro"]);
                    dr["icms"] = formulario == "Ge_76_00" ? Convert.ToInt32(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icms"]) : Convert.ToInt32(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icms"]);
                    dr["destino"] = 0;
                    dr["estoque_id"] = formulario == "Ge_76_00" ? Convert.ToInt32(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["record_id"]) : Convert.ToInt32(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["record_id"]);
                    dr["quantidade"] = Convert.ToDouble(linhacob["quantidade"]);
                    dr["qtde_comercial"] = Convert.ToDouble(linhacob["quantidade"]);
                    dr["unitario"] = Convert.ToDouble(linhacob["unitario"]);
                    dr["valor_comercial"] = Convert.ToDouble(linhacob["unitario"]);
                    dr["desconto"] = Convert.ToDouble(linhacob["desconto"]);
                    dr["operacao"] = false;
                    // Items of tipo_produto 3 are marked with custo false. Further down, type 2 is
                    // also set to false after the totals step, and the manual override can replace
                    // the value with its soma_total.
                    if (Convert.ToInt32(linhacob["tipo_produto"]) == 3)
                    {
                        dr["custo"] = false;
                    }
                    else
                    {
                        dr["custo"] = true;
                    }
                    // The nacional column holds a string, so this comparison result is stored as
                    // the text of the bool.
                    dr["nacional"] = (linhacob["custo"] != null && Convert.ToBoolean(linhacob["custo"]) == true);
                    dr["nota"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.numero_nota : Ge_79_00.frmGe_79_00.numero_nota;
                    dr["cupom"] = 0;
                    dr["codigo"] = linhacob["codigo"].ToString();
                    dr["decimaisq"] = Convert.ToInt32(linhacob["decimaisq"]);
                    dr["decimaisu"] = Convert.ToInt32(linhacob["decimaisu"]);
                    dr["atualizou_estoque"] = (bool)linhacob["atualizou_estoque"];
                    dr["aliquota_pis"] = Convert.ToDouble(linhacob["pis"]);
                    dr["aliquota_cofins"] = Convert.ToDouble(linhacob["cofins"]);
                    dr["cst_pis"] = cst_pis;
                    dr["cst_cofins"] = cst_cofins;
                    dr["conta_despesa"] = 0;
                    dr["centro_custo"] = 0;
                    dr["modelo_nota"] = modelo_nota;
                    // The client comes from the first row of the order table in the Ge_23_23
                    // dataset. This throws if that table has no rows.
                    dr["cliente_id"] = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);
                    dr["imp_vii"] = 0.00;
                    dr["valor_ipi"] = 0;
                    // For Ge_79_00 the dots are removed from the classification code. For Ge_76_00
                    // the code is kept exactly as stored. A later step replaces the Ge_79_00 value
                    // with a digits-only form once it passes the length checks.
                    dr["ncm"] = formulario == "Ge_76_00" ? ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["cf_codigo"].ToString() : ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cf_codigo"].ToString().Replace(".", "");
                    dr["observacao"] = linhacob["observacao"];
                    dr["vICMSDeson"] = 0;
                    dr["motDesICMS"] = "3=Uso na agropecuária;";

                    try
                    {
                        // If the stock row has no such column, or any other read fails, the catch
                        // stores an empty string instead of stopping the item.
                        dr["indEscala"] = formulario == "Ge_76_00" ? "" : ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["indescala"].ToString();
                    }
                    catch
                    {
                        dr["indEscala"] = "";
                    }

                    try
                    {
                        // The manufacturer document is read from the Ge_79_00 stock source. Any
                        // exception leaves the column empty.
                        dr["cnpj_fabricante"] = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cnpj_fabricante"].ToString();
                    }
                    catch
                    {
                        dr["cnpj_fabricante"] = "";
                    }

                    if (formulario == "Ge_79_00")
                        dr["modalidadeST"] = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["modalidade_st"];

                    // For CFOPs starting with 7, a unit of "UNID" in any letter case is shortened
                    // to "UN". The comercial unit was already copied above and is not changed
                    // here.
                    if (dr["cfo"].ToString().StartsWith("7") && dr["unidade"].ToString().ToUpper() == "UNID")
                    {
                        dr["unidade"] = "UN";
                    }

                    if (formulario == "Ge_76_00") dr["produto"] = linhacob["produto"].ToString();
                    else
                    {
                        // For Ge_79_00 the product text is cut to 120 characters. The length test
                        // uses the trimmed text but the cut uses the untrimmed one, so leading
                        // spaces count toward the 120. Ge_76_00 keeps the full text.
                        dr["produto"] = linhacob["produto"].ToString().Trim().Length > 120 ? linhacob["produto"].ToString().Substring(0, 120) : linhacob["produto"].ToString().Trim();
                    }

                    if (formulario == "Ge_79_00")
                    {
                        dr["fci"] = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["fci"].ToString();
                        dr["CEST"] = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cest"].ToString();
                        // An empty framing code on the stock record defaults to "999". The manual
                        // override can replace it later.
                        dr["cenq"] = string.IsNullOrEmpty(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cenq"].ToString()) ? "999" : ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cenq"].ToString();
                    }

                    dr["ipi_percentual"] = linhacob["ipi"];
                    // All IPI and ICMS value fields start at zero here. The per-item helpers
                    // called later fill them, so anything they do not set stays zero.
                    dr["ipi"] = 2;
                    dr["valor_ipi"] = 0;
                    dr["icms_percentual"] = linhacob["icms_percentual"];
                    dr["v_icms"] = 0;
                    dr["r_b_icms_per"] = 0;
                    dr["r_b_icms_valor"] = 0;
                    dr["valor_icms_st"] = 0;
                    dr["r_b_icms_s_per"] = 0;
                    dr["r_b_icms_s_valor"] = 0;
                    // The IPI CST is empty for Ge_76_00 and for service items (tipo_produto 3).
                    // Otherwise it is taken from the stock row.
                    if (formulario == "Ge_76_00") dr["cst_ipi"] = string.Empty;
                    else
                    {
                        if (dr["tipo_produto"].ToString() != "3")
                            dr["cst_ipi"] = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cst_ipi"].ToString();
                        else dr["cst_ipi"] = string.Empty;
                    }

                    if (formulario == "Ge_76_00") dr["situacao_tributaria"] = ((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["st"].ToString();
                    else
                    {
                        // The goods origin is the first character of the stock st code. Substring
                        // throws if st is empty.
                        Ge_79_00.frmGe_79_00.origem_mercadoria = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["st"].ToString().Substring(0, 1);
                        // When the tax regime combo starts with "1", the CSOSN is used instead of
                        // the CST. A missing CSOSN only sets the error message and leaves
                        // situacao_tributaria unset for this item.
                        if (Ge_79_00.frmGe_79_00.comboBox_crt.Text.Substring(0, 1) == "1")
                        {
                            if (string.IsNullOrEmpty(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["csosn"].ToString()))
                                Ge_79_00.frmGe_79_00.mensagem_erro = "Produto: " + dr["produto"].ToString().Trim() + " não possui código CSOSN !!!\n";
                            else
                                dr["situacao_tributaria"] = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["csosn"].ToString();
                        }
                        else dr["situacao_tributaria"] = ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["st"].ToString();
                    }

                    // An empty service code becomes 0. Any other value must fit in Int16, or
                    // Convert.ToInt16 throws.
                    if (formulario == "Ge_76_00")
                        dr["codigo_servico"] = !string.IsNullOrEmpty(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["codigo_servico"].ToString()) ? Convert.ToInt16(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["codigo_servico"]) : 0;
                    else
                        dr["codigo_servico"] = !string.IsNullOrEmpty(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["codigo_servico"].ToString()) ? Convert.ToInt16(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["codigo_servico"]) : 0;

                    // Only company 125 has its item total rounded to 2 decimals. For example, 3 ×
                    // 1.333 gives 4.00 there, but 3.999 for other companies.
                    if (empresa_id == 125)
                        dr["total"] = Math.Round(Convert.ToDouble(dr["unitario"]) * Convert.ToDouble(dr["quantidade"]), 2);
                    else
                        dr["total"] = Convert.ToDouble(dr["unitario"]) * Convert.ToDouble(dr["quantidade"]);

                    if (formulario == "Ge_79_00")
                    {
                        // Freight, insurance and other expenses come from the order item at the
                        // same position as this line.
                        dr["frete"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[corpo.Rows.IndexOf(linhacob)]["frete"];
                        // Reading by the same index assumes pedido_item lists its rows in the same
                        // order as corpo, including the rows skipped for a false status.
                        dr["seguro"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[corpo.Rows.IndexOf(linhacob)]["seguro"];
                        dr["outras_despesas"] = financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[corpo.Rows.IndexOf(linhacob)]["outras_despesas"];
                    }

                    // ALTERAÇÃO CONFORME PIS CONTRIBUIÇÃO 5%
                    if (formulario == "Ge_79_00")
                    {
                        // The PIS base is the item total, plus freight, insurance and other
                        // expenses when soma_despesas_bases_PIS is set, minus the discount when
                        // subDescontoPIS is set. Example with both flags on: total 100, freight
                        // 10, insurance 0, other 5, discount 3 gives 112.
                        if (!soma_despesas_bases_PIS)
                        {
                            dr["base_pis"] = Convert.ToDouble(dr["total"]) - (subDescontoPIS ? Convert.ToDouble(dr["desconto"]) : 0);
                        }
                        else dr["base_pis"] = Convert.ToDouble(dr["total"]) + Convert.ToDouble(dr["frete"]) + Convert.ToDouble(dr["seguro"]) + Convert.ToDouble(dr["outras_despesas"]) - (subDescontoPIS ? Convert.ToDouble(dr["desconto"]) : 0);

                        // The COFINS base follows the same rule with its own two flags, so the PIS
                        // and COFINS bases can differ for the same item.
                        if (!soma_despesas_bases_COFINS)
                        {
                            dr["base_cofins"] = Convert.ToDouble(dr["total"]) - (subDescontoCofins ? Convert.ToDouble(dr["desconto"]) : 0);
                        }
                        else dr["base_cofins"] = Convert.ToDouble(dr["total"]) + Convert.ToDouble(dr["frete"]) + Convert.ToDouble(dr["seguro"]) + Convert.ToDouble(dr["outras_despesas"]) - (subDescontoCofins ? Convert.ToDouble(dr["desconto"]) : 0);
                        // The IPI base is the plain item total, with no expenses or discount.
                        dr["base_ipi"] = dr["total"];
                    }

                    if (formulario == "Ge_79_00")
                    {
                        // The Simples Nacional credit rate comes from the form field, and the
                        // credit value is total × rate / 100 in decimal. For example, total 200 at
                        // 2.5 gives 5. The text must be numeric, or the conversion throws.
                        dr["pCredSN"] = Ge_79_00.frmGe_79_00.masked_percentualICMS.Text;
                        dr["vCredICMSSN"] = (Convert.ToDecimal(dr["total"]) * (Convert.ToDecimal(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100));
                    }

                    // Types 1, 4, 5 and 7 add to the goods total, rounded to 2 places with
                    // banker's rounding after each addition. Type 3 adds to the service total,
                    // except on Ge_76_00 when the stock local is "ICMS". Type 2 only sets custo to
                    // false. Any other type is added to neither total.
                    if (Convert.ToInt32(dr["tipo_produto"]) == 1 || Convert.ToInt32(dr["tipo_produto"]) == 4 || Convert.ToInt32(dr["tipo_produto"]) == 5 || Convert.ToInt32(dr["tipo_produto"]) == 7) total_mercadoria = Math.Round(total_mercadoria + Convert.ToDouble(Convert.ToDecimal(dr["total"])), 2, MidpointRounding.ToEven);
                    else
                    {
                        if (Convert.ToInt32(dr["tipo_produto"]) == 3)
                        {
                            if (formulario == "Ge_76_00")
                            {
                                if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["local"].ToString() != "ICMS") total_servico += Convert.ToDouble(dr["total"]);
                            }
                            else total_servico += Convert.ToDouble(dr["total"]);
                        }
                        else
                        {
                            if (Convert.ToInt32(dr["tipo_produto"]) == 2)
                            {
                                dr["custo"] = false;
                            }
                        }
                    }

                    // calculos_im decides whether the standard PIS/COFINS step below runs. It is
                    // set to false only when a tax rule is chosen in cbRegras.
                    bool calculos_im = true;
                    if (formulario == "Ge_76_00")
                    {
                        // Ge_76_00 picks the per-item helper from nota_calculo_acessar: 0 calls
                        // calculos_empresa_corpo, and any other value calls
                        // calculos_empresa_corpo2.
                        if (Convert.ToInt32(Ge_76_00.frmGe_76_00.nota_calculo_acessar) == 0) calculos_empresa_corpo(empresa_id, modelo_nota);
                        else calculos_empresa_corpo2(empresa_id, modelo_nota);
                    }
                    else
                    {
                        // SOMENTE NÃO UTILIZA OS PARÂMETROS DO EMITENTE QUANDO O PRODUTO NÃO FOR SERVIÇO
                        if (dr["tipo_produto"].ToString() != "3")
                        {
                            // Company parameter item 48 chooses the calculation mode. indut[0]
                            // throws if the parameter row is missing.
                            DataRow[] indut = Ge_79_00.frmGe_79_00.dts3.empresa_parametro.Select("item = 48");

                            // When a rule is selected (index above 0), the automatic settings run
                            // calculos_empresa_corpo3 first. The header ICMS/IPI totals it built
                            // are then zeroed, and CalculosRegras runs unless manual calculation
                            // is checked.
                            if (Ge_79_00.frmGe_79_00.cbRegras.SelectedIndex > 0)
                            {
                                if (Ge_79_00.frmGe_79_00.configuracoes_automaticas)
                                {
                                    calculos_empresa_corpo3();

                                    //zera, para depois calcular o total dos impostos na outro tabela
                                    //pois aqui é apenas por item
                                    total_ipi_cabeca = 0;
                                    B_Icms_cabeca = 0;
                                    V_Icms_cabeca = 0;
                                    B_Icms_s_cabeca = 0;
                                    V_Icms_s_cabeca = 0;
                                }
                                if (!Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked) CalculosRegras();



                                calculos_im = false;
                            }
                            else
                            {
                                // Parameter value 0, 1 or 2 selects calculos_empresa_corpo,
                                // calculos_empresa_corpo2 or calculos_empresa_corpo3. Any other
                                // value runs no per-item helper, so the item keeps the zero tax
                                // values set above.
                                if (Convert.ToInt16(indut[0]["campo_valor"]) == 0) calculos_empresa_corpo(empresa_id, modelo_nota);
                                else
                                    if (Convert.ToInt16(indut[0]["campo_valor"]) == 1) calculos_empresa_corpo2(empresa_id, modelo_nota);
                                else
                                        if (Convert.ToInt16(indut[0]["campo_valor"]) == 2) calculos_empresa_corpo3();

                                calculos_im = true;
                            }

                        }
                        else
                        {
                            // Service items run a per-item helper only when parameter 48 is 2.
                            DataRow[] indut = Ge_79_00.frmGe_79_00.dts3.empresa_parametro.Select("item = 48");
                            if (Convert.ToInt16(indut[0]["campo_valor"]) == 2) calculos_empresa_corpo3();
                        }
                    }
                    if (formulario == "Ge_79_00")
                    {

                        if (calculos_im == true)
                        {
                            // PadLeft turns a single-digit code such as "4" into "04". CSTs 04,
                            // 06, 07, 08 and 09 get a zero PIS value. Other CSTs, when calculation
                            // is not manual, optionally take the item ICMS off the base and then
                            // apply the rate. For example, base 112 at 1.65% gives 1.848, which
                            // rounds to 1.85.
                            if ((dr["cst_pis"].ToString().PadLeft(2, '0') == "04") || (dr["cst_pis"].ToString().PadLeft(2, '0').PadLeft(2, '0') == "06") || (dr["cst_pis"].ToString().PadLeft(2, '0') == "07") || (dr["cst_pis"].ToString().PadLeft(2, '0') == "08") || (dr["cst_pis"].ToString().PadLeft(2, '0') == "09"))
                                dr["pis"] = 0;
                            else
                            {
                                // se nao for manual calcula o pis
                                if (!Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked)
                                {
                                    // This uses the v_icms the per-item helper wrote into the row,
                                    // so it depends on the helper having run first.
                                    dr["base_pis"] = Convert.ToDouble(dr["base_pis"]) - (subICMSBasePIS ? Convert.ToDouble(dr["v_icms"]) : 0);
                                    total_pis_cabeca += Math.Round(Convert.ToDouble(dr["base_pis"]) * (Convert.ToDouble(dr["aliquota_pis"]) / 100), 2);
                                    dr["pis"] = Math.Round(Convert.ToDouble(dr["base_pis"]) * (Convert.ToDouble(dr["aliquota_pis"]) / 100), 2);
                                }

                            }

                            // COFINS follows the same CST exemptions and steps as PIS, using its
                            // own base, rate and subICMSBaseCOFINS flag.
                            if ((dr["cst_cofins"].ToString().PadLeft(2, '0') == "04") || (dr["cst_cofins"].ToString().PadLeft(2, '0') == "06") || (dr["cst_cofins"].ToString().PadLeft(2, '0') == "07") || (dr["cst_cofins"].ToString().PadLeft(2, '0') == "08") || (dr["cst_cofins"].ToString().PadLeft(2, '0') == "09"))
                                dr["cofins"] = 0;
                            else
                            {
                                //se nao for manual mexe no cofins
                                if (!Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked)
                                {
                                    dr["base_cofins"] = Convert.ToDouble(dr["base_cofins"]) - (subICMSBaseCOFINS ? Convert.ToDouble(dr["v_icms"]) : 0);
                                    total_cofins_cabeca += Math.Round(Convert.ToDouble(dr["base_cofins"]) * (Convert.ToDouble(dr["aliquota_cofins"]) / 100), 2);
                                    dr["cofins"] = Math.Round(Convert.ToDouble(dr["base_cofins"]) * (Convert.ToDouble(dr["aliquota_cofins"]) / 100), 2);
                                }
                            }
                        }

                        if (!Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked)
                        {
                            // Turning off calcula_vpis clears this item's PIS fields. It also
                            // resets the running header PIS total, which removes amounts already
                            // added by earlier items. The COFINS block below does the same.
                            if (calcula_vpis == false)
                            {
                                dr["base_pis"] = 0;
                                dr["aliquota_pis"] = 0;
                                dr["pis"] = 0;
                                total_pis_cabeca = 0;
                            }
                            if (calcula_vcofins == false)
                            {
                                dr["base_cofins"] = 0;
                                dr["aliquota_cofins"] = 0;
                                dr["cofins"] = 0;
                                total_cofins_cabeca = 0;
                            }
                        }
                    }

                    if (formulario == "Ge_79_00")
                    {
                        // When the header CFOP text is "1604", each item's quantity and unit price
                        // become zero. Totals and taxes already computed are not changed.
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "1604")
                        {
                            dr["quantidade"] = 0;
                            dr["unitario"] = 0;
                        }
                    }

                    // caso for manual preenche os campos conforme informado no calculo manual
                    if (formulario == "Ge_79_00")
                    {
                        if (Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked)
                        {
                            // Every row of the manual grid with the same codigo and item
                            // overwrites the item's fields. The loop does not stop at the first
                            // match, so with duplicate rows the last one sets the fields, and each
                            // match adds its II, PIS and COFINS to the header totals again.
                            for (int i = 0; i < Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows.Count; i++)
                            {
                                if (Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["codigo"].ToString() == dr["codigo"].ToString() && Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["item"].ToString() == dr["item"].ToString())
                                {
                                    dr["cfo"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cfo"];
                                    dr["ncm"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["ncm"];
                                    dr["fci"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["fci"];
                                    // The combo's first entry takes the CSOSN from the manual
                                    // grid, and any other entry takes the CST.
                                    if (Ge_79_00.frmGe_79_00.comboBox_crt.SelectedIndex == 0) dr["situacao_tributaria"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["csosn"];
                                    else dr["situacao_tributaria"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cst"];
                                    dr["cst_ipi"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cst_ipi"];
                                    dr["cst_pis"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cst_pis"];
                                    dr["cst_cofins"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cst_cofins"];
                                    dr["aliquota_pis"] = String.IsNullOrEmpty(Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["aliq_pis"].ToString().Trim()) ? "0" : Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["aliq_pis"].ToString().Trim();
                                    dr["aliquota_cofins"] = String.IsNullOrEmpty(Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["aliq_cofins"].ToString().Trim()) ? "0" : Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["aliq_cofins"].ToString().Trim();
                                    dr["base_pis"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["base_pis"];
                                    dr["base_cofins"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["base_cofins"];
                                    dr["base_ipi"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["base_ipi"];
                                    // Only the first 3 characters of the manual framing code are
                                    // kept. A shorter value is kept as is.
                                    dr["cenq"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cenq"].ToString().Length > 3 ? Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cenq"].ToString().Substring(0, 3) : Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cenq"].ToString();

                                    dr["unid_comercial"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["unid_comercial"].ToString();

                                    dr["total"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["total"];
                                    // A manual total of zero also zeros the unit price. The
                                    // quantity stays as it is.
                                    if (Convert.ToDouble(Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["total"]) == 0)
                                    {
                                        dr["unitario"] = 0;
                                    }
                                    dr["valor_comercial"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["valor_comercial"].ToString();
                                    dr["qtde_comercial"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["qtde_comercial"].ToString();
                                    dr["r_b_icms_valor"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["bc_icms"];
                                    dr["v_icms"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["v_icms"];
                                    dr["r_b_icms_s_valor"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["bc_icms_s"];
                                    dr["valor_icms_st"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["v_icms_s"];
                                    dr["icms_percentual"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["aliquota_icms"];
                                    dr["ipi_percentual"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["aliquota_ipi"];
                                    dr["valor_ipi"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["ipi"];
                                    dr["pis"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["pis"];
                                    dr["cofins"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["cofins"];
                                    dr["imp_vii"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["ii"];
                                    dr["vDespAdu"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["vDespAdu"];
                                    dr["vIOF"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["vIOF"];
                                    dr["base_ii"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["base_ii"];
                                    dr["origem_cst"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["origem_cst"];
                                    dr["custo"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["soma_total"];
                                    dr["vICMSDeson"] = String.IsNullOrEmpty(Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["vICMSDeson"].ToString()) ? "0" : Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["vICMSDeson"].ToString();
                                    dr["motDesICMS"] = Ge_79_00.frmGe_79_00.dsManual.Tables["manual"].Rows[i]["motDesICMS"];


                                    // In manual mode these header totals come from the grid
                                    // values, not from a calculation, because the automatic
                                    // PIS/COFINS steps above are skipped when manual calculation
                                    // is checked.
                                    total_ii_cabeca += Convert.ToDouble(dr["imp_vii"]);
                                    total_pis_cabeca += Convert.ToDouble(dr["pis"]);
                                    total_cofins_cabeca += Convert.ToDouble(dr["cofins"]);
                                }
                            }
                        }
                    }
                    // finalidade
                    if (formulario == "Ge_79_00")
                    {
                        // 1 - normal / 2- compelementar / 3 - ajuste / 4 devolução
                        if (Ge_79_00.frmGe_79_00.combo_finalidade.SelectedIndex == 1)
                        {
                            // The second finalidade entry (index 1) zeros unit price and quantity.
                            // It sets the ST reduction percent to 100 only when the item has an ST
                            // value above zero.
                            dr["unitario"] = 0;
                            dr["quantidade"] = 0;
                            if (Convert.ToDouble(dr["valor_icms_st"]) > 0) dr["r_b_icms_s_per"] = 100;
                        }
                    }

                    if (formulario == "Ge_79_00")
                    {
                        // Splitting on every non-digit and joining the pieces keeps only the
                        // digits, so "8471.30.12" becomes "84713012". In manual mode the grid's
                        // NCM is used exactly as entered.
                        String ncm = String.Join("", Regex.Split(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["cf_codigo"].ToString(), @"[^\d]"));
                        if (Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked)
                        {
                            ncm = dr["ncm"].ToString();
                        }
                        // An NCM shorter than 2 digits only sets the error message. The row keeps
                        // the NCM assigned earlier and is still added.
                        if (ncm.Length < 2) Ge_79_00.frmGe_79_00.mensagem_erro = "Código NCM do produto " + dr["produto"].ToString().Trim() + " inválido !!!\nTamanho do código tem que ser maior que 2 !!!";
                        else
                        {
                            bool comercio_exterior = false;
                            if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked) comercio_exterior = true;

                            // caso for comercio exterior (importação/exportação
                            // e caso produto for tributado pelo IPI - o tamanho deve ser 8
                            if (comercio_exterior == true || Ge_79_00.frmGe_79_00.ckExportacao.Checked || Ge_79_00.frmGe_79_00.xml_importacao)
                            {
                                if (dr["tipo_produto"].ToString() != "3")
                                {
                                    if (ncm.Length == 8)
                                    {
                                        dr["ncm"] = ncm;
                                    }
                                    else
                                        Ge_79_00.frmGe_79_00.mensagem_erro = "Quando for comércio exterior (importação/ exportação) ou o produto seja tributado pelo IPI, o tamanho do código NCM obrigatoriamente terá que ser igual a 8\n(Ex: 99999999)\n\nProduto: " + dr["produto"].ToString().Trim() + "\nNCM: " + ncm.ToString();

                                    if (dr["tipo_produto"].ToString() == "3") dr["ncm"] = "00";
                                }
                                else dr["ncm"] = "00";
                            }
                            else
                            {
                                // (PIS E COFINS NÃO CUMULATIVO), pode o NCM com tamanho igual a 2
                                if (ncm.Length == 2 || ncm.Length == 8)
                                {
                                    if (dr["tipo_produto"].ToString() == "3")
                                    {
                                        dr["ncm"] = "00";
                                    }
                                    else
                                    {
                                        dr["ncm"] = ncm.Trim();
                                    }
                                }
                                else Ge_79_00.frmGe_79_00.mensagem_erro = "O tamanho do código NCM obrigatoriamente tem que ser igual a dois ou oito !!!\nVerifique no cadastro de produto !!!)";
                            }
                        }
                        // Services always end with NCM "00", replacing anything set above,
                        // including a manual value.
                        if (dr["tipo_produto"].ToString() == "3") dr["ncm"] = "00";
                    }
                    NotaItem3.Rows.Add(dr);
                }
            }

            // The default view is sorted by product type ascending, and ToTable returns the rows
            // in that order. The merge then brings them into the form's nota_item table.
            DataView dv = NotaItem3.DefaultView;
            dv.Sort = "tipo_produto Asc";
            if (formulario == "Ge_76_00") Ge_76_00.frmGe_76_00.dts3.nota_item.Merge(dv.ToTable());
            else Ge_79_00.frmGe_79_00.dts3.nota_item.Merge(dv.ToTable());



            #endregion
            #region  ==================================>>> CABEÇALHO NOTA <<<

            // The header row is created from the form's typed nota table but is added only at the
            // end. That way the header helpers and manual overrides below can change it before it
            // joins the table.
            drCabeca = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.dts3.nota.NewnotaRow() : Ge_79_00.frmGe_79_00.dts3.nota.NewnotaRow();

            drCabeca["empresa_id"] = empresa_id;
            drCabeca["serie"] = 0;
            drCabeca["nota"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.numero_nota : Ge_79_00.frmGe_79_00.numero_nota;
            drCabeca["data_emissao"] = DateTime.Now;
            drCabeca["descricao_cfop"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.label_naturezaOperacao.Text : Ge_79_00.frmGe_79_00.txtNatOperacao.Text;
            drCabeca["cfop"] = formulario == "Ge_76_00" ? Convert.ToInt32(Ge_76_00.frmGe_76_00.masked_cfo.Text) : Convert.ToInt32(Ge_79_00.frmGe_79_00.masked_cfo.Text);
            // The serie 0 set above is replaced by serie_nota_definida. For SCAN emission it can
            // be replaced again further down.
            drCabeca["serie"] = serie_nota_definida;
            drCabeca["estornada"] = false;
            drCabeca["duplicata"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.imprimir_duplicata : Ge_79_00.frmGe_79_00.imprimir_duplicata;
            drCabeca["transportadora"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.id_transportadora : Ge_79_00.frmGe_79_00.id_transportadora;
            drCabeca["email"] = false;
            drCabeca["destino"] = true;
            drCabeca["modelo_nota"] = modelo_nota;
            drCabeca["gerou_financeiro"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.checkBox_GeraFinanceiro.Checked : Ge_79_00.frmGe_79_00.checkBox_GeraFinanceiro.Checked;
            // importação
            if (formulario == "Ge_76_00") drCabeca["di"] = null;
            else
            {
                if (Ge_79_00.frmGe_79_00.xml_importacao) drCabeca["di"] = Ge_79_00.frmGe_79_00.txt_n_doc_importacao.Text.Trim();
                else drCabeca["di"] = null;
            }
            // saída
            if (formulario == "Ge_76_00")
            {
                drCabeca["data_saida"] = DateTime.Now;
                drCabeca["hora_saida"] = DateTime.Now.TimeOfDay;
            }
            else
            {
                // For Ge_79_00, the exit date and time are filled only when the combo says "SIM".
                // The date is stored as a "dd/MM/yyyy" string. Otherwise both fields stay unset.
                if (Ge_79_00.frmGe_79_00.comboDataSaida.Text == "SIM")
                {
                    drCabeca["data_saida"] = Ge_79_00.frmGe_79_00.dtDataSaida.Value.ToString("dd/MM/yyyy");
                    drCabeca["hora_saida"] = Ge_79_00.frmGe_79_00.dtDataSaida.Value.TimeOfDay;
                }
            }
            // tipo = entrada 1 ou saída 2
            if (formulario == "Ge_76_00")
            {
                // CFOPs below 4000 set the invoice type to 2, and all others set it to 1,
                // as stored notes are read back (Fi_25_00 takes 2 as tpNF 0, an entry).
                if (Convert.ToInt32(Ge_76_00.frmGe_76_00.masked_cfo.Text) < 4000) drCabeca["tipo"] = 2;
                else drCabeca["tipo"] = 1;
            }
            else
            {
                // For example, CFOP 1102 gives tipo 2 and CFOP 5102 gives tipo 1. The text must
                // convert to an integer, or this throws.
                if (Convert.ToInt32(Ge_79_00.frmGe_79_00.masked_cfo.Text) < 4000) drCabeca["tipo"] = 2;
                else drCabeca["tipo"] = 1;
            }
            // exportação
            if (formulario == "Ge_76_00")
            {
                drCabeca["uf_embarque"] = "";
                drCabeca["local_embarque"] = "";
            }
            else
            {
                drCabeca["uf_embarque"] = Ge_79_00.frmGe_79_00.ckExportacao.Checked ? Ge_79_00.frmGe_79_00.combo_uf_embarque.Text : "";
                drCabeca["local_embarque"] = Ge_79_00.frmGe_79_00.ckExportacao.Checked ? Ge_79_00.frmGe_79_00.txt_local_embarque.Text : "";
            }
            // phone
            if (formulario == "Ge_76_00")
            {
                // Without braces, the else belongs to the inner length test. Numbers longer than
                // 30 characters are cut to their first 29 characters, and no phone is set when the
                // table has no rows. Ge_79_00 reads the contato column instead of fone.
                if (Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows.Count > 0)
                    if (Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["fone"].ToString().Length > 30)
                        drCabeca["telefone"] = Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["fone"].ToString().Substring(0, 29);
                    else
                        drCabeca["telefone"] = Ge_76_00.frmGe_76_00.ClienteEnderecotelefone.Rows[0]["fone"].ToString();

                // Ge_76_00 fills the state registration only for 14-character documents, and only
                // with its digits. Any other document, or no registration row, gives "ISENTO".
                if (Ge_76_00.frmGe_76_00.cnpj_cpf_cliente.Length == 14)
                {
                    if (Ge_76_00.frmGe_76_00.IEcliente.Rows.Count > 0)
                        drCabeca["inscricao_estadual"] = String.Join("", Regex.Split(Ge_76_00.frmGe_76_00.IEcliente.Rows[0]["inscricao_estadual"].ToString(), @"[^\d]"));
                    else
                        drCabeca["inscricao_estadual"] = "ISENTO";
                }
                else drCabeca["inscricao_estadual"] = "ISENTO";
            }
            else
            {
                if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows.Count > 0)
                    if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["contato"].ToString().Length > 30)
                        drCabeca["telefone"] = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["contato"].ToString().Substring(0, 29);
                    else
                        drCabeca["telefone"] = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["contato"].ToString();

                // Ge_79_00 takes the registration for any non-empty document, keeping only its
                // digits, and uses "ISENTO" when the document or the registration row is missing.
                if (Ge_79_00.frmGe_79_00.cnpj_cpf_cliente.Length > 0)
                {
                    if (Ge_79_00.frmGe_79_00.IEcliente.Rows.Count > 0)
                        drCabeca["inscricao_estadual"] = String.Join("", Regex.Split(Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["inscricao_estadual"].ToString(), @"[^\d]"));
                    else
                        drCabeca["inscricao_estadual"] = "ISENTO";
                }
                else drCabeca["inscricao_estadual"] = "ISENTO";
            }
            // frete
            if (formulario == "Ge_76_00")
            {
                // Ge_76_00 defaults freight responsibility to 2 when the field is empty. Ge_79_00
                // stores the first character of its combo text.
                if (Ge_76_00.frmGe_76_00.masked_freteporconta.Text != string.Empty) drCabeca["frete_por_conta"] = Convert.ToInt32(Ge_76_00.frmGe_76_00.masked_freteporconta.Text);
                else drCabeca["frete_por_conta"] = 2;
            }
            else drCabeca["frete_por_conta"] = Ge_79_00.frmGe_79_00.comboBox_frete_por_conta.Text.Substring(0, 1);
            //transportadora
            string transportadora = String.Empty;
            transportadora = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.label_nomeTransportadora.Text : Ge_79_00.frmGe_79_00.label_nomeTransportadora.Text;
            // The carrier fields are filled only when a carrier name is shown on the form. With no
            // carrier, the text fields become null and the counts and weights 0.
            if (transportadora != string.Empty)
            {
                drCabeca["inscricao_estadual_t"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.label_ieTransportadora.Text : Ge_79_00.frmGe_79_00.label_ieTransportadora.Text;
                drCabeca["placa_veiculo"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.textBox_placaTransportadora.Text : Ge_79_00.frmGe_79_00.textBox_placaTransportadora.Text;
                drCabeca["uf_veiculo"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.comboBox_ufVeiculo.Text : Ge_79_00.frmGe_79_00.comboBox_ufVeiculo.Text;
                drCabeca["especie"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.textBox_especieTransportadora.Text : Ge_79_00.frmGe_79_00.textBox_especieTransportadora.Text;
                drCabeca["marca"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.textBox_marcaTransportadora.Text : Ge_79_00.frmGe_79_00.textBox_marcaTransportadora.Text;

                if (formulario == "Ge_76_00")
                {
                    if (Ge_76_00.frmGe_76_00.masked_numeroTransportadora.Text != string.Empty)
                        drCabeca["numero"] = Convert.ToInt32(Ge_76_00.frmGe_76_00.masked_numeroTransportadora.Text);
                    else
                        drCabeca["numero"] = 0;

                    if (Ge_76_00.frmGe_76_00.textBox_quantidadeTransportadora.Text != string.Empty)
                        drCabeca["quantidade"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.textBox_quantidadeTransportadora.Text);
                    else
                        drCabeca["quantidade"] = 0;
                    if (Ge_76_00.frmGe_76_00.textBox_pesobrutoTransportadora.Text != string.Empty)
                        drCabeca["peso_bruto"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.textBox_pesobrutoTransportadora.Text);
                    else
                        drCabeca["peso_bruto"] = 0;

                    if (Ge_76_00.frmGe_76_00.textBox_pesoliquidotransportadora.Text != string.Empty)
                        drCabeca["peso_liquido"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.textBox_pesoliquidotransportadora.Text);
                    else
                        drCabeca["peso_liquido"] = 0;
                }
                else
                {
                    if (Ge_79_00.frmGe_79_00.masked_numeroTransportadora.Text != string.Empty)
                        drCabeca["numero"] = Convert.ToInt32(Ge_79_00.frmGe_79_00.masked_numeroTransportadora.Text);
                    else
                        drCabeca["numero"] = 0;

                    // Ge_79_00 converts the quantity with ToInt32, so a text such as "5.5" throws,
                    // while Ge_76_00 accepts a decimal quantity.
                    if (Ge_79_00.frmGe_79_00.textBox_quantidadeTransportadora.Text != string.Empty)
                        drCabeca["quantidade"] = Convert.ToInt32(Ge_79_00.frmGe_79_00.textBox_quantidadeTransportadora.Text);
                    else
                        drCabeca["quantidade"] = 0;

                    if (Ge_79_00.frmGe_79_00.textBox_pesobrutoTransportadora.Text != string.Empty)
                        drCabeca["peso_bruto"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.textBox_pesobrutoTransportadora.Text);
                    else
                        drCabeca["peso_bruto"] = 0;

                    if (Ge_79_00.frmGe_79_00.textBox_pesoliquidotransportadora.Text != string.Empty)
                        drCabeca["peso_liquido"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.textBox_pesoliquidotransportadora.Text);
                    else
                        drCabeca["peso_liquido"] = 0;
                }
            }
            else
            {
                drCabeca["inscricao_estadual_t"] = null;
                drCabeca["placa_veiculo"] = null;
                drCabeca["uf_veiculo"] = null;
                drCabeca["especie"] = null;
                drCabeca["marca"] = null;
                drCabeca["numero"] = 0;
                drCabeca["quantidade"] = 0;
                drCabeca["peso_bruto"] = 0;
                drCabeca["peso_liquido"] = 0;
            }
            drCabeca["nota_paulista"] = false;
            // Ge_76_00 always stores 0 here, while Ge_79_00 stores the form's tpEmis.
            drCabeca["tipo_notapaulista"] = formulario == "Ge_76_00" ? 0 : Ge_79_00.frmGe_79_00.tpEmis; // viabilizar etiqueta DANFE
            drCabeca["uso"] = uso_;
            drCabeca["financeiro"] = 0;
            // The item count comes from the order header, not from the number of rows built above.
            drCabeca["itens"] = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["itens"]);

            drCabeca["cliente_id"] = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido.Rows[0]["cliente_id"]);

            drCabeca["lancamento"] = DateTime.Now;
            drCabeca["status"] = true;
            drCabeca["total_desconto"] = formulario == "Ge_76_00" ? Ge_76_00.frmGe_76_00.valor_desconto : Ge_79_00.frmGe_79_00.valor_desconto;
            drCabeca["servico"] = total_servico;
            drCabeca["aliquota_inss"] = 0;
            drCabeca["inss"] = 0;
            drCabeca["aliquota_iss"] = 0;
            drCabeca["iss"] = 0;
            drCabeca["imposto_renda"] = 0;
            drCabeca["pis"] = total_pis_cabeca;
            drCabeca["cofins"] = total_cofins_cabeca;
            drCabeca["csll"] = 0;
            drCabeca["irrf"] = 0;
            drCabeca["base_icms"] = B_Icms_cabeca;
            drCabeca["base_icms_s"] = B_Icms_s_cabeca;
            drCabeca["icms"] = V_Icms_cabeca;
            drCabeca["icms_s"] = V_Icms_s_cabeca;
            // The goods total is rounded again to 2 places, this time with midpoint away from
            // zero. For example, 10.125 becomes 10.13 here.
            drCabeca["mercadoria"] = Math.Round(Convert.ToDecimal(total_mercadoria), 2, MidpointRounding.AwayFromZero);


            drCabeca["frete"] = frete_cabeca;
            drCabeca["seguro"] = formulario == "Ge_76_00" ? Convert.ToDouble(Ge_76_00.frmGe_76_00.txt_seguro.Text) : Convert.ToDouble(Ge_79_00.frmGe_79_00.txt_seguro.Text);
            drCabeca["outras"] = formulario == "Ge_76_00" ? Convert.ToDouble(Ge_76_00.frmGe_76_00.txt_outras.Text) : Convert.ToDouble(Ge_79_00.frmGe_79_00.txt_outras.Text);
            drCabeca["ipi"] = total_ipi_cabeca;
            drCabeca["ii"] = total_ii_cabeca;
            // Total = goods + services + freight + IPI + ST ICMS + insurance + other - discount.
            // For example, 100 + 0 + 10 + 5 + 2 + 0 + 3 - 4 gives 116. Ge_79_00 also subtracts
            // TotalvICMSDeson. The sum uses the field values as they stand before the header
            // helpers below run.
            if (formulario == "Ge_76_00") drCabeca["total"] = Math.Round(total_mercadoria + total_servico + frete_cabeca + total_ipi_cabeca + V_Icms_s_cabeca + Convert.ToDouble(drCabeca["seguro"]) + Convert.ToDouble(drCabeca["outras"]) - Ge_76_00.frmGe_76_00.valor_desconto, 2);
            else
                drCabeca["total"] = Math.Round(total_mercadoria + total_servico + frete_cabeca + total_ipi_cabeca + V_Icms_s_cabeca + Convert.ToDouble(drCabeca["seguro"]) + Convert.ToDouble(drCabeca["outras"]) - Ge_79_00.frmGe_79_00.valor_desconto - Ge_79_00.frmGe_79_00.TotalvICMSDeson, 2, MidpointRounding.AwayFromZero);

            // forma de calcular os impostos no cabeçalho

            if (formulario == "Ge_76_00")
            {
                // Header helpers are chosen the same way as the per-item helpers, and for Ge_79_00
                // mode 2 is skipped under manual calculation. They run after the header fields are
                // filled, so they can read or replace them.
                if (Convert.ToInt32(Ge_76_00.frmGe_76_00.nota_calculo_acessar) == 0) calculos_empresa_cabeca(empresa_id, modelo_nota);
                else calculos_empresa_cabeca2(empresa_id, modelo_nota);
            }
            else
            {
                DataRow[] indut = Ge_79_00.frmGe_79_00.dts3.empresa_parametro.Select("item = 48");
                if (Convert.ToInt16(indut[0]["campo_valor"]) == 0) calculos_empresa_cabeca(empresa_id, modelo_nota);
                else if (Convert.ToInt16(indut[0]["campo_valor"]) == 1) calculos_empresa_cabeca2(empresa_id, modelo_nota);
                else if (Convert.ToInt16(indut[0]["campo_valor"]) == 2)
                {
                    if (!Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked) calculos_empresa_cabeca3();
                }
            }

            if (formulario == "Ge_76_00")
            {
                // In Ge_76_00 manual mode, each manual value of -1 keeps the computed field, and
                // any other value replaces it. For example, a frete_manual of 15 overrides a
                // computed freight of 10.
                if (Ge_76_00.frmGe_76_00.radioButton_calculo_manual.Checked)
                {
                    drCabeca["base_icms"] = Ge_76_00.frmGe_76_00.base_calculo_icms_manual == -1 ? Convert.ToDouble(drCabeca["base_icms"]) : Ge_76_00.frmGe_76_00.base_calculo_icms_manual;
                    drCabeca["base_icms_s"] = Ge_76_00.frmGe_76_00.base_calculo_icms_s_manual == -1 ? Convert.ToDouble(drCabeca["base_icms_s"]) : Ge_76_00.frmGe_76_00.base_calculo_icms_s_manual;
                    drCabeca["icms"] = Ge_76_00.frmGe_76_00.valor_icms_manual == -1 ? Convert.ToDouble(drCabeca["icms"]) : Ge_76_00.frmGe_76_00.valor_icms_manual;
                    drCabeca["icms_s"] = Ge_76_00.frmGe_76_00.valor_icms_s_manual == -1 ? Convert.ToDouble(drCabeca["icms_s"]) : Ge_76_00.frmGe_76_00.valor_icms_s_manual;
                    drCabeca["mercadoria"] = Ge_76_00.frmGe_76_00.total_produtos_manual == -1 ? Convert.ToDouble(drCabeca["mercadoria"]) : Ge_76_00.frmGe_76_00.total_produtos_manual;
                    drCabeca["frete"] = Ge_76_00.frmGe_76_00.frete_manual == -1 ? Convert.ToDouble(drCabeca["frete"]) : Ge_76_00.frmGe_76_00.frete_manual;
                    drCabeca["seguro"] = Ge_76_00.frmGe_76_00.seguro_manual == -1 ? Convert.ToDouble(drCabeca["seguro"]) : Ge_76_00.frmGe_76_00.seguro_manual;
                    drCabeca["outras"] = Ge_76_00.frmGe_76_00.outras_despesas_manual == -1 ? Convert.ToDouble(drCabeca["outras"]) : Ge_76_00.frmGe_76_00.outras_despesas_manual;
                    drCabeca["ipi"] = Ge_76_00.frmGe_76_00.total_ipi_manual == -1 ? Convert.ToDouble(drCabeca["ipi"]) : Ge_76_00.frmGe_76_00.total_ipi_manual;
                    drCabeca["total"] = Ge_76_00.frmGe_76_00.total_nota_manual == -1 ? Convert.ToDouble(drCabeca["total"]) : Ge_76_00.frmGe_76_00.total_nota_manual;
                }
            }
            else
            {
                if (Ge_79_00.frmGe_79_00.checkBox_calculo_manual.Checked)
                {

                    drCabeca["base_icms"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.label_manual_total_base_icms.Text).ToString("n2");
                    drCabeca["base_icms_s"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.label_manual_total_base_st.Text).ToString("n2");
                    drCabeca["icms"] = Convert.ToDouble( Ge_79_00.frmGe_79_00.label_manual_total_icms.Text).ToString("n2");
                    drCabeca["icms_s"] = Convert.ToDouble( Ge_79_00.frmGe_79_00.label_manual_total_icms_st.Text).ToString("n2");
                    drCabeca["mercadoria"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.label_manual_total_item.Text).ToString("n2");
                    drCabeca["frete"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.txt_manual_total_frete.Text).ToString("n2");
                    drCabeca["seguro"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.txt_manual_total_seguro.Text).ToString("n2");
                    drCabeca["outras"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.txt_manual_outras.Text).ToString("n2");  
                    drCabeca["ipi"] = Convert.ToDouble( Ge_79_00.frmGe_79_00.label_manual_total_ipi.Text).ToString("n2");
                    drCabeca["total"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.txt_manual_total_final.Text).ToString("n2");
                }
            }

            //serie para scan
            if (formulario == "Ge_79_00")
            {
                // For the third emission type (index 2), the series comes from company parameter
                // 58 in the database: values below 900 give 900, and others give the stored value
                // plus 1, so 905 becomes 906. A missing parameter only sets the error message.
                if (Ge_79_00.frmGe_79_00.comboBox_tipo_emissao.SelectedIndex == 2)
                {
                    DataTable parametro3_ = Ge_79_00.frmGe_79_00.sql_.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id =" + Ge_79_00.frmGe_79_00.Empresa + " AND item=58").Tables[0];
                    if (parametro3_.Rows.Count > 0)
                    {
                        if (Convert.ToInt32(parametro3_.Rows[0]["campo_valor"]) < 900) drCabeca["serie"] = 900;
                        else drCabeca["serie"] = Convert.ToInt32(parametro3_.Rows[0]["campo_valor"]) + 1;
                    }
                    else Ge_79_00.frmGe_79_00.mensagem_erro = "Parâmetro - 58, sequência do SCAN não liberado !!! Entre em contato com a Welnozo !!!";
                }
            }

            #endregion

            // The header is added only now, after the helpers and overrides. Items and header both
            // stay in the form's dataset, where the caller picks them up.
            if (formulario == "Ge_76_00") Ge_76_00.frmGe_76_00.dts3.nota.Rows.Add(drCabeca);
            else Ge_79_00.frmGe_79_00.dts3.nota.Rows.Add(drCabeca);
        }
    }
}
