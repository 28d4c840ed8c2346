/*
 * Applies per-company adjustments to a note's header row (drCabeca), after the shared totals
 * total_servico, total_mercadoria and total_itens_especificos have been filled. A switch on
 * empresa_id picks the rules. Most cases read ISS settings from the Ge_79_00 form, write ISS and
 * merchandise values, and clear the custo flag on some nota_item rows. Cases 636 and 1233 read the
 * Ge_76_00 form instead and rebuild the note total from the withheld amounts. Many cases then call
 * especificos with the configured company and the pedido_item table from Ge_23_23. Any company id
 * without a case leaves the header untouched.
 */
using Mestre;
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Ionic.Zip;

namespace nota
{
    public partial class Calculos_Nota
    {
        /// <summary>
        /// modelo_nota selects the form branch inside case 25 and is passed on only by case 412;
        /// the other cases ignore it. Nothing is returned; every result is written into drCabeca,
        /// into rows of dts3.nota_item, or into fields and controls of the open forms.
        /// </summary>
        void calculos_empresa_cabeca(int empresa_id, int modelo_nota)
        {

            // Matching is on the exact id, so a company id with no case falls through without
            // error and the header keeps whatever values it held before the call.
            switch (empresa_id)
            {
                #region 1708

                case 1708:

                    // Only the series changes for this company; taxes and totals stay as computed
                    // elsewhere.
                    drCabeca["serie"] = 2;

                    break;
                #endregion

                #region 25-NFE COM PISS E COFINS
                case 25:
                    // In this case the service model (1) reads the rate from the Ge_76_00 form and
                    // always computes ISS, without checking a checkbox. The mixed model (9) reads
                    // from Ge_79_00 and computes ISS only when that box is ticked. Any other model
                    // changes nothing here.
                    if (modelo_nota == 1)//Servico
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_percentualISS.Text);
                        // ISS is the service total times the rate as a percent, rounded to cents:
                        // 1000.00 at a rate of 5 gives 50.00. The rate is read back from the row,
                        // so its stored type must convert to double.
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    else if (modelo_nota == 9) //servico + produto
                    {
                        if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                        {
                            drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                            drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                        }
                        // The merchandise total is written whether or not ISS was computed.
                        drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                        // Clears the custo flag on every item whose tipo_produto is 2 or 3 and
                        // leaves all other rows as they are. Convert.ToInt32 throws
                        // InvalidCastException on a row whose tipo_produto is DBNull.
                        for (int ct = 0; ct < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; ct++)
                        {
                            if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[ct]["tipo_produto"]) == 3 || Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[ct]["tipo_produto"]) == 2)
                                Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[ct]["custo"] = false;
                        }
                    }
                    break;
                #endregion

                #region 10081-NFE COM PISS E COFINS
                case 10081:

                    break;
                #endregion

                #region 412-NFE COM PISS E COFINS
                case 412:
                    // This is the only case that forwards the caller's modelo_nota to especificos;
                    // the other cases pass a fixed 9 or 1.
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, modelo_nota, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    break;
                #endregion

                #region 10084-NFE COM PISS E COFINS
                case 10084:
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    break;
                #endregion

                #region 11818

                case 11818:
                    // The CFO text is compared exactly, without Trim, so a value with padding or
                    // mask characters does not match, and especificos is skipped for every other
                    // CFO.
                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text == "5101" || Ge_79_00.frmGe_79_00.masked_cfo.Text == "5102"
                    || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6101"
                    || Ge_79_00.frmGe_79_00.masked_cfo.Text == "6102")
                    {
                        especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    }
                    break;
                #endregion

                #region 36-NFE COM PISS E COFINS

                case 36:
                    // The same ISS pattern as the other Ge_79_00 cases: if the box is not ticked,
                    // aliquota_iss and iss keep their previous values and are not set to zero.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    // The first pass clears custo on types 2 and 3 before especificos runs.
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 || Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    // The second pass runs after especificos, so rows of type 3 have custo false
                    // when this case ends, whatever especificos wrote to them. Rows of type 2 keep
                    // whatever especificos left.
                    for (int ct = 0; ct < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; ct++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[ct]["tipo_produto"]) == 3)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[ct]["custo"] = false;
                    }
                    break;
                        #endregion

                #region 275-NFE COM PISS E COFINS
                case 275:
                    // Same steps as case 36 but with no pass after especificos, so the custo
                    // values left by especificos are final here.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 || Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    break;
                #endregion

                #region 80-NFE COM PISS E COFINS
                case 80:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    // For this company only type 3 rows lose custo; type 2 rows are left as they
                    // are.
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    break;
                #endregion

                #region 39-NFE COM PISS E COFINS
                case 39:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        // As in case 80, only tipo_produto 3 is cleared, and especificos runs
                        // after the loop.
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    break;
                #endregion

                #region 22-NFE COM PISS E COFINS
                case 22:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    // Unlike 275, this case does not call especificos, so only the ISS,
                    // merchandise and custo changes apply.
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 || Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    break;
                #endregion

                #region 127-NFE COM PISS E COFINS
                case 127:
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    break;
                #endregion

                #region 110-NFE COM PISS E COFINS
                case 110:
                    // Only the series is set; no taxes or totals are touched.
                    drCabeca["serie"] = 1;

                    break;
                #endregion

                #region 24560-NFE  COM PISS E COFINS
                case 24560:
                    // Sets series 1 and then applies the same ISS, merchandise and custo steps as
                    // case 22.
                    drCabeca["serie"] = 1;
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 || Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    break;
                #endregion

                #region 24682-NFE COM PISS E COFINS
                case 24682:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 || Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false; ;
                    }
                    break;
                #endregion

                #region 569-NFE COM PISS E COFINS
                case 569:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        // Only ISS is handled here; merchandise and custo stay untouched.
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    break;
                #endregion

                #region 636-NFE COM INSS, PISS E COFINS

                case 636:
                    // especificos runs first with a fixed model 1; the INSS base below reads
                    // total_itens_especificos after that call.
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 1, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);

                    drCabeca["servico"] = total_servico;
                    // Both servico and mercadoria receive the service total, so later readers of
                    // either column see the same amount.
                    drCabeca["mercadoria"] = total_servico;
                    if (Ge_76_00.frmGe_76_00.checkBox_calculaINSS.Checked)
                    {
                        drCabeca["aliquota_inss"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_percentualINSS.Text);
                        // INSS is charged on total_original minus total_itens_especificos, rounded
                        // to three decimals. Example: (1000 - 200) at 11 gives 88.000. When the
                        // box is not ticked, both fields are set to zero so the total below can
                        // subtract them.
                        drCabeca["inss"] = Math.Round((Ge_76_00.frmGe_76_00.total_original - total_itens_especificos) * (Convert.ToDouble(drCabeca["aliquota_inss"]) / 100), 3);
                    }
                    else
                    {
                        drCabeca["aliquota_inss"] = 0;
                        drCabeca["inss"] = 0;
                    }

                    // The remaining taxes and the net total use the full total_original, not the
                    // base reduced for INSS.
                    double total_servico_soma = Ge_76_00.frmGe_76_00.total_original;



                    // ISS is charged at the typed rate only when the box is checked; an empty or
                    // non-numeric field then throws FormatException here.
                    if (Ge_76_00.frmGe_76_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico_soma * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 3);
                    }
                    else
                    {
                        drCabeca["aliquota_iss"] = 0;
                        drCabeca["iss"] = 0;
                    }

                    if (Ge_76_00.frmGe_76_00.checkBox_calculaIRRF.Checked)
                    {
                        // irrf and outras get the same amount. Only outras is subtracted in the
                        // total below; irrf is stored but is not deducted.
                        drCabeca["irrf"] = Math.Round(total_servico_soma * (Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_pertcentualIRRF.Text) / 100), 3);
                        drCabeca["outras"] = Math.Round(total_servico_soma * (Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_pertcentualIRRF.Text) / 100), 3);
                    }
                    else
                    {
                        drCabeca["irrf"] = 0;
                        drCabeca["outras"] = 0;
                    }

                    // When that box is ticked, a fixed 4.65 percent of total_original goes into
                    // the seguro column, rounded to three decimals: 1000 gives 46.500.
                    if (Ge_76_00.frmGe_76_00.checkBox_calculaPisCofinsCsll.Checked)
                        drCabeca["seguro"] = Math.Round(total_servico_soma * 4.65 / 100, 3);
                    else
                        drCabeca["seguro"] = 0;


                    // The net total is total_original minus inss, iss, outras and seguro, rounded
                    // to cents. With the numbers above and ISS 5 and IRRF 1.5: 1000 - (88 + 50 +
                    // 15 + 46.5) = 800.50. Every branch above sets all four fields, so none of
                    // them is left stale here.
                    drCabeca["total"] = Math.Round(total_servico_soma - (Convert.ToDouble(drCabeca["inss"]) + Convert.ToDouble(drCabeca["iss"]) + Convert.ToDouble(drCabeca["outras"]) + Convert.ToDouble(drCabeca["seguro"])), 2);


                    Mestre.classes.gera_valor_extenso valor_por_extenso = new Mestre.classes.gera_valor_extenso();
                    Ge_76_00.frmGe_76_00.adicional1 = Ge_76_00.frmGe_76_00.numero_nota.ToString();
                    // The total is formatted with "n2" and parsed again in the current culture,
                    // giving a value rounded to two decimals. The group separators that "n2" adds
                    // parse back under the same culture.
                    double valor_da_nota = Convert.ToDouble(Convert.ToDouble(drCabeca["total"]).ToString("n2"));
                    // adicional1 holds the note number and adicional2 the amount in words from
                    // gera_valor_extenso, both stored on the Ge_76_00 form for later use.
                    Ge_76_00.frmGe_76_00.adicional2 = valor_por_extenso.Extenso_Valor(Convert.ToDecimal(valor_da_nota));
                    break;
                #endregion

                #region 1233

                case 1233:
                    // Same calculation as case 636, step by step, with its own local names; a
                    // change to one of these two cases must be copied to the other to keep them
                    // alike.
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 1, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);

                    drCabeca["servico"] = total_servico;
                    drCabeca["mercadoria"] = total_servico;
                    if (Ge_76_00.frmGe_76_00.checkBox_calculaINSS.Checked)
                    {
                        drCabeca["aliquota_inss"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_percentualINSS.Text);
                        // The INSS base is again total_original minus total_itens_especificos,
                        // rounded to three decimals.
                        drCabeca["inss"] = Math.Round((Ge_76_00.frmGe_76_00.total_original - total_itens_especificos) * (Convert.ToDouble(drCabeca["aliquota_inss"]) / 100), 3);
                    }
                    else
                    {
                        drCabeca["aliquota_inss"] = 0;
                        drCabeca["inss"] = 0;
                    }

                    double total_servico_soma1 = Ge_76_00.frmGe_76_00.total_original;



                    if (Ge_76_00.frmGe_76_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_percentualISS.Text);
                        // ISS uses the full total_original, like case 636, not the INSS base.
                        drCabeca["iss"] = Math.Round(total_servico_soma1 * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 3);
                    }
                    else
                    {
                        drCabeca["aliquota_iss"] = 0;
                        drCabeca["iss"] = 0;
                    }

                    if (Ge_76_00.frmGe_76_00.checkBox_calculaIRRF.Checked)
                    {
                        // As in 636, irrf and outras get equal amounts, and only outras reaches
                        // the total.
                        drCabeca["irrf"] = Math.Round(total_servico_soma1 * (Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_pertcentualIRRF.Text) / 100), 3);
                        drCabeca["outras"] = Math.Round(total_servico_soma1 * (Convert.ToDouble(Ge_76_00.frmGe_76_00.masked_pertcentualIRRF.Text) / 100), 3);
                    }
                    else
                    {
                        drCabeca["irrf"] = 0;
                        drCabeca["outras"] = 0;
                    }

                    if (Ge_76_00.frmGe_76_00.checkBox_calculaPisCofinsCsll.Checked)
                        drCabeca["seguro"] = Math.Round(total_servico_soma1 * 4.65 / 100, 3);
                    else
                        drCabeca["seguro"] = 0;


                    // Net total as in case 636: 1000 - (inss + iss + outras + seguro), rounded to
                    // cents.
                    drCabeca["total"] = Math.Round(total_servico_soma1 - (Convert.ToDouble(drCabeca["inss"]) + Convert.ToDouble(drCabeca["iss"]) + Convert.ToDouble(drCabeca["outras"]) + Convert.ToDouble(drCabeca["seguro"])), 2);


                    Mestre.classes.gera_valor_extenso valor_por_extenso1 = new Mestre.classes.gera_valor_extenso();
                    Ge_76_00.frmGe_76_00.adicional1 = Ge_76_00.frmGe_76_00.numero_nota.ToString();
                    // Rounds to two decimals through the same "n2" format and culture parse as
                    // case 636.
                    double valor_da_nota1 = Convert.ToDouble(Convert.ToDouble(drCabeca["total"]).ToString("n2"));
                    Ge_76_00.frmGe_76_00.adicional2 = valor_por_extenso1.Extenso_Valor(Convert.ToDecimal(valor_da_nota1));
                    break;
                #endregion

                #region 38134-NFE COM PISS E COFINS
                case 38134:
                    // ISS only, from the Ge_79_00 form, with no merchandise or custo changes.
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    break;
                #endregion

                #region 26112-NFE COM PISS E COFINS
                case 26112:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    // Only type 3 items lose custo in this case.
                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    break;
                #endregion

                #region 9-NFE COM PISS E COFINS
                case 9:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }
                    // especificos runs after the custo loop, so any custo it writes takes effect.
                    especificos(Mestre.Properties.Settings.Default.SettingEmpresa, 9, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item);
                    break;
                #endregion

                #region 30-NFE COM PISS E COFINS

                case 30:
                    if (Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked)
                    {
                        drCabeca["aliquota_iss"] = Convert.ToDouble(Ge_79_00.frmGe_79_00.masked_percentualISS.Text);
                        drCabeca["iss"] = Math.Round(total_servico * (Convert.ToDouble(drCabeca["aliquota_iss"]) / 100), 2);
                    }
                    drCabeca["mercadoria"] = Math.Round(total_mercadoria, 2);

                    for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                    {
                        // Clears custo on types 2 and 3, with no call to especificos.
                        if (Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 3 || Convert.ToInt32(Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["tipo_produto"]) == 2)
                            Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i]["custo"] = false;
                    }

                    break;
                #endregion

                #region 43199-NFE COM PISS E COFINS

                case 43199:
                    // The cut is applied unless the client document is one of the three listed,
                    // compared as exact strings. drCabeca["total"] must already be set before this
                    // call, because it is read back here.
                    if (Ge_76_00.frmGe_76_00.cnpj_cpf_cliente != "12345678000101" && Ge_76_00.frmGe_76_00.cnpj_cpf_cliente != "12345678000102" && Ge_76_00.frmGe_76_00.cnpj_cpf_cliente != "12345678000103")
                        drCabeca["total"] = Math.Round(Convert.ToDouble(drCabeca["total"]) - Convert.ToDouble(drCabeca["total"]) * (0.023), 2);
                    break;
                #endregion

                #region 14493-NFE COM PISS E COFINS
                case 14493:
                    // The CFO is trimmed before comparing. Only the ICMS percentage text on the
                    // form is changed, written with a comma decimal separator; drCabeca is not
                    // touched here, so the new rate affects only code that reads that field later.
                    // For other CFOs the field keeps its current text.
                    if (Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim() == "5102" || Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim() == "6102")
                        Ge_79_00.frmGe_79_00.masked_percentualICMS.Text = "3,88";
                    else if (Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim() == "5101" || Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim() == "6101")
                        Ge_79_00.frmGe_79_00.masked_percentualICMS.Text = "4,04";
                    break;

                    #endregion

            }
        }
    }
}
