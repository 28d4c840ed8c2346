/*
 * Builds the note-configuration settings as an XML text from the form's controls and the tables in
 * dsConfig, and returns that text. One writer emits a root "configuracoes" element with one child
 * section per area: parameters, credit permission, IPI, ICMS, ISSQN, substitution, messages,
 * financial, CST restrictions, authorized CNPJs, sums, formulas, blocked CFOPs, default options,
 * SAT, PIS and COFINS. Radio-button groups become numeric code strings, check boxes become "True"
 * or "False", and some combo boxes are written as their selected index. Grid tables are flattened
 * into single strings, with a row's fields joined by "@" and rows joined by "|". Before a section
 * reads a grid's table, the grid is told to end its edit, so a cell still being typed is included.
 */
using Mestre;
using Mestre.Properties;
using Meus_Controles;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using Npgsql;
using CrystalDecisions.Shared;
using Ionic.Zip;

using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.Windows.Forms;
using System.Security.Cryptography;
using financeiro;
using dataset;
using financeiro2;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Xml.Serialization;

namespace nota
{
    public partial class Nt_03_00 : Form_pai2
    {

        /// <summary>
        /// Returns the whole configuration as one XML string. The sections are written in a fixed
        /// order, and within each grid section the field order of every row is fixed. If versaoXML
        /// can't be converted to an integer, Convert.ToInt32 throws and no text is returned.
        /// </summary>
        public string CriarXML()
        {
            // x collects the text returned at the end. Because an XmlTextWriter over a
            // StringWriter takes its encoding from it, the declaration written below names UTF-16,
            // not UTF-8.
            StringWriter x = new StringWriter();
            System.Xml.XmlTextWriter xtw;

            // The folder "nota_eletronica/config" under the application's base directory is
            // created when absent. Directory.CreateDirectory also creates any missing intermediate
            // folder.
            string PathXML = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "nota_eletronica", "config");
            if (!System.IO.Directory.Exists(PathXML))
                System.IO.Directory.CreateDirectory(PathXML);
            // The file name is the CNPJ setting, a dash, versaoXML, then the current day, month,
            // four-digit year, hour, minute and second as digits. For example, version "4" gives
            // "<cnpj>-4" followed by fourteen digits. FileMode.Create replaces a file of the same
            // name.
            FileStream fs = new FileStream(Path.Combine(PathXML, Settings.Default.SettingCnpj + "-" + versaoXML + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml"), FileMode.Create);
            System.Xml.XmlTextWriter xtwd = new System.Xml.XmlTextWriter(fs, System.Text.Encoding.UTF8);

            MemoryStream cStream = new MemoryStream();
            // The default formatting of XmlTextWriter adds no indentation or line breaks, so the
            // whole document comes out on one line.
            xtw = new XmlTextWriter(x);
            // The file writer is closed and its reference replaced here by the string writer, so
            // everything below is written only to x. The file created above receives no content.
            xtwd.Close();
            xtwd = xtw;
            // Writes the XML declaration. It must come before the root element is started.
            xtw.WriteStartDocument();
            xtw.WriteStartElement("configuracoes");

            // Each regime radio maps to a code from "1" to "3". If none of the three is checked,
            // regimeTribut is written as an empty element.
            string regime = "";
            if (rbSimples.Checked)
                regime = "1";
            else if (rbSimples2.Checked)
                regime = "2";
            else if (rbLucroReal.Checked)
                regime = "3";

            xtw.WriteStartElement("parametros");
            // The stored version is one more than the current versaoXML. For example, "7" is
            // written as "8".
            xtw.WriteElementString("versao", (Convert.ToInt32(versaoXML) + 1).ToString());
            xtw.WriteElementString("regimeTribut", regime);

            xtw.WriteElementString("serieNFe", txtSerie.Text);
            xtw.WriteElementString("serieNFCe", txtSerieNFCe.Text);
            xtw.WriteElementString("cfop", txtCFOP.Text.Trim());
            // SelectedIndex is -1 when nothing is selected, so "-1" is written in that case. The
            // same holds for every other SelectedIndex value in this method.
            xtw.WriteElementString("orientacao", cbOrientacao.SelectedIndex.ToString());
            // bool.ToString gives "True" or "False", and that is the form every check box takes in
            // this document.
            xtw.WriteElementString("transmiteMonit", ckMonitoracao.Checked.ToString());
            xtw.WriteElementString("geraFinanceiro", ckGerarFinanceiro.Checked.ToString());
            xtw.WriteElementString("imprimeVenc", ckImprimirVencimentos.Checked.ToString());
            xtw.WriteElementString("enviarPDF", ckEnviarXMLPDF.Checked.ToString());
            xtw.WriteElementString("DesabEspCFOP", ckDesabilitarEspCFOP.Checked.ToString());
            xtw.WriteElementString("tipoNotaPadrao", cbTipoNotaPadrao.SelectedIndex.ToString());
            xtw.WriteElementString("imprimeDtSaida", ckImprimirDataSaida.Checked.ToString());
            xtw.WriteElementString("xmlEnderecoRetirada", ckEndRetirada.Checked.ToString());
            xtw.WriteElementString("xmlEnderecoEntrega", ckEndEntrega.Checked.ToString());
            xtw.WriteElementString("endPadrao", cbEnderecoPadrao.SelectedIndex.ToString());
            xtw.WriteElementString("emailContador", txtEmailContador.Text.Trim());
            xtw.WriteElementString("cscNFCe", txtCSC.Text.Trim());
            xtw.WriteElementString("endDadosAdic", ckImprimirEndDadosAdic.Checked.ToString());

            xtw.WriteEndElement();

            xtw.WriteStartElement("permissaoCredito");
            // "0" is written when rbSimPerm is checked, and "1" otherwise.
            xtw.WriteElementString("destacaMsg", rbSimPerm.Checked ? "0" : "1");
            xtw.WriteElementString("aliqICMS", txtAliquotaICMS.Text.Trim());
            List<string> cfops = new List<string>();
            // Rows with an empty cfop are skipped, and a DBNull cell also reads as empty. Each
            // kept row becomes "cfop;percentual", and rows are joined with "|". For example, two
            // rows give "5102;1.25|6102;2".
            for (int i = 0; i < dsConfig.dtCFOPPerm.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(dsConfig.dtCFOPPerm.Rows[i]["cfop"].ToString()))
                {
                    cfops.Add(dsConfig.dtCFOPPerm.Rows[i]["cfop"].ToString() + ";" + dsConfig.dtCFOPPerm.Rows[i]["percentual"].ToString());
                }
            }

            xtw.WriteElementString("cfopsPerm", String.Join("|", cfops));

            xtw.WriteEndElement();

            List<string> IPI = new List<string>();
            List<string> lstIPI = new List<string>();
            // opcIPI starts at "0", so when no IPI radio is checked the value is the same as "not
            // calculated".
            string opcIPI = "0";
            /*************************************************************************IPI*/
            xtw.WriteStartElement("ipi");

            if (rbNCalcIPI.Checked)
                opcIPI = "0";
            else if (rbCalcProd.Checked)
                opcIPI = "1";
            else if (rbIPIPers.Checked)
                opcIPI = "2";

            xtw.WriteElementString("opcIpi", opcIPI);

            // Each row gives nine fields in this order: cfop, ncm, estado, valor, regime, pessoa,
            // produto, item and tipo_cfop. No row is skipped here. Empty cells keep their position
            // as nothing between two "@", for example "5101@@SP@...".
            for (int i = 0; i < dsConfig.dtCFOPIPI.Rows.Count; i++)
            {
                IPI = new List<string>();
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["cfop"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["ncm"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["estado"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["valor"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["regime"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["pessoa"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["produto"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["item"].ToString());
                IPI.Add(dsConfig.dtCFOPIPI.Rows[i]["tipo_cfop"].ToString());
                lstIPI.Add(String.Join("@", IPI));
            }
            if (lstIPI.Count > 0)
                xtw.WriteElementString("cfopIpi", String.Join("|", lstIPI));
            else
                xtw.WriteElementString("cfopIpi", "");

            // lstIPI is reused for the next table. Without clearing it, cfopPermIpi would begin
            // with every cfopIpi row.
            lstIPI.Clear(); IPI.Clear();

            // Each row has a single field, so "@" never appears and the result is just the CFOPs
            // joined with "|".
            for (int i = 0; i < dsConfig.dtCFOPPermIPI.Rows.Count; i++)
            {
                IPI = new List<string>();
                IPI.Add(dsConfig.dtCFOPPermIPI.Rows[i]["cfop"].ToString());
                lstIPI.Add(String.Join("@", IPI));
            }

            if (lstIPI.Count > 0)
                xtw.WriteElementString("cfopPermIpi", String.Join("|", lstIPI));
            else
                xtw.WriteElementString("cfopPermIpi", "");

            xtw.WriteElementString("somaIPIDesp", ckSomaDespBaseIPI.Checked.ToString());
            xtw.WriteElementString("subIPIDESC", ckSubDescBaseIPI.Checked.ToString());

            xtw.WriteEndElement();
            /*************************************************************************ICMS*/
            gridCFOPICMS.EndEdit();
            gridICMSporCFO.EndEdit();

            xtw.WriteStartElement("icms");

            List<string> ICMS = new List<string>();
            List<string> lstICMS = new List<string>();
            List<string> lstICMSCFOP = new List<string>();
            // opcICMS stays empty when none of the five ICMS radios is checked. Otherwise it is a
            // code from "0" to "4".
            string opcICMS = "";

            if (rbICMSNCalc.Checked)
                opcICMS = "0";
            else if (rbICMSCalcProd.Checked)
                opcICMS = "1";
            else if (rbICMSTabInt.Checked)
                opcICMS = "2";
            else if (rbICMSCalcCFO.Checked)
                opcICMS = "3";
            else if (rbICMSPers.Checked)
                opcICMS = "4";

            xtw.WriteElementString("opcICMS", opcICMS);
            xtw.WriteElementString("icmsPessoaFisica", ckICMSPessoaFisica.Checked.ToString());
            xtw.WriteElementString("percICMSPessoaFisica", txtPercICMSPF.Text.Trim());
            xtw.WriteElementString("somaICMSIPI", ckICMSIPI.Checked.ToString());
            xtw.WriteElementString("somaICMSDesp", ckSomaDespBaseICMS.Checked.ToString());
            xtw.WriteElementString("subICMSDESC", ckSubDescBaseICMS.Checked.ToString());

            List<string> cfop = new List<string>();
            // Every row is taken, empty cells included, unlike the credit-permission CFOPs above,
            // where empty rows are dropped.
            for (int i = 0; i < dsConfig.dtCFOPICMS.Rows.Count; i++)
            {
                cfop.Add(dsConfig.dtCFOPICMS.Rows[i]["cfop"].ToString());
            }
            if (dsConfig.dtCFOPICMS.Rows.Count == 0)
                xtw.WriteElementString("cfopICMS", "");
            else
                xtw.WriteElementString("cfopICMS", String.Join("|", cfop));

            /*ICMS por CFOP*/
            for (int i = 0; i < dsConfig.dtICMSporCFO.Rows.Count; i++)
            {
                // Each row gives fifteen fields, and regime is added twice, at the sixth and
                // thirteenth positions. Dropping either copy would shift every later field.
                // reducao, valor, perSobRed and pessoa pass through RetornaZero, with the last two
                // passed as the raw cell object rather than its text. An empty tipo_cfop is
                // written as "1-Item".
                ICMS = new List<string>();
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["cfo"].ToString());
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["ncm"].ToString());
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["estado"].ToString());
                ICMS.Add(RetornaZero(dsConfig.dtICMSporCFO.Rows[i]["reducao"].ToString()));
                ICMS.Add(RetornaZero(dsConfig.dtICMSporCFO.Rows[i]["valor"].ToString()));
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["regime"].ToString());
                ICMS.Add(RetornaZero(dsConfig.dtICMSporCFO.Rows[i]["perSobRed"]));
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["cod_produto"].ToString());
                ICMS.Add(RetornaZero(dsConfig.dtICMSporCFO.Rows[i]["pessoa"]));
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["contribuinte"].ToString());
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["item"].ToString());
                ICMS.Add(String.IsNullOrEmpty(dsConfig.dtICMSporCFO.Rows[i]["tipo_cfop"].ToString()) ? "1-Item" : dsConfig.dtICMSporCFO.Rows[i]["tipo_cfop"].ToString());
                ICMS.Add((dsConfig.dtICMSporCFO.Rows[i]["regime"].ToString()));
                ICMS.Add((dsConfig.dtICMSporCFO.Rows[i]["contribuinteICMS"].ToString()));
                ICMS.Add(dsConfig.dtICMSporCFO.Rows[i]["origem"].ToString());
                lstICMS.Add(String.Join("@", ICMS));
            }
            if (lstICMS.Count > 0)
                xtw.WriteElementString("cfopPernICMS", String.Join("|", lstICMS));
            else
                xtw.WriteElementString("cfopPernICMS", "");
            /*ICMS por CFOP*/
            xtw.WriteEndElement();
            /*************************************************************************ISSQN*/
            xtw.WriteStartElement("issqn");
            // calcISSQN is "0" when rbISSQNNC is checked and "1" otherwise. The same two-state
            // pattern is used for INSS, IRRF and CSLL below.
            xtw.WriteElementString("calcISSQN", rbISSQNNC.Checked ? "0" : "1");
            xtw.WriteElementString("aliqISSQN", RetornaZero(txtPercISSQN.Text));
            xtw.WriteElementString("exigINSS", cbExigINSS.SelectedIndex.ToString());
            xtw.WriteElementString("issRet", cbISSRetido.SelectedIndex.ToString());
            xtw.WriteElementString("incFiscal", cbIncentivoFiscal.SelectedIndex.ToString());
            // Only the first character of the combo text is kept, for example "1 - ..." becomes
            // "1". An empty text is written as an empty value.
            xtw.WriteElementString("CodRegTribISSQN", cbCodRegTribISSQN.Text.Substring(0, Math.Min(1, cbCodRegTribISSQN.Text.Length)));
            xtw.WriteElementString("calINSS", rbNCINSS.Checked ? "0" : "1");
            xtw.WriteElementString("aliqINSS", RetornaZero(txtPercINSS.Text));
            
