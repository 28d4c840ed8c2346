/*
 * Chooses, by company identifier, which invoice item lines count toward a manually set product
 * total, and fills the invoice's free-text message boxes with fiscal notes. All work goes through
 * shared state. Items are read from frmGe_79_00.dts3.nota_item and customer data from
 * ClienteEnderecotelefone and IEcliente. Results land in frmGe_79_00.total_produtos_manual, the
 * textBox_mensagem fields and the class fields total_itens_especificos, entra_especificos,
 * valor_especifico1 and valor_especifico2. Most branches run the same loop, testing each item's
 * cfo against a branch-specific code list and adding the totals of matching items to the
 * accumulator. Within a branch, later writes to a message box replace earlier ones, so the order
 * of steps decides which note stays.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using static nota.Ge_79_00;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace nota
{
    public partial class Calculos_Nota
    {
        /// <summary>
        /// Only empresa_id picks a branch; every other input is read from form state. Each summing
        /// branch adds onto whatever total_itens_especificos already holds, and only the 7097 group
        /// zeroes it first. A second call without an outside reset therefore adds the matching
        /// totals again.
        /// </summary>
        public void especificos2(int empresa_id, int modelo_nota, DataTable corpo)
        {
            #region Especificos

            // Case order has no effect on matching in C#. The default label in the middle only
            // catches ids that no case above or below it names.
            switch (empresa_id)
            {
                // Both ids share one body through stacked labels. Only items whose cfo is 5902 or
                // 6902 are summed.
                case 11997:
                case 19219:
                    List<String> cfop5902_6902 = new List<String> { "5902", "6902" };
                    // Loops by index over every item row. An empty item table leaves the
                    // accumulator unchanged, but its value is still copied to
                    // total_produtos_manual below.
                    for (int kk = 0; kk < frmGe_79_00.dts3.nota_item.Rows.Count; kk++)
                    {
                        // The cfo cell is compared as text. A DBNull cell becomes an empty string
                        // and simply fails to match, and so does a padded value such as " 5902".
                        if (cfop5902_6902.Contains(frmGe_79_00.dts3.nota_item.Rows[kk]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[kk]["total"]);
                        }
                    }
                    // Publishes the running sum as the manual product total on the form.
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    // Cleared in most summing branches. The FCI branch, the default branch and the
                    // 7097 group leave it as it was.
                    entra_especificos = false;
                    break;

                case 1364:
                    // Four codes in two 59xx/69xx pairs, matched and summed as in the first
                    // branch.
                    List<String> cfop5925_6925_5902_6902 = new List<String> { "5925", "6925", "5902", "6902" };
                    for (int qq = 0; qq < frmGe_79_00.dts3.nota_item.Rows.Count; qq++)
                    {
                        if (cfop5925_6925_5902_6902.Contains(frmGe_79_00.dts3.nota_item.Rows[qq]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[qq]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 76726:
                    // Holds the same four codes as the 1364 branch, so both ids give the same
                    // total for the same items.
                    List<String> cfop5925_6925_cc = new List<String> { "5925", "6925", "5902", "6902" };
                    for (int kkk = 0; kkk < frmGe_79_00.dts3.nota_item.Rows.Count; kkk++)
                    {
                        if (cfop5925_6925_cc.Contains(frmGe_79_00.dts3.nota_item.Rows[kkk]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[kkk]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 70246:
                    // A list of 28 codes with several leading digits, not only 5 and 6. Membership
                    // is still an exact string match on the cfo text.
                    List<String> cfop5912_2915 = new List<String> { "5912", "2915","1202","3949","6912","5914","2202","5552","1913","6914", "5910","1411","2913","1914","6910","5916","1949","2914","3102","6916",
                                                                    "2949","5202","3556","5915","1915","6202","7949","6915"};
                    for (int uu = 0; uu < frmGe_79_00.dts3.nota_item.Rows.Count; uu++)
                    {
                        if (cfop5912_2915.Contains(frmGe_79_00.dts3.nota_item.Rows[uu]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[uu]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 51040:

                    List<String> cfop_5150 = new List<String>();
                    // Sixteen fixed codes to start with, eight in the 5xxx series and eight in the
                    // 6xxx series.
                    cfop_5150.AddRange(new string[] {"5150","5200","5450","5500","5605","5606","5666","5900"
                                                          ,"6150","6200","6450","6500","6605","6606","6666","6900"});

                    // Adds every code from 5552 to 5602 inclusive together with its partner 1000
                    // higher. For i = 5552 the pair is "5552" and "6552", and the last pair is
                    // "5602" and "6602", 102 entries in all.
                    for (int i = 5552; i <= 5602; i++)
                    {
                        cfop_5150.Add(i.ToString());
                        cfop_5150.Add((i + 1000).ToString());
                    }

                    // Same pattern for 5657 to 5665 and 6657 to 6665, 18 more entries. The list
                    // holds 136 codes before the item scan starts.
                    for (int i = 5657; i <= 5665; i++)
                    {
                        cfop_5150.Add(i.ToString());
                        cfop_5150.Add((i + 1000).ToString());
                    }

                    // Scans the items against the assembled list and sums matches, as in the first
                    // branch.
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop_5150.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 90998:
                    // Built with AddRange from a fixed array. Repeated entries in the array do not
                    // change what Contains returns.
                    List<String> cfop_5902_5124 = new List<String>();
                    cfop_5902_5124.AddRange(new string[] {"5902","5903","5925","5911","5915","5949","5921"
                                                          ,"6902","6903","6925","6911","6915","6949","6921","5923","5924","6923"
                                                          ,"6924","5901","6901","5924","6924","5124","6124"});

                    for (int iii = 0; iii < frmGe_79_00.dts3.nota_item.Rows.Count; iii++)
                    {
                        if (cfop_5902_5124.Contains(frmGe_79_00.dts3.nota_item.Rows[iii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[iii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 125092:
                    // Holds the same codes as the 90998 list except the 5124/6124 pair.
                    List<String> cfop_5902 = new List<String>();
                    cfop_5902.AddRange(new string[] {"5902","5903","5925","5911","5915","5949","5921"
                                                          ,"6902","6903","6925","6911","6915","6949","6921","5923","5924","6923"
                                                          ,"6924","5901","6901","6924"});

                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop_5902.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 93041:
                    List<String> cfop_5910 = new List<String>();
                    // A one-element list, so only items whose cfo is exactly "5910" count.
                    cfop_5910.AddRange(new string[] { "5910" });

                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop_5910.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 77343:
                    // Ten codes from the 55xx, 59xx, 65xx and 69xx series, matched as text.
                    List<String> cfop_5949_6554_6949_6555_5552_6557_5554_5555_5557_6552 = new List<String> { "5949", "6554", "6949", "6555", "5552", "6557", "5554", "5555", "5557", "6552" }; 
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop_5949_6554_6949_6555_5552_6557_5554_5555_5557_6552.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                // Collects every item's fci text, joins the values and spreads the result over the
                // message boxes in 80-character slices. This branch neither touches the sums nor
                // clears entra_especificos.
                case 3405:

                    List<string> lista_fci = new List<string>();
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        // A DBNull fci cell turns into an empty string and is skipped. A value
                        // made only of spaces passes this test and is added as an empty string
                        // after Trim.
                        if (!String.IsNullOrEmpty(frmGe_79_00.dts3.nota_item.Rows[ii]["fci"].ToString()))
                            lista_fci.Add(frmGe_79_00.dts3.nota_item.Rows[ii]["fci"].ToString().Trim());
                    }

                    // With no fci values collected, the message boxes keep whatever they held.
                    if (lista_fci.Count > 0)
                    {
                        // Entries are separated by a comma and a space, so three 10-character
                        // codes give a 34-character string.
                        string fci = string.Join(", ", lista_fci);

                        // The length thresholds step by 80. A joined string of 320 characters or
                        // more matches no branch, and nothing is written.
                        if (fci.ToString().Length < 80)
                        {
                            frmGe_79_00.textBox_mensagem5.Text = "FCI: " + fci.ToString();
                        }
                        else if (fci.ToString().Length < 160)
                        {
                            // For a length from 80 to 159, the first 80 characters, prefixed with
                            // "FCI: ", go to box 5 and the rest to box 6. A length of exactly 80
                            // gives resto 0 and an empty box 6.
                            int resto = fci.ToString().Length - 80;
                            frmGe_79_00.textBox_mensagem5.Text = "FCI: " + fci.ToString().Substring(0, 80);
                            frmGe_79_00.textBox_mensagem6.Text = fci.ToString().Substring(80, resto);
                        }
                        else if (fci.ToString().Length < 240)
                        {
                            // Example: a length of 200 gives resto 40. Box 4 gets "FCI: " plus
                            // characters 0 to 79, box 5 gets characters 80 to 159, and box 6 gets
                            // the last 40.
                            int resto = fci.ToString().Length - 160;
                            frmGe_79_00.textBox_mensagem4.Text = "FCI: " + fci.ToString().Substring(0, 80);
                            frmGe_79_00.textBox_mensagem5.Text = fci.ToString().Substring(80, 80);
                            frmGe_79_00.textBox_mensagem6.Text = fci.ToString().Substring(160, resto);
                        }
                        else if (fci.ToString().Length < 320)
                        {
                            // Three full 80-character pieces go to boxes 4 to 6, and the
                            // remainder, under 80 characters, goes to box 7.
                            int resto = fci.ToString().Length - 240;
                            frmGe_79_00.textBox_mensagem4.Text = "FCI: " + fci.ToString().Substring(0, 80);
                            frmGe_79_00.textBox_mensagem5.Text = fci.ToString().Substring(80, 80);
                            frmGe_79_00.textBox_mensagem6.Text = fci.ToString().Substring(160, 80);
                            frmGe_79_00.textBox_mensagem7.Text = fci.ToString().Substring(240, resto);
                        }
                    }
                    break;

                // Four ids share this body. It is the only summing branch that resets
                // total_itens_especificos to zero first, and it leaves entra_especificos
                // untouched.
                case 7097:
                case 10356:
                case 12435:
                case 105052:
                    // Nine codes, including entries from the 1xxx and 2xxx series alongside 5xxx
                    // and 6xxx.
                    List<String> cfop_6920_5020_2920_1920 = new List<String> { "6920", "5920", "2920", "1920", "1921", "2949", "1949", "6949", "5949" };
                    total_itens_especificos = 0;
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop_6920_5020_2920_1920.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    break;

                default:
                    // Strips the mask's underscores and comma so that an unfilled mask reads as
                    // empty. Only when characters remain are the specific values computed;
                    // otherwise valor_especifico1 and valor_especifico2 keep their earlier
                    // contents.
                    if (!String.IsNullOrEmpty(frmGe_79_00.masked_percentualICMS.Text.Replace("_", "").Replace(",", "").Trim()))
                    {
                        // Converts the mask text with the current culture and applies it as a
                        // percentage of total_mercadoria. The result is rounded to two places
                        // before n2 formatting adds group separators. Example: a total_mercadoria
                        // of 1000 and a percentage read as 12 give 1000 × 0.12 = 120, shown with
                        // two decimals.
                        valor_especifico1 = Math.Round(Convert.ToDouble(total_mercadoria) * (Convert.ToDouble(frmGe_79_00.masked_percentualICMS.Text) / 100), 2).ToString("n2");
                        // Keeps the mask text followed by a percent sign and a space.
                        valor_especifico2 = frmGe_79_00.masked_percentualICMS.Text + "% ";
                    }
                    break;

                // Sums its code list first, then writes notes based on the customer's state and on
                // which items are present. Several steps write the same boxes, so the last
                // matching step wins.
                case 35:
                    //Mensagem para Zona Franca de Manaus
                    List<String> cfop5901_6901_5902_6902_5921_6921_5903_6903_5554_6554_6911_5911_5913_6913_5915_6915_5920_6920_5925 = new List<String> { "5901", "6901", "5902", "6902", "5921", "6921", "5903", "6903", "5554", "6554", "6911", "5911", "5910", "6910", "5915", "6915", "5920", "6920", "5925" };

                    // Matching and summing work as in the first branch.
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop5901_6901_5902_6902_5921_6921_5903_6903_5554_6554_6911_5911_5913_6913_5915_6915_5920_6920_5925.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    // Reads the first customer row, so an empty ClienteEnderecotelefone table
                    // throws here. When the state is in zona_franca_manus, box 6 gets the value
                    // from the first IEcliente row, but later steps in this branch can overwrite
                    // box 6.
                    if (zona_franca_manus.Contains(frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString()))
                        frmGe_79_00.textBox_mensagem6.Text = "SUFRAMA: " + frmGe_79_00.IEcliente.Rows[0]["suframa"].ToString();

                    // States not listed here get no note from this switch.
                    switch (frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString())
                    {
                        //AL
                        case "AL":
                        //AM
                        case "AM":
                            // DataTable.Select filter matching one of ten ncm values together with
                            // cfo '6401'. Any hit writes box 5.
                            DataRow[] drAL_AM = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drAL_AM.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 104/2008";
                            break;
                        //AP
                        case "AP":
                        //BA
                        case "BA":
                            // AP and BA run two independent checks. The single ncm writes box 5,
                            // and the ten-ncm list with cfo '6401' writes box 4, so both boxes can
                            // be filled.
                            DataRow[] drAP_BA = frmGe_79_00.dts3.nota_item.Select("ncm = '84189900'");
                            if (drAP_BA.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 57/2011";
                            // Reuses the same array variable for the second query.
                            drAP_BA = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drAP_BA.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "ICMS - ST Protocolo 60/2011";
                            break;
                        //DF
                        case "DF":
                            DataRow[] drDF = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drDF.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 25/2011";
                            break;
                        //ES
                        case "ES":
                            // Same filter as the other states apart from an extra space before
                            // cfo, which the expression parser ignores.
                            DataRow[] drES = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND  cfo = '6401'");
                            if (drES.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 20/2013";
                            break;
                        //GO
                        case "GO":
                            DataRow[] drGO = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drGO.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 82/2011";
                            break;
                        //MA
                        case "MA":
                            DataRow[] drMA = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drMA.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 93/2011";
                            break;
                        //MG
                        case "MG":
                            DataRow[] drMG = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drMG.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 31/2009";
                            break;
                        //MT
                        case "MT":
                            DataRow[] drMT = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drMT.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 11/2008";
                            break;
                        //PE
                        case "PE":
                            // Same two-check pattern as AP/BA: box 5 for the single ncm and box 4
                            // for the ten-ncm list with cfo '6401'.
                            DataRow[] drPE = frmGe_79_00.dts3.nota_item.Select("ncm = '84189900'");
                            if (drPE.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 131/2010";
                            drPE = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drPE.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "ICMS - ST Protocolo 128/2010";
                            break;
                        //PR
                        case "PR":
                            // Same two-check pattern, with its own texts for boxes 5 and 4.
                            DataRow[] drPR = frmGe_79_00.dts3.nota_item.Select("ncm = '84189900'");
                            if (drPR.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 70/2011";
                            drPR = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drPR.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "ICMS - ST Protocolo 71/2011";
                            break;
                        //RJ
                        case "RJ":
                            // The first check also excludes rows whose cfo is in cfops_devolucao.
                            // Those entries are joined with bare commas and no quotes inside the
                            // not in list.
                            DataRow[] drRJ = frmGe_79_00.dts3.nota_item.Select("ncm = '84189900' and cfo not in(" + string.Join(",", cfops_devolucao) + ")");
                            if (drRJ.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 136/2013";
                            drRJ = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drRJ.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "ICMS - ST Protocolo 32/2014";
                            break;
                        //RS
                        case "RS":
                            // Same devolution exclusion and two-check pattern as RJ.
                            DataRow[] drRS = frmGe_79_00.dts3.nota_item.Select("ncm = '84189900' and cfo not in(" + string.Join(",", cfops_devolucao) + ")");
                            if (drRS.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 88/2009";
                            drRS = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drRS.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "ICMS - ST Protocolo 92/2009";
                            break;
                        //SC
                        case "SC":
                            // Same devolution exclusion and two-check pattern as RJ.
                            DataRow[] drSC = frmGe_79_00.dts3.nota_item.Select("ncm = '84189900' and cfo not in(" + string.Join(",", cfops_devolucao) + ")");
                            if (drSC.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 106/2012";
                            drSC = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drSC.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "ICMS - ST Protocolo 116/2012";
                            break;
                        //SE
                        case "SE":
                            // Same devolution exclusion and two-check pattern as RJ.
                            DataRow[] drSE = frmGe_79_00.dts3.nota_item.Select("ncm = '84189900' and cfo not in(" + string.Join(",", cfops_devolucao) + ")");
                            if (drSE.Length != 0)
                                frmGe_79_00.textBox_mensagem5.Text = "ICMS - ST Protocolo 37/2012";
                            drSE = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '6401'");
                            if (drSE.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "ICMS - ST Protocolo 33/2012";
                            break;
                        //SP
                        case "SP":
                            // SP checks cfo '5401' instead of '6401' and writes box 4.
                            DataRow[] drSP = frmGe_79_00.dts3.nota_item.Select("ncm in ('68109900','74111010', '74121000', '84811000', '84814000','84818029','73043920', '76082090', '84189900', '84213990') AND cfo = '5401'");
                            if (drSP.Length != 0)
                                frmGe_79_00.textBox_mensagem4.Text = "Art. 313 Z19";
                            // Any item with codigo '6082040' clears boxes 3 to 5, undoing the box
                            // 4 note just set. The steps after this switch can still fill those
                            // boxes again.
                            drSP = frmGe_79_00.dts3.nota_item.Select("codigo = '6082040'");
                            if (drSP.Length != 0)
                            {
                                frmGe_79_00.textBox_mensagem3.Text = "";
                                frmGe_79_00.textBox_mensagem4.Text = "";
                                frmGe_79_00.textBox_mensagem5.Text = "";
                            }
                            break;
                    }

                    //Mensagens dos Itens nao Especificos
                    DataRow[] dr = frmGe_79_00.dts3.nota_item.Select("ncm in ('84622900', '84629990') AND cfo = '6101'");
                    // A hit on either ncm with cfo '6101' replaces whatever box 5 got from the
                    // state switch.
                    if (dr.Length != 0)
                        frmGe_79_00.textBox_mensagem5.Text = "Produto adquirido para uso no processo industrial";
                    // Reuses dr for the same two ncm values with any cfo. Box 6 gets one of two
                    // texts depending on whether the state is SP, replacing the note written there
                    // earlier.
                    dr = frmGe_79_00.dts3.nota_item.Select("ncm in ('84622900', '84629990')");
                    if (dr.Length != 0 && frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "SP")
                        frmGe_79_00.textBox_mensagem6.Text = "Redução de base de cálculo conforme Artigo 12, inciso II, Anexo II RICMS-SP";
                    else if (dr.Length != 0 && frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() != "SP")
                        frmGe_79_00.textBox_mensagem6.Text = "Embasamento Redução de base de cálculo conforme Artigo 12, inciso I, Anexo II RICMS-SP";

                    // A match writes box 3, which the two checks below may replace.
                    dr = frmGe_79_00.dts3.nota_item.Select("codigo in ('1084.01.0', '1083.01.0','1118.01.0', '1085.01.0','1119.01.0','1120.01.0')");
                    if (dr.Length != 0)
                        frmGe_79_00.textBox_mensagem3.Text = "ICMS Diferido conforme Art. 392, Livro II RICMS-SP/00";

                    // Runs only when the checkbox is unchecked. The reference table is read from
                    // the object reached through financeiro.Ge_23_23.ge_23_00.
                    if (!frmGe_79_00.ckNaoNfeRef.Checked)
                    {
                        List<string> nf_ref_nota = new List<string>();
                        if (financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Count > 0)
                        {
                            for (int iii = 0; iii < financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Count; iii++)
                            {
                                // Adds every row's nota with no filtering, so a number listed
                                // twice appears twice, unlike the deduplicated list in the 3465
                                // branch.
                                nf_ref_nota.Add(financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows[iii]["nota"].ToString());
                            }
                            // Example: rows with nota 10, 10 and 11 give box 2 the text "REFERENTE
                            // ÀS NOTAS DE COMPRA(10,10,11)".
                            if (nf_ref_nota.Count > 0)
                                frmGe_79_00.textBox_mensagem2.Text = "REFERENTE ÀS NOTAS DE COMPRA(" + String.Join(",", nf_ref_nota) + ")";
                        }
                    }
                    // Item codes are matched as quoted text. Repeated entries in the in list do
                    // not change the result.
                    dr = frmGe_79_00.dts3.nota_item.Select("codigo in ('1194.01.0', '1193.01.0', '1192.01.0',  '1031.01.0', '1032.01.0', '1033.01.0', '1034.01.0',  '1106.01.0', '1096.01.0', '6124.04.0',  '6606.19.0', '1121.01.0', '1077.01.0', '1093.01.0', '1087.01.0', '1054.01.0', '1089.01.0', '1091.01.0', '1115.01.0', '1114.01.0', '1086.01.0',  '1107', '6606.19.0', '1104.01.0', '1105.01.0', '1061.01.0', '1062.01.0', '1056.01.0', '1098.01.0', '1116.01.0', '1117.01.0', '1103.01.0', '1063.01.0', '1064.01.0', '1122.01.0',  '1054.01.0', '1064.01.0','1063.01.0', '1015.01.0',  '23318', '1064.01.0', '1238.01.0', '1079.01.0', '01.525.4123', 'BF158794', '5843.19.0', '6666.19.0', '6082.04.0','6122.04.0', '01.525.4000', '6125.19.0', '01.535.1154', '01.535.1155', '01.535.1156', '01.535.1157', 'ARAFSA105042', 'AF-188180R', '15254134', '1070.01.0'   )");
                    if (dr.Length != 0)
                    {
                        // The interstate note goes to box 3 only for customers outside SP; SP
                        // customers keep the earlier box 3 content.
                        if (frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() != "SP")
                            frmGe_79_00.textBox_mensagem3.Text = "ICMS Interestadual a 4% conforme Resolução SF 13/2012.";
                    }

                    List<string> cfo_5911_6911 = new List<string> { "5911", "6911" };
                    // The two codes are joined without quotes, giving the filter cfo in
                    // (5911,6911). A hit overwrites box 3 and also sets box 4, replacing any state
                    // note in box 4.
                    DataRow[] dr_5911_6911 = frmGe_79_00.dts3.nota_item.Select("cfo in (" + string.Join(",", cfo_5911_6911) + ")");
                    if (dr_5911_6911.Length != 0)
                    {
                        frmGe_79_00.textBox_mensagem3.Text = "ICMS isento conforme Parágrafo Único do Artigo 3º, Anexo I do RICMS-SP/00.";
                        frmGe_79_00.textBox_mensagem4.Text = "IPI isento conforme Inciso III do Artigo 54, RIPI/10.";
                    }

                    DataRow[] dr_6109 = frmGe_79_00.dts3.nota_item.Select("cfo = '6109'");
                    // Needs both an AM customer and at least one item with cfo '6109'. The text
                    // replaces box 5.
                    if (frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "AM" && dr_6109.Length != 0)
                    {
                        frmGe_79_00.textBox_mensagem5.Text = " Desconto de ICMS de 7% conforme inciso IV do Art. 84,  Anexo I do  RICMS-SP/00";
                    }

                    List<string> ncm84149039 = new List<string>();
                    ncm84149039.Add("84149039");

                    // The query runs once before the loop, which only checks whether its result is
                    // empty.
                    DataRow[] dr84149039 = frmGe_79_00.dts3.nota_item.Select("ncm in (" + string.Join(",", ncm84149039) + ")");

                    // Tests each item, but the outcome depends only on three things: the customer
                    // document equals one of two fixed values, at least one item has cfo '5101',
                    // and no item has the 84149039 ncm. Repeated hits write the same box 5 text.
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if ((frmGe_79_00.ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString() == "45361425000164" || frmGe_79_00.ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString() == "45361425000598") && frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString() == "5101")
                        {

                            if (dr84149039.Length == 0)
                            {
                                frmGe_79_00.textBox_mensagem5.Text = "Suspensão do IPI conforme ATO DEC DRF/AQA No 16/2017 IN RFB 948/2009";
                            }
                        }
                    }
                    // Cleared only after all notes of this branch are written.
                    entra_especificos = false;
                    break;

                case 24590:
                    // Eighteen codes in the 52xx, 55xx, 59xx, 62xx, 65xx and 69xx series, matched
                    // as text.
                    List<string> cfo_5201_6949 = new List<string> { "5201", "5202", "5553", "5556", "5901", "5910", "5914", "5915", "5949", "6201", "6202", "6553", "6556", "6907", "6910", "6914", "6915", "6949" };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfo_5201_6949.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 3465:
                case 14376:
                    // Switches on the cfo typed in the form's masked field, not on the items. Any
                    // other value leaves boxes 5 and 6 as they were.
                    switch (frmGe_79_00.masked_cfo.Text)
                    {
                        case "5902":
                            frmGe_79_00.textBox_mensagem5.Text = "ICMS SUSPENSO CONF. ART. 402, DO DECR. 45490/00. IPI SUSPENSO CONF. ART. 403 DO DECR. 45490/00.";
                            break;
                        case "5124":
                            frmGe_79_00.textBox_mensagem5.Text = "MAO DE  OBRA E ICMS DIFERIDO SOBRE OS MATERIAIS APLICADOS CONF. ART. 403 DO DECR. 45490/00.";
                            break;
                        case "5903":
                            // This note continues into box 6 on the next line.
                            frmGe_79_00.textBox_mensagem5.Text = "M.O. ICMS DIFERIDO CONF. ART. 403 DO RICMS/SP ICMS SUSPENSO CONF. ART. 402";
                            frmGe_79_00.textBox_mensagem6.Text = "DO RICMS SP IPI SUSP. CONF. ART. 42 INCISO VII DO RIPI/02";
                            break;
                        case "5921":
                            frmGe_79_00.textBox_mensagem5.Text = "ICMS ISENTO CONFORME ART. 82 DO ANEXO I, DO RICMS/SP E INOCORRENCIA";
                            frmGe_79_00.textBox_mensagem6.Text = "FATO GERADOR DE IPI, CONF. ART. 37, INCISO II, DO RIPI/02.";
                            break;
                    }

                    // Box 3 starts with the trimmed footer text from txtRodapePedido and is
                    // replaced below when reference numbers are found.
                    frmGe_79_00.textBox_mensagem3.Text = financeiro.Ge_23_23.ge_23_00.txtRodapePedido.Text.Trim();
                    if (!frmGe_79_00.ckNaoNfeRef.Checked)
                    {
                        List<string> nf_ref_nota2 = new List<string>();
                        if (financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Count > 0)
                        {
                            for (int iii = 0; iii < financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows.Count; iii++)
                            {
                                // Only rows with a quantity above zero count, and each nota is
                                // added once. Rows 10 (qty 2), 10 (qty 1) and 11 (qty 0) give the
                                // list [10]. A DBNull quantity makes Convert.ToDecimal throw.
                                if (Convert.ToDecimal(financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows[iii]["quantidade"]) > 0)
                                {
                                    if (!nf_ref_nota2.Contains(financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows[iii]["nota"].ToString()))
                                        nf_ref_nota2.Add(financeiro.Ge_23_23.ge_23_00.dtNfRefPesqProd.Rows[iii]["nota"].ToString());
                                }
                            }
                            String ops_ind = "";
                            // With OP numbers 7 and 9, the suffix is " OPs: (7,9)". It is appended
                            // only when at least one reference number was kept.
                            if (frmGe_79_00.ops_industrializacao.Count > 0)
                            {
                                ops_ind = " OPs: (" + String.Join(",", frmGe_79_00.ops_industrializacao) + ")";
                            }
                            if (nf_ref_nota2.Count > 0)
                                frmGe_79_00.textBox_mensagem3.Text = "REFERENTE ÀS NOTAS DE COMPRA(" + String.Join(",", nf_ref_nota2) + ")" + ops_ind;
                        }
                    }
                    // Summing runs after the messages and counts only items with cfo 5902 or 5903.
                    List<String> cfop5902_5903 = new List<String> { "5902", "5903" };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop5902_5903.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;
                case 132303:
                    // Four 59xx/69xx pairs, matched as text.
                    List<String> cfop_5910_6915 = new List<String> { "5910", "6910", "5916", "6916", "5949", "6949", "5915", "6915" };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop_5910_6915.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 38300:
                    // Six codes, three in the 5xxx series and their 6xxx partners.
                    List<String> cfop_5202_6949 = new List<String> { "5202", "5411", "5949", "6202", "6411", "6949" };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfop_5202_6949.Contains(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"].ToString()))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 21:
                case 60:
                    // The codes are held as integers, so each item's cfo is converted before
                    // comparison.
                    List<int> cfops_gerais = new List<int>(new[] {
            5205,3206,2306,3354,1251,1117,2122,6553,6410,5209,
            6205,1207,1302,1356,2251,2117,1116,7553,5210,6209,
            7205,2207,2302,2356,3251,1113,2116,5556,6210,5208,
            5206,3207,1351,3356,1253,5601,6408,5915,5924,1415,
            6206,1301,2351,1352,2253,5153,5155,6915,6924,2415,
            7206,2301,3351,2352,1256,6153,6155,5912,5901,5906,
            5207,3301,1353,3352,2256,1153,5602,6912,6901,6906,
            6207,1303,2353,1551,1252,2153,1152,5903,5907,6152,
            7207,2303,3353,2551,2252,5557,2152,6903,6907,5409,
            1205,1305,1355,3551,1255,6557,1409,5925,1907,6409,
            2205,2305,2355,1406,2255,1557,2409,6925,2907,5156,
            3205,1304,3355,2406,1254,6208,2411,2919,2501,2503,
            1206,2304,1354,1257,2254,1918,1204,1911,1923,1924,
            2206,1306,2354,2257,1556,2918,2204,2911,2923,2924,
            1602,5914,5904,5916,1902,1208,1201,1555,1917,1901,
            5911,6914,6904,6916,2902,2208,2201,2555,2917,2901,
            6911,5923,1603,5913,5902,5921,3201,1908,1905,7501,
            5451,6923,2603,6913,6902,6921,1410,2908,2905,1604,
            5554,5414,5603,1916,1414,1553,2410,1910,1903,5927,
            6554,6414,6603,2916,2414,2553,3211,2910,2903,5928,
            5908,5501,1451,1913,1904,3553,1203,1915,1920,7930,
            6908,6501,1554,2913,2904,1202,2203,2915,2920,3930,
            2556,2113,3127,6556,7210,2202,5919,1912,1504,1926,
            3556,1121,1120,7556,7211,3202,6919,2912,2504,5926,
            1118,2121,2120,5202,1209,1411,1919,1501,1503,1922,
            2118,1101,1126,6202,2209,1906,1552,6156,5502,5910,
            1407,2101,2126,7202,6413,2906,2552,5151,6502,6910,
            2407,3101,3126,5411,5413,1925,5552,6151,5917,5905,
            1102,1111,5555,6411,3503,2925,6552,5408,6917,6905,
            2102,2111,6555,5201,5503,1408,5415,5920,2554,1914,
            3102,1401,5412,6201,6503,2408,6415,6920,5909,2914,
            1403,2401,6412,7201,5918,2922,1154,1921,2557,1909,
            2403,1122,5553,5410,6918,5922,2154,2921,5152,2909,
            5931,1949,5949,1601,1151,6922,6929,3949,7949,1452,
            6931,2949,6949,6909,2151,5929
        });

                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        // Integer comparison means a cfo stored as " 5949" or 5949 matches. An
                        // empty, DBNull or non-numeric cell throws instead of being skipped,
                        // unlike in the string-based branches.
                        if (cfops_gerais.Contains(Convert.ToInt32(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"])))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 94:
                    // Three 59xx/69xx pairs, compared as integers.
                    List<int> cfops_5949_6915 = new List<int> { 5949, 6949, 5916, 6916, 5915, 6915 };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfops_5949_6915.Contains(Convert.ToInt32(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"])))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;
                case 145567:
                    // Five codes compared as integers; 5916 has no 6916 partner in this list.
                    List<int> cfops_5915_6949 = new List<int> { 5915, 5916, 5949, 6915, 6949 };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfops_5915_6949.Contains(Convert.ToInt32(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"])))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;
                case 125396:
                    // A single code, so only items whose cfo converts to 5901 count.
                    List<int> cfops_5901 = new List<int> { 5901 };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfops_5901.Contains(Convert.ToInt32(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"])))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;

                case 42991:
                    // Twelve 59xx/69xx pairs plus 7949, compared as integers.
                    List<int> cfops_500_600 = new List<int> { 5914, 6914, 5915, 6915, 5901, 6901, 5916, 6916, 5902, 6902, 5917, 6917, 5910, 6910, 5918, 6918, 5912, 6912, 5923, 6923, 5913, 6913, 5949, 6949, 7949 };
                    for (int ii = 0; ii < frmGe_79_00.dts3.nota_item.Rows.Count; ii++)
                    {
                        if (cfops_500_600.Contains(Convert.ToInt32(frmGe_79_00.dts3.nota_item.Rows[ii]["cfo"])))
                        {
                            total_itens_especificos = total_itens_especificos + Convert.ToDouble(frmGe_79_00.dts3.nota_item.Rows[ii]["total"]);
                        }
                    }
                    frmGe_79_00.total_produtos_manual = total_itens_especificos;
                    entra_especificos = false;
                    break;
            }

            #endregion
        }

    }
}
