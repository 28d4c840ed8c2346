/*
 * Loads a stored CT-e (transport document) by the number typed in txtCTe and fills the whole form
 * from it. Three database reads come first: the `nota` row, the `nota_calculos` row and the linked
 * `caixa_movimento` entries. The `nota_calculos` row carries the document XML in `descricao` and a
 * status code in `percentual`. The XML is parsed into the `dsCTe` DataSet, and each section's
 * presence is tested as a table name to decide which controls and grid tables to fill. Finally the
 * status code sets which toolbar buttons and tabs are shown, and a pending receipt may trigger a
 * protocol query through `cte_funcoes`.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace nota
{
    public partial class Cp_01_00 : Form
    {
        /// <summary>
        /// Entry point for loading an existing CT-e into the form. It reads txtCTe, resets the
        /// form, queries the database, and then populates controls and the grid tables (dtNotas,
        /// dtSeguro, dtVeicPrincipal, dtMotorista, dtVagao, dtQtdCarga, dtVeiculos). Any empty or
        /// non-numeric input, or a number with no stored rows, shows the "não encontrado" message
        /// and calls Novo().
        /// </summary>
        public void CarregarCTe()
        {
            pnDadosGerais.Focus();
            // The XML and preview tabs are taken off first. They are put back only further down:
            // the XML tab once a document has loaded, the preview tab when there is no receipt and
            // the status is not 3.
            tabMae.TabPages.Remove(tabXML);
            tabMae.TabPages.Remove(tabPreview);
            // Blank or whitespace-only input skips straight to the not-found message in the final
            // else.
            if (!String.IsNullOrEmpty(txtCTe.Text.Trim()))
            {
                long numeroDigitado;
                // The literal "0" and anything that does not parse as a long (for example "12a")
                // are rejected. TryParse here only validates; the trimmed text itself is what goes
                // into the queries.
                if (txtCTe.Text != "0" && long.TryParse(txtCTe.Text.Trim(), out numeroDigitado))
                {
                    // The trimmed number is held in `cte` across the Novo() call and written back
                    // afterwards, so the value the user typed survives the reset.
                    string cte = txtCTe.Text.Trim();
                    Novo();
                    txtCTe.Text = cte;
                    // Switches to the CT-e tab, then empties the error and warning tables so
                    // messages from a previous document do not carry over.
                    tabMae.SelectedTab = tabCTe;
                    dtErros.Rows.Clear();
                    dtAvisos.Rows.Clear();
                    dtCTe.Rows.Clear();
                    // Fetches the header row from `nota`, filtered by uso = 11, the current
                    // company and the typed number. Its columns are reused below for the
                    // participant ids, flags and status fields.
                    dtCTe.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM nota WHERE uso = 11 AND empresa_id = " + Empresa +  " AND nota = " + cte + "").Tables[0]);
                    dtCTeXML.Rows.Clear();
                    // Fetches the calculation row with tipo_nota = 14 for the same number. Further
                    // down, `descricao` is parsed as the CT-e XML and `percentual` is read as the
                    // document status, from 0 to 4.
                    dtCTeXML.Merge(ConsultaSQL.RetornaDataSet("SELECT numero, descricao, percentual, nome_calculo  FROM nota_calculos WHERE empresa_id = " + Empresa + " AND tipo_nota = 14 AND numero = " + cte).Tables[0]);
                    dtFinanceiro.Rows.Clear();
                    // Loads the financial entries stored against this CT-e, meaning
                    // `caixa_movimento` rows whose `pedido` equals the number. Each entry is
                    // joined to the account name in `contas` and to its type description in
                    // `tabelasitens`, list 25.
                    dtFinanceiro.Merge(ConsultaSQL.RetornaDataSet("SELECT cx.record_id, cx.auxiliar, cx.tipo, cx.vencimento, cx.valor, cx.pedido, cx.banco, cx.agencia, cx.conta, cx.cheque, cx.parcela, tb.descricao as tipo_string, c.descricao AS nome_conta  FROM caixa_movimento cx LEFT JOIN contas c ON c.empresa_id = cx.empresa_id AND c.auxiliar = cx.auxiliar, tabelasitens tb  WHERE cx.empresa_id = " + Empresa + " and uso = 11 and pedido = " + cte +" AND tb.tabela_id = 25 AND tb.item = cx.tipo").Tables[0]);
                    // Copies the financial rows into dtCaixaSalvo, keeping its existing changes
                    // and adding any missing columns.
                    dtCaixaSalvo.Merge(dtFinanceiro, true, MissingSchemaAction.Add);
                    Mestre.classes.sql_padrao1 s = new Mestre.classes.sql_padrao1();
                    // Both a header row and an XML row must exist. Otherwise the else branch
                    // further down shows the not-found message and returns before any of the later
                    // sections run.
                    if (dtCTeXML.Rows.Count > 0 && dtCTe.Rows.Count > 0)
                    {
                        txtObs.Text = dtCTe.Rows[0]["telefone"].ToString();
                        txtMsgImpostoAproximado.Text = dtCTe.Rows[0]["local_embarque"].ToString();
                        // `status` is converted to bool to give the cancelled flag, and `nota` to
                        // int to give the document number field.
                        cte_cancelado = Convert.ToBoolean(dtCTe.Rows[0]["status"]);
                        numero_cte = Convert.ToInt32(dtCTe.Rows[0]["nota"]);
                        // Fetches all five participant records in a single query by joining five
                        // header columns into an IN list. The rows are then matched back to their
                        // roles one by one below.
                        DataTable dtDiversos = s.CarregaDiversos(" AND d.record_id in (" + String.Join(",", new string[]{ dtCTe.Rows[0]["cliente_id"].ToString(), 
                                                         dtCTe.Rows[0]["csll"].ToString(), 
                                                         dtCTe.Rows[0]["sequencia_duplicata"].ToString(), 
                                                         dtCTe.Rows[0]["transportadora"].ToString(),
                                                         dtCTe.Rows[0]["ii"].ToString()
                                                     })+")", new List<string>{"1"});
                        // Maps each role by its own header column: cliente_id to recipient,
                        // transportadora to sender, csll to payer, sequencia_duplicata to
                        // receiver, and ii to shipper. A role whose id is not found is set to
                        // null, and its fields are left as they are.
                        DataRow[] drs = dtDiversos.Select("record_id = " + dtCTe.Rows[0]["cliente_id"].ToString());
                        if (drs.Length > 0) drDestinatario = drs[0]; else drDestinatario = null;
                        drs = dtDiversos.Select("record_id = " + dtCTe.Rows[0]["transportadora"].ToString());
                        if (drs.Length > 0) drRemetente = drs[0]; else drRemetente = null;
                        drs = dtDiversos.Select("record_id = " + dtCTe.Rows[0]["csll"].ToString());
                        if (drs.Length > 0) drTomador = drs[0]; else drTomador = null;
                        drs = dtDiversos.Select("record_id = " + dtCTe.Rows[0]["sequencia_duplicata"].ToString());
                        if (drs.Length > 0) drRecebedor = drs[0]; else drRecebedor = null;
                        drs = dtDiversos.Select("record_id = " + dtCTe.Rows[0]["ii"].ToString());
                        if (drs.Length > 0) drExpedidor = drs[0]; else drExpedidor = null;
                        // The XML text is trimmed and read through a StringReader. Setting
                        // XmlResolver to null stops the reader from resolving external DTDs or
                        // entities while it parses the stored document.
                        System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(new StringReader(dtCTeXML.Rows[0]["descricao"].ToString().Trim()));
                        xmlReader.XmlResolver = null;
                        dsCTe = new DataSet();
                        dsCTe.Clear();
                        // With XmlReadMode.Auto the schema is inferred from the XML, so each
                        // nested element becomes a DataTable named after it (ide, rodo, ICMS00 and
                        // so on). That is why every section below tests for its table with
                        // Tables.Contains.
                        dsCTe.ReadXml(xmlReader, XmlReadMode.Auto);
                        cte_existente = true;
                        // VerificaCampo is called with a table name, a column name and a default
                        // text. Here the number field and txtNumeroCTe both come from ide/nCT,
                        // with the current date-time string as the default.
                        txtCTe.Text = VerificaCampo(dsCTe, "ide", "nCT", DateTime.Now.ToString());
                        lblVersaoXML.Text = VerificaCampo(dsCTe, "infCTe", "versao", "");
                        txtNumeroCTe.Text = VerificaCampo(dsCTe, "ide", "nCT", DateTime.Now.ToString());
                        txtSerie.Text = VerificaCampo(dsCTe, "ide", "serie", DateTime.Now.ToString());
                        // tpCTe is used directly as the combo index, so the combo items must be in
                        // the same order as the code values.
                        cbFinalidadeEmissao.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "ide", "tpCTe", "0"));
                        // Maps tpServ to a combo index that skips code 5. Codes 0–4 map to the
                        // same index, and 6, 7 and 8 map to 5, 6 and 7. For example tpServ 7
                        // selects index 6. Code 5 or any other value leaves the current selection
                        // unchanged.
                        switch (Convert.ToInt32(VerificaCampo(dsCTe, "ide", "tpServ", "0")))
                        {
                            case 0:
                                cbTipoServico.SelectedIndex = 0;
                                break;
                            case 1:
                                cbTipoServico.SelectedIndex = 1;
                                break;
                            case 2:
                                cbTipoServico.SelectedIndex = 2;
                                break;
                            case 3:
                                cbTipoServico.SelectedIndex = 3;
                                break;
                            case 4:
                                cbTipoServico.SelectedIndex = 4;
                                break;
                            case 6:
                                cbTipoServico.SelectedIndex = 5;
                                break;
                            case 7:
                                cbTipoServico.SelectedIndex = 6;
                                break;
                            case 8:
                                cbTipoServico.SelectedIndex = 7;
                                break;
                            
                        }
                        // CFOP and nature of operation fall back to fixed defaults when the tags
                        // are absent.
                        txtCFOP.Text = VerificaCampo(dsCTe, "ide", "cfop", "5902");
                        txtDescricaoCFOP.Text = VerificaCampo(dsCTe, "ide", "natOp", "RETORNO DE MERCADORIA UTILIZADA NA INDUSTRIALIZACAO POR ENCO");
                        dtEmissao.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "ide", "dhEmi", DateTime.Now.ToString()));
                        cbFormaPagto.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "ide", "forPag", "0"));
                        // The Id attribute of infCTe carries a "CTe" prefix. Removing it leaves
                        // the bare access key, which is stored in chave_cte and shown in txtChave.
                        chave_cte = VerificaCampo(dsCTe, "infCTe", "Id", "").Replace("CTe", "");
                        txtChave.Text = chave_cte;
                        string modeloCte = VerificaCampo(dsCTe, "ide", "mod", "57");
                        // Model "57" selects index 0, and any other model, including an empty one,
                        // selects index 1.
                        if (modeloCte == "57") cbModeloCTe.SelectedIndex = 0; else cbModeloCTe.SelectedIndex = 1;
                        // The payer combo starts from the header column `iss`. A TOMA3 section
                        // then replaces it with the XML `toma` value and clears the payer fields.
                        // A TOMA4 section fills the CNPJ and name instead.
                        cbTomador.SelectedIndex = Convert.ToInt32(dtCTe.Rows[0]["iss"]);
                        if (dsCTe.Tables.Contains("TOMA4"))
                        {
                            txtCgcCicTomador.Text = VerificaCampo(dsCTe, "TOMA4", "CNPJ", "");
                            txtTomador.Text = VerificaCampo(dsCTe, "TOMA4", "xNome", "");
                        }
                        else if (dsCTe.Tables.Contains("TOMA3"))
                        {
                            cbTomador.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "TOMA3", "toma", "0"));
                            txtCgcCicTomador.Text = "";
                            txtCgcCicTomador.Tag = 0;
                            txtTomador.Text = "";
                        }
                        // The municipality codes are kept in fields, while the names go into the
                        // city combos. Each combo is cleared and given exactly one item, the XML
                        // name, which is then selected.
                        codigo_municipio_emissao = VerificaCampo(dsCTe, "ide", "cMunEnv", "");
                        cidade_emissao = VerificaCampo(dsCTe, "ide", "xMunEnv", "");
                        cbUFInicioPrest.Text = VerificaCampo(dsCTe, "ide", "UFIni", "");
                        codigo_municipio_inicio = VerificaCampo(dsCTe, "ide", "cMunIni", "");
                        cbCidadeInicio.Items.Clear();
                        cbCidadeInicio.Items.Add(VerificaCampo(dsCTe, "ide", "xMunIni", ""));
                        cbCidadeInicio.SelectedIndex = 0;
                        codigo_municipio_fim = VerificaCampo(dsCTe, "ide", "cMunFim", "");
                        cbUFTermino.Text = VerificaCampo(dsCTe, "ide", "UFFim", "");
                        cbCidadeTermino.Items.Clear();
                        cbCidadeTermino.Items.Add(VerificaCampo(dsCTe, "ide", "xMunFim", ""));
                        cbCidadeTermino.SelectedIndex = 0;
                        if (drDestinatario != null)
                        {
                            // The record id goes into the Tag of the CNPJ/CPF box, and the
                            // document number and name go into Text. The same pattern is repeated
                            // for every participant role below.
                            txtCgcCicDestinatario.Tag = Convert.ToInt32(drDestinatario["record_id"].ToString());
                            txtCgcCicDestinatario.Text = drDestinatario["cgc_cic"].ToString();
                            txtDestinatario.Text = drDestinatario["nome"].ToString();
                            // When the header flag `nota_paulista` is true, the recipient is shown
                            // as the generic "DIVERSOS" with the checkbox ticked, replacing the
                            // real name just set.
                            if (Convert.ToBoolean(dtCTe.Rows[0]["nota_paulista"]))
                            {
                                ckDiversos.Checked = true;
                                txtDestinatario.Text = "DIVERSOS";
                            }
                            // A non-empty `tipo_calculo` selects the recipient address by value in
                            // cbEndDest.
                            if (!String.IsNullOrEmpty(dtCTe.Rows[0]["tipo_calculo"].ToString()))
                            {
                                cbEndDest.SelectedValue = dtCTe.Rows[0]["tipo_calculo"].ToString();
                            }
                        }
                        if (drRemetente != null)
                        {
                            txtCgcCicRemetente.Tag = Convert.ToInt32(drRemetente["record_id"].ToString());
                            txtCgcCicRemetente.Text = drRemetente["cgc_cic"].ToString();
                            txtRemetente.Text = drRemetente["nome"].ToString();
                            // For the sender, the header column `tipo_notapaulista` equal to 1
                            // means "DIVERSOS". Any other value explicitly unticks the checkbox.
                            if (Convert.ToInt32(dtCTe.Rows[0]["tipo_notapaulista"]) == 1)
                            {
                                ckDiversosRem.Checked = true;
                                txtRemetente.Text = "DIVERSOS";
                            }
                            else ckDiversosRem.Checked = false;
                        }
                        if (drRecebedor != null)
                        {
                            txtCgcCicRecebedor.Tag = Convert.ToInt32(drRecebedor["record_id"].ToString());
                            txtCgcCicRecebedor.Text = drRecebedor["cgc_cic"].ToString();
                            txtRecebedor.Text = drRecebedor["nome"].ToString();
                        }
                        // The payer record from the database, when found, overwrites whatever the
                        // TOMA4 or TOMA3 branch put into the payer fields.
                        if (drTomador != null)
                        {
                            txtCgcCicTomador.Tag = Convert.ToInt32(drTomador["record_id"].ToString());
                            txtCgcCicTomador.Text = drTomador["cgc_cic"].ToString();
                            txtTomador.Text = drTomador["nome"].ToString();
                        }
                        if (drExpedidor != null)
                        {
                            txtCgcCicExpedidor.Tag = Convert.ToInt32(drExpedidor["record_id"].ToString());
                            txtCgcCicExpedidor.Text = drExpedidor["cgc_cic"].ToString();
                            txtExpedidor.Text = drExpedidor["nome"].ToString();
                        }
                        // A `rodo` section marks road transport (index 0) and fills RNTRC,
                        // expected delivery date, load indicator and CIOT.
                        if (dsCTe.Tables.Contains("rodo"))
                        {
                            cbTipoTransp.SelectedIndex = 0;
                            txtRNTRC.Text = VerificaCampo(dsCTe, "rodo", "rntrc", "");
                            dtPrevEntrega.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "rodo", "dPrev", DateTime.Now.ToString()));
                            cbIndLotação.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "rodo", "lota", "0"));
                            txtCIOT.Text = VerificaCampo(dsCTe, "rodo", "CIOT", "");
                        }
                        // Only the first vehicle is read through VerificaCampo and added as one
                        // row of dtVeicPrincipal. Missing fields get descriptive defaults, and UF
                        // falls back to the start-of-service UF shown on the form.
                        if (dsCTe.Tables.Contains("veic"))
                        {
                            DataRow dr = dtVeicPrincipal.NewRow();
                            dr["renavam"] = VerificaCampo(dsCTe, "veic", "renavam", "");
                            dr["placa"] = VerificaCampo(dsCTe, "veic", "placa", "");
                            dr["tara"] = VerificaCampo(dsCTe, "veic", "tara", "0");
                            dr["capKG"] = VerificaCampo(dsCTe, "veic", "capKG", "0");
                            dr["capM3"] = VerificaCampo(dsCTe, "veic", "capM3", "0");
                            dr["tpProp"] = VerificaCampo(dsCTe, "veic", "tpProp", "P- Próprio");
                            dr["tpVeic"] = VerificaCampo(dsCTe, "veic", "tpVeic", "0-Tração");
                            dr["tpRod"] = VerificaCampo(dsCTe, "veic", "tpRod", "00 - não aplicável");
                            dr["tpCar"] = VerificaCampo(dsCTe, "veic", "tpCar", "00 - não aplicável");
                            dr["UF"] = VerificaCampo(dsCTe, "veic", "UF", cbUFInicioPrest.Text);

                            dtVeicPrincipal.Rows.Add(dr);
                        }
                        // A `moto` section adds one driver row. The air, waterway, rail and
                        // pipeline sections that follow set the transport type index to 1, 2, 3 or
                        // 4 respectively.
                        if (dsCTe.Tables.Contains("moto"))
                        {
                            DataRow dr = dtMotorista.NewRow();
                            dr["xNome"] = VerificaCampo(dsCTe, "moto", "xNome", "");
                            dr["CPF"] = VerificaCampo(dsCTe, "moto", "CPF", "");
                            dtMotorista.Rows.Add(dr);
                        }
                        else if (dsCTe.Tables.Contains("aereo"))
                        {
                            cbTipoTransp.SelectedIndex = 1;
                            txtMinutaAereo.Text = VerificaCampo(dsCTe, "aereo", "nMinu", "");
                            dtPrevEntregaAereo.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "aereo", "dPrevAereo", DateTime.Now.ToString()));
                            // Aircraft class letters M, G and E select indexes 0, 1 and 2. Any
                            // other letter leaves the combo as it was.
                            if (VerificaCampo(dsCTe, "aereo", "CL", "") == "M") cbClasseAereo.SelectedIndex = 0;
                            else if (VerificaCampo(dsCTe, "aereo", "CL", "") == "G") cbClasseAereo.SelectedIndex = 1;
                            else if (VerificaCampo(dsCTe, "aereo", "CL", "") == "E") cbClasseAereo.SelectedIndex = 2;
                            txtValTarifaAereo.Text = Convert.ToDouble(VerificaCampo(dsCTe, "tarifa", "vTar", "0").Replace(".", ",")).ToString("n2");
                            txtDimensaoAereo.Text = VerificaCampo(dsCTe, "natCarga", "xDime", "");
                        }
                        else if (dsCTe.Tables.Contains("aquav"))
                        {
                            cbTipoTransp.SelectedIndex = 2;
                            txtNroControleAqua.Text = VerificaCampo(dsCTe, "aquav", "nCtrl", "0");
                            txtIdNavio.Text = VerificaCampo(dsCTe, "aquav", "xNavio", "0");
                            txtValorPrestacaoAqua.Text = Convert.ToDouble(VerificaCampo(dsCTe, "aquav", "vPrest", "0,00").ToString().Replace(".", ",")).ToString("n2");
                            txtAdicionalFrete.Text = Convert.ToDouble(VerificaCampo(dsCTe, "aquav", "vAFRMM", "0,00").ToString().Replace(".", ",")).ToString("n2");
                        }
                        else if (dsCTe.Tables.Contains("ferrov"))
                        {
                            cbTipoTransp.SelectedIndex = 3;
                            cbTipoTrafegoFerr.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "ferrov", "tpTraf", "0"));
                            // respFat and ferrEmi are 1-based codes with default "1", so one is
                            // subtracted to get the combo index. For example respFat "2" selects
                            // index 1.
                            cbRespFatFerr.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "trafMut", "respFat", "1")) - 1;
                            cbFerrEmit.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "trafMut", "ferrEmi", "1")) - 1;
                            txtValFreteFerr.Text = Convert.ToDouble(VerificaCampo(dsCTe, "trafMut", "vFrete", "0").Replace(".", ",")).ToString("n2");
                            txtChaveFerrOrigem.Text = VerificaCampo(dsCTe, "trafMut", "chCTeFerroOrigem", "");
                            txtFluxoFerr.Text = VerificaCampo(dsCTe, "ferrov", "fluxo", "");
                            if (dsCTe.Tables.Contains("detVag"))
                            {
                                // One dtVagao row is added per detVag element. A weight column
                                // missing from the inferred table is taken as "0,00".
                                for (int vg = 0; vg < dsCTe.Tables["detVag"].Rows.Count; vg++)
                                {
                                    DataRow dr = dtVagao.NewRow();
                                    dr["nVag"] = dsCTe.Tables["detVag"].Rows[vg]["nVag"];
                                    dr["pesoR"] = Convert.ToDouble((dsCTe.Tables["detVag"].Columns.Contains("pesoR") ? dsCTe.Tables["detVag"].Rows[vg]["pesoR"].ToString() : "0,00").Replace(".", ",")).ToString("n2");
                                    dr["pesoBC"] = Convert.ToDouble((dsCTe.Tables["detVag"].Columns.Contains("pesoBC") ? dsCTe.Tables["detVag"].Rows[vg]["pesoBC"].ToString() : "0,00").Replace(".", ",")).ToString("n2");
                                    dtVagao.Rows.Add(dr);
                                }

                            }
                        }
                        else if (dsCTe.Tables.Contains("duto"))
                        {
                            cbTipoTransp.SelectedIndex = 4;
                            dtInicioDuto.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "duto", "dIni", DateTime.Now.ToString()));
                            dtFimDuto.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "duto", "dFim", DateTime.Now.ToString()));
                            txtValTarifaDuto.Text = Convert.ToDouble(VerificaCampo(dsCTe, "duto", "vTar", "0,00").ToString().Replace(".", ",")).ToString("n2");
                        }
                        // Service-order road data. tpFretamento is 1-based, hence the minus one.
                        // An empty dhViagem sets both the date and time pickers to now. The
                        // vehicle UF defaults to the issuer's state taken from drEmitente.
                        if (dsCTe.Tables.Contains("rodoOS"))
                        {
                            txtTaF.Text = VerificaCampo(dsCTe, "rodoOS", "TAF", "");
                            txtNumRegEst.Text = VerificaCampo(dsCTe, "rodoOS", "NroRegEstadual", "");
                            cbTipoFretamento.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "infFretamento", "tpFretamento", "1")) - 1;
                            string dt = VerificaCampo(dsCTe, "infFretamento", "dhViagem", "");
                            if (!String.IsNullOrEmpty(dt))
                            {
                                dtViagemOS.Value = Convert.ToDateTime(dt);
                                dtHoraViagemOS.Value = Convert.ToDateTime(dt);
                            }
                            else
                            {
                                dtViagemOS.Value = DateTime.Now;
                                dtHoraViagemOS.Value = DateTime.Now;
                            }
                            txtPlacaRodOS.Text = VerificaCampo(dsCTe, "veic", "placa", "");
                            txtRenavamRodOS.Text = VerificaCampo(dsCTe, "veic", "renavam", "");
                            // This reads the lowercase "uf" column of veic, while the rodo vehicle
                            // block above reads "UF".
                            cbUFVeicOS.Text = VerificaCampo(dsCTe, "veic", "uf", drEmitente["estado"].ToString());
                        }
                        // Paper notes (infNF) go into dtNotas with tipoDoc 1. Model "01" gets its
                        // label, and every other model is labelled as a producer note. Monetary
                        // values are normalised to "n2", and nPed and nPeso are copied only when
                        // their columns exist.
                        if (dsCTe.Tables.Contains("infNF"))
                        {
                            cbTipoDoc.SelectedIndex = 1;
                            for (int nf = 0; nf < dsCTe.Tables["infNF"].Rows.Count; nf++)
                            {
                                DataRow dr = dtNotas.NewRow();
                                dr["nota"] = dsCTe.Tables["infNF"].Rows[nf]["nDoc"].ToString();
                                if (dsCTe.Tables["infNF"].Columns.Contains("nPed")) dr["pedido"] = dsCTe.Tables["infNF"].Rows[nf]["nPed"].ToString();
                                dr["mod"] = dsCTe.Tables["infNF"].Rows[nf]["mod"].ToString() == "01" ? "01 - NF Modelo 01/1A e Avulsa" : "04 - NF de Produtor";
                                dr["serie"] = dsCTe.Tables["infNF"].Rows[nf]["serie"].ToString();
                                dr["nDoc"] = "";
                                dr["data_emissao"] = dsCTe.Tables["infNF"].Rows[nf]["dEmi"].ToString();
                                dr["vbc"] = Convert.ToDouble(dsCTe.Tables["infNF"].Rows[nf]["vBC"].ToString().Replace(".", ",")).ToString("n2");
                                dr["vICMS"] = Convert.ToDouble(dsCTe.Tables["infNF"].Rows[nf]["vICMS"].ToString().Replace(".", ",")).ToString("n2");
                                dr["vBCST"] = Convert.ToDouble(dsCTe.Tables["infNF"].Rows[nf]["vBCST"].ToString().Replace(".", ",")).ToString("n2");
                                dr["VST"] = Convert.ToDouble(dsCTe.Tables["infNF"].Rows[nf]["vST"].ToString().Replace(".", ",")).ToString("n2");
                                dr["VNF"] = Convert.ToDouble(dsCTe.Tables["infNF"].Rows[nf]["vNF"].ToString().Replace(".", ",")).ToString("n2");
                                dr["vProd"] = Convert.ToDouble(dsCTe.Tables["infNF"].Rows[nf]["vProd"].ToString().Replace(".", ",")).ToString("n2");
                                dr["nCFOP"] = dsCTe.Tables["infNF"].Rows[nf]["nCFOP"].ToString();
                                if (dsCTe.Tables["infNF"].Columns.Contains("nPeso")) dr["nPeso"] = Convert.ToDouble(dsCTe.Tables["infNF"].Rows[nf]["nPeso"].ToString().Replace(".", ",")).ToString("n2");
                                dr["tipoDoc"] = 1;
                                dr["tpDoc"] = "";
                                dtNotas.Rows.Add(dr);
                            }
                        }
                        // Electronic notes (infNFe) go into dtNotas with tipoDoc 0. The section
                        // blocks run in the order NF, NFe, Outros, so cbTipoDoc ends on the last
                        // section present. For example, a document with both infNF and infNFe ends
                        // with index 0.
                        if (dsCTe.Tables.Contains("infNFe")) 
                        {
                            cbTipoDoc.SelectedIndex = 0;
                            for (int nfe = 0; nfe < dsCTe.Tables["infNFe"].Rows.Count; nfe++)
                            {
                                DataRow dr = dtNotas.NewRow();
                                // The note number is taken as the nine characters starting at
                                // offset 25 of the access key. For example, a key whose characters
                                // 25 to 33 are "000001234" yields 1234.
                                dr["nota"] = Convert.ToInt32(dsCTe.Tables["infNFe"].Rows[nfe]["chave"].ToString().Substring(25, 9));
                                dr["chave_acesso"] = dsCTe.Tables["infNFe"].Rows[nfe]["chave"];
                                dr["pin"] = VerificaCampo(dsCTe, "infNFe", "pin", "");
                                dr["tipoDoc"] = 0;
                                dtNotas.Rows.Add(dr);
                            }
                        }
                        // Other documents (infOutros) use tipoDoc 2. tpDoc defaults to "00 -
                        // Declaração" and is replaced by the first combo item whose first two
                        // characters equal the XML code.
                        if (dsCTe.Tables.Contains("infOutros"))
                        {
                            cbTipoDoc.SelectedIndex = 2;
                            for (int ou = 0; ou < dsCTe.Tables["infOutros"].Rows.Count; ou++)
                            {
                                DataRow dr = dtNotas.NewRow();
                                dr["tpDoc"] = "00 - Declaração";
                                for (int i = 0; i < tpDoc.Items.Count; i++)
                                {
                                    if (tpDoc.Items[i].ToString().Substring(0, 2) == dsCTe.Tables["infOutros"].Rows[ou]["tpDoc"].ToString())
                                    {
                                        dr["tpDoc"] = tpDoc.Items[i];
                                        break;
                                    }
                                }
                                dr["nDoc"] = dsCTe.Tables["infOutros"].Rows[ou]["nDoc"];
                                dr["data_emissao"] = dsCTe.Tables["infOutros"].Rows[ou]["dEmi"];
                                dr["vNF"] = Convert.ToDouble(dsCTe.Tables["infOutros"].Rows[ou]["vDocFisc"].ToString().Replace(".", ",")).ToString("n2");
                                dr["tipoDoc"] = 2;
                                // Reading a column the inferred table does not have throws, so the
                                // empty catch simply leaves descOutros unset when the XML has no
                                // such element.
                                try
                                {
                                    dr["descOutros"] = dsCTe.Tables["infOutros"].Rows[ou]["descOutros"];
                                }
                                catch { }
                                dtNotas.Rows.Add(dr);
                            }
                            cbTipoDoc.SelectedIndex = 2;
                        }
                        // One dtSeguro row is added per insurance element. respSeg codes 0 to 5
                        // are turned into role labels, and any other code leaves responsavel
                        // unset. A missing nAver becomes an empty string, and a missing or
                        // unparseable vMerc leaves valor unset.
                        if (dsCTe.Tables.Contains("seg"))
                        {
                            for (int sg = 0; sg < dsCTe.Tables["seg"].Rows.Count; sg++)
                            {
                                DataRow dr = dtSeguro.NewRow();
                                if (dsCTe.Tables["seg"].Rows[sg]["respSeg"].ToString() == "0") dr["responsavel"] = "Rementente";
                                else if (dsCTe.Tables["seg"].Rows[sg]["respSeg"].ToString() == "1") dr["responsavel"] = "Expedidor";
                                else if (dsCTe.Tables["seg"].Rows[sg]["respSeg"].ToString() == "2") dr["responsavel"] = "Recebedor";
                                else if (dsCTe.Tables["seg"].Rows[sg]["respSeg"].ToString() == "3") dr["responsavel"] = "Destinatário";
                                else if (dsCTe.Tables["seg"].Rows[sg]["respSeg"].ToString() == "4") dr["responsavel"] = "Emitente do CT-e";
                                else if (dsCTe.Tables["seg"].Rows[sg]["respSeg"].ToString() == "5") dr["responsavel"] = "Tomador de Serviço";
                                if (dsCTe.Tables["seg"].Columns.Contains("xSeg")) dr["seguradora"] = dsCTe.Tables["seg"].Rows[sg]["xSeg"];
                                if (dsCTe.Tables["seg"].Columns.Contains("nApol")) dr["apolice"] = dsCTe.Tables["seg"].Rows[sg]["nApol"];
                                try { 
                                    dr["averbacao"] = dsCTe.Tables["seg"].Rows[sg]["nAver"];
                                }
                                catch
                                {
                                    dr["averbacao"] = "";
                                }
                                try
                                {
                                    dr["valor"] = Convert.ToDouble(dsCTe.Tables["seg"].Rows[sg]["vMerc"].ToString().Replace(".", ",")).ToString("n2");
                                }
                                catch { }
                                dtSeguro.Rows.Add(dr);
                            }
                        }
                        // Cargo value is normalised to "n2". The predominant product and other
                        // characteristics come from infCarga.
                        if (dsCTe.Tables.Contains("infCarga"))
                        {
                            txtValCarga.Text = Convert.ToDouble(VerificaCampo(dsCTe, "infCarga", "vCarga", "0,00").ToString().Replace(".", ",")).ToString("n2");
                            txtProdutoPred.Text = VerificaCampo(dsCTe, "infCarga", "proPred", "").ToString();
                            txtOutrasCaracteristicas.Text = VerificaCampo(dsCTe, "infCarga", "xOutCat", "").ToString();
                        }
                        // One dtQtdCarga row is added per infQ element. The unit code is converted
                        // by RetornaUnidMedida. Any row that throws, for example because of a
                        // non-numeric qCarga, is skipped without notice while the loop carries on.
                        if (dsCTe.Tables.Contains("infQ"))
                        {
                            for (int q = 0; q < dsCTe.Tables["infQ"].Rows.Count; q++)
                            {
                                try
                                {
                                    DataRow dr = dtQtdCarga.NewRow();
                                    dr["cod_unid_medido"] = RetornaUnidMedida(dsCTe.Tables["infQ"].Rows[q]["cUnid"].ToString());
                                    dr["unid_medida"] = dsCTe.Tables["infQ"].Rows[q]["tpMed"].ToString();
                                    dr["qtd_carga"] = Convert.ToDouble(dsCTe.Tables["infQ"].Rows[q]["qCarga"].ToString().Replace(".", ","));
                                    dtQtdCarga.Rows.Add(dr);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        // When an infServico section exists, its description overwrites the
                        // product text set from infCarga.
                        if (dsCTe.Tables.Contains("infServico"))
                        {
                            txtProdutoPred.Text = VerificaCampo(dsCTe, "infServico", "xDescServ", "");
                        }
                    }
                    else
                    {
                        // Reached when the header or XML row is missing. The form is reset and the
                        // method returns, so none of the tax and status sections below run.
                        MessageBox.Show("CT-e não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Novo();
                        txtCTe.Focus();
                        return;
                    }
                    // Only the first new-vehicle element is read into dtVeiculos.
                    if (dsCTe.Tables.Contains("veicNovos")) 
                    {
                        DataRow dr = dtVeiculos.NewRow();
                        dr["chassi"] = dsCTe.Tables["veicNovos"].Rows[0]["chassi"].ToString();
                        dr["codigo_cor"] = dsCTe.Tables["veicNovos"].Rows[0]["cCor"];
                        dr["nome_cor"] = dsCTe.Tables["veicNovos"].Rows[0]["xCor"];
                        dr["modelo"] = dsCTe.Tables["veicNovos"].Rows[0]["cMod"].ToString();
                        dr["unitario"] = Convert.ToDouble(dsCTe.Tables["veicNovos"].Rows[0]["vUnit"].ToString().Replace(".", ",")).ToString("n2");
                        dr["frete"] = Convert.ToDouble(dsCTe.Tables["veicNovos"].Rows[0]["vFrete"].ToString().Replace(".", ",")).ToString("n2");
                        dtVeiculos.Rows.Add(dr);
                    }
                    // Fills the main ICMS fields from the first ICMS group found, tested in the
                    // order 00, 20, 45, 60, 90, OutraUF, SN. Groups without a base or rate, such
                    // as 45 and SN, are shown as "0,00".
                    if (dsCTe.Tables.Contains("ICMS00"))
                    {
                        cbCodSitTrib.Text = "00 - TRIBUTAÇÃO NORMAL DO ICMS";
                        txtPercRedBase.Text = "0,00";
                        txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS00"].Rows[0]["vBC"].ToString().Replace(".", ",")).ToString("n2");
                        txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS00"].Rows[0]["pICMS"].ToString().Replace(".", ",")).ToString("n2");
                        txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS00"].Rows[0]["vICMS"].ToString().Replace(".", ",")).ToString("n2");
                        txtValCred.Text = "0,00";
                    }
                    else if (dsCTe.Tables.Contains("ICMS20"))
                    {
                        cbCodSitTrib.Text = "20 - TRIBUTAÇÃO COM REDUÇÃO DE BC DE ICMS";
                        txtPercRedBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS20"].Rows[0]["pRedBC"].ToString().Replace(".", ",")).ToString("n2");
                        txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS20"].Rows[0]["vBC"].ToString().Replace(".", ",")).ToString("n2");
                        txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS20"].Rows[0]["pICMS"].ToString().Replace(".", ",")).ToString("n2");
                        txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS20"].Rows[0]["vICMS"].ToString().Replace(".", ",")).ToString("n2");
                        txtValCred.Text = "0,00";
                    }
                    else if (dsCTe.Tables.Contains("ICMS45"))
                    {
                        // ICMS45 covers three situations distinguished by `cst`: 40, 41 or 51. Any
                        // other value leaves cbCodSitTrib.Text unchanged, while the amounts are
                        // still zeroed.
                        if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "40") cbCodSitTrib.Text = "40 - ICMS ISENÇÃO";
                        else if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "41") cbCodSitTrib.Text = "41 - ICMS NÃO TRIBUTADO";
                        else if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "51") cbCodSitTrib.Text = "51 - ICMS DIFERIDO";
                        txtPercRedBase.Text = "0,00";
                        txtBase.Text = "0,00";
                        txtAliqICMS.Text = "0,00";
                        txtValICMS.Text = "0,00";
                        txtValCred.Text = "0,00";
                    }
                    else if (dsCTe.Tables.Contains("ICMS60"))
                    {
                        cbCodSitTrib.Text = "60 - ICMS COBRADO ANTERIORMENTE POR SUBST. TRIB";
                        txtPercRedBase.Text = "0,00";
                        txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS60"].Rows[0]["vBCSTRet"].ToString().Replace(".", ",")).ToString("n2");
                        // The rate, value and credit of ICMS60 are each set in their own try
                        // block. A missing or unparseable element then leaves only that one field
                        // untouched.
                        try
                        {
                            txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS60"].Rows[0]["pICMSSTRet"].ToString().Replace(".", ",")).ToString("n2");
                        }
                        catch { }

                        try
                        {
                            txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS60"].Rows[0]["vICMSSTRet"].ToString().Replace(".", ",")).ToString("n2");
                        }
                        catch { }
                        try
                        {
                            txtValCred.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMS60", "vCred", "0").ToString().Replace(".", ",")).ToString("n2");
                        }
                        catch { }
                    }
                    else if (dsCTe.Tables.Contains("ICMS90"))
                    {
                        cbCodSitTrib.Text = "90 - ICMS OUTROS";
                        txtPercRedBase.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMS90", "pRedBC", "0,00").ToString().Replace(".", ",")).ToString("n2");
                        txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS90"].Rows[0]["vBC"].ToString().Replace(".", ",")).ToString("n2");
                        txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS90"].Rows[0]["pICMS"].ToString().Replace(".", ",")).ToString("n2");
                        txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS90"].Rows[0]["vICMS"].ToString().Replace(".", ",")).ToString("n2");
                        txtValCred.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMS90", "vCred", "0,00").ToString().Replace(".", ",")).ToString("n2");
                    }
                    else if (dsCTe.Tables.Contains("ICMSOutraUF"))
                    {
                        cbCodSitTrib.Text = "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO";
                        txtPercRedBase.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["pRedBCOutraUF"].ToString().Replace(".", ",")).ToString("n2");
                        txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["vBCOutraUF"].ToString().Replace(".", ",")).ToString("n2");
                        txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["pICMSOutraUF"].ToString().Replace(".", ",")).ToString("n2");
                        txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["vICMSOutraUF"].ToString().Replace(".", ",")).ToString("n2");
                    }
                    else if (dsCTe.Tables.Contains("ICMSSN"))
                    {
                        cbCodSitTrib.Text = "SIMPLES NACIONAL";
                        txtPercRedBase.Text = "0,00";
                        txtBase.Text = "0,00";
                        txtAliqICMS.Text = "0,00";
                        txtValICMS.Text = "0,00";
                        txtValCred.Text = "0,00";
                    }
                    // The total and receivable amounts come from the XML, but the total taxes
                    // figure comes from the header column `outras`.
                    if (dsCTe.Tables.Contains("vPrest"))
                    {
                        txtTotalPrestServico.Text = Convert.ToDouble(dsCTe.Tables["vPrest"].Rows[0]["vTPrest"].ToString().Replace(".", ",")).ToString("n2");
                        txtValReceber.Text = Convert.ToDouble(dsCTe.Tables["vPrest"].Rows[0]["vRec"].ToString().Replace(".", ",")).ToString("n2");
                        txtValTotTributos.Text = Convert.ToDouble(dtCTe.Rows[0]["outras"].ToString().Replace(".", ",")).ToString("n2");
                    }
                    // Federal tax values have their dot replaced with a comma without being
                    // parsed. The "0.00" default therefore shows as "0,00".
                    if (dsCTe.Tables.Contains("infTribFed"))
                    {
                        txtValPIS.Text = VerificaCampo(dsCTe, "infTribFed", "vPis", "0.00").Replace(".", ",");
                        txtValCofins.Text = VerificaCampo(dsCTe, "infTribFed", "vCOFINS", "0.00").Replace(".", ",");
                        txtValINSS.Text = VerificaCampo(dsCTe, "infTribFed", "vINSS", "0.00").Replace(".", ",");
                        txtValCSLL.Text = VerificaCampo(dsCTe, "infTribFed", "vCSLL", "0.00").Replace(".", ",");
                        txtValIR.Text = VerificaCampo(dsCTe, "infTribFed", "vIR", "0.00").Replace(".", ",");
                    }
                    // Complement and annulment data, when present, fill the key of the referenced
                    // CT-e and, for annulment, its issue date.
                    if (dsCTe.Tables.Contains("infCteComp"))
                    {
                        txtChaveAcessoComplementado.Text = dsCTe.Tables["infCteComp"].Rows[0]["chCTe"].ToString();
                    }
                    if (dsCTe.Tables.Contains("vPresComp"))
                    {
                        txtValPrestServicos.Text = Convert.ToDouble(dsCTe.Tables["vPresComp"].Rows[0]["vTPrest"].ToString().Replace(".", ",")).ToString("n2");
                    }
                    // Repeats the ICMS group selection for the second set of fields (the names
                    // ending in 2). Here most values are copied as raw XML text without
                    // reformatting; only the ICMS90 reduction is normalised to "n2".
                    if (dsCTe.Tables.Contains("ICMS00"))
                    {
                        cbCodSitTrib2.Text = "00 - TRIBUTAÇÃO NORMAL DO ICMS";
                        txtPercRedBase2.Text = "0,00";
                        txtBase2.Text = dsCTe.Tables["ICMS00"].Rows[0]["vBC"].ToString();
                        txtAliqICMS2.Text = dsCTe.Tables["ICMS00"].Rows[0]["pICMS"].ToString();
                        txtValICMS2.Text = dsCTe.Tables["ICMS00"].Rows[0]["vICMS"].ToString();
                        txtValCred2.Text = "0,00";
                    }
                    else if (dsCTe.Tables.Contains("ICMS20"))
                    {
                        cbCodSitTrib2.Text = "20 - TRIBUTAÇÃO COM REDUÇÃO DE BC DE ICMS";
                        txtPercRedBase2.Text = dsCTe.Tables["ICMS20"].Rows[0]["pRedBC"].ToString();
                        txtBase2.Text = dsCTe.Tables["ICMS20"].Rows[0]["vBC"].ToString();
                        txtAliqICMS2.Text = dsCTe.Tables["ICMS20"].Rows[0]["pICMS"].ToString();
                        txtValICMS2.Text = dsCTe.Tables["ICMS20"].Rows[0]["vICMS"].ToString();
                        txtValCred2.Text = "0,00";
                    }
                    else if (dsCTe.Tables.Contains("ICMS45"))
                    {
                        if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "40") cbCodSitTrib2.Text = "40 - ICMS ISENÇÃO";
                        else if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "41") cbCodSitTrib2.Text = "41 - ICMS NÃO TRIBUTADO";
                        else if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "51") cbCodSitTrib2.Text = "51 - ICMS DIFERIDO";
                        txtPercRedBase2.Text = "0,00";
                        txtBase2.Text = "0,00";
                        txtAliqICMS2.Text = "0,00";
                        txtValICMS2.Text = "0,00";
                        txtValCred2.Text = "0,00";
                    }
                    else if (dsCTe.Tables.Contains("ICMS60"))
                    {
                        cbCodSitTrib2.Text = "60 - ICMS COBRADO ANTERIORMENTE POR SUBST. TRIB";
                        txtPercRedBase2.Text = "0,00";
                        txtBase2.Text = dsCTe.Tables["ICMS60"].Rows[0]["vBCSTRet"].ToString();
                        txtAliqICMS2.Text = dsCTe.Tables["ICMS60"].Rows[0]["pICMSSTRet"].ToString();
                        txtValICMS2.Text = dsCTe.Tables["ICMS60"].Rows[0]["vICMSSTRet"].ToString();
                        txtValCred2.Text = VerificaCampo(dsCTe, "ICMS60", "vCred", "0,00");
                    }
                    else if (dsCTe.Tables.Contains("ICMS90"))
                    {
                        cbCodSitTrib2.Text = "90 - ICMS OUTROS";
                        txtPercRedBase2.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMS90", "pRedBC", "0,00").Replace(".", ",")).ToString("n2");
                        txtBase2.Text = dsCTe.Tables["ICMS90"].Rows[0]["vBC"].ToString();
                        txtAliqICMS2.Text = dsCTe.Tables["ICMS90"].Rows[0]["pICMS"].ToString();
                        txtValICMS2.Text = dsCTe.Tables["ICMS90"].Rows[0]["vICMS"].ToString();
                        txtValCred2.Text = VerificaCampo(dsCTe, "ICMS90", "vCred", "0,00");
                    }
                    else if (dsCTe.Tables.Contains("ICMSOutraUF"))
                    {
                        cbCodSitTrib2.Text = "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO";
                        txtPercRedBase2.Text = dsCTe.Tables["ICMSOutraUF"].Rows[0]["pRedBCOutraUF"].ToString();
                        txtBase2.Text = dsCTe.Tables["ICMSOutraUF"].Rows[0]["vBCOutraUF"].ToString();
                        txtAliqICMS2.Text = dsCTe.Tables["ICMSOutraUF"].Rows[0]["pICMSOutraUF"].ToString();
                        txtValICMS2.Text = dsCTe.Tables["ICMSOutraUF"].Rows[0]["vICMSOutraUF"].ToString();
                        txtValCred2.Text = "0,00";
                    }
                    else if (dsCTe.Tables.Contains("ICMSSN"))
                    {
                        cbCodSitTrib2.Text = "SIMPLES NACIONAL";
                        txtPercRedBase2.Text = "0,00";
                        txtBase2.Text = "0,00";
                        txtAliqICMS2.Text = "0,00";
                        txtValICMS2.Text = "0,00";
                        txtValCred2.Text = "0,00";
                    }
                    // Interstate destination ICMS values are written to controls reached through
                    // `cp_01_00`, each normalised to "n2". The service-provision checkbox is
                    // ticked to mark that the group exists. pICMSInterPart is optional and falls
                    // back to "0,00".
                    if (dsCTe.Tables.Contains("ICMSUFFim"))
                    {
                        cp_01_00.txtBCIcmsUfFim.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vBCUFFim"].ToString().Replace(".", ",")).ToString("n2");
                        cp_01_00.txtICMSCombPobreza.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["pFCPUFFim"].ToString().Replace(".", ",")).ToString("n2");
                        cp_01_00.txtAliqIntUFFim.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["pICMSUFFim"].ToString().Replace(".", ",")).ToString("n2");
                        cp_01_00.txtAliqInterUF.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["pICMSInter"].ToString().Replace(".", ",")).ToString("n2");
                        cp_01_00.txtPartilhaICMS.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMSUFFim", "pICMSInterPart", "0,00").Replace(".", ",")).ToString("n2");
                        cp_01_00.txtValICMSCombPobreza.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vFCPUFFim"].ToString().Replace(".", ",")).ToString("n2");
                        cp_01_00.txtValICMSPartFim.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vICMSUFFim"].ToString().Replace(".", ",")).ToString("n2");
                        cp_01_00.txtValIcmsPartInicio.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vICMSUFIni"].ToString().Replace(".", ",")).ToString("n2");
                        ckPrestServTransp.Checked = true;
                    }
                    if (dsCTe.Tables.Contains("infCteAnu"))
                    {
                        txtChaveAcessoAnular.Text = dsCTe.Tables["infCteAnu"].Rows[0]["chCte"].ToString();
                        dtEmissAnulacao.Value = Convert.ToDateTime(dsCTe.Tables["infCteAnu"].Rows[0]["dEmi"]);
                    }

                    // The XML tab is re-inserted at position 1, since it was removed at the start
                    // of the method.
                    if (!tabMae.Contains(tabXML)) tabMae.TabPages.Insert(1, tabXML);

                    // The status in `percentual` drives the toolbar: 0 is Open, 1 Closed, 2 Sent,
                    // 3 Cancelled and 4 Voided. Open additionally requires an empty
                    // `protocolo_nfe`. Status 0 with a protocol, or any other value, matches no
                    // branch and leaves the toolbar as it was.
                    if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 0 && String.IsNullOrEmpty(dtCTe.Rows[0]["protocolo_nfe"].ToString()))
                    {
                        HabilitaPaineis(true);
                        tbrEstornarCTe.Visible = false;
                        tbrSalvarCTe.Enabled = true;
                        tbrCancelarCTe.Visible = false;
                        tbrEnviarCTe.Visible = true;
                        tbrEnviarCTe.Enabled = true;
                        lblSituacao.Text = "Aberto";
                        // Runs the validation handler directly, with a placeholder sender and
                        // fresh CancelEventArgs, so an editable document shows its validation
                        // results right after loading.
                        ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                    }
                    else if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 1)
                    {
                        // A closed document has its panels locked and saving disabled. Reversal
                        // and sending stay available.
                        HabilitaPaineis(false);
                        tbrEstornarCTe.Visible = true;
                        tbrEstornarCTe.Enabled = true;
                        tbrSalvarCTe.Enabled = false;
                        tbrCancelarCTe.Visible = false;
                        tbrEnviarCTe.Visible = true;
                        tbrEnviarCTe.Enabled = true;
                        lblSituacao.Text = "Fechado";
                        dtErros.Rows.Clear();
                    }
                    else if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 2)
                    {
                        // For a sent document only cancellation is offered.
                        HabilitaPaineis(false);
                        tbrEstornarCTe.Visible = false;
                        tbrSalvarCTe.Enabled = false;
                        tbrCancelarCTe.Visible = true;
                        tbrEnviarCTe.Visible = false;
                        lblSituacao.Text = "Enviado";
                        dtErros.Rows.Clear();
                    }
                    else if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 3)
                    {
                        HabilitaPaineis(false);
                        tbrEstornarCTe.Visible = false;
                        tbrSalvarCTe.Enabled = false;
                        tbrCancelarCTe.Visible = false;
                        tbrEnviarCTe.Visible = false;
                        lblSituacao.Text = "Cancelado";
                        if (!tabMae.Contains(tabPreview)) tabMae.Controls.Remove(tabPreview);
                        dtErros.Rows.Clear();
                    }
                    else if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 4)
                    {
                        HabilitaPaineis(false);
                        tbrEstornarCTe.Visible = false;
                        tbrSalvarCTe.Enabled = false;
                        tbrCancelarCTe.Visible = false;
                        tbrEnviarCTe.Visible = false;
                        lblSituacao.Text = "Inutilizado";
                        if (!tabMae.Contains(tabPreview)) tabMae.Controls.Remove(tabPreview);
                        dtErros.Rows.Clear();
                    }
                    // `protocolo_cte` is filled from the header's `recibo_nfe` column, not from
                    // `protocolo_nfe`.
                    protocolo_cte = dtCTe.Rows[0]["recibo_nfe"].ToString().Trim();
                    // A receipt with no protocol and no return error means the submission was
                    // never confirmed. In that case cte_funcoes is told which document is being
                    // generated, and the protocol is queried with the receipt and the batch number
                    // `lote_nfe`.
                    if (!string.IsNullOrEmpty(dtCTe.Rows[0]["recibo_nfe"].ToString().Trim()))
                    {
                        bool processado = false;
                        if (String.IsNullOrEmpty(dtCTe.Rows[0]["protocolo_nfe"].ToString()))
                        {
                            if (String.IsNullOrEmpty(dtCTe.Rows[0]["motivo_erro_retorno_nfe"].ToString()))
                            {
                                cte_funcoes.conhecimento_gerando = Convert.ToInt32(cte);
                                processado = cte_funcoes.ConsultaProtocolo(dtCTe.Rows[0]["recibo_nfe"].ToString(), Convert.ToInt32(dtCTe.Rows[0]["lote_nfe"].ToString()));
                            }
                        }
                    }
                    else
                    {
                        // With no receipt at all, the preview tab is offered at position 2 unless
                        // the document is cancelled (status 3).
                        if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) != 3)
                        {
                            if (!tabMae.Controls.Contains(tabPreview)) tabMae.TabPages.Insert(2, tabPreview);
                        }
                    }
                    // Once a protocol exists, the monitoring tab is brought to the front and the
                    // key button is enabled.
                    if (!string.IsNullOrEmpty(dtCTe.Rows[0]["protocolo_nfe"].ToString()))
                    {
                        tabMae.SelectedTab = tabMonitoracao;
                        btnChave.Enabled = true;
                    }
                    // The XML version read from infCTe/versao, as shown in lblVersaoXML, is passed
                    // on so that model- and version-dependent checks can be applied.
                    VerificaModeloVersao(lblVersaoXML.Text);
                    tbrCiot.Enabled = true;
                }
                else
                {
                    // Reached for "0" or non-numeric input. The form is reset and focus returns to
                    // the number box.
                    MessageBox.Show("CT-e não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Novo();
                    txtCTe.Focus();
                }
            }
            else
            {
                // Reached for blank input, with the same reset and refocus as the other not-found
                // paths.
                MessageBox.Show("CT-e não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Novo();
                txtCTe.Focus();
            }
        }
    }
}