            xtw.WriteElementString("calIRRF", rbNCIRRF.Checked ? "0" : "1");
            xtw.WriteElementString("aliqIRRF", RetornaZero(txtIRRF.Text));            
            xtw.WriteElementString("calCSLL", rbNCCSLL.Checked ? "0" : "1");
            xtw.WriteElementString("aliqCSLL", RetornaZero(txtPercCSLL.Text));            
            // The combo's full display text is written, not its index.
            xtw.WriteElementString("natOp", cbNaturezaOperacao.Text);
            xtw.WriteEndElement();

            /*************************************************************************SUBST TRIB*/
            xtw.WriteStartElement("subTrib");
            List<string> SubTrib = new List<string>();
            List<string> lstSubTrib = new List<string>();
            List<string> lstCFOPSubst = new List<string>();
            string opcSubTrib = "";

            // opcSubTrib is empty when no substitution radio is checked. Otherwise it is "0", "1"
            // or "2".
            if (rbSubstNCalc.Checked)
                opcSubTrib = "0";
            else if (rbSubstCalcProd.Checked)
                opcSubTrib = "1";
            else if (rbSubstCalcPers.Checked)
                opcSubTrib = "2";

            xtw.WriteElementString("opcSubTrib", opcSubTrib);
            xtw.WriteElementString("cnaeMT", ckCNAEMT.Checked.ToString());

