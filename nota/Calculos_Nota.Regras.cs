/*
 * Applies a user-chosen tax rule to one note item row, `dr`, and fills in its IPI, ICMS, ICMS
 * substitution, PIS and COFINS fields. The rule row is found from the rules combo box text, then
 * tested against the item's CFOP and NCM and the client's state, and the method exits early
 * without touching the row when any filter fails. Each computed tax is also added into class-level
 * header totals, which are only ever increased here. The ChecagemBase overloads decide from the
 * CST or CSOSN code whether an ICMS or substitution base applies, and verifica_emissao_MT sets an
 * error message on the form for an empty CNAE.
 */
using System;

using System.Data;

using static nota.Ge_79_00;

namespace nota
{
    public partial class Calculos_Nota
    {
        /// <summary>
        /// Reads form state (the selected rule, CRT, checkboxes, company, client address) and the
        /// current row `dr`. It writes results onto `dr` and adds them into the header totals, so
        /// calling it twice for the same row counts that row twice in those totals. When no rule
        /// matches the number, nothing is changed.
        /// </summary>
        public void CalculosRegras()
        {
            // Only the text before the first '-' is used as the rule number, and it is put
            // unquoted into the Select filter expression, so for text "12-Rule" it filters "numero
            // = 12".
            string[] vetor = frmGe_79_00.cbRegras.Text.Split('-');

            DataRow[] dtTemp1 = frmGe_79_00.dtRegras.Select("numero = " + vetor[0]);

            if (dtTemp1.Length > 0)
            {
                string cst_icms_origem = dtTemp1[0]["cst_icms_origem"].ToString();

                string cst_icms = dtTemp1[0]["cst_icms"].ToString();

                if (frmGe_79_00.comboBox_crt.Text.Substring(0, 1) == "1")
                {
                    cst_icms = dtTemp1[0]["cst_icms"].ToString();
                }

                string cst_ipi = dtTemp1[0]["cst_ipi"].ToString();
                string cst_pis_ = dtTemp1[0]["cst_pis"].ToString();
                string cst_cofins_ = dtTemp1[0]["cst_cofins"].ToString();

                double aliquota_ipi = Convert.ToDouble(dtTemp1[0]["ipi"]);
                double aliquota_reducao_base = Convert.ToDouble(dtTemp1[0]["redBaseICMS"]);
                double aliquota_icms = Convert.ToDouble(dtTemp1[0]["icms"]);
                double aliquota_mva = Convert.ToDouble(dtTemp1[0]["MVA"]);
                double aliquota_icms_interna = Convert.ToDouble(dtTemp1[0]["aliqInterna"]);

                // The include and exclude lists use '|' as a separator and are turned into comma
                // lists. Each check below is a plain substring test, so an item code found
                // anywhere inside the list text passes.
                string cfop_incluir = dtTemp1[0]["CFOP_incluir"].ToString().Replace("|", ",");
                string cfop_excluir = dtTemp1[0]["CFOP_excluir"].ToString().Replace("|", ",");

                string ncm_incluir = dtTemp1[0]["NCM_incluir"].ToString().Replace("|", ",");
                string ncm_excluir = dtTemp1[0]["NCM_excluir"].ToString().Replace("|", ",");

                // An empty field in any of the five filters means that filter accepts every item.
                // Every filter runs before any field of `dr` is written.
                string estados = dtTemp1[0]["estados"].ToString();

                if (cfop_incluir.Length > 0)
                {
                    if (!cfop_incluir.Contains(dr["cfo"].ToString()))
                    {
                        return;
                    }
                }

                if (cfop_excluir.Length > 0)
                {
                    if (cfop_excluir.Contains(dr["cfo"].ToString()))
                    {
                        return;
                    }
                }

                if (ncm_incluir.Length > 0)
                {
                    if (!ncm_incluir.Contains(dr["ncm"].ToString()))
                    {
                        return;
                    }
                }

                if (ncm_excluir.Length > 0)
                {
                    if (ncm_excluir.Contains(dr["ncm"].ToString()))
                    {
                        return;
                    }
                }

                if (estados.Length > 0)
                {
                    // The state is taken from the first row of the client address table, so that
                    // table must have at least one row whenever the rule lists states.
                    if (!estados.Contains(frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString()))
                    {
                        return;
                    }
                }

                // The tax situation is the origin digit followed by the ICMS code. ChecagemBase
                // matches on the end of this string, so the origin digit does not change its
                // result.
                dr["situacao_tributaria"] = cst_icms_origem + cst_icms;
                dr["cst_ipi"] = cst_ipi;

                dr["cst_pis"] = cst_pis_;
                dr["cst_cofins"] = cst_cofins_;

                if (frmGe_79_00.configuracoes_automaticas)
                {
                    // This assigns rather than appends, so only the last applied rule's message is
                    // kept. A non-empty message gets a leading newline.
                    mensagem_outras_regras = (!string.IsNullOrEmpty(dtTemp1[0]["mensagem"].ToString()) ? "\n" : "") + dtTemp1[0]["mensagem"].ToString();
                }
                else
                {
                    // Long messages are split over two boxes at 80 characters. A 100-character
                    // message puts its first 80 characters in box 5 and the last 20 in box 6.
                    if (dtTemp1[0]["mensagem"].ToString().Length <= 80)
                        frmGe_79_00.textBox_mensagem5.Text = dtTemp1[0]["mensagem"].ToString();
                    else
                    {
                        frmGe_79_00.textBox_mensagem5.Text = dtTemp1[0]["mensagem"].ToString().Substring(0, 80);
                        frmGe_79_00.textBox_mensagem6.Text = dtTemp1[0]["mensagem"].ToString().Substring(80);
                    }
                }

                double frete = Convert.ToDouble(dr["frete"]);
                double seguro = Convert.ToDouble(dr["seguro"]);
                double outras_despesas = Convert.ToDouble(dr["outras_despesas"]);

                // An empty rule value leaves the row's existing cenq unchanged.
                if (!string.IsNullOrEmpty(dtTemp1[0]["cenq"].ToString()))
                    dr["cenq"] = dtTemp1[0]["cenq"].ToString();

                if (frmGe_79_00.checkBox_calculaIPI.Checked)
                {
                    dr["ipi_percentual"] = aliquota_ipi;
                }
                else
                    dr["ipi_percentual"] = 0;

                // The ipi flag is 1 when a positive IPI rate applies and 2 otherwise, including
                // when the checkbox is off.
                if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                    dr["ipi"] = 1;
                else
                    dr["ipi"] = 2;

                // Freight, insurance and other expenses join the IPI base only when the rule's
                // matching flag is true. Example: total 1000, freight 50 flagged, rate 10%, gives
                // a base of 1050 and an IPI value of 105.00.
                dr["base_ipi"] = Convert.ToDouble(dr["total"]) +
                    (!Convert.ToBoolean(dtTemp1[0]["frete_ipi"]) ? 0 : frete) +
                    (!Convert.ToBoolean(dtTemp1[0]["seguro_ipi"]) ? 0 : seguro) +
                    (!Convert.ToBoolean(dtTemp1[0]["outras_ipi"]) ? 0 : outras_despesas);

                dr["valor_ipi"] = Math.Round(Convert.ToDouble(dr["base_ipi"]) * (Convert.ToDouble(dr["ipi_percentual"]) / 100), 2);

                total_ipi_cabeca = Math.Round(total_ipi_cabeca + Convert.ToDouble(dr["valor_ipi"]), 2);

                // The ICMS rate needs the checkbox on and ChecagemBase to accept the situation
                // code for "ICMS". Otherwise the rate is zero and the else branch further down
                // clears the ICMS fields.
                if (frmGe_79_00.checkBox_calculaIcms.Checked)
                {
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS"))
                        dr["icms_percentual"] = aliquota_icms;
                    else
                        dr["icms_percentual"] = 0;
                }
                else
                    dr["icms_percentual"] = 0;

                if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                {
                    reducao_base = (aliquota_reducao_base);

                    // The ICMS base can optionally include the IPI value just computed. For that
                    // reason the IPI step must run before this one.
                    Base = Convert.ToDouble(dr["total"]) +
                        (!Convert.ToBoolean(dtTemp1[0]["icms_base_ipi"]) ? 0 : Convert.ToDouble(dr["valor_ipi"])) +
                        (!Convert.ToBoolean(dtTemp1[0]["frete_icms"]) ? 0 : frete) +
                        (!Convert.ToBoolean(dtTemp1[0]["seguro_icms"]) ? 0 : seguro) +
                        (!Convert.ToBoolean(dtTemp1[0]["outras_icms"]) ? 0 : outras_despesas);

                    // For companies 60 and 21, a positive rule percentage is the share of the base
                    // that is kept. For all other companies it is the share that is removed.
                    // Example: base 1000 and 40 gives 400 for those two companies and 600 for the
                    // others. A zero percentage keeps the full base in both cases.
                    if (frmGe_79_00.Empresa == 60 || frmGe_79_00.Empresa == 21)
                    {
                        if (reducao_base > 0)
                            b_icms = Math.Round(Base * reducao_base / 100, 2);
                        else
                            b_icms = Math.Round(Base - (Base * reducao_base / 100), 2);
                    }
                    else
                    {
                        b_icms = Math.Round(Base - (Base * reducao_base / 100), 2);
                    }

                    // v_icms is not rounded on the row. The substitution tax below subtracts it,
                    // so it must be computed first. It is set to zero when the ICMS rate is
                    // zero.
                    v_icms = b_icms * (Convert.ToDouble(dr["icms_percentual"]) / 100);

                    // The header totals are rounded to two places after each addition, while the
                    // row keeps the unrounded ICMS value.
                    B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                    V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);

                    dr["v_icms"] = v_icms;
                    dr["r_b_icms_per"] = reducao_base;
                    dr["r_b_icms_valor"] = b_icms;
                }
                else
                {
                    v_icms = 0;
                    dr["v_icms"] = 0;
                    dr["r_b_icms_per"] = 0;
                    dr["r_b_icms_valor"] = 0;
                }

                // The substitution base is computed only when ChecagemBase accepts the code for
                // "IVA" and the rule's MVA is positive. In every other case the three substitution
                // fields are set to zero.
                if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA"))
                {
                    if (aliquota_mva > 0)
                    {
                        // The base is (total + IPI) × (1 + MVA/100) − discount. Here IPI is
                        // recomputed as base_ipi × rate without rounding. Example: total 1000, no
                        // IPI, MVA 40, no discount gives 1400.
                        b_icms_s = Math.Round(((Convert.ToDouble(dr["total"]) +
                            (Convert.ToDouble(dr["base_ipi"]) * (Convert.ToDouble(dr["ipi_percentual"]) / 100))) *
                            (aliquota_mva / 100)) + (Convert.ToDouble(dr["total"]) +
                            (Convert.ToDouble(dr["base_ipi"]) * (Convert.ToDouble(dr["ipi_percentual"]) / 100))) - Convert.ToDouble(dr["desconto"]), 2);

                        // The own ICMS value is subtracted from the tax at the internal rate.
                        // Continuing the example with an 18% internal rate and own ICMS of 120:
                        // 252 − 120 gives 132.
                        v_icms_s = Math.Round((b_icms_s * (aliquota_icms_interna / 100)) - v_icms, 2);

                        B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                        V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);

                        dr["valor_icms_st"] = v_icms_s;
                        dr["r_b_icms_s_valor"] = b_icms_s;
                        dr["r_b_icms_s_per"] = aliquota_mva;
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



                dr["base_pis"] = Convert.ToDouble(dr["total"]) +
                    (!Convert.ToBoolean(dtTemp1[0]["frete_pis"]) ? 0 : frete) +
                    (!Convert.ToBoolean(dtTemp1[0]["seguro_pis"]) ? 0 : seguro) +
                    (!Convert.ToBoolean(dtTemp1[0]["outras_pis"]) ? 0 : outras_despesas);

                dr["base_cofins"] = Convert.ToDouble(dr["total"]) +
                    (!Convert.ToBoolean(dtTemp1[0]["frete_cofins"]) ? 0 : frete) +
                    (!Convert.ToBoolean(dtTemp1[0]["seguro_cofins"]) ? 0 : seguro) +
                    (!Convert.ToBoolean(dtTemp1[0]["outras_cofins"]) ? 0 : outras_despesas);

                dr["aliquota_pis"] = dtTemp1[0]["pis"].ToString();
                dr["aliquota_cofins"] = dtTemp1[0]["cofins"].ToString();

                // Codes are left-padded to two digits first, so "4" counts as "04". For CST 04,
                // 06, 07, 08 and 09 the tax is zero and the header total is left unchanged.
                if ((dr["cst_pis"].ToString().PadLeft(2, '0') == "04") ||
                    (dr["cst_pis"].ToString().PadLeft(2, '0').PadLeft(2, '0') == "06") ||
                    (dr["cst_pis"].ToString().PadLeft(2, '0') == "07") ||
                    (dr["cst_pis"].ToString().PadLeft(2, '0') == "08") ||
                    (dr["cst_pis"].ToString().PadLeft(2, '0') == "09"))
                    dr["pis"] = 0;
                else
                {
                    // Each row's value is rounded before it is added to the total, so the header
                    // total is the sum of the rounded row values.
                    total_pis_cabeca = total_pis_cabeca + Math.Round((Convert.ToDouble(dr["base_pis"]) * (Convert.ToDouble(dr["aliquota_pis"]) / 100)), 2);
                    dr["pis"] = Math.Round((Convert.ToDouble(dr["base_pis"]) * (Convert.ToDouble(dr["aliquota_pis"]) / 100)), 2);
                }

                if ((dr["cst_cofins"].ToString().PadLeft(2, '0') == "04") ||
                (dr["cst_cofins"].ToString().PadLeft(2, '0') == "06") ||
                (dr["cst_cofins"].ToString().PadLeft(2, '0') == "07") ||
                    (dr["cst_cofins"].ToString().PadLeft(2, '0') == "08") ||
                    (dr["cst_cofins"].ToString().PadLeft(2, '0') == "09"))
                    dr["cofins"] = 0;
                else
                {
                    total_cofins_cabeca = total_cofins_cabeca + Math.Round((Convert.ToDouble(dr["base_cofins"]) * (Convert.ToDouble(dr["aliquota_cofins"]) / 100)), 2);
                    dr["cofins"] = Math.Round((Convert.ToDouble(dr["base_cofins"]) * (Convert.ToDouble(dr["aliquota_cofins"]) / 100)), 2);
                }
            }
        }

