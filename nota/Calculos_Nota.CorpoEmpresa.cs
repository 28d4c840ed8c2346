/*
 * Fills the IPI, own-ICMS and ICMS-ST columns of dr according to the issuing company, chosen by
 * empresa_id, and for some companies also by modelo_nota. Rates, base reductions and MVAs come
 * from the current stock row and the customer table of the Ge_79_00 or Ge_76_00 form, from its
 * checkboxes and CFOP text, or from tables written into the code. Each taxed line also adds to
 * total_ipi_cabeca, B_Icms_cabeca, V_Icms_cabeca, B_Icms_s_cabeca and V_Icms_s_cabeca, and nothing
 * here resets them. Within a case, code rewrites run first, then IPI, own ICMS and ST, because
 * each step reads what the earlier ones wrote.
 */
using Mestre;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace nota
{
    public partial class Calculos_Nota
    {
        /// <summary>
        /// Returns nothing, so every result is a side effect on dr's columns and on the header
        /// fields. modelo_nota is read only by companies 25, 33, 412, 9048, 109, 36, 10718, 636,
        /// 1233 and 43199, and the other companies run the same code for every model. reducao_base,
        /// Base, b_icms, v_icms, b_icms_s and v_icms_s are not declared here, so a value assigned
        /// in one call is still present in the next until it is assigned again.
        /// </summary>
        void calculos_empresa_corpo(int empresa_id, int modelo_nota)
        {
            // Each case is one issuing company. An empresa_id with no case, or a listed company
            // called with a modelo_nota it does not handle, leaves the row and the header totals
            // untouched.
            switch (empresa_id)
            {
                // Company 991: the ICMS rate depends on CFOP and customer state, CFOP 1352/2352 is
                // reported under the ST columns, and ST on 5401/6401 comes from the product MVA.
                case 991:

                    #region CALCULOS PARA EMPRESA 991 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {

                        // The IPI rate comes from the selected stock item. With the IPI checkbox
                        // cleared, the rate is forced to 0 so the value below comes out 0.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    // ipi is a flag: 1 when a positive rate applies, 2 otherwise. A negative rate
                    // also gives 2.
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // The net effect is total × ipi_percentual / 100, rounded to cents, so a
                    // 1000.00 line at 10% gives 100.00. Math.Round rounds halves to even, so 0.125
                    // becomes 0.12.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    // With the ICMS checkbox cleared, the rate is 0 and the own-ICMS columns are
                    // zeroed below.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // ICMS is charged only when ChecagemBase accepts the line's
                        // situacao_tributaria for ICMS. Any code that rewrites situacao_tributaria
                        // must therefore run before this test.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                        {
                            // The CFOP is read from the form's masked_cfo text, not from the row's
                            // cfo column. CFOP 5949 takes the product's icmsv whatever the
                            // customer's state.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949")
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                            {
                                // uf is compared as an exact string, so a lowercase or padded
                                // value counts as outside SP. Customers outside SP use their own
                                // rate, and SP customers use the product rate.
                                if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() != "SP")
                                    dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                                else
                                    dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            }


                        }
                        else
                        {
                            // A false result from ChecagemBase for ICMS lands here even when the
                            // ICMS box is ticked, so the line pays no own ICMS. The ST step below
                            // makes its own ChecagemBase test with IVA, so the same line can still
                            // carry ST.
                            dr["icms_percentual"] = 0;
                        }

                    }
                    else
                        dr["icms_percentual"] = 0;
                    // The base and tax are worked out only when a positive rate survived the tests
                    // above. A zero or negative rate clears the own-ICMS columns instead.
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        // r_b_icms is read from the current stock row only after a positive rate
                        // is known, so on untaxed lines the reduction column is never converted
                        // and its content does not matter.
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        // In this case own ICMS rests on the line total alone, and no discount,
                        // freight or IPI enters the base. A 500.00 line with no reduction gives a
                        // base of 500.00, and at 12% a tax of 60.00.
                        Base = Convert.ToDouble(dr["total"]);
                        // r_b_icms is the percentage taken off the base. Example: total 1000.00
                        // with r_b_icms 33.33 gives a base of 666.70, and at 18% the tax is
                        // 120.006.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        // v_icms is not rounded. The row keeps the full value and only the header
                        // sum is rounded, so summed rows can differ from the header by fractions
                        // of a cent.
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        // For CFOP 1352 or 2352, the row's own-ICMS columns are zeroed and the
                        // reduction and base go to the ST columns.
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "1352" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "2352")
                        {
                            // The header ST totals are set to the own-ICMS header totals plus this
                            // line, and the own-ICMS header totals are not changed on this path.
                            B_Icms_s_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            // For these CFOPs the row shows no own ICMS, although b_icms and
                            // v_icms in memory still hold this line's base and tax after this
                            // point.
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                            dr["r_b_icms_s_per"] = reducao_base;
                            dr["r_b_icms_s_valor"] = b_icms;
                        }
                        else
                        {
                            // Normal path: this line's base and tax join the own-ICMS header
                            // totals, and each sum is rounded to cents.
                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            // Rounding each running sum gives a worked drift: two lines of 120.006
                            // take V_Icms_cabeca first to 120.01 and then to 240.02, while the two
                            // rows together hold 240.012, which would round to 240.01.
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        // Clearing the three own-ICMS columns keeps values from an earlier pass
                        // over the same row from surviving once the rate drops to 0. Nothing is
                        // added to B_Icms_cabeca or V_Icms_cabeca on this path, and the ST
                        // reduction columns are left for the ST step.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }



                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // ST is computed only when the product carries a positive MVA in iva and
                        // the CFOP is 5401 or 6401. Every other path writes zeros to the ST
                        // columns.
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {


                            // The CFOP test here also reads the form's text, not the row's cfo.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5401" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401")
                            {
                                // ST base = (total + IPI) × (1 + iva/100) − desconto, rounded to
                                // cents. Example: total 1000.00, IPI 10%, iva 40%, no discount
                                // gives 1100 × 1.4 = 1540.00. The discount is taken off once,
                                // after the markup, so it is not marked up.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                // ST due is the ST base at the line's ICMS rate minus the own ICMS
                                // computed above. Continuing the example at 18% with no base
                                // reduction: 277.20 − 180.00 = 97.20. Nothing clamps the result,
                                // so a negative value is stored as is.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                // The header ST totals grow by this line's values, and each sum is
                                // rounded to cents.
                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                // V_Icms_s_cabeca takes the ST due even when it is negative, so a
                                // line whose own ICMS exceeds the ST at the line rate lowers the
                                // header ST total instead of adding zero.
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                // On this path r_b_icms_s_per stores the MVA percentage, not a
                                // reduction.
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                // The row's ST base column takes the full marked-up base, rounded
                                // to cents, which is 1540.00 in the example above. Together with
                                // the MVA written just before, it lets the row show how the ST due
                                // was reached.
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                // The ST rate recorded on the row is the same rate used for own
                                // ICMS.
                                dr["perc_icms_st"] = dr["icms_percentual"];
                            }
                            else
                            {
                                // A line accepted for IVA with a positive MVA but with a CFOP
                                // other than 5401 or 6401, for example 5102, ends here. It carries
                                // no ST on the row, and the ST header totals are not touched for
                                // it.
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {

                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text != "1352" || Ge_79_00.frmGe_79_00.masked_cfo.Text != "2352")
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                    }
                    else
                    {
                        // When ChecagemBase returns false for IVA, all four ST columns are
                        // cleared, perc_icms_st included, so no ST value from an earlier pass over
                        // this row survives.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    #endregion

                    // On leaving case 991 the header fields keep this line's additions, and the
                    // next call for another line adds to them.
                    break;
                // Company 125: situacao_tributaria and the PIS/COFINS CST come from the CFOP, ICMS
                // comes from the product, and there is no ST.
                case 125:
                    #region CALCULOS PARA EMPRESA 125 ..................................................................................................

                    // The three CFOP lists are rebuilt on every call. They set situacao_tributaria
                    // before any tax step reads it.
                    List<int> cfo500 = new List<int>();
                    // cfo500 holds ints, and the row's cfo text is parsed with Convert.ToInt32,
                    // which accepts leading and trailing spaces. A padded value such as " 5102"
                    // therefore still matches 5102 and maps to code 101.
                    cfo500.Add(5101);
                    cfo500.Add(5102);
                    cfo500.Add(5103);
                    cfo500.Add(5107);
                    cfo500.Add(5124);
                    cfo500.Add(5125);
                    // cfo400 holds twelve CFOPs that map to code 400. Because cfo500 is tested
                    // first, a CFOP added to both lists would take 101, and none is shared at
                    // present.
                    List<int> cfo400 = new List<int>();
                    cfo400.Add(5151);
                    cfo400.Add(5152);
                    cfo400.Add(5911);
                    cfo400.Add(5912);
                    cfo400.Add(5914);
                    cfo400.Add(5915);
                    cfo400.Add(5916);
                    cfo400.Add(5201);
                    cfo400.Add(5202);
                    cfo400.Add(5949);
                    cfo400.Add(7101);
                    cfo400.Add(7102);
                    // cfo900 is tested last, so its three CFOPs map to 900 only because they
                    // appear in neither earlier list. Moving a CFOP into cfo900 alone is enough to
                    // change its code.
                    List<int> cfo900 = new List<int>();
                    cfo900.Add(5901);
                    cfo900.Add(5902);
                    cfo900.Add(5904);


                    // The lists are tested in the order 500, 400, 900. A CFOP in none of them
                    // keeps the situacao_tributaria the row already had. Convert.ToInt32 throws if
                    // cfo is empty or not a plain number.
                    if (cfo500.Contains(Convert.ToInt32(dr["cfo"].ToString())))
                        dr["situacao_tributaria"] = "101";
                    else if (cfo400.Contains(Convert.ToInt32(dr["cfo"].ToString())))
                        dr["situacao_tributaria"] = "400";
                    else if (cfo900.Contains(Convert.ToInt32(dr["cfo"].ToString())))
                        dr["situacao_tributaria"] = "900";

                    // PIS and COFINS CST are fixed at 08 for every line of this company.
                    dr["cst_pis"] = "08";
                    // Both CST writes run for every line of this company, including lines whose
                    // CFOP matched no list, and they replace any PIS or COFINS CST the row already
                    // held.
                    dr["cst_cofins"] = "08";

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 125 reads only the Ge_79_00 form, whatever modelo_nota is. The
                        // IPI rate is the current stock row's percentual_ipi, and that form and
                        // its current stock row must therefore be set whenever the IPI box is
                        // ticked.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;

                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: a 350.00 line at 5% gives 17.50, and the header IPI sum
                    // in the next statement grows by the same 17.50 before it is rounded again.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    // The ICMS test below reads the code set from the CFOP lists above, so a 5102
                    // line is tested as 101 and a 5901 line as 900, whatever code the row arrived
                    // with.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // With ICMS on, the rate comes from the product's icmsv, and the
                        // customer's state plays no part for this company.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 800.00 with r_b_icms 41.67 gives 800 − 333.36 = 466.64.
                        // At an icmsv of 18 the tax is 83.9952, which the row keeps unrounded
                        // while the header sum is rounded to cents.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        // A zero rate clears the three own-ICMS columns and adds nothing to the
                        // ICMS header totals for this line.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // The ST columns are zeroed whatever ChecagemBase returns, so no ST
                        // reaches the row or the header for this company.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion

                    break;
                // Company 1385: the same rules as company 991, except that only CFOP 1352 is
                // reported under the ST columns.
                case 1385:
                    #region CALCULOS PARA EMPRESA 1385 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // The IPI rate comes from the Ge_79_00 form's current stock row when the
                        // IPI box is ticked. A cleared box gives 0, so valor_ipi and this line's
                        // share of total_ipi_cabeca both come out 0.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // Example: a 240.00 line at 15% gives 36.00. The ST base further down reuses
                    // ipi_percentual, so a higher IPI rate also raises that base and the ST due.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                        {
                            // CFOP 5949 uses the product rate. Otherwise customers outside SP use
                            // their own rate and SP customers use the product rate.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949")
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                            {
                                // Both uf and icms come from row 0 of ClienteEnderecotelefone, so
                                // that table needs at least one row whenever a non-5949 line is
                                // taxed. With no rows, Rows[0] throws here.
                                if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() != "SP")
                                    dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                                else
                                    dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            }


                        }
                        else
                        {
                            dr["icms_percentual"] = 0;
                        }

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 1000.00 with r_b_icms 20 gives a base of 800.00. At a
                        // customer rate of 12% the tax is 96.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        // Only 1352 moves the values to the ST columns here, and 2352 takes the
                        // normal path.
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "1352")
                        {
                            // The header ST totals are set to the own-ICMS header totals plus this
                            // line.
                            B_Icms_s_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                            dr["r_b_icms_s_per"] = reducao_base;
                            dr["r_b_icms_s_valor"] = b_icms;
                        }
                        else
                        {
                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;
                            dr["r_b_icms_s_per"] = 0;
                            // On the normal path the ST reduction columns are cleared here. The ST
                            // step below writes them again when ST applies to this line.
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                        // With no ICMS rate, the ST reduction columns are cleared too, before the
                        // ST step runs.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }



                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {


                            // ST applies only to 5401 and 6401, and only when the product has a
                            // positive MVA.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5401" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401")
                            {
                                // Example: total 500.00 with no IPI, iva 35 and desconto 10.00
                                // gives 500 × 0.35 + 500 − 10 = 665.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                // Continuing at 18%, with own ICMS of 90.00 on a 500.00 base and
                                // no reduction: 119.70 − 90.00 = 29.70 of ST.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                // This case writes no perc_icms_st on any path, so that column
                                // keeps whatever value the row already held.
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                dr["r_b_icms_s_valor"] = b_icms_s;

                            }
                            else
                            {
                                // A line accepted for IVA with a positive MVA but with a CFOP
                                // other than 5401 or 6401 gets no ST, and the ST header totals are
                                // not touched.
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                            }
                        }
                        else
                        {
                            // When the product has no MVA, the ST columns are cleared only for
                            // CFOPs other than 1352. For 1352 the reduction and base written in
                            // the ICMS step stay on the row. Clearing these columns for every CFOP
                            // would wipe those values.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text != "1352")
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;

                            }
                        }
                    }
                    else
                    {
                        // When ChecagemBase returns false for IVA, the ST columns are cleared even
                        // on a 1352 line, so the reduction and base written in the ICMS step do
                        // not survive on that row.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;

                    }
                    #endregion

                    break;
                // Company 30: IPI and ICMS come from the product, and there is no ST.
                case 30:
                    #region CALCULOS PARA EMPRESA 30 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 30 reads only the Ge_79_00 form. The IPI rate is the current
                        // stock row's percentual_ipi when the IPI box is ticked, and 0 otherwise.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // Example: a 1200.00 line at 10% gives valor_ipi 120.00, and the header IPI
                    // sum grows by the same 120.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    // A cleared ICMS box sets the rate to 0 without calling ChecagemBase, so the
                    // line's situacao_tributaria then plays no part in own ICMS.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // The rate comes from the product's icmsv only.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 300.00 with r_b_icms 33.33 gives 300 − 99.99 = 200.01. At
                        // 12% the tax is 24.0012, which the row stores unrounded.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        // B_Icms_cabeca grows by the base that is already rounded, 200.01 in the
                        // example, and the sum is rounded once more after the addition.
                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        // A zero rate clears the three own-ICMS columns and adds nothing to the
                        // ICMS header totals.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // The ST columns are zeroed on every path, so this company carries no
                        // ICMS-ST.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
                // Company 1708: IPI is skipped for imported XML invoices, five product codes get a
                // fixed base, and there is no ST.
                case 1708:
                    #region CALCULOS PARA EMPRESA 1708 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // The IPI rate comes from the Ge_79_00 stock row. The ipi flag below is
                        // set from it whether or not the invoice came from an XML import, so an
                        // imported line can show flag 1 with its imported valor_ipi.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;

                    // When the invoice comes from an imported XML, the row's valor_ipi is left as
                    // imported and nothing is added to the header IPI total. The ipi flag above is
                    // still set from the rate.
                    if (Ge_79_00.frmGe_79_00.xml_importacao == false)
                    {
                        // Example: a 900.00 line at 5% adds 45.00 to total_ipi_cabeca, and the
                        // next statement writes the same 45.00 to valor_ipi.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);
                    }
                    //ICMS


                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // Neither the customer's state nor the CFOP plays any part in this
                        // company's ICMS rate. Only the product's icmsv and the ChecagemBase
                        // result decide it.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        // These five product codes get a fixed base of the total minus 61.11%,
                        // that is 38.89% of the total, so 1000.00 gives 388.90. This base is not
                        // rounded. Math.Abs keeps it non-negative for a negative total.
                        if (((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["codigo"].ToString() == "572.000.G01" ||
                     ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["codigo"].ToString() == "572.000.G03" ||
                     ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["codigo"].ToString() == "572.000.G04" ||
                     ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["codigo"].ToString() == "572.000.G05" ||
                     ((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["codigo"].ToString() == "572.000.G06")
                            b_icms = Math.Abs(Convert.ToDouble(dr["total"]) - (Convert.ToDouble(dr["total"]) * 0.6111));
                        else
                        {
                            // All other products use the stock row's r_b_icms reduction.
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 600.00 with r_b_icms 10 gives a rounded base of
                            // 540.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        }


                        // On the fixed base, a 1000.00 line gives 388.90, and at 18% the tax is
                        // 70.002. On the reduced base from the example above, 540.00 at 18% gives
                        // 97.20.
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        // The header base is rounded here even though the fixed base stored on the
                        // row is not, so the two can differ by a fraction of a cent.
                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        // A zero rate clears the own-ICMS columns and adds nothing to the ICMS
                        // header totals.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // No ST for this company; the columns are zeroed whatever ChecagemBase
                        // returns.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }


                    #endregion
                    break;
                // Company 25: the branch depends on the invoice model, and only models 1, 2 and 9
                // are handled.
                case 25:

                    // Any other model leaves the row and the totals untouched.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 25 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 reads its rates from the Ge_76_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        // The flag follows the Ge_76_00 rate read just above: 1 when it is
                        // positive, 2 otherwise. On this model the Ge_76_00 form and its current
                        // stock row must be set.
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // On this model the header IPI total grows, but valor_ipi on the row is
                        // not written.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // With ICMS on, the product's icmsv is used directly, with no
                            // ChecagemBase test.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        // A positive icmsv from Ge_76_00 leads to the base calculation. A cleared
                        // ICMS box gives 0, and then only the two reduction columns are cleared.
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 450.00 with no reduction gives a base of 450.00, and
                            // at 12% a tax of 54.00 that reaches only V_Icms_cabeca.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            // Model 1 stores the base and reduction but does not write v_icms on
                            // the row. The tax only reaches V_Icms_cabeca.
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            // On this model's zero-rate path the row's v_icms is also left as it
                            // was, because only the reduction and base columns are written.
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1.
                        dr["r_b_icms_s_per"] = 0;
                        // perc_icms_st is not written on model 1, so the row keeps whatever it
                        // held in that column.
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion

                    }
                    else if (modelo_nota == 2)
                    {
                        #region CALCULOS PARA EMPRESA 25 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 2 runs the same steps as model 1, from the same form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Example: a 200.00 line at 10% adds 20.00 to the header IPI total. As on
                        // model 1, valor_ipi on the row is not written.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // There is no ChecagemBase test here. With the box ticked, the
                            // product's icmsv applies to every line whatever its
                            // situacao_tributaria.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 1500.00 with r_b_icms 20 gives 1200.00, and at 18%
                            // the header tax grows by 216.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            // As on model 1, the row gets the base and the reduction but no
                            // v_icms, so the tax appears only in V_Icms_cabeca.
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;


                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // All three ST columns are zeroed on model 2, and perc_icms_st is not
                        // written.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion
                    }
                    else if (modelo_nota == 9)
                    {
                        // CFOP 5405 and 5102 force situacao_tributaria to 060 and 000 before
                        // ChecagemBase reads it below. Other CFOPs keep the row's value. The test
                        // compares the exact text of the row's cfo.
                        if (dr["cfo"].ToString() == "5405")
                            dr["situacao_tributaria"] = "060";
                        else if(dr["cfo"].ToString () == "5102")
                              dr["situacao_tributaria"] = "000";

                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 9 switches to the Ge_79_00 form for the stock row and both
                            // checkboxes. The code rewrite above has already run, so ChecagemBase
                            // sees 060 or 000 for those two CFOPs.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi is written on this model: 780.00 at 5% gives 39.00.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // Model 9 takes the ICMS rate from the customer's record, not from the
                            // product.
                            if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                            else
                                dr["icms_percentual"] = 0;

                        }
                        else
                            dr["icms_percentual"] = 0;
                        // A customer icms of 0 leaves the line untaxed, as a cleared box does, and
                        // the three own-ICMS columns are cleared.
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            // The reduction still comes from the product's r_b_icms, although the
                            // rate came from the customer record.
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 1000.00 with no reduction and customer icms 12 gives
                            // a base of 1000.00 and a tax of 120.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            // ST needs a positive product MVA, and no CFOP filter applies here.
                            if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // Example: total 1000.00 with no IPI or discount and iva 30 gives
                                // an ST base of 1300.00. Here no CFOP filter applies.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                                // At the customer rate of 12%, with own ICMS 120.00: 156.00 −
                                // 120.00 = 36.00 of ST.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                // The MVA goes to r_b_icms_s_per, and perc_icms_st is not written
                                // on this model.
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);

                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                            }
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }

                    }

                    // Company 25 with a model other than 1, 2 or 9 reaches this break with nothing
                    // written to the row or the header fields.
                    break;
                // Company 33: model 1 has no ST; model 9 takes the discount off the ICMS base and
                // computes ST from the product MVA.
                case 33:

                    // Only models 1 and 9 are handled.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 33 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 of company 33 reads the Ge_76_00 form for the rate and both
                            // checkboxes, so that form and its current stock row must be set.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Only the header IPI total moves: a 640.00 line at 5% adds 32.00, and
                        // valor_ipi on the row is not written on this model.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // icmsv applies with no ChecagemBase test, so with the box ticked only
                            // a product with a zero rate escapes own ICMS.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 250.00 with r_b_icms 40 gives 150.00, and at 18% the
                            // header tax grows by 27.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            // On the zero-rate path the base and reduction columns are cleared and
                            // the row's v_icms is left untouched.
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1, and perc_icms_st is not written.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion

                    }
                    else if (modelo_nota == 9)
                    {
                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 9 of company 33 reads the Ge_79_00 form for the stock row and
                            // both checkboxes.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi is written on this model: 1000.00 at 10% gives 100.00.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // The rate is the product's icmsv once ChecagemBase returns true for
                            // ICMS, and 0 otherwise.
                            if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                                dr["icms_percentual"] = 0;

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            // Model 9 takes the line discount off the base before the reduction.
                            // Example: total 1000.00, desconto 50.00 and no reduction give 950.00,
                            // which is 171.00 at 18%.
                            Base = Convert.ToDouble(dr["total"]) - Convert.ToDouble(dr["desconto"]);
                            // The reduction applies after the discount: total 1000.00, desconto
                            // 100.00 and r_b_icms 20 give 900.00 − 180.00 = 720.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            // Without a positive product MVA, all four ST columns are cleared
                            // below.
                            if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // The ST base subtracts the discount on its own, after the markup.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                                // Example: total 1000.00, IPI 10%, iva 40 and desconto 50.00 give
                                // a base of 1490.00. At 18%, with own ICMS 171.00 on a 950.00
                                // base, the ST due is 268.20 − 171.00 = 97.20.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                // perc_icms_st copies the line's own rate, the same rate used for
                                // the ST due.
                                dr["perc_icms_st"] = dr["icms_percentual"];
                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {
                            // When ChecagemBase rejects IVA, perc_icms_st is not cleared on this
                            // path, while the no-MVA branch above does clear it.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }

                    break;
                // Company 412: model 1 reads Ge_76_00 with no ST. Every other model uses the
                // Ge_79_00 branch, with freight in the base and ST from the product MVA.
                case 412:

                    // Model 1 only; any other model goes to the else branch below.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 412 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 of company 412 reads the Ge_76_00 form for the rate and both
                            // checkboxes.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Only the header IPI total moves: 400.00 at 15% adds 60.00, and valor_ipi
                        // is not written on this model.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // The product's icmsv applies with no ChecagemBase test.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        dr["ncm"] = dr["cfo"];
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            // The base is the total minus the discount.
                            Base = Convert.ToDouble(dr["total"]) - Convert.ToDouble(dr["desconto"]);
                            // Example: total 700.00 with desconto 70.00 and no reduction gives
                            // 630.00, and at 12% the header tax grows by 75.60.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1, and perc_icms_st is not written.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;

                        #endregion
                    }
                    else
                    {
                        #region CALCULOS PARA EMPRESA 412 ..................................................................................................

                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Every model other than 1 runs this branch, which reads the Ge_79_00
                            // form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi is written here: 500.00 at 10% gives 50.00.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                dr["icms_percentual"] = Convert.ToDouble( Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]));
                            else
                                dr["icms_percentual"] = 0;
                            // CFOP 6949 to an MG customer forces the rate to 12%. This replaces
                            // whatever was set just above, including the 0 left by a failed
                            // ChecagemBase test. Other states keep the earlier value.
                            if (dr["cfo"].ToString() == "6949")
                            {
                                // The column is looked up as UF here and as uf elsewhere.
                                // DataTable column names match without regard to case when only
                                // one column fits, so both reach the same column.
                                switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["UF"].ToString())
                                {
                                    case "MG":
                                        dr["icms_percentual"] = 12;
                                        break;
                                }

                            }

                        }
                        else
                            dr["icms_percentual"] = 0;
                        // A positive rate, including the forced 12%, leads to a base that includes
                        // freight.
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {


                            double hl = Convert.ToDouble(dr["frete"]);
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = (Convert.ToDouble(dr["total"]) + hl );
                            // Example: total 1000.00 with frete 50.00 and no reduction gives
                            // 1050.00, and at 12% v_icms is 126.00.
                            b_icms = Math.Round((Base - ((Base * reducao_base) / 100)), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;


                        }
                        else
                        {
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // The ST base leaves freight out, although the own-ICMS base above
                                // includes it.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                                // Continuing with iva 40 and no IPI or discount, the ST base is
                                // 1400.00: 168.00 − 126.00 = 42.00. The freight raises the
                                // deducted own ICMS, so it lowers the ST due.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                // For CFOP 6949 to MG this records the forced 12%.
                                dr["perc_icms_st"] = dr["icms_percentual"];
                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {
                            // When ChecagemBase rejects IVA, all four ST columns are cleared.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }

                        #endregion
                    }
                    break;
                // Company 465: ICMS comes from the customer record, and CFOP 6401 to DF has its
                // own rate and MVA.
                case 465:
                    #region CALCULOS PARA EMPRESA 465 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 465 reads the Ge_79_00 form for every model.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // Example: 2000.00 at 5% gives 100.00, and that IPI also enters the ST base
                    // below.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                        {
                            // The rate comes from the customer record.
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                            // CFOP 6401 to a DF customer overrides that rate with 7%. The test
                            // reads the form's CFOP text.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401" && Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "DF")
                            {
                                // The override runs only after ChecagemBase has accepted ICMS, so
                                // a rejected code stays at 0 even on 6401 to DF.
                                dr["icms_percentual"] = 7;
                            }
                        }
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // For 6401 to DF with total 1000.00 and no reduction: a base of 1000.00 at
                        // 7% gives 70.00, the own ICMS that the DF ST branch deducts.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // ST here also requires the ICMS checkbox, on top of ChecagemBase.
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // CFOP 5401 uses the product MVA with no state condition.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5401" & Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // CFOP 5401 example: total 1000.00 with no IPI or discount and iva
                                // 50 gives an ST base of 1500.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                // Continuing at a customer rate of 18%, with own ICMS 180.00:
                                // 270.00 − 180.00 = 90.00 of ST.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                // This case never writes perc_icms_st, so that column keeps
                                // whatever the row held.
                                dr["r_b_icms_s_valor"] = b_icms_s;
                            }
                            else if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401" & Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0 && Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "DF")
                            {
                                // CFOP 6401 to a DF customer uses a fixed 40% MVA instead of the
                                // product's, though the product still needs a positive iva to get
                                // here. Example: total 1000.00, no IPI or discount, gives a base
                                // of 1400.00. At 7% that is 98.00, minus own ICMS 70.00, leaving
                                // 28.00 of ST.
                                b_icms_s =Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(40) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                // The row records the product's iva, not the 40 used for the base,
                                // so r_b_icms_s_per and the base disagree on this path.
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                dr["r_b_icms_s_valor"] = b_icms_s;
                            }
                            else
                            {
                                // Any other CFOP, or 6401 outside DF, carries no ST.
                                dr["valor_icms_st"] = 0;
                                // Both operands of the single & are evaluated, so the product's
                                // iva is converted on every line that reaches these tests,
                                // whatever its CFOP.
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                            }
                        }
                        else
                        {
                            // With the ICMS box cleared there is no ST, even on 5401 with a
                            // positive MVA.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }

                    #endregion
                    break;
                // Company 46: reads Ge_76_00 whatever modelo_nota is, takes ICMS from the product,
                // and has no ST.
                case 46:
                    #region CALCULOS PARA EMPRESA 46 ..................................................................................................

                    //IPI
                    if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 46 reads the Ge_76_00 form for the rate and both checkboxes, so
                        // that form and its current stock row must be set.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;

                    // valor_ipi is not written on the row; only the header total grows.
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                    //ICMS

                    if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                    {
                        // The rate comes from the product's icmsv, with no ChecagemBase test.
                        dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);
                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 180.00 with no reduction at 7% gives 12.60.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        // Unlike model 1 of company 25, this case does write the row's v_icms.
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        // A zero rate clears the three own-ICMS columns.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    dr["valor_icms_st"] = 0;
                    // No ST for this company.
                    dr["r_b_icms_s_per"] = 0;
                    // perc_icms_st is not written in this case.
                    dr["r_b_icms_s_valor"] = 0;


                    #endregion
                    break;
                // Company 9048: model 1 from Ge_76_00 with no ST; model 9 with the discount off
                // the ICMS base and ST from the product MVA.
                case 9048:
                    // Only models 1 and 9 are handled.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 9048 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 of company 9048 reads the Ge_76_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Only the header IPI total moves: 320.00 at 10% adds 32.00, and valor_ipi
                        // is not written on this model.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS
                        dr["ncm"] = dr["cfo"];
                        // The product's icmsv applies with no ChecagemBase test.
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            // The base is the total minus the discount.
                            Base = Convert.ToDouble(dr["total"]) - Convert.ToDouble(dr["desconto"]);
                            // Example: total 1000.00, desconto 200.00 and r_b_icms 25 give 800.00
                            // − 200.00 = 600.00, and at 18% the header tax grows by 108.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1, and perc_icms_st is not written.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion

                    }
                    else if (modelo_nota == 9)
                    {
                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 9 of company 9048 reads the Ge_79_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi example: 1250.00 at 4% gives 50.00.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // The rate is the product's icmsv once ChecagemBase returns true for
                            // ICMS.
                            if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                                dr["icms_percentual"] = 0;

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            // The discount comes off the base before the reduction, as on model 1.
                            Base = Convert.ToDouble(dr["total"]) - Convert.ToDouble(dr["desconto"]);
                            // Example: total 1000.00 with desconto 100.00 and no reduction gives
                            // 900.00, and at 12% the tax is 108.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // The discount also comes off the ST base, after the markup: total
                                // 1000.00, desconto 100.00, no IPI and iva 30 give 1300.00 −
                                // 100.00 = 1200.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                                // At 12%, with own ICMS 108.00: 144.00 − 108.00 = 36.00 of ST.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                // perc_icms_st copies the line's own rate.
                                dr["perc_icms_st"] = dr["icms_percentual"];
                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {
                            // Here the IVA-rejected path clears perc_icms_st too.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }

                    break;
                // Company 109: model 1 has no ST; model 9 computes ST from the product MVA with no
                // discount in the ICMS base.
                case 109:

                    // Only models 1 and 9 are handled; any other model does nothing.
                    if (modelo_nota == 1)
                    {
                        #region CALCULOS PARA EMPRESA 109 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 of company 109 reads the Ge_76_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Only the header IPI total moves: 150.00 at 10% adds 15.00.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // There is no ChecagemBase test on model 1.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 2500.00 with r_b_icms 10 gives 2250.00, and at 7% the
                            // header tax grows by 157.50.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion

                    }
                    else if (modelo_nota == 9)
                    {
                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 9 of company 109 reads the Ge_79_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi example: 90.00 at 10% gives 9.00.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                                dr["icms_percentual"] = 0;

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            // The own-ICMS base here is the full total, and the discount is not
                            // taken off.
                            Base = Convert.ToDouble(dr["total"]);
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // The ST base does subtract the discount. Example: total 1000.00,
                                // desconto 100.00, no IPI, iva 20: own ICMS of 1000.00 at 12% =
                                // 120.00, ST base 1100.00, so the ST due is 132.00 − 120.00 =
                                // 12.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                // perc_icms_st copies the line's own rate.
                                dr["perc_icms_st"] = dr["icms_percentual"];
                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }
                    else
                    {
                    }
                    // Models other than 1 and 9 reach this break with nothing written to the row
                    // or the header fields.
                    break;
                // Company 36: model 1 can add whole line totals to the header ICMS value; model 9
                // charges ICMS only on CFOP 5102/6102 and has no ST.
                case 36:


                    // Only models 1 and 9 are handled.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 36 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 of company 36 reads the Ge_76_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Only the header IPI total moves: 60.00 at 5% adds 3.00.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // icmsv applies with no ChecagemBase test.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 900.00 with no reduction gives 900.00, and at 18% the
                            // header tax grows by 162.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            // On this path the row's v_icms is left as it was.
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                            // With no ICMS rate, a stock item whose local is "ICMS" and whose
                            // tipo_produto is 3 adds the whole line total, unrounded, to the
                            // header ICMS value. A 250.00 line adds 250.00. Both sides of & are
                            // evaluated, so tipo_produto must convert to an integer even when
                            // local is something else.
                            if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["local"].ToString() == "ICMS" & Convert.ToInt32(dr["tipo_produto"]) == 3)
                                V_Icms_cabeca += Convert.ToDouble(dr["total"]);
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;

                        #endregion
                    }
                    else if (modelo_nota == 9)
                    {
                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 9 of company 36 reads the Ge_79_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi example: 640.00 at 10% gives 64.00.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // Model 9 reads a rate only for CFOP 5102 and 6102. For other CFOPs
                            // with ICMS on, icms_percentual is not written here and the row keeps
                            // the value it had.
                            if (dr["cfo"].ToString() == "5102" || dr["cfo"].ToString() == "6102")
                            {
                                // The rate is the product's icmsv once ChecagemBase returns true
                                // for ICMS.
                                if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                    dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                                else
                                    dr["icms_percentual"] = 0;
                            }
                        }
                        else
                            dr["icms_percentual"] = 0;
                        // For a CFOP other than 5102 and 6102, the rate tested here is the
                        // icms_percentual the row held on entry, so a row that already carries a
                        // positive rate is taxed at it.
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: CFOP 5102, total 400.00 with no reduction, at 18% gives
                            // 72.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            // No ST for this company; the columns are zeroed whatever ChecagemBase
                            // returns.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }

                    }
                    break;
                // Company 10718: model 1 has no ST; model 9 takes the discount off the ICMS base
                // and computes ST from the product MVA.
                case 10718:
                    // Only models 1 and 9 are handled, and any other model leaves the row and the
                    // totals untouched.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 10718 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 of company 10718 reads the Ge_76_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Only the header IPI total moves: 1000.00 at 8% adds 80.00.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // icmsv applies with no ChecagemBase test.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 120.00 with no reduction at 12% adds 14.40 to the
                            // header tax.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion

                    }
                    else if (modelo_nota == 9)
                    {
                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 9 of company 10718 reads the Ge_79_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi example: 333.33 at 10% gives 33.333, which is rounded to
                        // 33.33.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                                dr["icms_percentual"] = 0;

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            // The base is the total minus the discount.
                            Base = Convert.ToDouble(dr["total"]) - Convert.ToDouble(dr["desconto"]);
                            // Example: total 1000.00, desconto 50.00 and r_b_icms 10 give 950.00 −
                            // 95.00 = 855.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            // At 18% the tax on that base is 153.90.
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // Continuing with no IPI and iva 40: 1400.00 − 50.00 = 1350.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                                // At 18%, with own ICMS 153.90: 243.00 − 153.90 = 89.10 of ST.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                dr["perc_icms_st"] = dr["icms_percentual"];
                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {
                            // When ChecagemBase rejects IVA, all four ST columns are cleared,
                            // perc_icms_st included.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }

                    break;
                // Company 83: the CFOP on the form drives the checkboxes, situacao_tributaria and
                // financial generation. ST uses per-state tables for three NCMs.
                case 83:
                    #region CALCULOS PARA EMPRESA 83 ..................................................................................................

                    // These CFOPs turn off IPI and ICMS by unchecking the form's checkboxes, not
                    // just for this line. The form keeps the unchecked state after this call, and
                    // this method never checks the boxes again. Later lines of the invoice
                    // therefore also run without IPI and ICMS unless something else re-checks
                    // them.
                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5124" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "5125" ||
                        Ge_79_00.frmGe_79_00.masked_cfo.Text == "6124" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6125" ||
                         Ge_79_00.frmGe_79_00.masked_cfo.Text == "5902" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6902" ||
                          Ge_79_00.frmGe_79_00.masked_cfo.Text == "5925" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6925" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "5921" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6921")
                    {
                        // Both checkboxes are cleared before the IPI and ICMS steps below read
                        // them.
                        Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked = false;
                        Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked = false;
                    }



                    // situacao_tributaria is derived from the CFOP typed on the form before
                    // ChecagemBase reads it below. CFOPs not listed keep the row's value.
                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5101" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6101")
                        dr["situacao_tributaria"] = "000";
                    else if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5401" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401")
                        dr["situacao_tributaria"] = "010";
                    else if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5124" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "5125" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6124" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6125")
                        dr["situacao_tributaria"] = "051";
                    else if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5902" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "5925" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6902" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6925")
                        dr["situacao_tributaria"] = "050";
                    else if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5921" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6921")
                        dr["situacao_tributaria"] = "040";
                    // 5903 and 6903 map to 050 as well. They appear in no earlier test, so their
                    // place in the order does not change the result.
                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5903" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6903")
                        dr["situacao_tributaria"] = "050";

                    // Sends and returns in this list switch off financial generation on the form.
                    // Convert.ToInt32 throws for an empty or non-numeric CFOP text. The empty
                    // catch swallows that exception and leaves the checkbox as it was.
                    try
                    {
                        // The list is rebuilt on every call. It also holds 5911, 5915 and 5949
                        // with their 6xxx forms, which change neither the checkboxes nor the tax
                        // code above.
                        List<int> cfocff = new List<int>(new int[] { 5902, 5903, 5925, 5911, 5915, 5949, 5921, 6902, 6903, 6925, 6911, 6915, 6949, 6921 });

                        // Contains runs only once the parse has succeeded, and the box is only
                        // ever cleared here, never ticked.
                        if (cfocff.Contains(Convert.ToInt32(Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim())))
                            Ge_79_00.frmGe_79_00.checkBox_GeraFinanceiro.Checked = false;
                    }
                    catch
                    {
                    }

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // For the CFOPs that cleared the IPI box above, this rate is 0.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 5% gives 50.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    // The ICMS box is read after the CFOP test above may have cleared it.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // The rate comes from the customer record.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 1000.00 with no reduction and customer icms 12 gives a
                        // base of 1000.00 and a tax of 120.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // ST here also requires the ICMS checkbox.
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // calculaIVA starts true and is set to false by a table hit. False
                            // means the table's MVA and rate are used. Only CFOP 5401 and 6401
                            // reach the tables.
                            bool calculaIVA = true;
                            // Above, 5401 and 6401 map to code 010, which is the code ChecagemBase
                            // sees for these lines.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5401" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401")
                            {
                                // The table values replace the product's iva and the line's rate
                                // in the ST calculation.
                                double iva_saida = 0;
                                // Both values start at 0 and are set only by a table hit. Without
                                // a hit they are not used.
                                double icms_v_saida = 0;




                                // NCM 39229000: the table gives an MVA and an internal rate for
                                // each customer state. A state not listed leaves calculaIVA true,
                                // which ends with no ST.
                                if (dr["ncm"].ToString().Trim() == "39229000")
                                {
                                    // uf is matched as exact text, so a state with no case, such
                                    // as RN, leaves calculaIVA true and the line gets no ST.
                                    switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                                    {
                                        case "AC":
                                            iva_saida = 57.99;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "AL":
                                            iva_saida = 66.95;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "AP":
                                            iva_saida = 57.99;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "BA":
                                            iva_saida = 66.95;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "DF":
                                            iva_saida = 57.99;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "ES":
                                            iva_saida = 57.99;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "GO":
                                            iva_saida = 57.99;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "MA":
                                            iva_saida = 57.99;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        // For this NCM, MG and PR take 18 as the internal rate,
                                        // while most other listed states take 17.
                                        case "MG":
                                            iva_saida = 51.32;
                                            icms_v_saida = 18;
                                            calculaIVA = false;
                                            break;
                                        case "MT":
                                            iva_saida = 56.87;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "PR":
                                            iva_saida = 51.32;
                                            icms_v_saida = 18;
                                            calculaIVA = false;
                                            break;
                                        case "PE":
                                            iva_saida = 58;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        // RJ is the only state in this table at 19.
                                        case "RJ":
                                            iva_saida = 53.19;
                                            icms_v_saida = 19;
                                            calculaIVA = false;
                                            break;
                                        case "RS":
                                            iva_saida = 49.49;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "SC":
                                            // In SC the MVA depends on tipo_empresa in IEcliente,
                                            // so row 0 of that table must exist too.
                                            if (Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["tipo_empresa"].ToString() == "4")
                                            {
                                                // tipo_empresa is compared with the text 4. Any
                                                // other value, including an empty one, takes the
                                                // 49.49 branch.
                                                iva_saida = 14.85;
                                                icms_v_saida = 17;

                                            }
                                            else
                                            {
                                                iva_saida = 49.49;
                                                icms_v_saida = 17;
                                            }
                                            calculaIVA = false;
                                            break;
                                        case "SE":
                                            iva_saida = 57.99;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "SP":
                                            iva_saida = 49;
                                            icms_v_saida = 18;
                                            calculaIVA = false;
                                            break;
                                    }

                                }

                                // NCM 39162000 uses the same table structure with its own values.
                                if (dr["ncm"].ToString().Trim() == "39162000")
                                {
                                    // This table has no case for ES, so an ES customer gets no ST
                                    // for NCM 39162000, though it does for 39229000.
                                    switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                                    {
                                        case "AC":
                                            iva_saida = 61.35;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "AL":
                                            iva_saida = 75.92;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "AP":
                                            iva_saida = 61.35;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "BA":
                                            iva_saida = 75.92;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "DF":
                                            iva_saida = 61.35;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "GO":
                                            iva_saida = 61.35;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "MA":
                                            iva_saida = 61.35;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "MG":
                                            iva_saida = 54.54;
                                            icms_v_saida = 18;
                                            calculaIVA = false;
                                            break;
                                        case "MT":
                                            iva_saida = 56.87;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "PE":
                                            iva_saida = 61.3;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "PR":
                                            // For this NCM, PR takes an MVA of 44.
                                            iva_saida = 44;
                                            icms_v_saida = 18;
                                            calculaIVA = false;
                                            break;
                                        case "RJ":
                                            iva_saida = 53.19;
                                            icms_v_saida = 19;
                                            calculaIVA = false;
                                            break;
                                        case "RS":
                                            iva_saida = 66.46;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "SC":
                                            // As in the first table, tipo_empresa 4 in SC takes
                                            // the lower MVA, here 15.8 against 52.67.
                                            if (Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["tipo_empresa"].ToString() == "4")
                                            {
                                                iva_saida = 15.8;
                                                icms_v_saida = 17;

                                            }
                                            else
                                            {
                                                iva_saida = 52.67;
                                                icms_v_saida = 17;
                                            }

                                            calculaIVA = false;
                                            break;

                                        case "SE":
                                            iva_saida = 61.35;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "SP":
                                            iva_saida = 58;
                                            icms_v_saida = 18;
                                            calculaIVA = false;
                                            break;
                                    }

                                }
                                // NCM 39259090 has entries for BA and SP only.
                                if (dr["ncm"].ToString().Trim() == "39259090")
                                {
                                    // Only BA and SP have entries for NCM 39259090.
                                    switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                                    {
                                        case "BA":
                                            iva_saida = 63.59;
                                            icms_v_saida = 17;
                                            calculaIVA = false;
                                            break;
                                        case "SP":
                                            iva_saida = 46;
                                            icms_v_saida = 18;
                                            calculaIVA = false;
                                            break;
                                    }
                                    if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "BA")
                                    {
                                    }
                                }


                                // calculaIVA is false only when a state/NCM table entry above
                                // matched. Each NCM test compares against a different value, so at
                                // most one table can apply to a line.
                                if (calculaIVA == false)
                                {
                                    // The own ICMS deducted from ST is recomputed on the full
                                    // total at the line's rate, with no base reduction. A 1000.00
                                    // line at 12% gives 120.00.
                                    double icms_real = Math.Round((Convert.ToDouble(dr["total"]) * (Convert.ToDouble(dr["icms_percentual"]) / 100)), 2);

                                    // The ST base uses the table MVA. Example: NCM 39229000 to SP
                                    // (MVA 49), total 1000.00, no IPI or discount, gives 1490.00.
                                    b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (iva_saida / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                    // The ST due uses the table rate. Continuing the example with
                                    // a line rate of 12%: 1490.00 × 18% = 268.20, minus 120.00,
                                    // gives 148.20.
                                    v_icms_s = Math.Round(b_icms_s * (icms_v_saida / 100) - icms_real, 2);


                                    // The ST header totals grow only on a table hit.
                                    B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                    V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);

                                    dr["valor_icms_st"] = v_icms_s;
                                    // The row records the table MVA.
                                    dr["r_b_icms_s_per"] = iva_saida;
                                    dr["r_b_icms_s_valor"] = b_icms_s;
                                    // perc_icms_st records the line's own rate, not the table rate
                                    // used for the ST due.
                                    dr["perc_icms_st"] = dr["icms_percentual"];

                                }
                                else
                                {
                                    // No table entry for this NCM and state means no ST, even when
                                    // the product has an iva.
                                    dr["valor_icms_st"] = 0;
                                    // With no table hit, all four ST columns are cleared.
                                    dr["r_b_icms_s_per"] = 0;
                                    dr["r_b_icms_s_valor"] = 0;
                                    dr["perc_icms_st"] = 0;
                                }


                            }
                            else
                            {
                                // CFOPs other than 5401 and 6401 get no ST in this case.
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }
                    else
                    {
                        // When ChecagemBase rejects IVA, all four ST columns are cleared.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }


                    #endregion
                    break;
                // Company 11818: ICMS from the customer with the discount off the base, no ST, and
                // valor_ipi not written on the row.
                case 11818:

                    #region CALCULOS PARA EMPRESA 11818 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 11818 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;

                    // Only the header IPI total grows; the row's valor_ipi is not written.
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                    //ICMS


                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // The rate is the customer's icms once ChecagemBase accepts ICMS.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        // The base is the total minus the discount.
                        Base = Convert.ToDouble(dr["total"]) - Convert.ToDouble(dr["desconto"]);
                        // Example: total 500.00 with desconto 25.00 and no reduction gives 475.00,
                        // and at 12% the tax is 57.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        // A zero rate clears the three own-ICMS columns.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // No ST for this company.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }

                    #endregion
                    break;
                // Company 9312: some NCMs on CFOP 5102 to SP customers are moved to
                // situacao_tributaria 900. ICMS comes from the product, and there is no ST.
                case 9312:
                    // The list is compared by exact string, so the row's ncm must hold the bare
                    // eight digits.
                    List<string> ncms_9312 = new List<string>();
                    // The ten NCMs are rebuilt on every call.
                    ncms_9312.Add("61000000");
                    ncms_9312.Add("61061000");
                    ncms_9312.Add("62045300");
                    ncms_9312.Add("61044300");
                    ncms_9312.Add("62044400");
                    ncms_9312.Add("91139113");
                    ncms_9312.Add("64051025");
                    ncms_9312.Add("90041000");
                    ncms_9312.Add("42022100");
                    ncms_9312.Add("62111200");




                    // This must run before the ChecagemBase calls below, because they read the
                    // rewritten code. The test takes the CFOP from the row, not from the form.
                    if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "SP")
                    {
                        // cfo is compared as exact text, so a padded value does not match.
                        if (dr["cfo"].ToString() == "5102" )
                        {
                            if (ncms_9312.Contains(dr["ncm"].ToString()))
                            {
                                // Only an SP customer on row cfo 5102 with a listed NCM gets code
                                // 900. Whether 900 is then taxed is up to ChecagemBase.
                                dr["situacao_tributaria"] = "900";
                            }
                        }
                    }

                        #region CALCULOS PARA EMPRESA 9312 ..................................................................................................

                        //IPI
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                        {

                            // The IPI rate comes from the Ge_79_00 stock row.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;
                        // valor_ipi example: 79.90 at 10% gives 7.99.
                        dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                        //ICMS
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // The rate comes from the product's icmsv.
                            if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                                dr["icms_percentual"] = 0;

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 250.00 with no reduction at 18% gives 45.00.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            // A zero rate clears the three own-ICMS columns.
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                        {
                            // No ST for this company.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }

                        #endregion
                        break;
                // Company 2220: ICMS from the customer record, and ST from the product MVA on any
                // CFOP.
                case 2220:



                    #region CALCULOS PARA EMPRESA 2220 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 2220 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 15% gives 150.00, and that IPI also raises the
                    // ST base.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // The rate is the customer's icms once ChecagemBase accepts ICMS.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 1000.00 with no reduction at 12% gives 120.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // ST applies on any CFOP once ChecagemBase accepts IVA and the product has
                        // a positive MVA.
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Example: total 1000.00, IPI 15%, iva 30 and no discount give 1150 ×
                            // 1.3 = 1495.00.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 12%, with own ICMS 120.00: 179.40 − 120.00 = 59.40 of ST.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // perc_icms_st is not written in this case.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        // When ChecagemBase rejects IVA, the three ST columns are cleared.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }

                    #endregion
                    break;
                // Company 13318: ICMS from the customer record, ST from the product MVA, and the
                // ST rate recorded on the row.
                case 13318:
                    #region CALCULOS PARA EMPRESA 13318 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 13318 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 420.00 at 5% gives 21.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // The rate is the customer's icms once ChecagemBase accepts ICMS.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 420.00 with no reduction at 12% gives 50.40.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 5% and iva 35: 441.00 × 1.35 = 595.35.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 12%: 71.442 − 50.40 = 21.042, which is rounded to 21.04.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                            // The ST rate recorded is the line's own ICMS rate.
                            dr["perc_icms_st"] = dr["icms_percentual"];
                        }
                        else
                        {
                            // Without a positive MVA, all four ST columns are cleared.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }

                    #endregion
                    break;
                // Company 12198: the ICMS rate depends on the length of cgc_cic and on the
                // customer's state, and there is no ST.
                case 12198:
                    #region CALCULOS PARA EMPRESA 12198 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 12198 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 10% gives 100.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                        {
                            // With a 14-character cgc_cic the rate follows the customer's state:
                            // 12% for RS, SC, PR, MG and RJ, 18% for SP and 7% for any other
                            // state. An 11-character value gets 18%. Any other length leaves
                            // icms_percentual as the row already had it. Length counts every
                            // character, so the stored value must be bare digits to match either
                            // branch.
                            if (Convert.ToInt32(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString().Length) == 14)
                            {
                                // uf is matched as exact text, so an unlisted value, lower case
                                // included, falls to the 7% default.
                                switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                                {
                                    case "RS":
                                        dr["icms_percentual"] = 12;
                                        break;
                                    case "SC":
                                        dr["icms_percentual"] = 12;
                                        break;
                                    case "PR":
                                        dr["icms_percentual"] = 12;
                                        break;
                                    case "MG":
                                        dr["icms_percentual"] = 12;
                                        break;
                                    case "RJ":
                                        dr["icms_percentual"] = 12;
                                        break;
                                    case "SP":
                                        // SP is the only 18% state in the 14-character branch.
                                        dr["icms_percentual"] = 18;
                                        break;
                                    default:
                                        // Every state outside the five 12% states and SP gets 7%,
                                        // an empty uf included.
                                        dr["icms_percentual"] = 7;
                                        break;
                                }
                            }
                            else if (Convert.ToInt32(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString().Length) == 11)
                                dr["icms_percentual"] = 18;


                        }
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: an RS customer with total 1000.00 and no reduction gives
                        // 1000.00 at 12% = 120.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        // A zero rate clears the three own-ICMS columns.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // No ST for this company.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    #endregion

                    break;
                // Company 275: IPI and ICMS come from the product, and there is no ST.
                case 275:
                    #region CALCULOS PARA EMPRESA 275 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 275 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 55.00 at 10% gives 5.50.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // The rate is the product's icmsv once ChecagemBase accepts ICMS.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 55.00 with no reduction at 18% gives 9.90.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // No ST for this company.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    #endregion
                    break;
                // Company 80: ICMS is charged only on four CFOPs, at the customer's rate, and
                // there is no ST.
                case 80:
                    #region CALCULOS PARA EMPRESA 80 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 80 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 10% gives 100.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        // With ICMS on, only CFOPs 5949, 6949, 5212 and 6212 get a rate, taken
                        // from the customer record. For any other CFOP, icms_percentual is not
                        // written here and the row keeps its earlier value.
                        List<string> todos = new List<string>();
                        todos.Add("5949");
                        todos.Add("6949");
                        todos.Add("5212");
                        todos.Add("6212");
                        List<string> ivas = todos;



                        string x = dr["situacao_tributaria"].ToString();
                        // cfo is compared as exact text, so a padded value finds no match and the
                        // rate stays as the row held it.
                        if (ivas.Contains(dr["cfo"].ToString()))
                        {

                       
                        // Within the list, the customer's icms applies once ChecagemBase accepts
                        // ICMS.
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;
                        }

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: CFOP 6949, total 1000.00, no reduction and customer icms 12
                        // give 120.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        // A zero rate clears the three own-ICMS columns.
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // No ST for this company.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    #endregion
                    break;
                // Company 39: ICMS from the product, and ST from the product MVA with the rate
                // recorded.
                case 39:
                    #region CALCULOS PARA EMPRESA 39 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 39 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 200.00 at 10% gives 20.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 200.00 with no reduction at 18% gives 36.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 10% and iva 50: 220.00 × 1.5 = 330.00.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 18%: 59.40 − 36.00 = 23.40 of ST.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                            // perc_icms_st copies the line's own rate.
                            dr["perc_icms_st"] = dr["icms_percentual"];
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }
                    else
                    {
                        // When ChecagemBase rejects IVA, all four ST columns are cleared.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }
                    #endregion
                    break;
                // Company 22: ICMS from the customer record, and ST from the product MVA.
                case 22:
                    #region CALCULOS PARA EMPRESA 22 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 22 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 100.00 at 12% gives 12.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 100.00 with no reduction at a customer rate of 7% gives
                        // 7.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 12% and iva 60: 112.00 × 1.6 = 179.20.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 7%: 12.544 − 7.00 = 5.544, which is rounded to 5.54.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // perc_icms_st is not written in this case.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
                // Company 110: ICMS from the customer record, and ST whenever ChecagemBase accepts
                // IVA.
                case 110:

                    #region CALCULOS PARA EMPRESA 110 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 110 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 10% gives 100.00, and that IPI enters the ST
                    // base.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 1000.00 with r_b_icms 50 gives 500.00, and at 12% the tax
                        // is 60.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // ST is computed whenever ChecagemBase accepts IVA, even with a zero
                        // product iva. With a zero iva the base is just total plus IPI minus
                        // discount. Example: total 1000.00 at 12% with no reduction gives 1000.00
                        // × 12% − 120.00 = 0.
                        b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                        // The ST rate is read straight from the customer's icms column rather than
                        // from icms_percentual.
                        v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]) / 100) - v_icms, 2);

                        // Continuing with IPI 10% and iva 0: the ST base is 1100.00, and at 12%
                        // that gives 132.00 − 60.00 = 72.00 of ST.
                        B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                        V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                        dr["valor_icms_st"] = v_icms_s;
                        // r_b_icms_s_per records the product's iva, 0 in the example above.
                        dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        dr["r_b_icms_s_valor"] = b_icms_s;
                    }
                    else
                    {
                        // When ChecagemBase rejects IVA, the three ST columns are cleared, and
                        // perc_icms_st is not written in this case.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
                // Company 127: ICMS from the customer record, and ST from the product MVA.
                case 127:
                    #region CALCULOS PARA EMPRESA 127 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 127 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 850.00 at 2% gives 17.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 850.00 with no reduction at 12% gives 102.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 2% and iva 40: 867.00 × 1.4 = 1213.80.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 12%: 145.656 − 102.00 = 43.656, which is rounded to 43.66.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // perc_icms_st is not written in this case.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
                // Company 24682: ICMS from the customer record, and ST from the product MVA.
                case 24682:
                    #region CALCULOS PARA EMPRESA 24682 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 24682 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 10.00 at 15% gives 1.50.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 10.00 with no reduction at 18% gives 1.80.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 15% and iva 20: 11.50 × 1.2 = 13.80.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 18%: 2.484 − 1.80 = 0.684, which is rounded to 0.68.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            // Without a positive MVA, the three ST columns are cleared.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
                // Company 9: ICMS from the customer record, and ST from the product MVA.
                case 9:
                    #region CALCULOS PARA EMPRESA 9 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 9 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 3000.00 at 5% gives 150.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 3000.00 with r_b_icms 10 gives 2700.00, and at 12% the
                        // tax is 324.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 5%, iva 30 and desconto 100.00: 3150 × 1.3 − 100
                            // = 3995.00.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 12%: 479.40 − 324.00 = 155.40 of ST.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // perc_icms_st is not written in this case.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
                // Company 14493: NCM 39162000 gets fixed CSTs, and ST applies only to CFOP 6404 to
                // AL, with a reduced ST base.
                case 14493:
                    #region CALCULOS PARA EMPRESA 14493 ..................................................................................................
                    // NCM 39162000 forces situacao_tributaria 900 and CST 99 for PIS, COFINS and
                    // IPI before the tax steps read them.
                    if (dr["ncm"].ToString() == "39162000")
                    {
                        // ncm is compared as exact text, so a padded value keeps the row's codes.
                        dr["situacao_tributaria"] = "900";
                        dr["cst_pis"] = "99";
                        dr["cst_cofins"] = "99";
                        // cst_ipi is set to 99 only on this path, and other NCMs keep the row's
                        // value.
                        dr["cst_ipi"] = "99";

                    }
                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // The IPI rate comes from the Ge_79_00 stock row, whatever CST was set
                        // above.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 10% gives 100.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Own ICMS here uses the product's icmsv. The ST step below computes its
                        // deduction again from the customer's icms.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // ST applies only to CFOP 6404, compared as the row's cfo text.
                        List<string> ivas = new List<string>();
                        // ivas holds only 6404 and is rebuilt on every call.
                        ivas.Add("6404");

                        // cfo is compared as exact text.
                        if (ivas.Contains(dr["cfo"].ToString()))
                        {
                            double iva_saida = 0;
                            double icms_v_saida = 0;
                            // iva_entrada stays 0 unless the AL entry is hit.
                            double iva_entrada = 0;
                            // icms_v_entrada is the internal rate applied to the ST base, and it
                            // starts at 17.
                            double icms_v_entrada = 17;


                            // Only AL with NCM 39162000 sets an MVA, 57. Every other state or NCM
                            // leaves iva_saida at 0, which zeroes the ST columns.
                            switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                            {

                                case "AL":
                                    if (dr["ncm"].ToString() == "39162000")
                                    {
                                        iva_saida = 57;
                                        icms_v_entrada = 17;
                                    }
                                    // Any other NCM to AL leaves iva_saida at 0.
                                    break;
                            }

                            // A zero iva_saida means no table entry, so no ST.
                            if (iva_saida > 0)
                            {
                                // iva_entrada holds the stock row's r_b_icms as a fraction, and it
                                // is later used to shrink the ST base.
                                iva_entrada = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]) / 100;
                                // The own ICMS for the deduction is the total less its r_b_icms
                                // share, rounded, times the customer's rate. Example: 1000.00 with
                                // r_b_icms 10 at 12% gives 900.00 × 12% = 108.00.
                                icms_v_saida = Math.Round((Convert.ToDouble(dr["total"]) - Convert.ToDouble(dr["total"]) * Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]) / 100), 2) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]) / 100);

                                // ST base before the reduction: total 1000.00, no IPI or discount,
                                // MVA 57, gives 1570.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (iva_saida / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                                // The same r_b_icms share comes off the ST base, so with r_b_icms
                                // 10 the base becomes 1413.00.
                                b_icms_s = Math.Round(b_icms_s - b_icms_s * iva_entrada, 2);
                                // ST due at 17% minus own ICMS. With r_b_icms 10 and a customer
                                // rate of 12%, 1413.00 × 17% = 240.21, and minus 108.00 that gives
                                // 132.21.
                                v_icms_s = Math.Round(b_icms_s * (icms_v_entrada / 100) - icms_v_saida, 2);


                                // The ST header totals grow only on the AL entry.
                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                // r_b_icms_s_per records the table MVA, 57.
                                dr["r_b_icms_s_per"] = iva_saida;
                                // The row's ST rate is the 17% used above.
                                dr["perc_icms_st"] = icms_v_entrada;

                            }
                            else
                            {
                                // With no table entry, all four ST columns are cleared.
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }
                        }
                        else
                        {
                            // A CFOP other than 6404 gets no ST.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }


                    #endregion
                    break;
                // Company 636: model 1 only, with the same whole-total rule as company 36 and no
                // ST.
                case 636:

                    // Any model other than 1 leaves the row and the totals untouched.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 636 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                            // With no ICMS rate, a stock item with local "ICMS" and tipo_produto 3
                            // adds the full line total, unrounded, to the header ICMS value. Both
                            // operands of & are evaluated.
                            if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["local"].ToString() == "ICMS" & Convert.ToInt32(dr["tipo_produto"]) == 3)
                                V_Icms_cabeca += Convert.ToDouble(dr["total"]);
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion
                    }
                    break;
                // Company 1233: model 1 only, with the same rules as company 636.
                case 1233:
                    // Any model other than 1 leaves the row and the totals untouched.
                    if (modelo_nota == 1)
                    {


                        #region CALCULOS PARA EMPRESA 1233 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                            // The same whole-total rule as company 636. Both operands of & are
                            // evaluated, so tipo_produto must convert.
                            if (((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["local"].ToString() == "ICMS" & Convert.ToInt32(dr["tipo_produto"]) == 3)
                                V_Icms_cabeca += Convert.ToDouble(dr["total"]);
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion
                    }
                    break;
                // Company 26111: ICMS from the product, and no ST.
                case 26111:
                    #region CALCULOS PARA EMPRESA 26111 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;

                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }


                    #endregion
                    break;
                // Company 27458: the tax codes depend on NCM, CFOP and state. There is no own-ICMS
                // step, and ST uses per-state MVAs with an SC reduction.
                case 27458:
                    string ncm = dr["ncm"].ToString();
                    // Before any tax step, some NCMs sold to RJ, SC or SP customers get a
                    // different situacao_tributaria and PIS/COFINS CST 70. NCM 21069030 on CFOP
                    // 5401/6401 becomes 201, and three NCMs on 5101/6101 become 101. Other states
                    // keep the row's codes.
                    if (dr["cfo"].ToString() == "5401" || dr["cfo"].ToString() == "6401")
                    {
                        // The NCM is compared as exact text.
                        if (dr["ncm"].ToString() == "21069030")
                        {
                            // uf is matched as exact text, and other states keep the row's codes.
                            switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                            {
                                case "RJ":
                                    dr["situacao_tributaria"] = "201";
                                    dr["cst_pis"] = "70";
                                    dr["cst_cofins"] = "70";
                                    break;
                                case "SC":
                                    dr["situacao_tributaria"] = "201";
                                    dr["cst_pis"] = "70";
                                    dr["cst_cofins"] = "70";
                                    break;
                                case "SP":
                                    dr["situacao_tributaria"] = "201";
                                    dr["cst_pis"] = "70";
                                    dr["cst_cofins"] = "70";
                                    break;

                            }
                        }
                    }
                    else if (dr["cfo"].ToString() == "5101" || dr["cfo"].ToString() == "6101")
                    {
                        // NCMs that, on CFOP 5101/6101, switch to situacao_tributaria 101 for RJ,
                        // SP and SC customers.
                        List<string> ivas = new List<string>();
                        // The three NCMs are rebuilt on every call.
                        ivas.Add("04049000");
                        ivas.Add("29224990");
                        ivas.Add("35011000");


                        if (ivas.Contains(dr["ncm"].ToString()))
                        {
                            // RJ, SP and SC share one branch; other states keep the row's codes.
                            switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                            {
                                case "RJ":
                                case "SP":
                                case "SC":
                                    dr["situacao_tributaria"] = "101";
                                    dr["cst_pis"] = "70";
                                    dr["cst_cofins"] = "70";
                                    break;
                            }
                        }
                    }
                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // This case never reads checkBox_calculaIcms and has no own-ICMS step, so
                        // the ICMS box has no effect here.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 10% gives 100.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // iva_saida and icms_v_saida are the MVA and internal rate used for ST. A
                        // positive equalizacao_0 is the percentage of the ST base that is kept.
                        // This company has no own-ICMS step, so the own-ICMS columns and header
                        // totals are not written here.
                        double iva_saida = 0;
                        double icms_v_saida = 0;
                        double equalizacao_0 = 0;

                        // NCMs 04049000 and 29224990 use the product's iva and the customer's
                        // rate. Other NCMs use the state table below.
                        if (dr["ncm"].ToString() != "04049000" && dr["ncm"].ToString() != "29224990")
                        {
                            // The customer's uf decides the MVA and the internal rate.
                            switch (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                            {
                                case "RJ":
                                    iva_saida = 54.63;
                                    icms_v_saida = 18;

                                    break;
                                case "SC":
                                    iva_saida = 45.25;
                                    icms_v_saida = 18;
                                    // Only SC sets an equalization percentage.
                                    equalizacao_0 = 70;

                                    break;
                                case "SP":
                                    iva_saida = 42.33;
                                    icms_v_saida = 18;

                                    break;
                                case "RS":
                                    iva_saida = 37;
                                    icms_v_saida = 18;

                                    break;
                                case "MG":
                                    iva_saida = 37;
                                    icms_v_saida = 18;

                                    break;
                                // States outside the table fall back to the product's iva and the
                                // customer's rate. A zero product iva then leaves iva_saida at 0,
                                // and the ST columns are zeroed below.
                                default:
                                    iva_saida = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                    icms_v_saida = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);

                                    break;
                            }
                        }
                        else
                        {
                            // For these two NCMs the product's iva and the customer's icms apply
                            // whatever the state.
                            iva_saida = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                            icms_v_saida = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);


                        }
                        // ST is charged only on CFOP 5401 and 6401. Other CFOPs get zeroed ST
                        // columns whatever ChecagemBase returned.
                        if (dr["cfo"].ToString() == "5401" || dr["cfo"].ToString() == "6401")
                        {
                            // A positive iva_saida is the only test here. For table states the
                            // product's iva is not checked.
                            if (iva_saida > 0)
                            {
                                // The own ICMS to deduct is the full total at the customer's rate,
                                // rounded, with no base reduction. A 1000.00 line at 12% gives
                                // 120.00. It only serves as the deduction, and the row's v_icms
                                // column is not written.
                                v_icms = Math.Round(Convert.ToDouble(dr["total"]) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]) / 100), 2);


                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (iva_saida / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                // In SC only equalizacao_0 percent of the ST base is kept.
                                // Example: total 200.00, no IPI or discount, MVA 45.25 gives
                                // 290.50, cut to 70% = 203.35. At 18% that is 36.603, and minus
                                // own ICMS 24.00 at 12% this gives 12.60.
                                if (equalizacao_0 > 0)
                                    b_icms_s = Math.Round(((b_icms_s) * (equalizacao_0 / 100)), 2);

                                // The ST due uses icms_v_saida, not the customer's rate used for
                                // the deduction. RJ example: total 1000.00 with MVA 54.63 gives a
                                // base of 1546.30, and 278.33 − 120.00 = 158.33.
                                v_icms_s = Math.Round(b_icms_s * (icms_v_saida / 100) - v_icms, 2);
                                // SP example: total 1000.00 with no IPI or discount and MVA 42.33
                                // gives 1423.30. At 18% that is 256.194, and after own ICMS of
                                // 120.00 at 12% the value stored is 136.19.
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_per"] = iva_saida;
                                dr["r_b_icms_s_valor"] = b_icms_s;
                                // perc_icms_st records the rate used for the ST due.
                                dr["perc_icms_st"] = icms_v_saida;

                                // Only the ST header totals grow here. B_Icms_cabeca and
                                // V_Icms_cabeca are left alone in this case.
                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);




                            }
                            else
                            {
                                // A zero MVA from the product fallback ends with no ST.
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                                dr["perc_icms_st"] = 0;
                            }

                        }
                        else
                        {
                            // CFOPs other than 5401 and 6401 get no ST.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["perc_icms_st"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        dr["perc_icms_st"] = 0;
                    }



                    break;
                // Company 38134: no own-ICMS step. ST needs a positive product iva and uses the
                // customer's rate for both the deduction and the ST due.
                case 38134:
                    #region CALCULOS PARA EMPRESA 38134 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 38134 reads the Ge_79_00 form and never reads
                        // checkBox_calculaIcms.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 700.00 at 10% gives 70.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        // Without a positive product iva, the ST columns are zeroed.
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Own ICMS for the deduction: the full total at the customer's rate,
                            // rounded. The row's v_icms column is not written.
                            v_icms = Math.Round(Convert.ToDouble(dr["total"]) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]) / 100), 2);
                            // With total 700.00, IPI 10%, iva 40 and no discount, the base is
                            // 770.00 × 1.4 = 1078.00. At 12% that is 129.36, and after own ICMS of
                            // 84.00 on the bare total 45.36 is left.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // Example: total 1000.00, no IPI or discount, iva 40, customer rate 12
                            // gives a base of 1400.00, and 168.00 − 120.00 = 48.00.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // perc_icms_st is not written in this case.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            // Without a positive MVA, the three ST columns are cleared.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }


                    #endregion
                    break;
                // Company 41610: ICMS from the product with a 7% override for 6401 to DF, and ST
                // rules as in company 465.
                case 41610:
                    #region CALCULOS PARA EMPRESA 41610 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 41610 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 10% gives 100.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                        {
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            // CFOP 6401 to a DF customer overrides the product rate with 7%. The
                            // test reads the form's CFOP text.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401" && Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "DF")
                            {
                                // The 7% replaces only a rate that ChecagemBase has already
                                // accepted.
                                dr["icms_percentual"] = 7;
                            }
                        }

                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 1000.00 with no reduction at 7% gives 70.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                        {
                            // ST rules as in company 465: 5401 uses the product MVA, 6401 to DF
                            // uses a fixed 40% MVA, and anything else has no ST.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5401" & Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                            {
                                // 5401 example: total 1000.00, IPI 10%, iva 35 and no discount
                                // give 1100 × 1.35 = 1485.00. At an icmsv of 18 with own ICMS
                                // 180.00: 267.30 − 180.00 = 87.30.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                dr["r_b_icms_s_valor"] = b_icms_s;
                            }
                            else if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401" & Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0 && Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "DF")
                            {
                                // A fixed 40% MVA. At 7% on a 1000.00 line with no IPI or discount
                                // this gives 98.00 − 70.00 = 28.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(40) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                // The row records the product's iva, not the 40 used for the base.
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                dr["r_b_icms_s_valor"] = b_icms_s;
                            }
                            else
                            {
                                // Any other CFOP, or 6401 outside DF, gets no ST. The & operators
                                // convert iva on every line that reaches these tests.
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                            }
                        }
                        else
                        {
                            // With the ICMS box cleared, there is no ST.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
                // Company 10892: the same rules as company 991.
                case 10892:
                    #region CALCULOS PARA EMPRESA 10892 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 10892 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 1000.00 at 10% gives 100.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                        {
                            // CFOP 5949 uses the product rate. Otherwise customers outside SP use
                            // their own rate and SP customers use the product rate.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5949")
                                dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            else
                            {
                                // uf from row 0 of ClienteEnderecotelefone is compared as exact
                                // text.
                                if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() != "SP")
                                    dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                                else
                                    dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                            }


                        }
                        else
                        {
                            dr["icms_percentual"] = 0;
                        }

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 1000.00 with r_b_icms 20 gives 800.00, and at 18% the tax
                        // is 144.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        // For CFOP 1352 or 2352, the own-ICMS columns are zeroed and the reduction
                        // and base go to the ST columns. The header ST totals are set to the
                        // own-ICMS totals plus this line.
                        if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "1352" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "2352")
                        {
                            B_Icms_s_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = 0;
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                            dr["r_b_icms_s_per"] = reducao_base;
                            dr["r_b_icms_s_valor"] = b_icms;
                        }
                        else
                        {
                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["v_icms"] = v_icms;
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;
                            // The normal path clears the ST reduction columns, and the ST step may
                            // write them again.
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // ST applies only to 5401 and 6401, and only when the product has a
                            // positive MVA.
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5401" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6401")
                            {
                                // Example: total 1000.00 with no IPI or discount and iva 40 gives
                                // 1400.00.
                                b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);

                                // At 18%, with own ICMS 144.00 on the 20%-reduced base: 252.00 −
                                // 144.00 = 108.00 of ST.
                                v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                                B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                                V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                                dr["valor_icms_st"] = v_icms_s;
                                dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                                // perc_icms_st is not written in this case.
                                dr["r_b_icms_s_valor"] = b_icms_s;
                            }
                            else
                            {
                                // A line accepted for IVA with an MVA but another CFOP gets no ST.
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;
                            }
                        }
                        else
                        {
                            if (Ge_79_00.frmGe_79_00.masked_cfo.Text != "1352" || Ge_79_00.frmGe_79_00.masked_cfo.Text != "2352")
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;

                            }
                            else
                            {
                                dr["valor_icms_st"] = 0;
                                dr["r_b_icms_s_per"] = 0;
                                dr["r_b_icms_s_valor"] = 0;

                            }
                        }
                    }
                    else
                    {
                        // When ChecagemBase rejects IVA, the ST columns are cleared, including any
                        // 1352/2352 reduction values written in the ICMS step.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;

                    }
                    #endregion
                    break;
                // Company 26112: ICMS from the customer record, and ST from the product MVA.
                case 26112:
                    #region CALCULOS PARA EMPRESA 26112 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 26112 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 160.00 at 5% gives 8.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 160.00 with no reduction at 12% gives 19.20.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 5% and iva 25: 168.00 × 1.25 = 210.00.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 12%: 25.20 − 19.20 = 6.00 of ST.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // perc_icms_st is not written in this case.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;

                // Company 43199: model 1 only, with ICMS from the product and no ST.
                case 43199:

                    // Any model other than 1 leaves the row and the totals untouched.
                    if (modelo_nota == 1)
                    {

                        #region CALCULOS PARA EMPRESA 43199 ..................................................................................................

                        //IPI
                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIPI.Checked == true)
                        {
                            // Model 1 of company 43199 reads the Ge_76_00 form.
                            dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        }
                        else
                            dr["ipi_percentual"] = 0;
                        if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                            dr["ipi"] = 1;
                        else
                            dr["ipi"] = 2;

                        // Only the header IPI total moves: 480.00 at 10% adds 48.00.
                        total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);
                        //ICMS


                        if (Ge_76_00.frmGe_76_00.checkBox_calculaIcms.Checked == true)
                        {
                            // icmsv applies with no ChecagemBase test.
                            dr["icms_percentual"] = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["icmsv"]);

                        }
                        else
                            dr["icms_percentual"] = 0;
                        if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                        {
                            reducao_base = Convert.ToDouble(((DataRowView)Ge_76_00.frmGe_76_00.estoqueBindingSource.Current)["r_b_icms"]);
                            Base = Convert.ToDouble(dr["total"]);
                            // Example: total 480.00 with no reduction at 18% adds 86.40 to the
                            // header tax.
                            b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                            v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                            B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                            V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                            dr["r_b_icms_per"] = reducao_base;
                            dr["r_b_icms_valor"] = b_icms;

                        }
                        else
                        {
                            // A zero rate clears the reduction columns and leaves the row's v_icms
                            // untouched.
                            dr["r_b_icms_per"] = 0;
                            dr["r_b_icms_valor"] = 0;
                        }


                        //icms st

                        dr["valor_icms_st"] = 0;
                        // There is no ST on model 1.
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                        #endregion
                    }
                    // Models other than 1 reach this break with nothing written.
                    break;
                // Company 43216: ICMS from the customer record, and ST from the product MVA on any
                // CFOP.
                case 43216:
                    #region CALCULOS PARA EMPRESA 43216 ..................................................................................................

                    //IPI
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked == true)
                    {
                        // Company 43216 reads the Ge_79_00 form.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                        dr["ipi_percentual"] = 0;
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else
                        dr["ipi"] = 2;
                    // valor_ipi example: 2400.00 at 5% gives 120.00.
                    dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100 / 100, 2);


                    //ICMS
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + (Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100 * 100) / 100, 2);

                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked == true)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS") == true)
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else
                            dr["icms_percentual"] = 0;

                    }
                    else
                        dr["icms_percentual"] = 0;
                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        // Example: total 2400.00 with no reduction at 12% gives 288.00.
                        b_icms = Math.Round(Base - ((Base * reducao_base) / 100), 2);
                        v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base;
                        dr["r_b_icms_valor"] = b_icms;

                    }
                    else
                    {
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }


                    //icms st
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA") == true)
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // Continuing with IPI 5%, iva 30 and desconto 20.00: 2520 × 1.3 − 20 =
                            // 3256.00.
                            b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + (Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"])) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)) - Convert.ToDouble(dr["desconto"]), 2);
                            // At 12%: 390.72 − 288.00 = 102.72 of ST.
                            v_icms_s = Math.Round(b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100) - v_icms, 2);

                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // perc_icms_st is not written in this case.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                        }
                        else
                        {
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        // When ChecagemBase rejects IVA, the three ST columns are cleared.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    #endregion
                    break;
            }
        }
    }
}
