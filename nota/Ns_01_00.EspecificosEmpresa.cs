#region

using System;
using System.Data;
using System.Drawing;
using Meus_Controles;
using Mestre;
using Mestre.classes;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using Npgsql;
using System.Dynamic;
using System.IO.Ports;
using System.Diagnostics.Eventing.Reader;
using Image = System.Drawing.Image;
using System.Data.SqlClient;
using System.Text;
using Ionic.Zip;

#endregion

namespace nota
{
    public partial class Ns_01_00 : Form_pai2
    {

        /// <summary>
        /// Each case tests tipo_ with separate ifs, so one call runs exactly one stage block. A
        /// tipo_ other than 1, 2 or 3 changes nothing, except where a case sets fields before
        /// testing tipo_, as 51040 does.
        /// </summary>
        void especificos_empresa(int tipo_)
        {
            // A company with no matching case is left untouched here, so its rates and totals stay
            // as they already are on the form.
            switch (Empresa)
            {
                // Company 1 uses 2 % ISS and two activity-code mappings. Its stage 3 works out
                // ISS, the net, the base and the total to receive from boxes already filled.
                case 1:
                    if (tipo_ == 1)
                    {
                        // The rate is set twice, as display text in txt_aliquota_iss and as the
                        // number aliquota_iss_padrao, and here both say 2.
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {
                        // 1702 and 105 cannot both prefix one code, so at most one assignment
                        // runs. Any other code leaves codigo_tributacao_municipio as it was.
                        if (combo_servico_municipio.Text.StartsWith("1702"))
                            codigo_tributacao_municipio = "8219999";
                        if (combo_servico_municipio.Text.StartsWith("105"))
                            codigo_tributacao_municipio = "6202300";
                    }

                    if (tipo_ == 3)
                    {
                       // ISS here is taken on the gross service total before the net is worked
                       // out. For example, 1000,00 at 2,00 % gives 20,00.
                       txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_total_servico.Text) *
                                    (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");

                        // Net value is the gross total minus every withholding and both discounts,
                        // rounded to two places. For example, 1000,00 - 6,50 PIS - 30,00 COFINS -
                        // 10,00 CSLL - 10,00 IRRF gives 943,50 when everything else is zero. Each
                        // term is read from the text of its box, so the boxes must already hold
                        // the values for this pass.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        // The calculation base only subtracts the deduction and the unconditional
                        // discount. The conditional discount and withholdings are not part of it.
                        // For example, 1000,00 - 100,00 - 50,00 gives 850,00.
                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        // The amount to receive is always shown equal to the net value, copied as
                        // text.
                        txt_total_receber.Text = txt_valor_liquido.Text;
                    }

                    break;

                // Company 70246 picks federal rates in stage 1 from the first order item and the
                // service code. Stage 3 then turns each rate into a value on the gross total and
                // takes ISS on the net.
                case 70246:

                    // Stage 1 here reads pedido_item.Rows[0] with no try around it, so an empty
                    // order or a missing order screen throws out of the method.
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                        txt_aliquota_iss.Visible = true;

                        // Only the first order item feeds the thresholds below. Other items in
                        // pedido_item are ignored for this decision.
                        double total_top = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) * Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        // Above 5000 on the first item, PIS 0,65 %, COFINS 3,00 % and CSLL 1,00 %
                        // are switched on. At exactly 5000 they are not.
                        if (total_top > 5000)
                        {
                            // The rates are written as text with a comma decimal, matching the
                            // culture in which stage 3 parses them back.
                            txt_aliquota_pis.Text = "0,65";
                            txt_aliquota_cofins.Text = "3,00";
                            txt_aliquota_csll.Text = "1,00";

                            // Nothing in this case hides or clears these rates. A later stage-1
                            // call whose first item is 5000 or less therefore leaves the rates set
                            // by an earlier call in place.
                            txt_aliquota_pis.Visible = true;
                            txt_aliquota_cofins.Visible = true;
                            txt_aliquota_csll.Visible = true;
                        }

                        // "105" is a prefix test, so any longer code beginning with 105 also
                        // matches.
                        if (combo_servico_municipio.Text.StartsWith("105"))
                        {
                            // total_top * 1.5 > 10 holds once the first item exceeds about 6,67.
                            if (total_top * 1.5 > 10)
                            {
                                // Without a 105 or 802 code, txt_aliquota_irrf keeps whatever it
                                // held, and stage 3 still multiplies that rate by the service
                                // total.
                                txt_aliquota_irrf.Text = "1,50";
                                txt_aliquota_irrf.Visible = true;
                            }
                        }

                        // Service codes starting with 802 always get the full federal set plus
                        // IRRF, regardless of the 5000 threshold above.
                        if (combo_servico_municipio.Text.StartsWith("802"))
                        {

                            // These repeat the values from the 5000 test, so for 802 codes the
                            // outcome is the same whichever way that test went. The only addition
                            // is IRRF.
                            txt_aliquota_pis.Text = "0,65";
                            txt_aliquota_cofins.Text = "3,00";
                            txt_aliquota_csll.Text = "1,00";
                            txt_aliquota_irrf.Text = "1,50";
                            txt_aliquota_irrf.Visible = true;

                            txt_aliquota_pis.Visible = true;
                            txt_aliquota_cofins.Visible = true;
                            txt_aliquota_csll.Visible = true;
                        }



                    }

                    if (tipo_ == 2)
                    {

                        // These are independent ifs, not else-if. If more than one prefix matched,
                        // the last assignment would win.
                        if (combo_servico_municipio.Text.StartsWith("1401")) codigo_tributacao_municipio = "3314799";
                        if (combo_servico_municipio.Text.StartsWith("1009"))
                            codigo_tributacao_municipio = "4618499";
                        if (combo_servico_municipio.Text.StartsWith("105"))
                            codigo_tributacao_municipio = "6202300";
                        // None of the four prefixes 1401, 1009, 105 and 802 begins another, so one
                        // service code can match at most one of these lines.
                        if (combo_servico_municipio.Text.StartsWith("802"))
                            codigo_tributacao_municipio = "8599604";
                    }

                    // The order matters: withholdings come first, then the net that subtracts
                    // them, then the base and the total to receive, and ISS last, on the finished
                    // net.
                    if (tipo_ == 3)
                    {
                        // Each withholding here is rate / 100 times the gross service total,
                        // formatted with "n2" (rounded to two places for display). For example,
                        // 1,50 % of 8000,00 gives 120,00.
                        txt_valor_irrf.Text = (Convert.ToDouble(txt_aliquota_irrf.Text) / 100 *
                               Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                                Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                                Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                                Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        // This net uses the withholding boxes just filled above, so those four
                        // assignments must stay before this one.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        // The total to receive is copied as text, so it carries the same "n2"
                        // formatting as the net.
                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // For this company ISS is taken on the net value, not the gross, and after
                        // the net is already written. The ISS shown therefore does not feed into
                        // this net.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_valor_liquido.Text) *
                               (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }

                    break;

                // Company 11568 has 2 % ISS and one mapping. Its stage 3 recomputes no withholding
                // and takes ISS on the net after writing it.
                case 11568:

                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {

                        // Only a code starting with 1401 changes the activity code here. Any other
                        // code leaves the previous value in place.
                        if (combo_servico_municipio.Text.StartsWith("1401")) codigo_tributacao_municipio = "3314799";
                    }

                    if (tipo_ == 3)
                    {
                        // PIS, COFINS, INSS, IRRF and CSLL are read as they stand in their boxes,
                        // whether typed by the user or left by earlier code, because this case
                        // never recomputes them.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // For example, a net of 940,00 at 2,00 % gives 18,80. Because it is
                        // written after the net, it cannot change it.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_valor_liquido.Text) *
                                (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }



                    break;

                // Company 12629 uses 3,50 % as its default rate and has one mapping. Its stage 3
                // combines the withholdings on screen and then zeroes the ISS value.
                case 12629:

                    if (tipo_ == 1)
                    {
                        // This company uses 3,50 % as its default ISS rate.
                        txt_aliquota_iss.Text = "3,50";
                        aliquota_iss_padrao = 3.50;
                    }

                    if (tipo_ == 2)
                    {

                        // The same 1401 prefix gives a different activity code here than in other
                        // cases, so the mapping depends on the company as well as on the service
                        // code.
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "9511800";
                    }

                    if (tipo_ == 3)
                    {
                        // For example, 1000,00 with 30,00 COFINS and 35,00 withheld ISS,
                        // everything else zero, gives 935,00.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // ISS value is forced to "0" after the net is computed, so it never
                        // reduces the net here.
                        txt_valor_iss.Text = "0";
                    }



                    break;

                // Company 1233 rebuilds the service description and total from the order items in
                // stage 1 and computes every withholding there. Stage 3 then only combines them.
                case 1233:

                    // NullReferenceException is taken to mean the sales order screen behind
                    // financeiro.Ge_23_23.ge_23_00 is not open. The form shows a message and
                    // closes. Any other exception is shown in a message and the stage stops
                    // part-way.
                    try
                    {

                        // Stage 1 runs in a fixed order: rates and the snapshot, item totals and
                        // description, the composed total, withholdings, collapsing pedido_item,
                        // and finally writing the service total. Each step uses what the earlier
                        // ones produced.
                        if (tipo_ == 1)
                        {


                            // The default ISS rate is reset on every pass, but the editable rate
                            // boxes are only filled on the first pass, so later user edits to
                            // those boxes survive.
                            aliquota_iss_padrao = 2;
                            // primeira_vez is one form field shared by every case. Once it is
                            // cleared here, later stage-1 calls skip the defaults and the snapshot
                            // until primeira_vez is true again.
                            if (primeira_vez)
                            {
                                txt_aliquota_iss.Text = "2,00";
                                txt_aliquota_irrf.Text = "1,00";
                                txt_aliquota_inss.Text = "11,00";
                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";

                                txt_aliquota_iss.Visible = true;
                                txt_aliquota_irrf.Visible = true;
                                txt_aliquota_inss.Visible = true;
                                txt_aliquota_pis.Visible = true;
                                txt_aliquota_cofins.Visible = true;
                                txt_aliquota_csll.Visible = true;

                                primeira_vez = false;


                                // reter_iss is only ever set to true here; this method never
                                // clears it.
                                reter_iss = true;

                                // On the first pass a snapshot of the order items is kept in
                                // dtPedidoItemOriginal. Later passes price items from this
                                // snapshot because pedido_item itself is cut down to a single row
                                // further below.
                                dtPedidoItemOriginal.Rows.Clear();
                                // Clearing first keeps only the current items in the snapshot.
                                // Merge with preserveChanges true and MissingSchemaAction.Add
                                // copies the rows and adds any column the snapshot lacks.
                                dtPedidoItemOriginal.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, MissingSchemaAction.Add);
                            }

                            // Marks that this company supplies its own description and extra value
                            // through descricao_especifica and valor_especifico.
                            financeiro_especifico = true;

                            // Both totals restart at zero on each pass, so BEN and DESC amounts
                            // are never carried from one call to the next.
                            double tb = 0;
                            double td = 0;

                            StringBuilder sb = new StringBuilder();

                            // The loop walks the snapshot, so every item from the first pass is
                            // listed and priced again, even after pedido_item has been cut to one
                            // row.
                            for (int i = 0; i < dtPedidoItemOriginal.Rows.Count; i++)
                            {

                                // Quantity comes from the live pedido_item row while that row
                                // exists, otherwise from the snapshot, and the unit price from the
                                // snapshot, rounded to three places. For example, 3 × 12,345 gives
                                // 37,035.
                                double subtotal = Math.Round(Convert.ToDouble(i < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count ? financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["quantidade"] : dtPedidoItemOriginal.Rows[i]["quantidade"]) * Convert.ToDouble(dtPedidoItemOriginal.Rows[i]["unitario"]), 3);

                                // Items whose code starts with BEN (case-insensitive) add to tb,
                                // and items starting with DESC add to td. Others only appear in
                                // the description text.
                                if (dtPedidoItemOriginal.Rows[i]["codigo"].ToString().ToUpper().StartsWith("BEN")) tb += subtotal;
                                else if (dtPedidoItemOriginal.Rows[i]["codigo"].ToString().ToUpper().StartsWith("DESC")) td += subtotal;

                                // Each item becomes one line, "product R$ subtotal", with the
                                // subtotal formatted to two places.
                                sb.AppendLine(dtPedidoItemOriginal.Rows[i]["produto"].ToString() + " R$ " + subtotal.ToString("n2"));
                            }

                            // descricao_especifica keeps the trailing line break; only the
                            // on-screen text is trimmed.
                            descricao_especifica = sb.ToString();

                            // Trim drops the trailing newline left by the last AppendLine.
                            txt_discriminacao_servico.Text = descricao_especifica.Trim();

                            // valor_especifico holds the BEN total minus the DESC total.
                            valor_especifico = (tb - td);

                            // Service total = first item (rounded to two places) + BEN items -
                            // DESC items. For example, 2 × 500,00 = 1000,00, plus BEN 200,00,
                            // minus DESC 50,00 gives 1150,00. If the first item itself has a BEN
                            // or DESC code, it is counted both here and in tb or td.
                            double total_top_item = Math.Round(Convert.ToDouble(dtPedidoItemOriginal.Rows[0]["quantidade"]) * Convert.ToDouble(dtPedidoItemOriginal.Rows[0]["unitario"]), 2) + tb - td;

                            // Withholdings use the composed total rather than txt_total_servico,
                            // which is overwritten only at the end of this block. For example,
                            // IRRF at 1,00 % of 1150,00 gives 11,50.
                            txt_valor_irrf.Text = (Convert.ToDouble(txt_aliquota_irrf.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            // ISS at 2,00 % of 1150,00 gives 23,00. It is written here so that the
                            // withheld copy further down can mirror it.
                            txt_valor_iss.Text = (Convert.ToDouble(txt_aliquota_iss.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            // INSS is taken on the total without the BEN items. For example,
                            // (1150,00 - 200,00) × 11 % gives 104,50.
                            txt_valor_inss.Text = (Convert.ToDouble(txt_aliquota_inss.Text) / 100 *
                                                   Convert.ToDouble(total_top_item - tb)).ToString("n2");

                            txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            // For example, COFINS at 3,00 % of 1150,00 gives 34,50, and CSLL at
                            // 1,00 % in the next statement gives 11,50.
                            txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            // Index 0 of combo_iss_retido means ISS is withheld, so the withheld
                            // box mirrors the computed ISS.
                            if (combo_iss_retido.SelectedIndex == 0)
                                txt_valor_iss_retido.Text = txt_valor_iss.Text;

                            int record_id = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["record_id"]);

                            dataset.dts4.pedido_itemDataTable appo = new dataset.dts4.pedido_itemDataTable();
                            appo.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, MissingSchemaAction.Add);

                            // pedido_item is collapsed to its first row only. The copy in appo is
                            // needed because clearing the table first would lose the row before it
                            // could be re-added.
                            financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Clear();
                            // Rows.Add with the item array creates a new row in the Added state,
                            // holding the first item's values, quantity included.
                            financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Add(appo.Rows[0].ItemArray);

                            int record_id2 = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["record_id"]);

                            // The gross service total is overwritten with the composed total, and
                            // stage 3 then derives the net from it.
                            txt_total_servico.Text = total_top_item.ToString("n2");

                        }

                        if (tipo_ == 2)
                        {
                            // An else-if chain, so only the first matching prefix sets the
                            // activity code.
                            if (combo_servico_municipio.Text.StartsWith("1701"))
                                codigo_tributacao_municipio = "7020400";
                            else if (combo_servico_municipio.Text.StartsWith("1704"))
                                codigo_tributacao_municipio = "7810800";
                            else if (combo_servico_municipio.Text.StartsWith("1705"))
                                codigo_tributacao_municipio = "7820500";
                        }

                        // Stage 3 reads txt_total_servico as stage 1 last wrote it, so the net is
                        // based on the composed total only after stage 1 has run.
                        if (tipo_ == 3)
                        {




                            // The withholding values were already filled in stage 1 for this
                            // company, so stage 3 only combines them.
                            txt_valor_liquido.Text = Math.Round(
                                Convert.ToDouble(txt_total_servico.Text) -
                                Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                                Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                                Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                                Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                            txt_base_calculo.Text = Math.Round(
                                Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                            txt_total_receber.Text = txt_valor_liquido.Text;
                        }

                    }
                    catch (NullReferenceException)
                    {
                        // A null anywhere along financeiro.Ge_23_23.ge_23_00.dts4, or any other
                        // null in the block, lands here with the same message.
                        MessageBox.Show("A tela de pedido de vendas não está aberta!", "Erro", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        // Close returns and execution continues to the break. Boxes written before
                        // the exception keep their new values.
                        Close();
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, such as a non-numeric box or an order with no rows,
                        // shows its message and leaves earlier writes in place. Nothing is undone.
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

                // Company 636 follows exactly the same steps and rates as 1233.
                case 636:

                    try
                    {

                        if (tipo_ == 1)
                        {


                            aliquota_iss_padrao = 2;
                            if (primeira_vez)
                            {
                                txt_aliquota_iss.Text = "2,00";
                                txt_aliquota_irrf.Text = "1,00";
                                txt_aliquota_inss.Text = "11,00";
                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";

                                txt_aliquota_iss.Visible = true;
                                txt_aliquota_irrf.Visible = true;
                                txt_aliquota_inss.Visible = true;
                                txt_aliquota_pis.Visible = true;
                                txt_aliquota_cofins.Visible = true;
                                txt_aliquota_csll.Visible = true;

                                primeira_vez = false;


                                reter_iss = true;

                                // Same first-pass snapshot as in the block above. Later passes
                                // rely on it because pedido_item is collapsed to one row further
                                // down.
                                dtPedidoItemOriginal.Rows.Clear();
                                // The snapshot taken here is what later passes price from. It is
                                // refreshed only when primeira_vez is true again.
                                dtPedidoItemOriginal.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, MissingSchemaAction.Add);
                            }

                            // Set on every stage-1 pass, not only the first.
                            financeiro_especifico = true;

                            double tb = 0;
                            double td = 0;

                            StringBuilder sb = new StringBuilder();

                            // Prices come from the snapshot and quantities from the live table
                            // while its rows exist, as in the block above.
                            for (int i = 0; i < dtPedidoItemOriginal.Rows.Count; i++)
                            {

                                // After the first pass, pedido_item holds one row, so only i = 0
                                // takes its live quantity and the rest fall back to the snapshot.
                                // For example, with three items, row 0's quantity comes from
                                // pedido_item and rows 1 and 2 come from dtPedidoItemOriginal.
                                double subtotal = Math.Round(Convert.ToDouble(i < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count ? financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["quantidade"] : dtPedidoItemOriginal.Rows[i]["quantidade"]) * Convert.ToDouble(dtPedidoItemOriginal.Rows[i]["unitario"]), 3);

                                if (dtPedidoItemOriginal.Rows[i]["codigo"].ToString().ToUpper().StartsWith("BEN")) tb += subtotal;
                                else if (dtPedidoItemOriginal.Rows[i]["codigo"].ToString().ToUpper().StartsWith("DESC")) td += subtotal;

                                sb.AppendLine(dtPedidoItemOriginal.Rows[i]["produto"].ToString() + " R$ " + subtotal.ToString("n2"));
                            }

                            descricao_especifica = sb.ToString();

                            txt_discriminacao_servico.Text = descricao_especifica.Trim();

                            // Can be negative when DESC outweighs BEN. For example, BEN 100,00 and
                            // DESC 150,00 give -50,00.
                            valor_especifico = (tb - td);

                            // First item plus BEN minus DESC, as in the block above.
                            double total_top_item = Math.Round(Convert.ToDouble(dtPedidoItemOriginal.Rows[0]["quantidade"]) * Convert.ToDouble(dtPedidoItemOriginal.Rows[0]["unitario"]), 2) + tb - td;

                            // Each withholding is recomputed on every pass from the rate now in
                            // its box, so a rate the user edited after the first pass is used.
                            txt_valor_irrf.Text = (Convert.ToDouble(txt_aliquota_irrf.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            txt_valor_iss.Text = (Convert.ToDouble(txt_aliquota_iss.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            // INSS base excludes the BEN total.
                            txt_valor_inss.Text = (Convert.ToDouble(txt_aliquota_inss.Text) / 100 *
                                                   Convert.ToDouble(total_top_item - tb)).ToString("n2");

                            txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                                Convert.ToDouble(total_top_item)).ToString("n2");

                            // With any other index, the withheld box is left as it was, so a value
                            // from an earlier pass or from the user stays.
                            if (combo_iss_retido.SelectedIndex == 0)
                                txt_valor_iss_retido.Text = txt_valor_iss.Text;

                            int record_id = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["record_id"]);

                            dataset.dts4.pedido_itemDataTable appo = new dataset.dts4.pedido_itemDataTable();
                            appo.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, MissingSchemaAction.Add);

                            // pedido_item is reduced to its first row, copied through appo.
                            financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Clear();
                            financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Add(appo.Rows[0].ItemArray);

                            int record_id2 = Convert.ToInt32(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["record_id"]);

                            txt_total_servico.Text = total_top_item.ToString("n2");

                        }

                        // 1701, 1704 and 1705 cannot overlap, so the else-if order does not change
                        // the result. Any other code keeps the previous activity code.
                        if (tipo_ == 2)
                        {
                            if (combo_servico_municipio.Text.StartsWith("1701"))
                                codigo_tributacao_municipio = "7020400";
                            else if (combo_servico_municipio.Text.StartsWith("1704"))
                                codigo_tributacao_municipio = "7810800";
                            else if (combo_servico_municipio.Text.StartsWith("1705"))
                                codigo_tributacao_municipio = "7820500";
                        }

                        if (tipo_ == 3)
                        {




                            // For example, take a total of 1000,00 with no BEN or DESC items and
                            // ISS withheld: 1000,00 - 6,50 PIS - 30,00 COFINS - 110,00 INSS -
                            // 10,00 IRRF - 10,00 CSLL - 20,00 ISS gives 813,50.
                            txt_valor_liquido.Text = Math.Round(
                                Convert.ToDouble(txt_total_servico.Text) -
                                Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                                Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                                Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                                Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                            txt_base_calculo.Text = Math.Round(
                                Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                            txt_total_receber.Text = txt_valor_liquido.Text;
                        }

                    }
                    catch (NullReferenceException)
                    {
                        // The same handling as for 1233: the message is shown, then the form
                        // closes.
                        MessageBox.Show("A tela de pedido de vendas não está aberta!", "Erro", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

                // Company 466 composes the total like 1233 and 636, but from the live pedido_item,
                // with no snapshot and without setting reter_iss.
                case 466:

                    try
                    {

                        if (tipo_ == 1)
                        {


                            aliquota_iss_padrao = 2;
                            // Unlike the two cases above, no snapshot is taken here. Every pass
                            // reads pedido_item directly.
                            if (primeira_vez)
                            {
                                txt_aliquota_iss.Text = "2,00";
                                txt_aliquota_irrf.Text = "1,00";
                                txt_aliquota_inss.Text = "11,00";
                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";

                                txt_aliquota_iss.Visible = true;
                                txt_aliquota_irrf.Visible = true;
                                txt_aliquota_inss.Visible = true;
                                txt_aliquota_pis.Visible = true;
                                txt_aliquota_cofins.Visible = true;
                                txt_aliquota_csll.Visible = true;

                                primeira_vez = false;
                            }

                            financeiro_especifico = true;

                            double tb = 0;
                            double td = 0;

                            var sb = new StringBuilder();

                            // Iterates the live pedido_item. After the first pass that table holds
                            // one row only, so later passes see just that row.
                            for (int i = 0; i < financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Count; i++)
                            {

                                // Subtotals round to three places while the first item in
                                // total_top_item rounds to two, so the two figures can differ in
                                // the third decimal.
                                double subtotal = Math.Round(
                                    Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["quantidade"])
                                    * Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["unitario"]),
                                    3);

                                // ToUpper makes ben, Ben and BEN match alike.
                                if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString().ToUpper()
                                    .StartsWith("BEN")) tb += subtotal;
                                else if (financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["codigo"].ToString()
                                    .ToUpper().StartsWith("DESC")) td += subtotal;

                                sb.AppendLine(
                                    financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["produto"].ToString() + " R$ " +
                                    subtotal.ToString("n2"));
                            }

                            descricao_especifica = sb.ToString();

                            txt_discriminacao_servico.Text = descricao_especifica.Trim();

                            valor_especifico = (tb - td);

                            // Service total = first live item (rounded to two places) + BEN -
                            // DESC.
                            double total_top_item =
                                Math.Round(
                                    Convert.ToDouble(
                                        financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                    Convert.ToDouble(
                                        financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]), 2) + tb -
                                td;

                            txt_valor_irrf.Text = (Convert.ToDouble(txt_aliquota_irrf.Text) / 100 *
                                                   Convert.ToDouble(total_top_item)).ToString("n2");

                            txt_valor_iss.Text = (Convert.ToDouble(txt_aliquota_iss.Text) / 100 *
                                                  Convert.ToDouble(total_top_item)).ToString("n2");

                            // INSS base excludes the BEN total.
                            txt_valor_inss.Text = (Convert.ToDouble(txt_aliquota_inss.Text) / 100 *
                                                   Convert.ToDouble(total_top_item - tb)).ToString("n2");

                            txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                                                  Convert.ToDouble(total_top_item)).ToString("n2");

                            txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                                                     Convert.ToDouble(total_top_item)).ToString("n2");

                            txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                                                   Convert.ToDouble(total_top_item)).ToString("n2");

                            if (combo_iss_retido.SelectedIndex == 0)
                                txt_valor_iss_retido.Text = txt_valor_iss.Text;

                            int record_id = Convert.ToInt32(
                                financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["record_id"]);

                            dataset.dts4.pedido_itemDataTable appo = new dataset.dts4.pedido_itemDataTable();
                            appo.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true, MissingSchemaAction.Add);

                            // pedido_item is cut down to its first row here as well.
                            financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Clear();
                            // For example, with a first item of 1000,00, a BEN item of 200,00 and
                            // a DESC item of 50,00, the first pass composes 1150,00. A second pass
                            // sees only the first row and composes 1000,00.
                            financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows.Add(appo.Rows[0].ItemArray);

                            int record_id2 = Convert.ToInt32(
                                financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["record_id"]);

                            txt_total_servico.Text = total_top_item.ToString("n2");
                        }

                        if (tipo_ == 2)
                        {
                            if (combo_servico_municipio.Text.StartsWith("1701"))
                                codigo_tributacao_municipio = "7020400";
                            else if (combo_servico_municipio.Text.StartsWith("1704"))
                                codigo_tributacao_municipio = "7810800";
                            else if (combo_servico_municipio.Text.StartsWith("1705"))
                                codigo_tributacao_municipio = "7820500";
                        }

                        if (tipo_ == 3)
                        {




                            // Combines the values that stage 1 wrote. If stage 1 has not run, the
                            // boxes hold whatever they had before.
                            txt_valor_liquido.Text = Math.Round(
                                Convert.ToDouble(txt_total_servico.Text) -
                                Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                                Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                                Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                                Convert.ToDouble(txt_valor_iss_retido.Text) -
                                Convert.ToDouble(txt_desc_incondicionado.Text) -
                                Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                            txt_base_calculo.Text = Math.Round(
                                Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) -
                                Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                            txt_total_receber.Text = txt_valor_liquido.Text;
                        }

                    }
                    catch (NullReferenceException)
                    {
                        MessageBox.Show("A tela de pedido de vendas não está aberta!", "Erro", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

                // Company 39 uses 4,31 % ISS, logs a diagnostic line in stage 1 and maps three
                // service codes. In stage 3 it combines the withholdings and then zeroes ISS.
                case 39:
                    // This company's default ISS rate is 4,31 %.
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "4,31";
                        aliquota_iss_padrao = 4.31;

                        // The empty catch means a closed order screen or an empty order never
                        // stops stage 1 for this company, unlike the cases without a try.
                        try
                        {

                            // Writes the first item's quantity and unit price to the company log
                            // as a diagnostic entry. Any failure, including an empty order, is
                            // ignored.
                            log_empresa l = new log_empresa();
                            l.Inserir("INSERT", "TESTE", -1, financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"].ToString() + "|" + financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"].ToString(), "Ns_01_00", "", "");
                        }
                        catch
                        {
                        }
                    }

                    if (tipo_ == 2)
                    {
                        // 706, 1401 and 1406 share no prefix, so a code matches at most one of
                        // these tests.
                        if (combo_servico_municipio.Text.StartsWith("706"))
                            codigo_tributacao_municipio = "4330402";
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "3314799";
                        if (combo_servico_municipio.Text.StartsWith("1406"))
                            codigo_tributacao_municipio = "3329501";

                    }

                    if (tipo_ == 3)
                    {





                        // Withholdings come from the boxes as they stand; this case recomputes
                        // none of them.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;
                        // ISS value is shown as zero for this company and is set only after the
                        // net is computed.
                        txt_valor_iss.Text = "0,00";
                    }

                    break;

                // Company 21886 uses 3,84 % ISS. Its stage 3 takes PIS, COFINS and CSLL on the
                // first order item and ISS on the gross total.
                case 21886:
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "3,84";
                        aliquota_iss_padrao = 3.84;


                        // Only the first order item is used as the order value.
                        double valor_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
              Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        if (Empresa == 22)
                        {
                            if (valor_pedido > 215)
                            {
                                txt_aliquota_pis.Visible = true;
                                txt_aliquota_cofins.Visible = true;
                                txt_aliquota_csll.Visible = true;

                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";
                            }
                        }




                        // If ISS is withheld, the withheld box copies whatever ISS value is on
                        // screen at this moment.
                        if (combo_iss_retido.SelectedIndex == 0)
                            txt_valor_iss_retido.Text = txt_valor_iss.Text;
                    }

                    if (tipo_ == 2)
                    {
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "3314799";
                    }

                    // Stage 3 reads pedido_item.Rows[0] with no try, so an empty order or a
                    // missing order screen throws out of the method.
                    if (tipo_ == 3)
                    {

                        // PIS, COFINS and CSLL for this company are based on the first item's
                        // value, not on the service total.
                        double valor_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
              Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        if (Empresa == 22)
                        {
                            if (valor_pedido > 215)
                            {
                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";
                            }
                        }



                        // For example, a first item of 2 × 150,00 = 300,00 gives COFINS of 9,00 at
                        // 3,00 % and CSLL of 3,00 at 1,00 %. The rates are whatever the boxes
                        // hold.
                        txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        // The net here reads the PIS, COFINS and CSLL boxes after the
                        // recalculation just above, so it includes these new values.
                        txt_valor_liquido.Text = Math.Round(
              Convert.ToDouble(txt_total_servico.Text) -
              Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
              Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
              Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
              Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                                                   Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // ISS on the gross service total at the current rate.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_total_servico.Text) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }

                    break;

                // Company 49715 uses 4,31 % ISS and maps 1410. Its stage 3 combines the
                // withholdings already on screen.
                case 49715:
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "4,31";
                        aliquota_iss_padrao = 4.31;
                    }

                    if (tipo_ == 2)
                    {
                        // Only a code starting with 1410 changes the activity code.
                        if (combo_servico_municipio.Text.StartsWith("1410"))
                            codigo_tributacao_municipio = "9601701";
                    }

                    if (tipo_ == 3)
                    {
                        // For example, 500,00 with 10,00 IRRF and nothing else gives 490,00.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_valor_liquido.Text) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                        txt_valor_iss.Text = "0";
                    }

                    break;

                // Company 51040 registers four extra activity codes in stage 1. In stage 3 it
                // decides PIS, COFINS and CSLL from uso_master, the customer type and the first
                // order item.
                case 51040:
                    // This text is set on every call, whatever the stage.
                    fatura_bens = "FATURA DE LOCAÇÃO DE BENS MÓVEIS";

                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;

                        // Registers extra activity codes for municipal service codes. 1601 is
                        // given two different activity codes.
                        InsereServicoRepetido("1401", "3314708");
                        InsereServicoRepetido("1705", "3314799");
                        // These calls run on every stage-1 pass for this company, unlike the
                        // first-pass-only registration used for 22739 and its group.
                        InsereServicoRepetido("1601", "4399104");
                        InsereServicoRepetido("1601", "5229002");

                        double valor_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                              Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        // This block is empty; the uso_master test has effect only in stage 3.
                        if (uso_master == 12)
                        {
                        }




                        // Stage 3 here subtracts this withheld copy before it writes a new ISS, so
                        // the net uses the ISS that was on screen during stage 1.
                        if (combo_iss_retido.SelectedIndex == 0)
                            txt_valor_iss_retido.Text = txt_valor_iss.Text;




                    }

                    if (tipo_ == 2)
                    {

                    }

                    // When uso_master is not 12, the three rate boxes keep whatever they held, and
                    // the values below are still computed from them.
                    if (tipo_ == 3)
                    {
                        // valor_pedido is the first order item's value. It feeds the 215,10 test
                        // and is the base for PIS, COFINS and CSLL, not the service total.
                        double valor_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                    Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        // Federal withholdings apply only when uso_master is 12.
                        if (uso_master == 12)
                        {

                            // 0 stands for an unknown customer type, which the test below treats
                            // like type 4, so the rates stay off.
                            int tipo_empresa = 0;

                            // tipo_empresa comes from the invoice customer's data. If that data is
                            // not loaded yet, validando_tomador is called to load it, and an empty
                            // value is treated as 0.
                            if (TableDadosTomador.Rows.Count > 0)
                                tipo_empresa = Convert.ToInt32(TableDadosTomador.Rows[0]["tipo_empresa"]);
                            else
                            {
                                // If TableDadosTomador is still empty after validando_tomador,
                                // tipo_empresa stays 0.
                                validando_tomador();

                                if (TableDadosTomador.Rows.Count > 0)
                                {
                                    // An empty value is written back as "0" in the table itself.
                                    // Convert.ToInt32 just below therefore reads a number, and so
                                    // do later passes, which take the branch above.
                                    TableDadosTomador.Rows[0]["tipo_empresa"] = string.IsNullOrEmpty(TableDadosTomador.Rows[0]["tipo_empresa"].ToString()) ? "0" : TableDadosTomador.Rows[0]["tipo_empresa"].ToString();
                                    tipo_empresa = Convert.ToInt32(TableDadosTomador.Rows[0]["tipo_empresa"]);
                                }
                            }

                            // PIS, COFINS and CSLL are switched on only when the first item
                            // exceeds 215,10 and the customer type is known and is not 4.
                            // Otherwise the rates are zeroed and hidden, so the values below come
                            // out as 0,00.
                            if (valor_pedido > 215.10 && tipo_empresa != 4 && tipo_empresa != 0)
                            {
                                // For example, a first item of 300,00 with tipo_empresa 2 turns
                                // the rates on, while 215,10 exactly or tipo_empresa 4 zeroes
                                // them.
                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";

                                txt_aliquota_pis.Visible = true;
                                txt_aliquota_cofins.Visible = true;
                                txt_aliquota_csll.Visible = true;
                            }
                            else
                            {
                                // The boxes are hidden as well, so no federal rate is shown when
                                // the test fails.
                                txt_aliquota_pis.Text = "0,00";
                                txt_aliquota_cofins.Text = "0,00";
                                txt_aliquota_csll.Text = "0,00";

                                txt_aliquota_pis.Visible = false;
                                txt_aliquota_cofins.Visible = false;
                                txt_aliquota_csll.Visible = false;
                            }
                        }

                        // These three are based on the first item's value, and are computed before
                        // the net so that the net includes them.
                        txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        // For example, 3,00 % of 300,00 gives 9,00. With the rates zeroed, all
                        // three values are 0,00.
                        txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        // The net uses the withholding values just written, together with the
                        // withheld ISS box as stage 1 left it.
                        txt_valor_liquido.Text = Math.Round(
                                                 Convert.ToDouble(txt_total_servico.Text) -
                                                 Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                                                 Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                                                 Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                                                 Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                                                   Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // ISS is taken on the net value after everything else is set.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_valor_liquido.Text) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }

                    break;

                // Companies 25 and 54 share these rules.
                case 25:
                // They use 5,00 % ISS and INSS at 5,50 % from a service total of 100 upward, and
                // they register extra activity codes on every stage-1 pass.
                case 54:
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Visible = true;
                        txt_aliquota_iss.Text = "5,00";
                        aliquota_iss_padrao = 5;

                        txt_aliquota_iss.Visible = true;

                        // INSS at 5,50 % applies only when the service total is 100 or more. For
                        // example, 100,00 gives 5,50 and 99,99 gives nothing.
                        if (Convert.ToDouble(txt_total_servico.Text) >= 100)
                        {
                            // Stage 1 reads the service total as it is at that moment. A total
                            // entered later is only reconsidered by stage 3.
                            txt_aliquota_inss.Text = "5,50";
                            txt_aliquota_inss.Visible = true;
                        }
                        else
                        {
                            // Zeroed and hidden, so stage 3 works out an INSS of 0,00.
                            txt_aliquota_inss.Text = "0,00";
                            txt_aliquota_inss.Visible = false;

                        }

                        // Municipal code 702 is mapped to three activity codes and 1406 to a
                        // fourth.
                        InsereServicoRepetido("702", "4221902");
                        InsereServicoRepetido("702", "4321500");
                        InsereServicoRepetido("702", "4322301");

                        InsereServicoRepetido("711", "8130300");


                        InsereServicoRepetido("1401", "3313901");
                        InsereServicoRepetido("1406", "3329599");
                    }

                    if (tipo_ == 2)
                    {
                    }

                    if (tipo_ == 3)
                    {

                        // Below 100 the INSS rate is zeroed again. At 100 or more the rate already
                        // in the box is kept.
                        if (Convert.ToDouble(txt_total_servico.Text) >= 100)
                        {
                            // For example, if stage 1 saw 80,00 and set 0,00, and the total is
                            // 150,00 by stage 3, the box is shown but INSS stays 0,00 until stage
                            // 1 runs again.
                            txt_aliquota_inss.Visible = true;
                        }
                        else
                        {
                            // This is the same reset as in stage 1, so below 100 any INSS rate the
                            // user typed is replaced by 0,00.
                            txt_aliquota_inss.Text = "0,00";
                            txt_aliquota_inss.Visible = false;
                        }

                        // INSS on the gross service total. For example, 5,50 % of 2000,00 gives
                        // 110,00.
                        txt_valor_inss.Text = (Convert.ToDouble(txt_aliquota_inss.Text) / 100 *
                          Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        // The net reads the INSS box after it is recomputed just above, so it
                        // includes the new INSS amount.
                        txt_valor_liquido.Text = Math.Round(
               Convert.ToDouble(txt_total_servico.Text) -
               Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
               Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
               Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
               Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                                                   Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // For example, 5,00 % of 2000,00 gives 100,00. It is written after the
                        // net, which only subtracts the withheld box.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_total_servico.Text) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }

                    break;

                // Companies 80 and 3405 share these rules.
                case 80:
                // Companies 80 and 3405 use 2 % ISS and two mappings. Their stage 3 combines the
                // withholdings on screen and then sets ISS to zero.
                case 3405:


                    if (tipo_ == 1)
                    {


                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {
                        // 1401 and 1406 share their first three digits but differ in the fourth,
                        // so a code matches at most one of them.
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "3314799";
                        if (combo_servico_municipio.Text.StartsWith("1406"))
                            codigo_tributacao_municipio = "3329599";
                    }

                    if (tipo_ == 3)
                    {





                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;
                        // ISS value is shown as zero for these companies.
                        txt_valor_iss.Text = "0";
                    }

                    break;

                // Company 633 also sets imposto_aproximado in stage 1 and shows ISS as zero in
                // stage 3.
                case 633:

                    if (tipo_ == 1)
                    {
                        // imposto_aproximado gets 9,90. The ISS box shows 3,22 while the default
                        // ISS rate field is 2.
                        imposto_aproximado = 9.90;
                        txt_aliquota_iss.Text = "3,22";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {

                        // 1401 and 702 cannot both begin one code, so at most one assignment
                        // applies.
                        if (combo_servico_municipio.Text.StartsWith("1401")) codigo_tributacao_municipio = "3314799";
                        if (combo_servico_municipio.Text.StartsWith("702"))
                            codigo_tributacao_municipio = "4321500";
                    }

                    if (tipo_ == 3)
                    {
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // ISS value is shown as zero for this company.
                        txt_valor_iss.Text = "0";
                    }



                    break;
                // Company 27510 uses 2 % ISS, maps 2401 and 1305, and zeroes the ISS value in
                // stage 3.
                case 27510:

                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {

                        // Both ifs test "2401". Since they run in order, the second assignment is
                        // the one that remains.
                        if (combo_servico_municipio.Text.StartsWith("2401")) codigo_tributacao_municipio = "3299004";
                        // 1305 sits between the two 2401 tests and cannot match the same code, so
                        // it does not affect which 2401 value remains.
                        if (combo_servico_municipio.Text.StartsWith("1305"))
                            codigo_tributacao_municipio = "1813001";
                        if (combo_servico_municipio.Text.StartsWith("2401"))
                            codigo_tributacao_municipio = "3299003";
                    }

                    if (tipo_ == 3)
                    {
                        // For example, 1200,00 with 12,00 IRRF and 24,00 withheld ISS gives
                        // 1164,00.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        txt_valor_iss.Text = "0";
                    }

                    break;

                // Company 499 sets rates only for a 14-character txtCgc and switches PIS, COFINS
                // and CSLL on above 5000 for this order plus earlier invoices. It zeroes every
                // rate for customer activity 9 and takes ISS on the first order item.
                case 499:

                    // Like the other cases without a try, stage 1 throws if the order screen is
                    // not set or the order has no rows.
                    if (tipo_ == 1)
                    {
                        // The service total cannot be edited for this company.
                        txt_total_servico.Enabled = false;

                        // The rates below apply only when txtCgc on the order screen holds exactly
                        // 14 characters.
                        if (financeiro.Ge_23_23.ge_23_00.txtCgc.Text.Length == 14)
                        {
                            txt_aliquota_iss.Text = "2,00";
                            aliquota_iss_padrao = 2;

                            txt_aliquota_iss.Visible = true;


                            // INSS at 11,00 % and IRRF at 1,50 % are set together with ISS; none
                            // of them depends on the 5000 test below.
                            txt_aliquota_inss.Text = "11,00";
                            txt_aliquota_inss.Visible = true;


                            txt_aliquota_irrf.Text = "1,50";
                            txt_aliquota_irrf.Visible = true;

                            // The boxes are shown even when the test below fails. In that case
                            // they keep their prior rates until stage 3 settles them.
                            txt_aliquota_pis.Visible = true;
                            txt_aliquota_cofins.Visible = true;
                            txt_aliquota_csll.Visible = true;

                            // The amount from earlier service invoices, returned by
                            // RetornaValorNFSAnt, is added to the first item's value for the 5000
                            // threshold. For example, 3000,00 + 2500,00 = 5500,00 turns PIS,
                            // COFINS and CSLL on.
                            double total_retorno_nfs = RetornaValorNFSAnt();


                            double total_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                      Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                            double total_campinas = total_pedido + total_retorno_nfs;

                            // The test is strictly greater: a combined 5000,00 leaves the rates as
                            // they were, while 5000,01 switches them on.
                            if (total_campinas > 5000)
                            {
                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";
                            }

                            // Copies the ISS on screen now; stage 3 recomputes ISS and copies it
                            // again.
                            if (combo_iss_retido.SelectedIndex == 0)
                                txt_valor_iss_retido.Text = txt_valor_iss.Text;
                        }
                    }

                    if (tipo_ == 2)
                    {

                        // 1401 and 1005 cannot both begin one code.
                        if (combo_servico_municipio.Text.StartsWith("1401")) codigo_tributacao_municipio = "3319800";
                        if (combo_servico_municipio.Text.StartsWith("1005"))
                            codigo_tributacao_municipio = "9462000";
                    }

                    // Stage 3 reads pedido_item.Rows[0] with no try, so an empty order throws out
                    // of the method.
                    if (tipo_ == 3)
                    {

                        // The same combined total is recomputed on every pass, so a change in
                        // earlier invoices is picked up.
                        double total_retorno_nfs = RetornaValorNFSAnt();

                        // Only the first order item counts as this order's value, as in stage 1.
                        double total_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                 Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        double total_campinas = total_pedido + total_retorno_nfs;

                        // A txtCgc that is not 14 characters long always zeroes PIS, COFINS and
                        // CSLL.
                        if (financeiro.Ge_23_23.ge_23_00.txtCgc.Text.Length == 14)
                        {
                            // This is the same test as total_campinas > 5000. Unlike stage 1, a
                            // total of 5000 or less actively zeroes the three rates.
                            if (total_pedido + total_retorno_nfs > 5000)
                            {
                                txt_aliquota_pis.Text = "0,65";
                                txt_aliquota_cofins.Text = "3,00";
                                txt_aliquota_csll.Text = "1,00";
                            }
                            else
                            {
                                txt_aliquota_pis.Text = "0,00";
                                txt_aliquota_cofins.Text = "0,00";
                                txt_aliquota_csll.Text = "0,00";
                            }
                        }
                        else
                        {
                            txt_aliquota_pis.Text = "0,00";
                            txt_aliquota_cofins.Text = "0,00";
                            txt_aliquota_csll.Text = "0,00";
                        }

                        // A customer with atividade_id 9 gets every rate zeroed, including ISS,
                        // IRRF and INSS.
                        if (TableDadosTomador.Rows.Count > 0)
                        {
                            // Runs after the txtCgc test, so activity 9 overrides the rates set
                            // just above.
                            if (Convert.ToInt32(TableDadosTomador.Rows[0]["atividade_id"]) == 9)
                            {
                                txt_aliquota_iss.Text = "0,00";
                                txt_aliquota_pis.Text = "0,00";
                                txt_aliquota_cofins.Text = "0,00";
                                txt_aliquota_csll.Text = "0,00";
                                txt_aliquota_irrf.Text = "0,00";
                                txt_aliquota_inss.Text = "0,00";
                            }
                        }

                        // IRRF and INSS use the service box, PIS, COFINS and CSLL use the combined
                        // total, and ISS uses the first item, so one invoice mixes three bases.
                        txt_valor_irrf.Text = (Convert.ToDouble(txt_aliquota_irrf.Text) / 100 *
                       Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        // PIS, COFINS and CSLL are taken on the combined total of this order and
                        // earlier invoices. For example, 0,65 % of 5500,00 gives 35,75.
                        txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                                Convert.ToDouble(total_campinas)).ToString("n2");

                        txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                                Convert.ToDouble(total_campinas)).ToString("n2");

                        txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                                Convert.ToDouble(total_campinas)).ToString("n2");

                        // For example, INSS at 11,00 % of 2000,00 gives 220,00.
                        txt_valor_inss.Text = (Convert.ToDouble(txt_aliquota_inss.Text) / 100 *
                                Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        // ISS is taken on the first item's value, not the service total.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(total_pedido) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");

                        // The withheld copy follows the new ISS, so the net below subtracts the
                        // recomputed value when index 0 is chosen.
                        if (combo_iss_retido.SelectedIndex == 0)
                            txt_valor_iss_retido.Text = txt_valor_iss.Text;



                        // With no customer data loaded, neither branch runs and the net, base and
                        // total to receive keep their earlier values.
                        if (TableDadosTomador.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(TableDadosTomador.Rows[0]["atividade_id"]) == 9)
                            {
                                // For atividade_id 9 the net is just the gross total, with no
                                // withholding or discount subtracted.
                                txt_valor_liquido.Text = Math.Round(
                               Convert.ToDouble(txt_total_servico.Text), 2).ToString("n2");

                                // The base keeps its usual deduction and unconditional discount,
                                // even though the net ignores them.
                                txt_base_calculo.Text = Math.Round(
              Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                                txt_total_receber.Text = txt_valor_liquido.Text;
                            }
                            else
                            {
                                // For example, take a first item and service total of 2000,00,
                                // 3500,00 from earlier invoices, ISS withheld and nothing else:
                                // 2000,00 - 35,75 PIS - 165,00 COFINS - 220,00 INSS - 30,00 IRRF -
                                // 55,00 CSLL - 40,00 ISS gives 1454,25.
                                txt_valor_liquido.Text = Math.Round(
              Convert.ToDouble(txt_total_servico.Text) -
              Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
              Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
              Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
              Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                                txt_base_calculo.Text = Math.Round(
                                    Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                                txt_total_receber.Text = txt_valor_liquido.Text;
                            }
                        }






                    }

                    break;

                // Company 12498 locks the service total and sets ISS at 2 % only for a
                // 14-character txtCgc. In stage 3 it computes every withholding on the service
                // total except ISS, which uses the first order item.
                case 12498:

                    if (tipo_ == 1)
                    {
                        txt_total_servico.Enabled = false;

                        // The ISS default is set only when txtCgc has 14 characters.
                        if (financeiro.Ge_23_23.ge_23_00.txtCgc.Text.Length == 14)
                        {
                            txt_aliquota_iss.Text = "2,00";
                            aliquota_iss_padrao = 2;

                            txt_aliquota_iss.Visible = true;


                            double total_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                      Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);


                            // Copies the ISS already on screen; stage 3 recomputes it and copies
                            // it again.
                            if (combo_iss_retido.SelectedIndex == 0)
                                txt_valor_iss_retido.Text = txt_valor_iss.Text;
                        }
                    }

                    if (tipo_ == 2)
                    {

                        // Both 1406 and 1401 map to the same activity code.
                        if (combo_servico_municipio.Text.StartsWith("1406")) codigo_tributacao_municipio = "3319800";
                        // Either prefix gives the same result, so the order of the two tests does
                        // not matter.
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "3319800";
                    }

                    if (tipo_ == 3)
                    {

                        // total_pedido is the base for ISS below; the other withholdings use the
                        // service box.
                        double total_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                      Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        // Every rate box is parsed whether or not its tax applies, so each must
                        // hold a number, such as 0,00.
                        txt_valor_irrf.Text = (Convert.ToDouble(txt_aliquota_irrf.Text) / 100 *
                       Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                                   Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                                Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                                Convert.ToDouble(txt_total_servico.Text)).ToString("n2");

                        txt_valor_inss.Text = (Convert.ToDouble(txt_aliquota_inss.Text) / 100 *
                                Convert.ToDouble(txt_total_servico.Text)).ToString("n2");



                        // ISS on the first item's value. The withheld copy right after it must
                        // come before the net so that the net includes it.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(total_pedido) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");

                        if (combo_iss_retido.SelectedIndex == 0)
                            txt_valor_iss_retido.Text = txt_valor_iss.Text;

                        // For example, a service total and first item of 1000,00, with ISS of
                        // 20,00 withheld and every other rate zero, gives 980,00.
                        txt_valor_liquido.Text = Math.Round(
             Convert.ToDouble(txt_total_servico.Text) -
             Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
             Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
             Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
             Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                                   Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;


                    }

                    break;

                // Company 125092 uses 2 % ISS and maps 709. Its stage 3 takes ISS on the net after
                // combining the withholdings on screen.
                case 125092:

                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {

                        // Only a code starting with 709 changes the activity code.
                        if (combo_servico_municipio.Text.StartsWith("709"))
                            codigo_tributacao_municipio = "3832700";
                    }

                    if (tipo_ == 3)
                    {
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // ISS is taken on the net value, after the net is written.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_valor_liquido.Text) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }

                    break;

                // Company 22 uses 2 % ISS and maps 1401. In stage 3 it computes ISS on the gross
                // total before the net.
                case 22:
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "3314799";
                    }

                    if (tipo_ == 3)
                    {
                        // The ISS rate box is left editable for this company.
                        txt_aliquota_iss.Enabled = true;

                        // ISS on the gross total, computed before the net.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_total_servico.Text) *
                                                        (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");


                        // The net subtracts txt_valor_iss_retido as it stands, because this case
                        // never copies the new ISS into it. For example, 1000,00 with 20,00 in the
                        // withheld box gives 980,00.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;
                    }

                    break;

                // These four companies share the item description and decimal arithmetic, with
                // their rates chosen below.
                case 22739:
                // 22739, 80857, 104092 and 134963 share this block and are told apart by testing
                // Empresa inside it.
                case 80857:
                case 104092:
                case 134963:

                    if (tipo_ == 1)
                    {
                        // The try covers only the snapshot and the description, so a failure there
                        // still lets the rates, the codes and primeira_vez below be set.
                        try
                        {
                            // A snapshot of the order items is taken only on the first pass.
                            if (primeira_vez)
                            {
                                dtPedidoItemOriginal.Rows.Clear();
                                dtPedidoItemOriginal.Merge(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item, true,
                                    MissingSchemaAction.Add);
                            }


                            StringBuilder sb = new StringBuilder();

                            // Lines come from the snapshot's total column, so the description
                            // repeats the first-pass amounts on every pass.
                            for (int i = 0; i < dtPedidoItemOriginal.Rows.Count; i++)
                            {
                                // Uses each item's stored total column rather than quantity × unit
                                // price. Any failure is ignored and the description keeps its
                                // previous text.
                                sb.AppendLine(dtPedidoItemOriginal.Rows[i]["produto"].ToString() + " R$ "
                                  + Convert.ToDouble(dtPedidoItemOriginal.Rows[i]["total"]).ToString("n2"));

                            }

                            // Not trimmed, unlike the cases above, so the text ends with a line
                            // break.
                            txt_discriminacao_servico.Text = sb.ToString();

                        }
                        catch
                        {
                        }

                        // All six boxes are shown on every pass for all four companies.
                        txt_aliquota_iss.Visible = true;
                        txt_aliquota_irrf.Visible = true;
                        txt_aliquota_inss.Visible = true;
                        txt_aliquota_pis.Visible = true;
                        txt_aliquota_cofins.Visible = true;
                        txt_aliquota_csll.Visible = true;

                        // Only 22739 gets IRRF, INSS, PIS, COFINS and CSLL defaults here. The
                        // others keep whatever those boxes held, even though the boxes are shown.
                        if (Empresa == 134963)
                        {
                            txt_aliquota_iss.Text = "3,84";
                            aliquota_iss_padrao = 3.84;
                        }
                        else if (Empresa == 22739)
                        {
                            // The text "2" carries no decimals, and Convert.ToDecimal reads it as
                            // 2, the same as "2,00".
                            txt_aliquota_iss.Text = "2";
                            aliquota_iss_padrao = 2;

                            txt_aliquota_irrf.Text = "1,00";
                            txt_aliquota_inss.Text = "11,00";
                            txt_aliquota_pis.Text = "0,65";
                            txt_aliquota_cofins.Text = "3,00";
                            txt_aliquota_csll.Text = "1,00";

                        }
                        else if (Empresa == 104092)
                        {
                            // 104092 and 80857 get the same 5 % rate.
                            txt_aliquota_iss.Text = "5";
                            aliquota_iss_padrao = 5;
                        }
                        else if (Empresa == 80857)
                        {
                            txt_aliquota_iss.Text = "5";
                            aliquota_iss_padrao = 5;
                        }




                        // Extra activity codes are registered only on the first pass, so repeated
                        // stage-1 calls do not add them again.
                        if (primeira_vez)
                        {
                            if (Empresa == 134963)
                            {
                                InsereServicoRepetido("710", "8129000");
                                InsereServicoRepetido("710", "8121400");
                                InsereServicoRepetido("1102", "8020001");
                                InsereServicoRepetido("1701", "8299799");
                                InsereServicoRepetido("1702", "8211300");
                                InsereServicoRepetido("1712", "8211300");
                                InsereServicoRepetido("2601", "5320202");
                                InsereServicoRepetido("1101", "5223100");
                            }
                            else if (Empresa == 22739)
                            {
                                InsereServicoRepetido("1102", "8020001");
                                InsereServicoRepetido("1705", "7820500");
                                InsereServicoRepetido("2601", "5320202");
                                InsereServicoRepetido("1101", "5223100");
                            }
                            else if (Empresa == 104092)
                            {

                                InsereServicoRepetido("710", "8129000");
                                InsereServicoRepetido("710", "8121400");
                                InsereServicoRepetido("1102", "8020001");
                                InsereServicoRepetido("1102", "8011101");
                                InsereServicoRepetido("1701", "8299799");
                                InsereServicoRepetido("1712", "8211300");
                                InsereServicoRepetido("2601", "5320202");
                                InsereServicoRepetido("1101", "5223100");

                            }
                            else if (Empresa == 80857)
                            {

                                InsereServicoRepetido("710", "8121400");
                                InsereServicoRepetido("710", "8129000");
                                InsereServicoRepetido("1102", "8020001");
                                InsereServicoRepetido("1102", "8011101");
                                // 1102 → 8020001 is registered twice for this company.
                                InsereServicoRepetido("1102", "8020001");
                                InsereServicoRepetido("1701", "8299799");
                                InsereServicoRepetido("1702", "8219999");
                                InsereServicoRepetido("1712", "8211300");
                                InsereServicoRepetido("2601", "5320202");
                                InsereServicoRepetido("1101", "5223100");


                            }
                        }

                        // With ISS withheld, the withheld box is filled, and then the combo's
                        // change handler is called directly with a new object as sender.
                        if (combo_iss_retido.SelectedIndex == 0)
                        {
                            txt_valor_iss_retido.Text = txt_valor_iss.Text;
                            // Raises the retained-ISS handler by hand so its side effects run as
                            // if the user had chosen the option.
                            combo_iss_retido_SelectedIndexChanged(new object(), new EventArgs());
                        }

                        // Cleared only after both first-pass blocks above have run.
                        primeira_vez = false;
                    }

                    if (tipo_ == 2)
                    {
                    }

                    // Stage 3 prices items from dtPedidoItemOriginal, so it relies on stage 1
                    // having filled the snapshot. An empty snapshot leaves both exclusions at
                    // zero.
                    if (tipo_ == 3)
                    {
                        // decimal is used here so the withholdings avoid double rounding. The net
                        // below still goes through double.
                        decimal outras_retencoes_;
                        outras_retencoes_ = 0;

                        decimal equip = 0;
                        equip = 0;

                        if (dtPedidoItemOriginal.Rows.Count > 0)
                        {

                            // The live table is read at the snapshot's index, so it must have at
                            // least as many rows as the snapshot.
                            for (int i = 0; i < dtPedidoItemOriginal.Rows.Count; i++)
                            {
                                // Quantity comes from the live table and the unit price from the
                                // snapshot, rounded to three places.
                                decimal subtotal = Math.Round(Convert.ToDecimal(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[i]["quantidade"]) *
                                       Convert.ToDecimal(dtPedidoItemOriginal.Rows[i]["unitario"]), 3);

                                // BEN items add to outras_retencoes_ and EQUI items add to equip.
                                // Both are excluded from the INSS base.
                                if (dtPedidoItemOriginal.Rows[i]["codigo"].ToString().ToUpper().StartsWith("BEN"))
                                    outras_retencoes_ += subtotal;
                                else if (dtPedidoItemOriginal.Rows[i]["codigo"].ToString().ToUpper().StartsWith("EQUI"))
                                    equip += subtotal;
                            }

                        }

                        // For example, 1000,00 at 2 % gives exactly 20,00 in decimal.
                        txt_valor_iss.Text = (Convert.ToDecimal(txt_total_servico.Text) *
                            (Convert.ToDecimal(txt_aliquota_iss.Text) / 100)).ToString("n2");

                        // The withheld copy comes before the net, which subtracts it.
                        if (combo_iss_retido.SelectedIndex == 0)
                        {
                            txt_valor_iss_retido.Text = txt_valor_iss.Text;
                        }

                        // For example, (1000,00 - 200,00 BEN - 100,00 EQUI) × 11 % gives 77,00.
                        txt_valor_inss.Text = (Convert.ToDecimal(txt_aliquota_inss.Text) / 100 *
                           (Convert.ToDecimal(txt_total_servico.Text) - outras_retencoes_ - equip))
                            .ToString("n2");

                        // IRRF, PIS, COFINS and CSLL use the full service total; only INSS
                        // excludes BEN and EQUI items.
                        txt_valor_irrf.Text = (Convert.ToDecimal(txt_aliquota_irrf.Text) / 100 *
                                               Convert.ToDecimal(txt_total_servico.Text)).ToString("n2");

                        txt_valor_pis.Text = (Convert.ToDecimal(txt_aliquota_pis.Text) / 100 *
                                              Convert.ToDecimal(txt_total_servico.Text)).ToString("n2");

                        txt_valor_cofins.Text = (Convert.ToDecimal(txt_aliquota_cofins.Text) / 100 *
                                                 Convert.ToDecimal(txt_total_servico.Text)).ToString("n2");

                        txt_valor_csll.Text = (Convert.ToDecimal(txt_aliquota_csll.Text) / 100 *
                                               Convert.ToDecimal(txt_total_servico.Text)).ToString("n2");

                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;
                    }

                    break;

                // Company 19219 sets five rates and shows their boxes, but leaves
                // aliquota_iss_padrao as it was. Its stage 3 takes PIS, COFINS and CSLL on the
                // first order item.
                case 19219:
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        txt_aliquota_irrf.Text = "1,00";
                        txt_aliquota_pis.Text = "0,65";
                        txt_aliquota_cofins.Text = "3,00";
                        txt_aliquota_csll.Text = "1,00";

                        txt_aliquota_iss.Visible = true;
                        txt_aliquota_irrf.Visible = true;
                        txt_aliquota_pis.Visible = true;
                        txt_aliquota_cofins.Visible = true;
                        txt_aliquota_csll.Visible = true;
                    }

                    if (tipo_ == 2)
                    {
                        if (combo_servico_municipio.Text.StartsWith("1406"))
                            codigo_tributacao_municipio = "3321000";
                        if (combo_servico_municipio.Text.StartsWith("1405"))
                            codigo_tributacao_municipio = "2539001";
                        // 1406, 1405 and 1401 differ in the fourth digit, so at most one of them
                        // applies.
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "3314799";
                    }

                    if (tipo_ == 3)
                    {

                        // PIS, COFINS and CSLL for this company are based on the first item's
                        // value.
                        double valor_pedido = Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["quantidade"]) *
                                     Convert.ToDouble(financeiro.Ge_23_23.ge_23_00.dts4.pedido_item.Rows[0]["unitario"]);

                        // For example, a first item of 400,00 gives PIS of 2,60, COFINS of 12,00
                        // and CSLL of 4,00.
                        txt_valor_pis.Text = (Convert.ToDouble(txt_aliquota_pis.Text) / 100 *
                              Convert.ToDouble(valor_pedido)).ToString("n2");

                        txt_valor_cofins.Text = (Convert.ToDouble(txt_aliquota_cofins.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        txt_valor_csll.Text = (Convert.ToDouble(txt_aliquota_csll.Text) / 100 *
                        Convert.ToDouble(valor_pedido)).ToString("n2");

                        // The net reads the PIS, COFINS and CSLL boxes after they are recomputed
                        // just above.
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        txt_total_receber.Text = txt_valor_liquido.Text;

                        // ISS is taken on the gross total and written after the net, which only
                        // subtracts the withheld box.
                        txt_valor_iss.Text = Math.Round(Convert.ToDouble(txt_total_servico.Text) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }



                    break;

                // Company 22345 uses 2 % ISS and maps 1401. In stage 3 it takes ISS on the base
                // less INSS.
                case 22345:
                    if (tipo_ == 1)
                    {
                        txt_aliquota_iss.Text = "2,00";
                        aliquota_iss_padrao = 2;
                    }

                    if (tipo_ == 2)
                    {
                        if (combo_servico_municipio.Text.StartsWith("1401"))
                            codigo_tributacao_municipio = "3314799";
                    }

                    if (tipo_ == 3)
                    {
                        txt_valor_liquido.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) -
                            Convert.ToDouble(txt_valor_pis.Text) - Convert.ToDouble(txt_valor_cofins.Text) -
                            Convert.ToDouble(txt_valor_inss.Text) - Convert.ToDouble(txt_valor_irrf.Text) -
                            Convert.ToDouble(txt_valor_csll.Text) - Convert.ToDouble(txt_outras_retencoes.Text) -
                            Convert.ToDouble(txt_valor_iss_retido.Text) - Convert.ToDouble(txt_desc_incondicionado.Text) - Convert.ToDouble(txt_desc_condicionado.Text), 2).ToString("n2");

                        txt_base_calculo.Text = Math.Round(
                            Convert.ToDouble(txt_total_servico.Text) - Convert.ToDouble(txt_deducao.Text) - Convert.ToDouble(txt_desc_incondicionado.Text), 2).ToString("n2");

                        // ISS is computed after the base is written because it reads
                        // txt_base_calculo.
                        txt_total_receber.Text = txt_valor_liquido.Text;



                        // ISS is taken on the calculation base minus INSS. For example, (850,00 -
                        // 93,50) × 2 % gives 15,13.
                        txt_valor_iss.Text = Math.Round((Convert.ToDouble(txt_base_calculo.Text) - Convert.ToDouble(txt_valor_inss.Text)) *
                                   (Convert.ToDouble(txt_aliquota_iss.Text) / 100), 2).ToString("n2");
                    }

                    break;
            }

        }

    }
}