        /// <summary>
        /// Gets the regime from the first character of the CRT combo text. "2" or "3" selects the
        /// two-digit CST list, and any other character selects the three-digit CSOSN list. Any tipo
        /// other than "ICMS" or "IVA" returns false.
        /// </summary>
        public bool ChecagemBase(string situacao, string tipo)
        {
            if (tipo == "ICMS")
            {
                if (frmGe_79_00.comboBox_crt.Text.Substring(0, 1) == "3" ||
                    frmGe_79_00.comboBox_crt.Text.Substring(0, 1) == "2")
                {
                    // These are suffix tests. A simple-regime code such as "0900" also ends with
                    // "00", so the regime branch must be chosen before the code list is checked.
                    if (situacao.EndsWith("00") || situacao.EndsWith("10") || situacao.EndsWith("20") ||
                        situacao.EndsWith("51") || situacao.EndsWith("70") || situacao.EndsWith("90")) return true;
                    else return false;
                }
                else
                {
                    if (situacao.EndsWith("900")) return true;
                    else return false;
                }
            }
            else if (tipo == "IVA")
            {
                if (frmGe_79_00.comboBox_crt.Text.Substring(0, 1) == "3" ||
                    frmGe_79_00.comboBox_crt.Text.Substring(0, 1) == "2")
                {
                    // Both CST and CSOSN endings are accepted here. In this branch, codes ending
                    // in 201, 202 and 900 therefore allow substitution.
                    if (situacao.EndsWith("10") || situacao.EndsWith("30") || situacao.EndsWith("70") ||
                        situacao.EndsWith("90") || situacao.EndsWith("201") || situacao.EndsWith("202") ||
                        situacao.EndsWith("900")) return true;
                    else return false;
                }
                else
                {
                    // In this branch, 203 is accepted for substitution but not for the ICMS check
                    // above, where only 900 is accepted.
                    if (situacao.EndsWith("201") || situacao.EndsWith("202") || situacao.EndsWith("203") ||
                        situacao.EndsWith("900")) return true;
                    else return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Works like the two-argument overload, but the regime is passed in and the form is not
        /// read. Regime "0" selects the three-digit list, and any other value selects the two-digit
        /// list. Unlike the other overload, this one also accepts codes ending in 60 for both ICMS
        /// and substitution.
        /// </summary>
        public bool ChecagemBase(string regime, string situacao, string tipo)
        {
            if (tipo == "ICMS")
            {
                if (regime == "0")
                {
                    if (situacao.EndsWith("900")) return true;
                    else return false;
                }
                else
                {
                    if (situacao.EndsWith("00") || situacao.EndsWith("10") || situacao.EndsWith("20") ||
                        situacao.EndsWith("51") || situacao.EndsWith("60") || situacao.EndsWith("70") ||
                        situacao.EndsWith("90")) return true;
                    else return false;
                }
            }
            else if (tipo == "IVA")
            {
                if (regime == "0")
                {
                    if (situacao.EndsWith("201") || situacao.EndsWith("202") || situacao.EndsWith("203") ||
                        situacao.EndsWith("900")) return true;
                    else return false;
                }
                else
                {
                    if (situacao.EndsWith("10") || situacao.EndsWith("30") || situacao.EndsWith("60") ||
                        situacao.EndsWith("70") || situacao.EndsWith("90") || situacao.EndsWith("201") ||
                        situacao.EndsWith("202") || situacao.EndsWith("900")) return true;
                    else return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false and puts the error text on the form when the CNAE is null or empty.
        /// Callers must read the form's mensagem_erro to report why. The client's state is not
        /// checked here.
        /// </summary>
        public bool verifica_emissao_MT(string cnae)
        {
            if (string.IsNullOrEmpty(cnae))
            {
                frmGe_79_00.mensagem_erro = "Para clientes do estado do Mato Grosso, é necessário informar o CNAE!";
                return false;
            }
            else
                return true;
        }
    }
}
