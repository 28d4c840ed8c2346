/*
 * Works out the tax fields for the values read from dr's columns (codigo, ncm, cfo, total and so
 * on): the ICMS, IPI, PIS and COFINS codes, the PIS and COFINS amounts, IPI, own ICMS, ICMS by tax
 * substitution and a credit percentage. Each result is written back into dr, and the IPI, ICMS and
 * substitution amounts are added to running header totals. On a call where CarregouConfigCompleto
 * is false, it first loads Configuracoes and copies its settings onto the Ge_79_00.frmGe_79_00
 * form controls. Later steps read both Configuracoes and those controls, so box states the user
 * changes also affect the outcome. Rule tables in Configuracoes.DsConfig are scanned row by row
 * against the client, the item and the CFOP, and every matching row is applied, so the last match
 * wins. Order matters: the CST rules run before IPI and ICMS, IPI runs before ICMS because its
 * value can join the ICMS base, and ICMS runs before substitution because the own ICMS is
 * subtracted from the substituted tax.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace nota
{
    public partial class Calculos_Nota
    {
        /// <summary>
        /// Calcula aliquotas
        /// </summary>
        public void calculos_empresa_corpo3()
        {
            // Only the ICMS reduction and base below use totalProduto. IPI, PIS, COFINS,
            // substitution and the credit re-read dr["total"], which gives the same value because
            // this method never writes that column.
            decimal totalProduto = Convert.ToDecimal(dr["total"]);
            decimal descontoProduto = Convert.ToDecimal(dr["desconto"]);
            // Match flags shared by every rule loop. Each loop resets the flags it tests at the
            // start of each rule row, so a criterion that a row leaves blank, or that has no
            // recognised marker, counts as met.
            bool isEstado = true;
            bool isRegime = true;
            bool isPessoa = true;
            bool isNCM = true;
            bool isProduto = true;
            bool isOrigem = true;
            bool isCFOP = true;
            bool isContribuinte = true;
            bool isCliente = true;
            // pes is 1 when the client's cgc_cic holds exactly 11 digits after RetornaNumeros
            // strips other characters, and 2 for any other length, including an empty value. Rule
            // columns named pessoa are compared with this digit.
            int pes = padrao.utilitarios.RetornaNumeros(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString()).Length == 11 ? 1 : 2;
            // First character of the CRT combo text. Only the value "1" is tested later, where
            // cst_icms is then stored without an origin digit. An empty combo text makes Substring
            // throw.
            string crt = Ge_79_00.frmGe_79_00.comboBox_crt.Text.Substring(0, 1);
            // BuscaCFOP stays "0" when the client has no IEcliente row. The regime checks only ask
            // whether it equals "1": a rule regime of "1" matches only then, while any other
            // non-zero rule regime matches only when BuscaCFOP is "0" or "2".
            string BuscaCFOP = "0";
            string nc_m = "";
            string refNCM = "";
            string CFOPdados = "";
            // When a matched CST rule leaves cst_pis or cst_cofins at one of these codes, the PIS
            // or COFINS amount is forced to zero while the rate is still recorded.
            List<string> CSTPISCOFINSZerar = new List<string>() { "04", "06", "07", "08", "09" };
            string contribuinte = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["contribuinte"].ToString();
            Mestre.classes.monta_nfe montanfe = new Mestre.classes.monta_nfe();

            // Freight, insurance and other expenses are summed once. Each tax base adds this sum
            // only when its own Soma flag is set; for example 30 + 10 + 5 = 45 is added to the IPI
            // base when SomaDespIPI is true.
            decimal outrasDespesas = Convert.ToDecimal(dr["frete"]) + Convert.ToDecimal(dr["seguro"]) + Convert.ToDecimal(dr["outras_despesas"]);

            if (Ge_79_00.frmGe_79_00.IEcliente.Rows.Count > 0)
            {
                // Client type "4" sets BuscaCFOP to "1", and every other type sets "2".
                BuscaCFOP = Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["tipo_empresa"].ToString() == "4" ? "1" : "2";
            }

            // Loads the configuration and pushes it onto the form only while
            // CarregouConfigCompleto is false; this method does not set that flag itself. The rule
            // loops below read the DsConfig tables filled by this load.
            if (!Configuracoes.CarregouConfigCompleto)
            {
                Configuracoes.DsConfig = new dataset.DataSet1();

                // The object returned by CarregarConfiguracoes replaces Configuracoes, so every
                // later read in this call, including the DsConfig rule tables, comes from it.
                Configuracoes = montanfe.CarregarConfiguracoes(string.Empty, 52, 21, "");

                serie_nota_definida = Configuracoes.Serie_nota;

                if (Configuracoes.Imprimir_data_saida)
                    Ge_79_00.frmGe_79_00.comboDataSaida.SelectedIndex = 0;
                else
                    Ge_79_00.frmGe_79_00.comboDataSaida.SelectedIndex = 1;

                // The checkbox states set here are read back later in this method. IPI and ICMS
                // are therefore calculated according to these boxes, which the user may have
                // changed since the first load.
                Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked = Configuracoes.Calcula_IPI == 0 ? false : true;
                Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked = Configuracoes.Calcula_ICMS == 0 ? false : true;
                Ge_79_00.frmGe_79_00.checkBox_retirada.Checked = Configuracoes.Endereco_retirada_xml;
                Ge_79_00.frmGe_79_00.checkBox_entrega.Checked = Configuracoes.Endereco_entrega_xml;
                Ge_79_00.frmGe_79_00.comboBox_formato_impressao.SelectedIndex = Configuracoes.Orientacao;
                Ge_79_00.frmGe_79_00.checkBox_imprimeDulicata.Checked = Configuracoes.Imprimir_vencimentos;
                Ge_79_00.frmGe_79_00.checkBox_GeraFinanceiro.Checked = Configuracoes.Gera_financeiro;

                // The credit percentage is shown with two decimals. The credit step at the end
                // parses this text back with Convert.ToDecimal when the CFOP rule has no positive
                // percentage.
                Ge_79_00.frmGe_79_00.masked_percentualICMS.Text = Convert.ToDouble(Configuracoes.Aliquota_icms_permissao).ToString("n2");

                Ge_79_00.frmGe_79_00.envia_emailPDFAuto = Configuracoes.Enviar_xml_pdf;

                Ge_79_00.frmGe_79_00.cbIndIncentivo.SelectedIndex = Configuracoes.Incentivo_fiscal_ISSQN;
                Ge_79_00.frmGe_79_00.cbExigINSS.SelectedIndex = Configuracoes.Exigibilidade_ISSQN1;

                Ge_79_00.frmGe_79_00.ckCalculaPis.Visible = true;
                Ge_79_00.frmGe_79_00.ckCalculaCofins.Visible = true;

                // The PIS and COFINS boxes start from the configuration, and their state decides
                // calcula_vpis and calcula_vcofins at the end of every call.
                Ge_79_00.frmGe_79_00.ckCalculaPis.Checked = Configuracoes.CalculaPIS == 1;
                Ge_79_00.frmGe_79_00.ckCalculaCofins.Checked = Configuracoes.CalculaCOFINS == 1;

                // Calcula_ISSQN 0 hides and clears the ISS controls, and 1 shows and checks them.
                // Any other value leaves them as they are.
                if (Configuracoes.Calcula_ISSQN == 0)
                {
                    Ge_79_00.frmGe_79_00.checkBox_calculaISS.Visible = false;
                    Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked = false;
                    Ge_79_00.frmGe_79_00.label_percentualISS.Visible = false;
                    Ge_79_00.frmGe_79_00.masked_percentualISS.Visible = false;
                    // string.Format with "0" as the format string and no placeholder returns "0",
                    // which PadLeft turns into "00000".
                    Ge_79_00.frmGe_79_00.masked_percentualISS.Text = string.Format("0".ToString(), "0#.##").PadLeft(5, '0');
                }
                else if (Configuracoes.Calcula_ISSQN == 1)
                {
                    Ge_79_00.frmGe_79_00.checkBox_calculaISS.Visible = true;
                    Ge_79_00.frmGe_79_00.checkBox_calculaISS.Checked = true;
                    Ge_79_00.frmGe_79_00.label_percentualISS.Visible = true;
                    Ge_79_00.frmGe_79_00.masked_percentualISS.Visible = true;
                    // Here the percentage text itself is the format string, so the "0#.##"
                    // argument is not used and the value is only left-padded with zeros to five
                    // characters; for example "2.5" becomes "002.5".
                    Ge_79_00.frmGe_79_00.masked_percentualISS.Text = string.Format(Configuracoes.Percentual_issqn.ToString(), "0#.##").PadLeft(5, '0');
                }

                Ge_79_00.frmGe_79_00.checkBox_transmitir_nota.Checked = Configuracoes.Monitoracao;
                // The mirror-CFOP box is shown only when Espelhar_CFOP is off.
                Ge_79_00.frmGe_79_00.checkBox_espelharCFO.Visible = !Configuracoes.Espelhar_CFOP;

                Ge_79_00.frmGe_79_00.txtMsgAdicionais.Visible = true;
                Ge_79_00.frmGe_79_00.txtMsgAdicionais2.Visible = true;
                Ge_79_00.frmGe_79_00.textBox_mensagem7.Visible = false;
                Ge_79_00.frmGe_79_00.txtMsgAdicionais.Size = new System.Drawing.Size(613, 162);

                Ge_79_00.frmGe_79_00.label_mensagem1.Text = "Mensagens Automáticas";
                Ge_79_00.frmGe_79_00.label_mensagem5.Text = "Mensagens Manuais";

            }

            // Applies the CST rule rows in order. A row matches when all eight criteria hold, and
            // every matching row writes the columns it has values for, so when several rows match
            // the last one wins for each column it fills. With no rows, dr keeps its existing
            // codes and amounts.
            if (Configuracoes.DsConfig.dtCST.Rows.Count > 0)
            {
                for (int i = 0; i < Configuracoes.DsConfig.dtCST.Rows.Count; i++)
                {
                    isEstado = true;
                    isOrigem = true;
                    isCFOP = true;
                    isProduto = true;
                    isNCM = true;
                    isRegime = true;
                    isPessoa = true;
                    isContribuinte = true;

                    string codigoItem = dr["codigo"].ToString();
                    string palavra = Configuracoes.DsConfig.dtCST.Rows[i]["produto"].ToString();

                    // Marker pattern used by every rule loop for product codes and NCMs: "[" means
                    // starts with, "]" ends with, "=" equals, "#" contains and "!" not equal. The
                    // markers are tested in that order, and every copy of the chosen marker is
                    // removed before comparing. For example "[8471" matches 84713012, and "]01"
                    // matches codes ending in 01. A pattern without a marker, including an empty
                    // one, leaves the flag true.
                    if (palavra.Contains("["))
                        isProduto = codigoItem.StartsWith(palavra.Replace("[", ""));
                    else if (palavra.Contains("]"))
                        isProduto = codigoItem.EndsWith(palavra.Replace("]", ""));
                    else if (palavra.Contains("="))
                        isProduto = codigoItem.Equals(palavra.Replace("=", ""));
                    else if (palavra.Contains("#"))
                        isProduto = codigoItem.Contains(palavra.Replace("#", ""));
                    else if (palavra.Contains("!"))
                        isProduto = !(codigoItem.Equals(palavra.Replace("!", "")));


                    // A blank estado matches any client state; otherwise the client's uf must
                    // equal it exactly.
                    if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["estado"].ToString()))
                        isEstado = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == Configuracoes.DsConfig.dtCST.Rows[i]["estado"].ToString();
                    else
                        isEstado = true;

                    // The NCM test runs only when dr has an NCM, so an item without one matches
                    // every CST rule on this criterion. nc_m and refNCM are shared with the later
                    // loops and reassigned there.
                    if (!string.IsNullOrEmpty(dr["ncm"].ToString()))
                    {
                        nc_m = dr["ncm"].ToString();
                        refNCM = Configuracoes.DsConfig.dtCST.Rows[i]["ncm"].ToString();

                        if (refNCM.Contains("["))
                            isNCM = nc_m.StartsWith(refNCM.Replace("[", ""));
                        else if (refNCM.Contains("]"))
                            isNCM = nc_m.EndsWith(refNCM.Replace("]", ""));
                        else if (refNCM.Contains("="))
                            isNCM = nc_m.Equals(refNCM.Replace("=", ""));
                        else if (refNCM.Contains("#"))
                            isNCM = nc_m.Contains(refNCM.Replace("#", ""));
                        else if (refNCM.Contains("!"))
                            isNCM = !(nc_m.Equals(refNCM.Replace("!", "")));
                    }

                    // The first character of nacional selects the origin test: "0" ignores it, "1"
                    // requires dr["nacional"] to parse as true, and any other character requires
                    // false. Convert.ToBoolean throws unless dr["nacional"] reads as True or
                    // False. An empty rule value makes Substring throw, as it does for regime,
                    // pessoa and tipo_cfop.
                    if (Configuracoes.DsConfig.dtCST.Rows[i]["nacional"].ToString().Substring(0, 1) != "0")
                        isOrigem = Convert.ToBoolean(dr["nacional"].ToString()) == (Configuracoes.DsConfig.dtCST.Rows[i]["nacional"].ToString().Substring(0, 1) == "1" ? true : false);
                    else
                        isOrigem = true;

                    // Regime test against BuscaCFOP as explained where BuscaCFOP is declared; a
                    // rule regime of "0" ignores it.
                    if (Configuracoes.DsConfig.dtCST.Rows[i]["regime"].ToString().Substring(0, 1) != "0")
                    {
                        if (BuscaCFOP == "1")
                            isRegime = (Configuracoes.DsConfig.dtCST.Rows[i]["regime"].ToString().Substring(0, 1) == "1");
                        else
                            isRegime = (Configuracoes.DsConfig.dtCST.Rows[i]["regime"].ToString().Substring(0, 1) != "1");
                    }
                    else
                        isRegime = true;

                    // A rule pessoa other than "0" must equal pes as text, so "1" or "2" picks one
                    // kind of document length; "0" ignores it.
                    if (Configuracoes.DsConfig.dtCST.Rows[i]["pessoa"].ToString().Substring(0, 1) != "0")
                        isPessoa = pes.ToString() == (Configuracoes.DsConfig.dtCST.Rows[i]["pessoa"].ToString().Substring(0, 1));
                    else
                        isPessoa = true;

                    // tipo_cfop "0" compares the rule with the CFOP typed in masked_cfo, and "1"
                    // compares it with dr["cfo"]. Any other value leaves CFOPdados as an earlier
                    // row set it, or empty if no row did.
                    if (Configuracoes.DsConfig.dtCST.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "0")
                        CFOPdados = Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim();
                    else if (Configuracoes.DsConfig.dtCST.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "1")
                        CFOPdados = dr["cfo"].ToString();

                    // A blank rule cfop matches any CFOP.
                    if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["cfop"].ToString()))
                        isCFOP = CFOPdados == Configuracoes.DsConfig.dtCST.Rows[i]["cfop"].ToString();
                    else
                        isCFOP = true;

                    // When the rule gives a contribuinte code, its first character must equal the
                    // client's contribuinte column, with "9" first turned into "0"; for example a
                    // rule of "9" matches a client whose column holds "0". A blank rule value
                    // keeps the flag true.
                    if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["contribuinteICMS"].ToString()))
                    {
                        string c = Configuracoes.DsConfig.dtCST.Rows[i]["contribuinteICMS"].ToString().Substring(0, 1);

                        if (c == "9") c = "0";

                        if (c == Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["contribuinte"].ToString())
                            isContribuinte = true;
                        else
                            isContribuinte = false;
                    }

                    // isCliente is not tested here; only the substitution rules use it.
                    if (isEstado && isNCM && isOrigem && isCFOP && isProduto && isPessoa && isRegime && isContribuinte)
                    {
                        // With CRT "1", cst_icms is stored as given. Otherwise it is prefixed with
                        // origem_cstICMS, or with "0" when that is blank; for example origin "2"
                        // and CST "20" give "220". A blank cst_icms leaves situacao_tributaria
                        // unchanged either way.
                        if (crt == "1")
                        {
                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["cst_icms"].ToString()))
                            dr["situacao_tributaria"] = Configuracoes.DsConfig.dtCST.Rows[i]["cst_icms"].ToString();
                        }
                        else
                        {
                        string origem = "";
                        if(!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["origem_cstICMS"].ToString()))
                            origem = Configuracoes.DsConfig.dtCST.Rows[i]["origem_cstICMS"].ToString();
                        else
                            origem = "0";

                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["cst_icms"].ToString()))
                            dr["situacao_tributaria"] = origem + Configuracoes.DsConfig.dtCST.Rows[i]["cst_icms"].ToString();
                        }

                        // cenq, cst_ipi, cst_pis and cst_cofins are copied only when the rule has
                        // a value. A rule can therefore set some codes and leave the rest as dr
                        // already had them.
                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["cenq"].ToString()))
                            dr["cenq"] = Configuracoes.DsConfig.dtCST.Rows[i]["cenq"];

                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["cst_ipi"].ToString()))
                            dr["cst_ipi"] = Configuracoes.DsConfig.dtCST.Rows[i]["cst_ipi"];

                        // PIS and COFINS codes are padded to two digits, for example "1" becomes
                        // "01", so they can match the two-digit entries in CSTPISCOFINSZerar.
                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["cst_pis"].ToString()))
                            dr["cst_pis"] = Configuracoes.DsConfig.dtCST.Rows[i]["cst_pis"].ToString().PadLeft(2, '0');

                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCST.Rows[i]["cst_cofins"].ToString()))
                            dr["cst_cofins"] = Configuracoes.DsConfig.dtCST.Rows[i]["cst_cofins"].ToString().PadLeft(2, '0');

                        // With a positive rate, PIS is rate / 100 times dr["total"], unrounded and
                        // without expenses or discount; for example 1.65 on 200.00 gives 3.30. A
                        // zero or negative rate leaves pis and aliquota_pis as they were. COFINS
                        // follows the same rule.
                        if (Convert.ToDouble(Configuracoes.DsConfig.dtCST.Rows[i]["perc_pis"]) > 0)
                        {
                            dr["pis"] = ((Convert.ToDecimal(Configuracoes.DsConfig.dtCST.Rows[i]["perc_pis"]) / 100) * Convert.ToDecimal(dr["total"]));
                            dr["aliquota_pis"] = Configuracoes.DsConfig.dtCST.Rows[i]["perc_pis"];
                        }

                        if (Convert.ToDouble(Configuracoes.DsConfig.dtCST.Rows[i]["perc_cofins"]) > 0)
                        {
                            dr["aliquota_cofins"] = Configuracoes.DsConfig.dtCST.Rows[i]["perc_cofins"];
                            dr["cofins"] = ((Convert.ToDecimal(Configuracoes.DsConfig.dtCST.Rows[i]["perc_cofins"]) / 100) * Convert.ToDecimal(dr["total"]));
                        }

                        // Checked after the amounts, against whatever cst_pis dr now holds. A
                        // zeroing code from an earlier rule, or one already in dr, therefore also
                        // clears the amount this rule just computed, while the rate column still
                        // receives the rule's percentage.
                        if (CSTPISCOFINSZerar.Contains(dr["cst_pis"].ToString()))
                        {
                            dr["aliquota_pis"] = Configuracoes.DsConfig.dtCST.Rows[i]["perc_pis"];
                            dr["pis"] = 0;
                        }

                        if (CSTPISCOFINSZerar.Contains(dr["cst_cofins"].ToString()))
                        {
                            dr["aliquota_cofins"] = Configuracoes.DsConfig.dtCST.Rows[i]["perc_cofins"];
                            dr["cofins"] = 0;
                        }
                    }
                }
            }

            // The IPI, ICMS and substitution steps run only when tipo_produto is "1". For other
            // items those columns and the header totals are left untouched, while the PIS/COFINS
            // flags and the credit below still apply.
            if (dr["tipo_produto"].ToString() == "1")
            {
                decimal ipiAliquota = 0;
                decimal valorIPI = 0;
                decimal B_Ipi = 0;

                // A checked IPI box overrides a configuration of 0 by switching
                // Configuracoes.Calcula_IPI to 1. The change stays on the shared Configuracoes
                // object for later calls.
                if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked && Configuracoes.Calcula_IPI == 0)
                {
                    Configuracoes.Calcula_IPI = 1;
                }

                // With the box unchecked, rate, base and value all stay 0, and zero is written to
                // dr.
                if (Ge_79_00.frmGe_79_00.checkBox_calculaIPI.Checked)
                {
                    if (Configuracoes.Calcula_IPI == 0)
                        ipiAliquota = 0.0m;
                    else if (Configuracoes.Calcula_IPI == 1)
                    {
                        // Mode 1 takes the rate from the current record of estoqueBindingSource,
                        // but only when VerificaCSTIPI accepts the item's cst_ipi.
                        if (VerificaCSTIPI(dr["cst_ipi"].ToString()))
                            ipiAliquota = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["percentual_ipi"]);
                        else
                            ipiAliquota = 0.0m;
                    }
                    else if (Configuracoes.Calcula_IPI == 2)
                    {
                        // Mode 2 scans dtCFOPIPI with the estado, regime, pessoa, CFOP, NCM and
                        // product criteria, without origin or contribuinte tests. The last
                        // matching row sets the rate when VerificaCSTIPI accepts cst_ipi; with no
                        // match the rate stays 0.
                        for (int i = 0; i < Configuracoes.DsConfig.dtCFOPIPI.Rows.Count; i++)
                        {
                            isEstado = true;
                            isRegime = true;
                            isPessoa = true;
                            isProduto = true;
                            isNCM = true;
                            isCFOP = true;

                            if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["estado"].ToString()))
                                isEstado = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["estado"].ToString();
                            else
                                isEstado = true;

                            if (Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["regime"].ToString().Substring(0, 1) != "0")
                            {
                                if (BuscaCFOP == "1")
                                    isRegime = Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["regime"].ToString().Substring(0, 1) == "1";
                                else
                                    isRegime = Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["regime"].ToString().Substring(0, 1) != "1";
                            }
                            else
                                isRegime = true;

                            if (Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["pessoa"].ToString().Substring(0, 1) != "0")
                                isPessoa = pes.ToString() == Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["pessoa"].ToString().Substring(0, 1);
                            else
                                isPessoa = true;

                            // Unlike the CST loop, an unrecognised tipo_cfop here leaves isCFOP
                            // true, so the rule's cfop is then ignored.
                            if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString()))
                            {
                                if (Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "1")
                                {
                                    if (Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString() != dr["CFO"].ToString().Trim()) isCFOP = false;
                                    else isCFOP = true;
                                }
                                else if (Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "0")
                                {
                                    if (Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString() != Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim()) isCFOP = false;
                                    else isCFOP = true;
                                }
                            }
                            else
                                isCFOP = true;

                            // Here the NCM pattern is applied even when dr has no NCM. An empty
                            // NCM fails starts-with, ends-with, equals and contains patterns that
                            // have a non-empty value, and passes "!" patterns.
                            nc_m = dr["ncm"].ToString();
                            refNCM = Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["ncm"].ToString();

                            if (refNCM.Contains("["))
                                isNCM = nc_m.StartsWith(refNCM.Replace("[", ""));
                            else if (refNCM.Contains("]"))
                                isNCM = nc_m.EndsWith(refNCM.Replace("]", ""));
                            else if (refNCM.Contains("="))
                                isNCM = nc_m.Equals(refNCM.Replace("=", ""));
                            else if (refNCM.Contains("#"))
                                isNCM = nc_m.Contains(refNCM.Replace("#", ""));
                            else if (refNCM.Contains("!"))
                                isNCM = !(nc_m.Equals(refNCM.Replace("!", "")));

                            string codigoItem = dr["codigo"].ToString();
                            string palavra = Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["produto"].ToString();

                            if (palavra.Contains("["))
                                isProduto = codigoItem.StartsWith(palavra.Replace("[", ""));
                            else if (palavra.Contains("]"))
                                isProduto = codigoItem.EndsWith(palavra.Replace("]", ""));
                            else if (palavra.Contains("="))
                                isProduto = codigoItem.Equals(palavra.Replace("=", ""));
                            else if (palavra.Contains("#"))
                                isProduto = codigoItem.Contains(palavra.Replace("#", ""));
                            else if (palavra.Contains("!"))
                                isProduto = !(codigoItem.Equals(palavra.Replace("!", "")));

                            if (isEstado && isRegime && isPessoa && isNCM && isProduto && isCFOP)
                            {
                                if (VerificaCSTIPI(dr["cst_ipi"].ToString()))
                                {
                                    // A rule valor of -1 keeps the rate already in
                                    // dr["ipi_percentual"]; any other value is used as the rate
                                    // itself.
                                    decimal va = Convert.ToDecimal(Configuracoes.DsConfig.dtCFOPIPI.Rows[i]["valor"]);
                                    if (va == -1)
                                        ipiAliquota = Convert.ToDecimal(dr["ipi_percentual"]);
                                    else
                                        ipiAliquota = va;
                                }
                            }
                        }
                    }

                    // IPI base: total, plus expenses when SomaDespIPI is set, minus discount when
                    // SubDescIPI is set. Example: total 1000.00, expenses 50.00, discount 20.00
                    // and both flags set give 1030.00, and at 10% the next line yields 103.00.
                    B_Ipi = Convert.ToDecimal(dr["total"]) + (Configuracoes.SomaDespIPI ? outrasDespesas : 0) - (Configuracoes.SubDescIPI ? Convert.ToDecimal(dr["desconto"]) : 0);

                    // MidpointRounding.AwayFromZero rounds 0.005 up to 0.01 rather than to the
                    // even digit, as do the ICMS and most substitution values below.
                    valorIPI = Math.Round((B_Ipi * (ipiAliquota / 100)), 2, MidpointRounding.AwayFromZero);
                }

                // Runs even when the IPI box is unchecked. A cst_ipi that VerificaCSTIPI rejects
                // zeroes rate and value, while the computed base is still stored.
                if (!VerificaCSTIPI(dr["cst_ipi"].ToString()))
                {
                    ipiAliquota = 0;
                    valorIPI = 0;
                }

                dr["base_ipi"] = B_Ipi;
                dr["ipi_percentual"] = ipiAliquota;
                dr["valor_ipi"] = valorIPI;

                // The rounded IPI value is added to the double total_ipi_cabeca; this method only
                // adds to it and never resets it.
                total_ipi_cabeca += Math.Round(Convert.ToDouble(valorIPI), 2, MidpointRounding.AwayFromZero);

                // Reads the value just written to dr["valor_ipi"]. It joins the ICMS base only
                // when AdicionarBaseICMSIPI is set.
                decimal Ipi_base = Configuracoes.AdicionarBaseICMSIPI ? Convert.ToDecimal(dr["valor_ipi"]) : 0;

                decimal B_Icms = 0;
                decimal baseICMS = 0;
                decimal valorICMS = 0;
                decimal redBaseICMS = 0;
                decimal valor_nota_fiscal = 0;
                decimal redBaseSubst = 0;
                decimal redBaseIva = 0;
                decimal fatorBaseICMS = 0;


                // As with IPI, a checked ICMS box upgrades a configured 0 to mode 2 on the shared
                // Configuracoes.
                if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked && Configuracoes.Calcula_ICMS == 0)
                {
                    Configuracoes.Calcula_ICMS = 2;
                }

                if (Ge_79_00.frmGe_79_00.checkBox_calculaIcms.Checked)
                {
                    // All of the ICMS work depends on ChecagemBase accepting the
                    // situacao_tributaria for regime Tipo_regime - 1. Otherwise rate and reduction
                    // are zero and no base is computed.
                    if (ChecagemBase((Configuracoes.Tipo_regime - 1).ToString(), dr["situacao_tributaria"].ToString(), "ICMS"))
                    {
                        if (Configuracoes.Calcula_ICMS == 0)
                        {
                            B_Icms = 0;
                            valorICMS = 0;
                        }
                        else if (Configuracoes.Calcula_ICMS == 1)
                        {
                            // Mode 1 takes both the base reduction percentage (r_b_icms) and the
                            // rate (icmsv) from the current estoqueBindingSource record.
                            redBaseICMS = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            B_Icms = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                        }
                        else if (Configuracoes.Calcula_ICMS == 2)
                        {
                            // Mode 2 keeps the stock reduction but takes the rate from the
                            // client's icms column. Mode 3 and unknown modes set nothing, so no
                            // ICMS results.
                            redBaseICMS = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                            B_Icms = Convert.ToDecimal(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                        }
                        else if (Configuracoes.Calcula_ICMS == 4)
                        {
                            // Mode 4 scans dtICMSporCFO with all eight criteria; product patterns
                            // come from cod_produto and the origin from origem. The last matching
                            // row sets reduction, rate and base factor.
                            for (int i = 0; i < Configuracoes.DsConfig.dtICMSporCFO.Rows.Count; i++)
                            {
                                isEstado = true;
                                isRegime = true;
                                isPessoa = true;
                                isNCM = true;
                                isProduto = true;
                                isCFOP = true;
                                isContribuinte = true;
                                isOrigem = true;
                                // If reading contribuinteICMS throws, for example because the
                                // table has no such column, the error is swallowed and the row
                                // counts as matching on this criterion.
                                try
                                {
                                    if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["contribuinteICMS"].ToString()))
                                    {
                                        string c = Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["contribuinteICMS"].ToString().Substring(0, 1);

                                        if (c == "9") c = "0";

                                        if (c == Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["contribuinte"].ToString())
                                            isContribuinte = true;
                                        else
                                            isContribuinte = false;
                                    }

                                }
                                catch
                                {

                                }

                                if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["estado"].ToString()))
                                    isEstado = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["estado"].ToString();
                                else
                                    isEstado = true;

                                if (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["regime"].ToString().Substring(0, 1) != "0")
                                {
                                    if (BuscaCFOP == "1")
                                        isRegime = Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["regime"].ToString().Substring(0, 1) == "1";
                                    else
                                        isRegime = Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["regime"].ToString().Substring(0, 1) != "1";
                                }
                                else
                                    isRegime = true;

                                if (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["pessoa"].ToString().Substring(0, 1) != "0")
                                    isPessoa = pes.ToString() == Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["pessoa"].ToString().Substring(0, 1);
                                else
                                    isPessoa = true;

                                if (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["origem"].ToString().Substring(0, 1) != "0")
                                {
                                    // Origin compares dr["nacional"] as lower-case text with
                                    // "true" or "false". No parse is done, so any other text never
                                    // matches a non-zero rule origin.
                                    isOrigem = dr["nacional"].ToString().ToLower() == (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["origem"].ToString().Substring(0, 1) == "1" ? "true" : "false");
                                }
                                else
                                    isOrigem = true;

                                if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString()))
                                {
                                    if (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "1")
                                    {
                                        if (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString() != dr["CFO"].ToString().Trim()) isCFOP = false;
                                        else isCFOP = true;
                                    }
                                    else if (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "0")
                                    {
                                        if (Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString() != Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim()) isCFOP = false;
                                        else isCFOP = true;
                                    }
                                }
                                else
                                    isCFOP = true;

                                nc_m = dr["ncm"].ToString();
                                refNCM = Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["ncm"].ToString();

                                if (refNCM.Contains("["))
                                    isNCM = nc_m.StartsWith(refNCM.Replace("[", ""));
                                else if (refNCM.Contains("]"))
                                    isNCM = nc_m.EndsWith(refNCM.Replace("]", ""));
                                else if (refNCM.Contains("="))
                                    isNCM = nc_m.Equals(refNCM.Replace("=", ""));
                                else if (refNCM.Contains("#"))
                                    isNCM = nc_m.Contains(refNCM.Replace("#", ""));
                                else if (refNCM.Contains("!"))
                                    isNCM = !(nc_m.Equals(refNCM.Replace("!", "")));

                                string codigoItem = dr["codigo"].ToString();
                                string palavra = Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["cod_produto"].ToString();

                                if (palavra.Contains("["))
                                    isProduto = codigoItem.StartsWith(palavra.Replace("[", ""));
                                else if (palavra.Contains("]"))
                                    isProduto = codigoItem.EndsWith(palavra.Replace("]", ""));
                                else if (palavra.Contains("="))
                                    isProduto = codigoItem.Equals(palavra.Replace("=", ""));
                                else if (palavra.Contains("#"))
                                    isProduto = codigoItem.Contains(palavra.Replace("#", ""));
                                else if (palavra.Contains("!"))
                                    isProduto = !(codigoItem.Equals(palavra.Replace("!", "")));

                                if (isEstado && isRegime && isPessoa && isOrigem && isNCM && isProduto && isContribuinte && isCFOP)
                                {
                                    decimal red = Convert.ToDecimal(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["reducao"]);
                                    decimal v = Convert.ToDecimal(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["valor"]);

                                    // A reduction of -1 takes r_b_icms from the current stock
                                    // record. A rate of -1 takes icmsv from that record, and -2
                                    // takes the client's icms. Other values are used as given.
                                    if (red == -1)
                                        redBaseICMS = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);
                                    else
                                        redBaseICMS = Convert.ToDecimal(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["reducao"]);

                                    if (v == -1)
                                        B_Icms = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["icmsv"]);
                                    else if (v == -2)
                                        B_Icms = Convert.ToDecimal(Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["icms"]);
                                    else
                                        B_Icms = Convert.ToDecimal(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["valor"]);

                                    // persobred becomes a multiplier on the finished base, for
                                    // example 80 gives 0.80. A matching row with 0 turns it off,
                                    // and it stays 0 when no row matches.
                                    fatorBaseICMS = Convert.ToDecimal(Configuracoes.DsConfig.dtICMSporCFO.Rows[i]["persobred"]) / 100;
                                }
                            }
                        }

                        // The DefinirICMSPessoaFisica override replaces the rate from any mode. It
                        // applies only when cgc_cic's trimmed text is exactly 11 characters long,
                        // unlike pes, which counts digits only.
                        if (Configuracoes.DefinirICMSPessoaFisica)
                        {
                            if (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["cgc_cic"].ToString().Trim().Length == 11)
                                B_Icms = Convert.ToDecimal(Configuracoes.PercICMSPessoaFisica);
                        }
                    }
                    else
                    {
                        redBaseICMS = 0;
                        B_Icms = 0;
                    }

                    // valor_nota_fiscal is the reduction amount, taken from totalProduto alone.
                    // Example: a total of 1000.00 with reduction 33.33 gives 333.30.
                    valor_nota_fiscal = Math.Round((totalProduto * (redBaseICMS / 100)), 2, MidpointRounding.AwayFromZero);

                    // The base is built only for a positive rate, so a rule with a reduction but a
                    // zero rate still stores a base of 0.
                    if (B_Icms > 0)
                    {
                        // Continuing the example with no IPI, expenses or discount: 1000.00 -
                        // 333.30 = 666.70.
                        baseICMS = Math.Round(totalProduto - valor_nota_fiscal + Ipi_base + (Configuracoes.SomaDespICMS ? outrasDespesas : 0) - (Configuracoes.SubDescICMS ? Convert.ToDecimal(dr["desconto"]) : 0), 2, MidpointRounding.AwayFromZero);

                        // The factor is applied after rounding and the product is not rounded
                        // again. For example 666.70 × 0.80 = 533.36, but other values can carry
                        // more decimals.
                        if (fatorBaseICMS > 0)
                            baseICMS *= fatorBaseICMS;

                        // At 18%, the base 666.70 gives 120.006, which rounds to 120.01.
                        valorICMS = Math.Round((baseICMS * (B_Icms / 100)), 2, MidpointRounding.AwayFromZero);
                    }
                }

                // For a situacao_tributaria ending in 60, the reduction and base columns get 0 and
                // the header totals receive nothing. The rate and any computed ICMS value are
                // still written to the row.
                if (dr["situacao_tributaria"].ToString().EndsWith("60"))
                {
                    dr["r_b_icms_per"] = 0;
                    dr["r_b_icms_valor"] = 0;
                    dr["icms_percentual"] = B_Icms;
                    dr["v_icms"] = valorICMS;

                    B_Icms_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(B_Icms_cabeca) + 0, 2, MidpointRounding.AwayFromZero));
                    V_Icms_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(V_Icms_cabeca) + 0, 2, MidpointRounding.AwayFromZero));
                }
                else
                {
                    dr["r_b_icms_per"] = redBaseICMS;
                    dr["r_b_icms_valor"] = baseICMS;
                    dr["icms_percentual"] = B_Icms;
                    dr["v_icms"] = valorICMS;
                    // The header totals are double fields; each addition goes through decimal and
                    // is rounded to two places.
                    B_Icms_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(B_Icms_cabeca) + baseICMS, 2, MidpointRounding.AwayFromZero));
                    V_Icms_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(V_Icms_cabeca) + valorICMS, 2, MidpointRounding.AwayFromZero));
                }

                decimal B_Substituicao = 0;
                decimal valorSubstituicao = 0;
                decimal perBaseUF = 0;
                decimal perBaseUF2 = 0;
                decimal percSubstU = 0;
                decimal iva = 0;
                decimal valorSubstituicao2 = 0;
                decimal repassePer = 0;
                // podeComparar turns false only when dtCFOPSubst has rows and none of them lists
                // the item's cfo. An empty dtCFOPSubst lets every CFOP through.
                bool podeComparar = true;

                // Substitution runs only for a non-zero Calcula_substituicao and a
                // situacao_tributaria that ChecagemBase accepts under "IVA". Otherwise iva stays 0
                // and the columns below receive zeros.
                if (Configuracoes.Calcula_substituicao != 0)
                {
                    if (ChecagemBase((Configuracoes.Tipo_regime - 1).ToString(), dr["situacao_tributaria"].ToString(), "IVA"))
                    {
                        if (Configuracoes.DsConfig.dtCFOPSubst.Rows.Count > 0)
                        {
                            // The filter is built from dr["cfo"] as text inside quotes. Only
                            // whether any row exists is used, not the row itself.
                            var s = Configuracoes.DsConfig.dtCFOPSubst.Select("cfop = '" + dr["cfo"] + "'");
                            if (s.Length == 0)
                                podeComparar = false;
                        }

                        if (podeComparar)
                        {
                            if (Configuracoes.Calcula_substituicao == 0)
                            {
                                B_Substituicao = 0;
                                valorSubstituicao = 0;
                                valorSubstituicao2 = 0;
                                percSubstU = 0;
                                iva = 0;
                                repassePer = 0;
                                redBaseSubst = 0;
                                redBaseIva = 0;
                            }
                            else if (Configuracoes.Calcula_substituicao == 1)
                            {
                                // Mode 1: the substituted rate comes from the own ICMS rate
                                // B_Icms, and the MVA comes from the current stock record's iva,
                                // with no base reduction.
                                redBaseSubst = 0;
                                percSubstU = Convert.ToDecimal(B_Icms);
                                redBaseIva = Convert.ToDecimal(B_Icms);
                                iva = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["iva"]);
                            }
                            else if (Configuracoes.Calcula_substituicao == 2)
                            {
                                // Mode 2 scans dtSubstituicao with estado, regime, pessoa,
                                // cliente, NCM, product, CFOP and contribuinte criteria. The last
                                // matching row sets all six values. With no match, iva stays 0
                                // unless the CNAE step below sets it.
                                redBaseIva = B_Icms;

                                for (int i = 0; i < Configuracoes.DsConfig.dtSubstituicao.Rows.Count; i++)
                                {
                                    isEstado = true;
                                    isRegime = true;
                                    isPessoa = true;
                                    isNCM = true;
                                    isProduto = true;
                                    isCliente = true;
                                    isCFOP = true;
                                    isContribuinte = true;

                                    try
                                    {
                                        if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["contribuinteICMS"].ToString()))
                                        {
                                            string c = Configuracoes.DsConfig.dtSubstituicao.Rows[i]["contribuinteICMS"].ToString().Substring(0, 1);

                                            if (c == "9") c = "0";

                                            if (c == Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["contribuinte"].ToString())
                                                isContribuinte = true;
                                            else
                                                isContribuinte = false;
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["estado"].ToString()))
                                        isEstado = Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == Configuracoes.DsConfig.dtSubstituicao.Rows[i]["estado"].ToString();
                                    else
                                        isEstado = true;

                                    if (Configuracoes.DsConfig.dtSubstituicao.Rows[i]["regime"].ToString().Substring(0, 1) != "0")
                                    {
                                        if (BuscaCFOP == "1")
                                            isRegime = Configuracoes.DsConfig.dtSubstituicao.Rows[i]["regime"].ToString().Substring(0, 1) == "1";
                                        else
                                            isRegime = Configuracoes.DsConfig.dtSubstituicao.Rows[i]["regime"].ToString().Substring(0, 1) != "1";
                                    }
                                    else
                                        isRegime = true;

                                    if (Configuracoes.DsConfig.dtSubstituicao.Rows[i]["pessoa"].ToString().Substring(0, 1) != "0")
                                        isPessoa = pes.ToString() == (Configuracoes.DsConfig.dtSubstituicao.Rows[i]["pessoa"].ToString().Substring(0, 1));
                                    else
                                        isPessoa = true;

                                    if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["cliente"].ToString()))
                                    {
                                        // The rule's cliente is split on '-', and only the part
                                        // before the first dash is compared with the client's
                                        // empresa_id; for example "120-abc" matches empresa_id
                                        // 120.
                                        string[] vals = Configuracoes.DsConfig.dtSubstituicao.Rows[i]["cliente"].ToString().Split('-');
                                        isCliente = (Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["empresa_id"].ToString() == vals[0]);
                                    }
                                    else
                                        isCliente = true;

                                    nc_m = dr["ncm"].ToString();
                                    refNCM = Configuracoes.DsConfig.dtSubstituicao.Rows[i]["ncm"].ToString();

                                    if (refNCM.Contains("["))
                                        isNCM = nc_m.StartsWith(refNCM.Replace("[", ""));
                                    else if (refNCM.Contains("]"))
                                        isNCM = nc_m.EndsWith(refNCM.Replace("]", ""));
                                    else if (refNCM.Contains("="))
                                        isNCM = nc_m.Equals(refNCM.Replace("=", ""));
                                    else if (refNCM.Contains("#"))
                                        isNCM = nc_m.Contains(refNCM.Replace("#", ""));
                                    else if (refNCM.Contains("!"))
                                        isNCM = !(nc_m.Equals(refNCM.Replace("!", "")));

                                    string codigoItem = dr["codigo"].ToString();
                                    string palavra = Configuracoes.DsConfig.dtSubstituicao.Rows[i]["produto"].ToString();

                                    if (palavra.Contains("["))
                                        isProduto = codigoItem.StartsWith(palavra.Replace("[", ""));
                                    else if (palavra.Contains("]"))
                                        isProduto = codigoItem.EndsWith(palavra.Replace("]", ""));
                                    else if (palavra.Contains("="))
                                        isProduto = codigoItem.Equals(palavra.Replace("=", ""));
                                    else if (palavra.Contains("#"))
                                        isProduto = codigoItem.Contains(palavra.Replace("#", ""));
                                    else if (palavra.Contains("!"))
                                        isProduto = !(codigoItem.Equals(palavra.Replace("!", "")));

                                    if (!string.IsNullOrEmpty(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["cfop"].ToString()))
                                    {
                                        if (Configuracoes.DsConfig.dtSubstituicao.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "1")
                                        {
                                            if (Configuracoes.DsConfig.dtSubstituicao.Rows[i]["cfop"].ToString() != dr["CFO"].ToString().Trim()) isCFOP = false;
                                            else isCFOP = true;
                                        }
                                        else if (Configuracoes.DsConfig.dtSubstituicao.Rows[i]["tipo_cfop"].ToString().Substring(0, 1) == "0")
                                        {
                                            if (Configuracoes.DsConfig.dtSubstituicao.Rows[i]["cfop"].ToString() != Ge_79_00.frmGe_79_00.masked_cfo.Text.Trim()) isCFOP = false;
                                            else isCFOP = true;
                                        }
                                    }
                                    else
                                        isCFOP = true;

                                    if (isEstado && isRegime && isPessoa && isNCM && isProduto && isCliente && isCFOP && isContribuinte)
                                    {
                                        redBaseSubst = Convert.ToDecimal(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["reducao"]);
                                        perBaseUF2 = Convert.ToDecimal(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["red_base_icms_venda"]);
                                        perBaseUF = Convert.ToDecimal(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["red_sob_base"]);
                                        // B_Icms is overwritten with the sale rate here: -1 takes
                                        // dr["icms_produto"] and -2 takes
                                        // dr["aliquota_interestadual"]. The ICMS columns were
                                        // already written above, so this new rate only feeds
                                        // repassePer when Calcula_ICMS is 0.
                                        B_Icms = Convert.ToDecimal(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["icms_venda"]);
                                        percSubstU = Convert.ToDecimal(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["perc_subst"]);
                                        iva = Convert.ToDecimal(Configuracoes.DsConfig.dtSubstituicao.Rows[i]["MVA"]);

                                        // A perBaseUF2 of -1 takes the reduction r_b_icms from the
                                        // current stock record.
                                        if (perBaseUF2 == -1)
                                            perBaseUF2 = Convert.ToDecimal(((DataRowView)Ge_79_00.frmGe_79_00.estoqueBindingSource.Current)["r_b_icms"]);

                                        if (B_Icms == -1)
                                            B_Icms = Convert.ToDecimal(dr["icms_produto"]);
                                        else if (B_Icms == -2)
                                            B_Icms = Convert.ToDecimal(dr["aliquota_interestadual"]);
                                    }
                                }
                            }

                            // For a client in MT with UtilizarCNAE_MT on and an IEcliente row, the
                            // value returned by Retorna_Cnae for the digits of cnae_fiscal
                            // replaces whatever MVA mode 1 or 2 produced.
                            if (Configuracoes.UtilizarCNAE_MT && Ge_79_00.frmGe_79_00.ClienteEnderecotelefone.Rows[0]["uf"].ToString() == "MT" && Ge_79_00.frmGe_79_00.IEcliente.Rows.Count > 0)
                            {
                                Mestre.classes.busca_aliquota_cnae cnae = new Mestre.classes.busca_aliquota_cnae();
                                iva = Convert.ToDecimal(cnae.Retorna_Cnae(padrao.utilitarios.RetornaNumeros(Ge_79_00.frmGe_79_00.IEcliente.Rows[0]["cnae_fiscal"].ToString())));
                            }
                        }
                        else
                        {
                            B_Substituicao = 0;
                            valorSubstituicao = 0;
                            valorSubstituicao2 = 0;
                            percSubstU = 0;
                            iva = 0;
                            repassePer = 0;
                            redBaseSubst = 0;
                            redBaseIva = 0;
                        }
                    }

                    // Substitution is computed only for a positive MVA; a zero or negative iva
                    // zeroes the results.
                    if (iva > 0)
                    {

                        // repassePer is the own ICMS deducted from the substituted tax. With
                        // Calcula_ICMS 0 it is recomputed here from the sale rate B_Icms;
                        // otherwise it is the valorICMS found above.
                        if (Configuracoes.Calcula_ICMS == 0)
                        {
                            decimal bSubs = Convert.ToDecimal(dr["total"]) + (Configuracoes.AdicionarBaseICMSIPI ? valorIPI : 0) + (Configuracoes.SomaDespICMS ? outrasDespesas : 0) - (Configuracoes.SubDescICMS ? Convert.ToDecimal(dr["desconto"]) : 0);

                            // perBaseUF2 removes that percentage from the base, so 20 keeps 80%,
                            // while perBaseUF keeps that percentage, so 20 keeps 20%. perBaseUF2
                            // wins when both are positive. The last branch leaves bSubs unchanged
                            // when perBaseUF2 is 0.
                            if (perBaseUF2 > 0)
                            {
                                bSubs = bSubs - (bSubs * (perBaseUF2 / 100));
                            }
                            else if (perBaseUF > 0)
                                bSubs *= (perBaseUF / 100);
                            else
                                bSubs = bSubs - (bSubs * (perBaseUF2 / 100));

                            // Math.Round without a MidpointRounding argument rounds halves to the
                            // even digit, for example 12.345 becomes 12.34, unlike the
                            // away-from-zero rounding used elsewhere.
                            repassePer = Math.Round(bSubs * (B_Icms / 100), 2);
                        }
                        else
                            repassePer = valorICMS;

                        // The substitution base always includes valorIPI, whatever
                        // AdicionarBaseICMSIPI says. Expenses are added and the discount
                        // subtracted according to the Subst flags.
                        decimal repasse = (Convert.ToDecimal(dr["total"]) + valorIPI + (Configuracoes.SomaDespSubst ? outrasDespesas : 0) - (Configuracoes.SubDescSubst ? Convert.ToDecimal(dr["desconto"]) : 0));

                        // Example: repasse 1000.00 and iva 40 give 1400.00.
                        valorSubstituicao2 = Math.Round(repasse + (repasse * (iva / 100)), 2, MidpointRounding.AwayFromZero);
                        // B_Substituicao holds the reduction amount, not the base: a reduction of
                        // 10 gives 140.00, leaving a base of 1260.00.
                        B_Substituicao = Math.Round(valorSubstituicao2 * (redBaseSubst / 100), 2, MidpointRounding.AwayFromZero);
                        valorSubstituicao2 -= B_Substituicao;
                        // At percSubstU 18 the gross tax is 226.80, and subtracting a repassePer
                        // of 180.00 leaves 46.80. A repassePer larger than the gross tax gives a
                        // negative value, which is stored as is.
                        valorSubstituicao = Math.Round((valorSubstituicao2 * (percSubstU / 100)) - repassePer, 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        repassePer = 0;
                        valorSubstituicao2 = 0;
                        B_Substituicao = 0;
                        valorSubstituicao2 = 0;
                        valorSubstituicao = 0;
                    }
                }

                // As with own ICMS, a situacao_tributaria ending in 60 adds nothing to the
                // substitution header totals, though the row columns below still receive the
                // values.
                if (dr["situacao_tributaria"].ToString().EndsWith("60"))
                {
                    B_Icms_s_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(B_Icms_s_cabeca) + 0, 2, MidpointRounding.AwayFromZero));
                    V_Icms_s_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(V_Icms_s_cabeca) + 0, 2, MidpointRounding.AwayFromZero));
                }
                else
                {
                    B_Icms_s_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(B_Icms_s_cabeca) + valorSubstituicao2, 2, MidpointRounding.AwayFromZero));
                    V_Icms_s_cabeca = Convert.ToDouble(Math.Round(Convert.ToDecimal(V_Icms_s_cabeca) + valorSubstituicao, 2, MidpointRounding.AwayFromZero));
                }

                // These four columns are written on every pass through this block, so earlier
                // values in them never survive. r_b_icms_s_per receives the MVA percentage.
                dr["r_b_icms_s_per"] = iva;
                dr["r_b_icms_s_valor"] = valorSubstituicao2;
                dr["valor_icms_st"] = valorSubstituicao;
                dr["perc_icms_st"] = percSubstU;
            }

            // These fields take the PIS and COFINS base options from Configuracoes on every call.
            // The PIS and COFINS amounts are not computed from them in this method.
            soma_despesas_bases_PIS = Configuracoes.SomaDespPIS;

            soma_despesas_bases_COFINS = Configuracoes.SomaDespCOFINS;

            subDescontoPIS = Configuracoes.SubDescPIS;

            subDescontoCofins = Configuracoes.SubDescCOFINS;

            subICMSBasePIS = Configuracoes.subICMSBasePIS;

            subICMSBaseCOFINS = Configuracoes.subICMSBaseCOFINS;

            // The configured CalculaPIS and CalculaCOFINS values are overridden right away by the
            // checkbox states, so the boxes decide calcula_vpis and calcula_vcofins.
            calcula_vpis = Configuracoes.CalculaPIS == 1;

            calcula_vcofins = Configuracoes.CalculaCOFINS == 1;

            if (!Ge_79_00.frmGe_79_00.ckCalculaPis.Checked)
                calcula_vpis = false;
            else
                calcula_vpis = true;

            if (!Ge_79_00.frmGe_79_00.ckCalculaCofins.Checked)
                calcula_vcofins = false;
            else
                calcula_vcofins = true;

            // The credit is handled only when Possui_permissao is 0 and situacao_tributaria is
            // exactly 101, 201 or 900. Otherwise pCredSN and vCredICMSSN keep their values.
            if (Configuracoes.Possui_permissao == 0)
            {
                List<string> cst = new List<string>();
                cst.AddRange(new string[] { "101", "201", "900" });

                if (cst.Contains(dr["situacao_tributaria"].ToString()))
                {
                    // Only the first dtCFOPPerm row with the item's CFOP is used. When no row
                    // matches, both credit columns are set to 0.
                    var r2 = Configuracoes.DsConfig.dtCFOPPerm.Select("CFOP = '" + dr["cfo"].ToString() + "'");

                    if (r2.Length != 0)
                    {
                        // A positive percentual gives the credit directly: 2.5 on a total of
                        // 500.00 gives 12.50, unrounded.
                        if (Convert.ToDouble(r2[0]["percentual"]) > 0)
                        {
                            dr["pCredSN"] = r2[0]["percentual"];
                            dr["vCredICMSSN"] = (Convert.ToDecimal(dr["total"]) * (Convert.ToDecimal(r2[0]["percentual"]) / 100));
                        }
                        else
                        {
                            // Otherwise the percentage in masked_percentualICMS is used. It is
                            // stored as text in pCredSN and parsed with Convert.ToDecimal, which
                            // throws if the text is not a number in the current culture.
                            dr["pCredSN"] = Ge_79_00.frmGe_79_00.masked_percentualICMS.Text;
                            dr["vCredICMSSN"] = (Convert.ToDecimal(dr["total"]) * (Convert.ToDecimal(Ge_79_00.frmGe_79_00.masked_percentualICMS.Text) / 100));
                        }
                    }
                    else
                    {
                        dr["pCredSN"] = 0;
                        dr["vCredICMSSN"] = 0;
                    }
                }
            }
        }
    }
}