            for (int i = 0; i < dsConfig.dtSubstituicao.Rows.Count; i++)
            {
                // Each row gives seventeen fields, starting with Estado, perc_subst, MVA, NCM and
                // CFOP, and ending with cliente, contribuinteICMS and red_sob_base. An empty
                // tipo_cfop becomes "1-Item".
                SubTrib = new List<string>();
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["Estado"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["perc_subst"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["MVA"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["NCM"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["CFOP"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["Reducao"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["contribuinte"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["icms_venda"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["red_base_icms_venda"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["regime"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["pessoa"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["produto"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["item"].ToString());
                SubTrib.Add(String.IsNullOrEmpty(dsConfig.dtSubstituicao.Rows[i]["tipo_cfop"].ToString()) ? "1-Item" : dsConfig.dtSubstituicao.Rows[i]["tipo_cfop"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["cliente"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["contribuinteICMS"].ToString());
                SubTrib.Add(dsConfig.dtSubstituicao.Rows[i]["red_sob_base"].ToString());
                lstSubTrib.Add(String.Join("@", SubTrib));
            }

            if (lstSubTrib.Count > 0)
                xtw.WriteElementString("cfopPermSubst", String.Join("|", lstSubTrib));
            else
                xtw.WriteElementString("cfopPermSubst", "");

            // One CFOP per row, so the rows are simply joined with "|".
            for (int i = 0; i < dsConfig.dtCFOPSubst.Rows.Count; i++)
            {
                SubTrib = new List<string>();                
                SubTrib.Add(dsConfig.dtCFOPSubst.Rows[i]["CFOP"].ToString());                
                lstCFOPSubst.Add(String.Join("@", SubTrib));
            }

            if (lstCFOPSubst.Count > 0)
                xtw.WriteElementString("cfopSubst", String.Join("|", lstCFOPSubst));
            else
                xtw.WriteElementString("cfopSubst", "");

            xtw.WriteElementString("somaSubstDesp", ckSomaDespBaseSubst.Checked.ToString());
            xtw.WriteElementString("subSubtDESC", ckSubDespBaseSubst.Checked.ToString());

            xtw.WriteEndElement();
            /*************************************************************************mensagens*/
            gridMsgCFOP.EndEdit();
            // Here the roles of the names are swapped compared with other sections. lstMensagens
            // holds one row's fields, and msg collects the joined rows.
            List<string> lstMensagens = new List<string>();
            List<string> msg = new List<string>();

            xtw.WriteStartElement("mensagens");
            xtw.WriteElementString("msgPadrao", txtMsgPadrao.Text.Trim());
            xtw.WriteElementString("msgFisco", txtMsgFisco.Text.Trim());
            xtw.WriteElementString("imprimeMsgCliente", ckImprimeMsgCliente.Checked.ToString());
            xtw.WriteElementString("msgCFOP", ckNMostrarMsgCFOP.Checked.ToString());
            xtw.WriteElementString("impEndEntrega", ckImprimirEndEntrega.Checked.ToString());
            xtw.WriteElementString("impFCI", ckFCI.Checked.ToString());
            xtw.WriteElementString("impPedAgrup", ckImprimirPedAgrup.Checked.ToString());

            // Each row gives eleven fields, from cfop, ncm and mensagem through uf, origem and
            // cst_icms. An empty tipo_cfop becomes "1-Item".
            for (int i = 0; i < dsConfig.dtMensagens.Rows.Count; i++)
            {
                lstMensagens = new List<string>();
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["cfop"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["ncm"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["mensagem"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["regime"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["item"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["pessoa"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["cnpj"].ToString());
                lstMensagens.Add(String.IsNullOrEmpty(dsConfig.dtMensagens.Rows[i]["tipo_cfop"].ToString()) ? "1-Item" : dsConfig.dtMensagens.Rows[i]["tipo_cfop"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["uf"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["origem"].ToString());
                lstMensagens.Add(dsConfig.dtMensagens.Rows[i]["cst_icms"].ToString());
                msg.Add(String.Join("@", lstMensagens));
            }

            if (msg.Count > 0)
                xtw.WriteElementString("mensagensCFOP", String.Join("|", msg));
            else
                xtw.WriteElementString("mensagensCFOP", "");

            xtw.WriteEndElement();
            /*************************************************************************Financeiro*/
            gridCFOPFinanceiro.EndEdit();

            xtw.WriteStartElement("financeiro");
            List<string> finan = new List<string>();

            string opcParc = "";
            // ckFinNada is a check box tested ahead of the three radios, so when it is checked
            // opcParc is "0" whatever radio is selected. opcParc is empty if none of the four
            // applies.
            if (ckFinNada.Checked)
                opcParc = "0";
            else if (rbFinParcImp.Checked)
                opcParc = "1";
            else if (rbValImp.Checked)
                opcParc = "2";
            else if (rbFinSomaFrete.Checked)
                opcParc = "3";

            xtw.WriteElementString("opcParc", opcParc);

            // parcela starts as opcParc, so if none of the three installment radios is checked,
            // preMont repeats the opcParc code. For example, with rbValImp checked and no
            // installment radio, preMont is "2".
            string parcela = opcParc;
            if (rbParValNota.Checked)
                parcela = "0";
            else if (rbParcPP.Checked)
                parcela = "1";
            else if (rbParcOF.Checked)
                parcela = "2";

            xtw.WriteElementString("preMont", parcela);

            string forma = "";
            // Only rbFPPreAVista gives "1". Any other state, including no radio checked, gives
            // "5".
            if (rbFPPreAVista.Checked)
                forma = "1";
            else
                forma = "5";

            xtw.WriteElementString("formaPagto", forma);

            // Only non-empty CFOPs are listed. These are the CFOPs stored as cfoSemFinanceiro.
            for (int i = 0; i < dsConfig.dtCFOPFinanceiro.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(dsConfig.dtCFOPFinanceiro.Rows[i]["cfop"].ToString()))
                {
                    finan.Add(dsConfig.dtCFOPFinanceiro.Rows[i]["cfop"].ToString());
                }
            }

            if (finan.Count > 0)
                xtw.WriteElementString("cfoSemFinanceiro", String.Join("|", finan));
            else
                xtw.WriteElementString("cfoSemFinanceiro", "");

            xtw.WriteEndElement();
            /*************************************************************************CSTs*/
            gridCSTs.EndEdit();
            xtw.WriteStartElement("restrCST");

            List<string> CST = new List<string>();
            List<string> lstRestricaoCST = new List<string>();

            // Each row gives seventeen fields, from CFOP, NCM and Estado, through the ICMS, IPI,
            // PIS and COFINS CSTs and percentages, to pessoa, regime and contribuinteICMS. An
            // empty tipo_cfop becomes "1-Item".
            for (int i = 0; i < dsConfig.dtCST.Rows.Count; i++)
            {
                CST = new List<string>();
                CST.Add(dsConfig.dtCST.Rows[i]["CFOP"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["NCM"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["Estado"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["cst_icms"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["cst_ipi"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["cst_pis"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["perc_pis"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["cst_cofins"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["perc_cofins"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["origem_CstICMS"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["nacional"].ToString());
                CST.Add(String.IsNullOrEmpty(dsConfig.dtCST.Rows[i]["tipo_cfop"].ToString()) ? "1-Item" : dsConfig.dtCST.Rows[i]["tipo_cfop"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["produto"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["cenq"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["pessoa"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["regime"].ToString());
                CST.Add(dsConfig.dtCST.Rows[i]["contribuinteICMS"].ToString());
                lstRestricaoCST.Add(String.Join("@", CST));
            }

            if (lstRestricaoCST.Count > 0)
                xtw.WriteElementString("cstPerm", String.Join("|", lstRestricaoCST));
            else
                xtw.WriteElementString("cstPerm", "");

            xtw.WriteEndElement();
            /*************************************************************************CNPJs*/
            xtw.WriteStartElement("cnpjAut");
            gridCNPJAut.EndEdit();
            List<string> lstCNPJAut = new List<string>();
            // The authorized CNPJs are joined with "|" and written under the element name
            // "cstPerm" inside "cnpjAut". No empty row is filtered, and String.Join on no rows
            // writes an empty element.
            for (int i = 0; i < dsConfig.dtCNPJAut.Rows.Count; i++)
            {
                lstCNPJAut.Add(dsConfig.dtCNPJAut.Rows[i]["cnpj"].ToString());
            }
            xtw.WriteElementString("cstPerm", String.Join("|", lstCNPJAut));
            xtw.WriteEndElement();
            /*************************************************************************Somatorias*/
            gridSomatoria.EndEdit();
            xtw.WriteStartElement("somatorias");
            List<string> somatoria = new List<string>();
            List<string> lstSomatoria = new List<string>();
            // Each row gives six fields: nome, cfops, ncm, estado, regime and item.
            for (int i = 0; i < dsConfig.dtSomatoria.Rows.Count; i++)
            {
                somatoria = new List<string>();
                somatoria.Add(dsConfig.dtSomatoria.Rows[i]["nome"].ToString());
                somatoria.Add(dsConfig.dtSomatoria.Rows[i]["cfops"].ToString());
                somatoria.Add(dsConfig.dtSomatoria.Rows[i]["ncm"].ToString());
                somatoria.Add(dsConfig.dtSomatoria.Rows[i]["estado"].ToString());
                somatoria.Add(dsConfig.dtSomatoria.Rows[i]["regime"].ToString());
                somatoria.Add(dsConfig.dtSomatoria.Rows[i]["item"].ToString());
                lstSomatoria.Add(String.Join("@", somatoria));
            }
            if (lstSomatoria.Count > 0)
                xtw.WriteElementString("cfopSoma", String.Join("|", lstSomatoria));
            else
                xtw.WriteElementString("cfopSoma", "");
            xtw.WriteEndElement();
            /*************************************************************************Formulas*/
            xtw.WriteStartElement("formulas");
            gridFormulas.EndEdit();
            List<string> formula = new List<string>();
            List<string> lstFormulas = new List<string>();
            // Each row gives four fields: nome, descricao, item and condicao.
            for (int i = 0; i < dsConfig.dtFormula.Rows.Count; i++)
            {
                formula = new List<string>();
                formula.Add(dsConfig.dtFormula.Rows[i]["nome"].ToString());
                formula.Add(dsConfig.dtFormula.Rows[i]["descricao"].ToString());
                formula.Add(dsConfig.dtFormula.Rows[i]["item"].ToString());
                formula.Add(dsConfig.dtFormula.Rows[i]["condicao"].ToString());
                lstFormulas.Add(String.Join("@", formula));
            }
            if (lstFormulas.Count > 0)
                xtw.WriteElementString("cfopFormula", String.Join("|", lstFormulas));
            else
                xtw.WriteElementString("cfopFormula", String.Join("|", lstFormulas));
            xtw.WriteEndElement();
            /*************************************************************************CFOP Bloqueados*/
            gridCFOPsBloqueados.EndEdit();
            xtw.WriteStartElement("cfopBloqueados");
            List<string> lstCFOPBloq = new List<string>();
            List<string> cfopBloq = new List<string>();
            List<string> allcfops = new List<string>();
            // Each row holds one CFOP. lstCFOPBloq only ever holds the single "|"-joined string,
            // so joining it with ";" adds no separator. For example, rows 5101 and 5102 give
            // "5101|5102".
            for (int i = 0; i < dsConfig.dtCFOPBloqueados.Rows.Count; i++)
            {
                cfopBloq = new List<string>();
                cfopBloq.Add(dsConfig.dtCFOPBloqueados.Rows[i]["cfop"].ToString());
                allcfops.Add(String.Join("@", cfopBloq));
            }
            lstCFOPBloq.Add(String.Join("|", allcfops));
            if (dsConfig.dtCFOPBloqueados.Rows.Count > 0)
                xtw.WriteElementString("cfopBloq", String.Join(";", lstCFOPBloq));
            else
                xtw.WriteElementString("cfopBloq", "");
            xtw.WriteEndElement();
            /*************************************************************************Opcoes padrao*/
            xtw.WriteStartElement("opcoesNota");

            List<string> lstAllOpcoes = new List<string>();
            List<string> lstOpcoes = new List<string>();
            List<string> opcoes = new List<string>();

            gridOpcoes.EndEdit();
            // Each row gives eight fields: cfop, estado, consumidor, the four calculation flags
            // for IPI, ICMS, substitution and ISSQN, then cnpj.
            for (int i = 0; i < dsConfig.dtOpcoes.Rows.Count; i++)
            {
                lstOpcoes = new List<string>();
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["cfop"].ToString());
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["estado"].ToString());
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["consumidor"].ToString());
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["calc_ipi"].ToString());
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["calc_icms"].ToString());
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["calc_subst"].ToString());
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["calc_issqn"].ToString());
                lstOpcoes.Add(dsConfig.dtOpcoes.Rows[i]["cnpj"].ToString());
                opcoes.Add(String.Join("@", lstOpcoes));
            }
            // As with the blocked CFOPs, lstAllOpcoes holds one string, so the ";" join below
            // leaves the "|"-joined rows unchanged.
            lstAllOpcoes.Add(String.Join("|", opcoes));
            if (dsConfig.dtOpcoes.Rows.Count == 0)
                xtw.WriteElementString("opcoesPadrao", "");
            xtw.WriteElementString("opcoesPadrao", String.Join(";", lstAllOpcoes));

            xtw.WriteEndElement();
            /*************************************************************************Parametros SAT*/
            xtw.WriteStartElement("parametrosSAT");
            xtw.WriteElementString("codigo_ativacao", txtCodAtivacaoSAT.Text.Trim());
            xtw.WriteElementString("caixa_padrao", txtCaixaSAT.Text.Trim());
            xtw.WriteElementString("dados_adicionais", txtDadosAdicionaisCupom.Text.Trim());
            xtw.WriteElementString("versaoSAT", txtVersaoSAT.Text.Trim());
            xtw.WriteElementString("serieSAT", txtSerieSat.Text.Trim());
            xtw.WriteElementString("assinaturaSat", txtAssinaturaACSat.Text.Trim());
            xtw.WriteElementString("ativarSAT", ckAtivarSat.Checked.ToString());


            // Doubling single quotes keeps a model name that contains an apostrophe from breaking
            // the DataTable.Select filter expression. Only the first matching row is used, and "1"
            // is written when no row matches.
            DataRow[] r = dsConfig.EquipSAT.Select("modelo = '" + cbModeloSAT.Text.Replace("'", "''") + "'");

            if (r.Length > 0)
                xtw.WriteElementString("modeloSAT", r[0]["numero"].ToString());
            else
                xtw.WriteElementString("modeloSAT", "1");

            xtw.WriteElementString("impressaoDireta", ckImpressaoDireta.Checked.ToString());
            // Unlike most text fields in this method, the equipment serial is written without
            // trimming.
            xtw.WriteElementString("serieEquip", txtSerieEquip.Text);
            // The first four characters of the printer type text are kept. A text shorter than
            // four characters is kept whole.
            xtw.WriteElementString("tipo_impressoraSAT", cbTipoImpressoraSAT.Text.Substring(0, Math.Min(4, cbTipoImpressoraSAT.Text.Length)));
            xtw.WriteElementString("porta_impressora", cbPortaImpressora.Text);
            xtw.WriteElementString("impressora_padrao", cbImpressoras.Text);

            xtw.WriteEndElement();
            /*************************************************************************Parametros PIS*/


            xtw.WriteStartElement("pis");
            // opcPIS is "0" when the no-calculation radio is checked and "1" otherwise. The COFINS
            // section uses the same rule.
            xtw.WriteElementString("opcPIS", rbNaoCalcPIS.Checked ? "0" : "1");
            xtw.WriteElementString("somaDespPIS", ckSomaDespBasePIS.Checked.ToString());
            xtw.WriteElementString("subDescPIS", ckSubDespBasePIS.Checked.ToString());
            xtw.WriteElementString("subICMSBasePIS", ckSubICMSPIS.Checked.ToString());
            xtw.WriteEndElement();

            /*************************************************************************Parametros COFINS*/
            xtw.WriteStartElement("cofins");
            xtw.WriteElementString("opcCofins", rbNaoCalcCofins.Checked ? "0" : "1");
            xtw.WriteElementString("somaDespCOFINS", ckSomaDespBaseCOFINS.Checked.ToString());
            xtw.WriteElementString("subDescCOFINS", ckSubDespBaseCOFINS.Checked.ToString());
            xtw.WriteElementString("subICMSBaseCOFINS", ckSubICMSCofins.Checked.ToString());
            xtw.WriteEndElement();

            // Closes the root "configuracoes" element opened at the start.
            xtw.WriteEndElement();
            xtwd = xtw;
            xtwd.Flush();
            xtwd.Close();

            xtw.Flush();
            xtw.Close();

            // Closing the XmlTextWriter also closes x, but a StringWriter still returns its
            // collected text from ToString after it is closed.
            return x.ToString();
        }

    }
}
