/*
 * Applies per-company adjustments to a note's header and items through a single switch on
 * empresa_id; an id without a case changes nothing. The branches mix a small set of steps: ISS
 * from the form's checkbox and percentage field, rounding the goods total into drCabeca, clearing
 * the custo flag on items of some product types, fixing the series, calling especificos2 with the
 * order items, and writing legal-message text boxes on the form. Two ids instead run a full IPI,
 * ICMS and ICMS-ST calculation on the row dr and add to the header running totals. Every branch
 * reads shared state rather than parameters: drCabeca, dr, the running totals, the form instance
 * Ge_79_00.frmGe_79_00 and the order dataset finan.ge_23_00.dts4. So total_servico,
 * total_mercadoria and the form's tables must already hold their values when this runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using dataset;
using Mestre;
using Mestre.Properties;
using System.Windows.Forms;
using finan = financeiro.Ge_23_23;
namespace nota
{
    public partial class Calculos_Nota
    {
        /// <summary>
        /// Works only through side effects on drCabeca, dr, the class totals and form controls;
        /// nothing is returned. The branch is picked by empresa_id alone, and modelo_nota plays no
        /// part in the choice.
        /// </summary>
        private void calculos_empresa_cabeca2(int empresa_id, int modelo_nota)
        {
            // Stacked labels (7097/10356/12435/105052 and 60/21) share one body. Any empresa_id
            // with no case falls out of the switch and leaves header, items and messages as they
            // were.
            switch (empresa_id)//qualquer modelo de nota
            {
                case 7807:
                    // ISS is set only while the form's checkbox is ticked. Otherwise aliquota_iss
                    // and iss keep whatever drCabeca already held.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        // The rate is re-read from drCabeca, so the stored value drives the
                        // result. Example: total_servico 1000 with a rate of 5 gives 1000 × 0.05 =
                        // 50.00.
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    // The goods total is only rounded to two places here; its value comes from
                    // outside this method.
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);
                    // Walks every note item. Product types 2 and 3 get custo set to false, and
                    // other rows are left untouched rather than set to true. A null tipo_produto
                    // makes Convert.ToInt32 throw InvalidCastException.
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 | Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    // The message block runs unless the order's caixa flag is true and the note is
                    // already emitted at the same time. Rows[0] of pedido must exist, or an
                    // IndexOutOfRangeException is raised.
                    if (!Convert.ToBoolean(finan.ge_23_00.dts4.pedido.Rows[0]["caixa"]) || !Ge_79_00.frmGe_79_00.nota_emitida)                                      
                    {
                        // One matching item is enough. The amount in the message is taken from the
                        // whole goods total, not from the matching items only.
                        DataRow[] drnota_item101 = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("situacao_tributaria = 101");
                        if (drnota_item101.Length > 0)
                        {
                            // Example: total_mercadoria 1000 and an ICMS field of 3 give 1000 ×
                            // 0.03 = 30, shown with two decimals as 30.00 in the current culture's
                            // number format.
                            Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + Math.Round((Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100)), 2).ToString("n2") + " CORRESPONDENTE";
                            // The percentage is inserted exactly as typed in the masked field, not
                            // reformatted from the parsed number.
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "A ALÍQUOTA DE " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% NOS TERMOS ART.23 DA L.C 123.";
                        }
                    }
                    break;
                // Same steps as the first case, without the message block.
                case 12629:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 | Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    break;
                // Same ISS, goods total and custo-clearing steps as the case above.
                case 49616:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 | Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    break;
                // Same three steps again. No series is set and no message is written.
                case 19975:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 | Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }

                    break;
                // Same three steps as the cases above.
                case 60474:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 | Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    break;
                // ISS as above, then a fixed series and the shared especificos2 call. The goods
                // total is not rounded into the header here.
                case 70246:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    // Overwrites any series already on the header.
                    drCabeca["serie"] = 1;
                    // Called with the saved Settings.Default.SettingEmpresa rather than the
                    // empresa_id argument, the constant 9, and the order's item table.
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 75335:
                    // Reads Rows[0] of the client address table without a count check. The SUFRAMA
                    // message is written only for state RR with a non-empty suframa value. In
                    // every other case textBox_mensagem5 keeps its earlier text.
                    if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "RR")
                    {
                        if (Ge_79_00.frmGe_79_00.IEcliente.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["suframa"].ToString()))
                                Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "IPI SUSPENSO CONFORME ARTIGO 96 DO DECRETO Nº 7.212/2010 – INSCRIÇÃO SUFRAMA " + Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["suframa"].ToString();
                        }
                    }
                    break;
                case 1364:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 76726:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                // Same ISS, goods total and custo-clearing steps as the first case.
                case 75549:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 | Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    break;
                // Only the series changes; nothing else is touched.
                case 80001:
                    drCabeca["serie"] = 1;
                    break;
                case 14460:
                    drCabeca["serie"] = 1;
                    break;

                // ISS, then series 1 and especificos2, in the same order as the case 70246 branch.
                case 51040:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;

                case 60991:
                    drCabeca["serie"] = 1;
                    break;

                case 90998:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 125092:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;

                case 93041:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                // The only branch that sets series 3.
                case 6952:
                    drCabeca["serie"] = 3;
                    break;
                // Same RR and SUFRAMA logic as case 75335.
                case 95004:
                    if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "RR")
                    {
                        if (Ge_79_00.frmGe_79_00.IEcliente.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["suframa"].ToString()))
                                Ge_79_00.frmGe_79_00.textBox_mensagem5.Text = "IPI SUSPENSO CONFORME ARTIGO 96 DO DECRETO Nº 7.212/2010 – INSCRIÇÃO SUFRAMA " + Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["suframa"].ToString();
                        }
                    }
                    break;
                case 3405:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                // Four ids share this body through stacked case labels.
                case 7097:
                case 10356:
                case 12435:
                case 105052:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 35:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 108154:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 107189:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 107971:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 24590:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 14376:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 38318:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 38300:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 60:
                case 21:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 94:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 77573:
                case 139681:
                    // The only branch that computes per-item taxes here. It writes IPI, ICMS and
                    // ICMS-ST columns on dr and adds to the header totals. Because the totals are
                    // only ever increased, calling it twice for the same row counts that row
                    // twice.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked)
                    {
                        // The IPI percentage comes from the stock row currently selected in
                        // estoqueBindingSource, so that selection must match the row being
                        // calculated.
                        dr["ipi_percentual"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                    }
                    else
                    {
                        dr["ipi_percentual"] = 0;
                    }

                    // The ipi column takes 1 when a positive percentage applies and 2 otherwise,
                    // including a zero rate from a ticked checkbox.
                    if (Convert.ToDouble(dr["ipi_percentual"]) > 0)
                        dr["ipi"] = 1;
                    else dr["ipi"] = 2;
                    // Example: total 200 at 10% gives 20.00. The "* 100 / 100" leaves the value
                    // unchanged, so only Math.Round sets the precision.
                    dr["valor_ipi"] = Math.Round((Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100) * 100 / 100, 2);
                    // Recomputes the unrounded item value and rounds the running sum after each
                    // addition, rather than adding the rounded valor_ipi.
                    total_ipi_cabeca = Math.Round(total_ipi_cabeca + ((Convert.ToDouble(dr["total"]) * Convert.ToDouble(dr["ipi_percentual"]) / 100) * 100 / 100), 2);
                    // ICMS applies only when the checkbox is ticked and ChecagemBase accepts the
                    // item's tax situation for "ICMS". Its rate is the icms column of the client's
                    // first address row.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked)
                    {
                        if (ChecagemBase(dr["situacao_tributaria"].ToString(), "ICMS"))
                            dr["icms_percentual"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        else dr["icms_percentual"] = 0;
                    }
                    else dr["icms_percentual"] = 0;

                    if (Convert.ToDouble(dr["icms_percentual"]) > 0)
                    {
                        // The base is reduced by the stock row's r_b_icms percentage. Example:
                        // total 200 with 10% reduction gives 200 − 20 = 180.00. At 18% that gives
                        // v_icms 32.4.
                        reducao_base = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                        Base = Convert.ToDouble(dr["total"]);
                        b_icms = Math.Round(Base - (Base * reducao_base / 100), 2);
                        // v_icms is left unrounded and stored that way on the row. Only the header
                        // sum is rounded.
                        v_icms = (b_icms) * (Convert.ToDouble(dr["icms_percentual"]) / 100);
                        // Each header accumulator is rounded after every addition, so sums can
                        // differ by cents from a single rounding at the end.
                        B_Icms_cabeca = Math.Round(B_Icms_cabeca + b_icms, 2);
                        V_Icms_cabeca = Math.Round(V_Icms_cabeca + v_icms, 2);
                        dr["v_icms"] = v_icms;
                        dr["r_b_icms_per"] = reducao_base; ;
                        dr["r_b_icms_valor"] = b_icms; ;

                    }
                    else
                    {
                        // With no ICMS all three item fields are zeroed, so stale values from an
                        // earlier pass do not carry into the row, nor the item's own ICMS into its
                        // substitution tax below.
                        v_icms = 0;
                        dr["v_icms"] = 0;
                        dr["r_b_icms_per"] = 0;
                        dr["r_b_icms_valor"] = 0;
                    }

                    // Substitution tax is computed only when ChecagemBase accepts "IVA" and the
                    // stock row's iva is above zero. Every other path zeroes the three ST columns.
                    if (ChecagemBase(dr["situacao_tributaria"].ToString(), "IVA"))
                    {
                        if (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) > 0)
                        {
                            // The ST base is (total plus IPI) grown by iva%, minus the item
                            // discount. Example: total 100, IPI 10%, iva 40, discount 4: 110 × 0.4
                            // + 110 − 4 = 150.00.
                            b_icms_s = Math.Round((((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"]) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)))) * (Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]) / 100)) + ((Convert.ToDouble(dr["total"]) + (Convert.ToDouble(dr["total"]) * (Convert.ToDouble(dr["ipi_percentual"]) / 100)))) - Convert.ToDouble((dr["desconto"])), 2);
                            // Subtracts the item's own ICMS. Continuing the example at 18% with no
                            // reduction, 150 × 0.18 − 18 = 9.00. A zero ICMS rate gives zero ST,
                            // and a reduced base raises it.
                            v_icms_s = Math.Round(((b_icms_s * (Convert.ToDouble(dr["icms_percentual"]) / 100))) - v_icms, 2);
                            B_Icms_s_cabeca = Math.Round(B_Icms_s_cabeca + b_icms_s, 2);
                            V_Icms_s_cabeca = Math.Round(V_Icms_s_cabeca + v_icms_s, 2);
                            dr["valor_icms_st"] = v_icms_s;
                            dr["r_b_icms_s_valor"] = b_icms_s;
                            // Stores the iva percentage itself, not a computed amount, in the
                            // percentage column.
                            dr["r_b_icms_s_per"] = Convert.ToDouble(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);

                        }
                        else
                        {
                            // The iva is zero or negative, so ST is cleared even though the tax
                            // situation allowed it.
                            dr["valor_icms_st"] = 0;
                            dr["r_b_icms_s_per"] = 0;
                            dr["r_b_icms_s_valor"] = 0;
                        }
                    }
                    else
                    {
                        // The tax situation was not accepted for "IVA", so any earlier ST values
                        // on the row are cleared.
                        dr["valor_icms_st"] = 0;
                        dr["r_b_icms_s_per"] = 0;
                        dr["r_b_icms_s_valor"] = 0;
                    }
                    break;
                case 125396:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                // Series and especificos2 run first. The message block then follows under the same
                // emitted-and-caixa rule used by the first case.
                case 61264:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    if (!Convert.ToBoolean(finan.ge_23_00.dts4.pedido.Rows[0]["caixa"]) || !Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        DataRow[] drnota_item101 = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("situacao_tributaria = 101");
                        if (drnota_item101.Length > 0)
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + Math.Round((Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100)), 2).ToString("n2") + " CORRESPONDENTE";
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "A ALÍQUOTA DE " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% NOS TERMOS ART.23 DA L.C 123.";
                        }
                    }
                    break;
                case 19219:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 22345:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 152520:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                case 161975:
                    drCabeca["serie"] = 1;
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                // Accepts tax situations 101 and 201, unlike the other message branches. It also
                // fills textBox_mensagem3 with a fixed contact line.
                case 22563:
                    if (!Convert.ToBoolean(finan.ge_23_00.dts4.pedido.Rows[0]["caixa"]) || !Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        DataRow[] drnota_item101 = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("situacao_tributaria in(101, 201)");
                        if (drnota_item101.Length > 0)
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem3.Text = "WWW.LOJA-EXEMPLO.EXAMPLE - EMAIL: CONTATO@LOJA-EXEMPLO.EXAMPLE";

                            Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + Math.Round((Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100)), 2).ToString("n2") + " CORRESPONDENTE";
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "A ALÍQUOTA DE " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% NOS TERMOS ART.23 DA L.C 123.";
                        }
                    }
                    break;
                // Two separate table-wide checks. One item must match the CFO list and one must
                // have situation 101, but they need not be the same item.
                case 68787:
                    if (!Convert.ToBoolean(finan.ge_23_00.dts4.pedido.Rows[0]["caixa"]) || !Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        // The CFO values are compared numerically by the DataTable filter
                        // expression.
                        DataRow[] drnota_itemcfo = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("cfo in (5102, 6102, 5405)");
                        if (drnota_itemcfo.Length > 0)
                        {
                            DataRow[] drnota_item101 = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("situacao_tributaria = 101");
                            if (drnota_item101.Length > 0)
                            {
                                Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + Math.Round((Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100)), 2).ToString("n2") + " CORRESPONDENTE";
                                Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "A ALÍQUOTA DE " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% NOS TERMOS ART.23 DA L.C 123.";
                            }
                        }
                    }
                    break;
                // Same message rule as the first case, with no header or item changes.
                case 89799:
                    if (!Convert.ToBoolean(finan.ge_23_00.dts4.pedido.Rows[0]["caixa"]) || !Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        DataRow[] drnota_item101 = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("situacao_tributaria = 101");
                        if (drnota_item101.Length > 0)
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + Math.Round((Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100)), 2).ToString("n2") + " CORRESPONDENTE";
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "A ALÍQUOTA DE " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% NOS TERMOS ART.23 DA L.C 123.";
                        }
                    }
                    break;
                // Identical to the case above.
                case 27510:
                    if (!Convert.ToBoolean(finan.ge_23_00.dts4.pedido.Rows[0]["caixa"]) || !Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        DataRow[] drnota_item101 = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("situacao_tributaria = 101");
                        if (drnota_item101.Length > 0)
                        {
                            Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + Math.Round((Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100)), 2).ToString("n2") + " CORRESPONDENTE";
                            Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "A ALÍQUOTA DE " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% NOS TERMOS ART.23 DA L.C 123.";
                        }
                    }
                    break;
                // The series is set before the check, so it changes even when no message is
                // written.
                case 164664:
                    drCabeca["serie"] = 2;
                    if (!Convert.ToBoolean(finan.ge_23_00.dts4.pedido.Rows[0]["caixa"]) || !Ge_79_00.frmGe_79_00.nota_emitida)
                    {
                        // A different CFO list from case 68787. The same two-step, table-wide
                        // matching applies.
                        DataRow[] drnota_itemcfo = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("cfo in (5101, 6101, 6107, 5201, 6201,5124)");
                        if (drnota_itemcfo.Length > 0)
                        {
                            DataRow[] drnota_item101 = Ge_79_00.frmGe_79_00.dts3.nota_item.Select("situacao_tributaria in(101)");
                            if (drnota_item101.Length > 0)
                            {
                                Ge_79_00.frmGe_79_00.textBox_mensagem1.Text = "PERMITE O APROVEITAMENTO DE ICMS NO VALOR DE R$" + Math.Round((Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100)), 2).ToString("n2") + " CORRESPONDENTE";
                                Ge_79_00.frmGe_79_00.textBox_mensagem2.Text = "A ALÍQUOTA DE " + Ge_79_00.frmGe_79_00.masked_percentualICMS.Text + "% NOS TERMOS ART.23 DA L.C 123.";
                            }
                        }
                    }
                    break;
                // Only the series is fixed.
                case 167088:
                    drCabeca["serie"] = 1;
                    break;
                // Only the shared especificos2 call runs.
                case 42991:
                    especificos2(Settings.Default.SettingEmpresa, 9, finan.ge_23_00.dts4.pedido_item);
                    break;
                // Reads the CFO from the form's masked field, trimmed. For the two listed codes,
                // it overwrites the typed ICMS percentage text with a fixed value. Any other CFO
                // leaves the field as typed.
                case 26389:
                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim() == "5102" || Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim() == "6102")
                        Ge_79_00.frmGe_79_00.masked_percentualICMS.Text = "3,69";
                    break;
            }
        }
    }
}
