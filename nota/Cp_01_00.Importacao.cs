/*
 * Loads a CT-e saved for company Empresa under a given number into this form, so it can be edited
 * and issued again as document number 0. It reads the matching row from nota (uso 11) and from
 * nota_calculos (tipo_nota 14), and loads up to five participant records with one query. It then
 * parses the XML kept in descricao into dsCTe and copies its groups into controls and grid tables.
 * The order matters: Novo resets the form first, participant rows are applied after the TOMA4 text
 * so they take precedence, and the version check and validation run last, on the fully loaded
 * values.
 */
using Mestre.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace nota
{
    public partial class Cp_01_00 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes the CT-e number as stored in both nota.nota and nota_calculos.numero. The bulk of
        /// the copying happens only when both lookups return a row. The value and tax groups from
        /// the veicNovos check onward run in every case, on whatever DataSet dsCTe refers to at
        /// that point.
        /// </summary>
        public void ImportarCTe(Int32 numero_cte_imp)
        {
            // Clears the form before anything is loaded, so fields the XML does not cover keep the
            // values Novo gives them. An example is a tpServ of 5, which matches no case below.
            Novo();
            this.tabMae.SelectedTab = this.tabCTe;
            // Error and warning lists from an earlier load or validation are emptied so only
            // messages from this import remain.
            this.dtErros.Rows.Clear();
            this.dtAvisos.Rows.Clear();

            System.Data.DataTable dtp = new System.Data.DataTable();
            // Header row of the stored document. Besides the number, it holds the participant ids
            // (cliente_id, transportadora, csll, sequencia_duplicata, ii), the taker code in iss,
            // the "DIVERSOS" flags and the tax total in outras.
            dtp.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM " +
                "nota WHERE uso = 11" +
                " AND empresa_id = " + this.Empresa.ToString() +
                " AND nota = " + numero_cte_imp.ToString()).Tables[0]);

            System.Data.DataTable dt = new System.Data.DataTable();
            // The descricao column of this row carries the CT-e XML that is parsed further down.
            // Only Rows[0] is used if several rows match.
            dt.Merge(ConsultaSQL.RetornaDataSet("SELECT numero, descricao, percentual, nome_calculo " +
                " FROM nota_calculos " +
                "WHERE empresa_id = " + this.Empresa.ToString() +
                " AND tipo_nota = 14" +
                " AND numero = " + numero_cte_imp.ToString()).Tables[0]);

            sql_padrao1 sql = new sql_padrao1();
            // Both rows are required: dtp supplies the participant ids and flags, and dt supplies
            // the XML.
            if ((dt.Rows.Count > 0) && (dtp.Rows.Count > 0))
            {
                // The stored telefone column is what fills the observation box.
                txtObs.Text = dtp.Rows[0]["telefone"].ToString();
                // Zeroing numero_cte, together with txtNumeroCTe "0" and cte_existente false
                // below, makes the loaded data count as a new document rather than the stored one.
                numero_cte = 0;
                // Builds one IN list from the five participant ids so a single CarregaDiversos
                // call returns every needed record. For example, ids 10, 20, 10, 30 and 40 give "
                // AND d.record_id in (10,20,10,30,40)".
                string cond2 = " AND d.record_id in (" + string.Join(",",
                    dtp.Rows[0]["cliente_id"].ToString(),
                    dtp.Rows[0]["csll"].ToString(),
                    dtp.Rows[0]["sequencia_duplicata"].ToString(),
                    dtp.Rows[0]["transportadora"].ToString(),
                    dtp.Rows[0]["ii"].ToString()) + ")";
                // The returned table is then searched in memory once per role. If two roles share
                // an id, both get the same DataRow.
                var dt3 = sql.CarregaDiversos(cond2, new List<string>() { "1" });

                // cliente_id identifies the destinatário. A role with no matching record is set to
                // null so its fields are skipped further down.
                DataRow[] dr3 = dt3.Select("record_id = " + dtp.Rows[0]["cliente_id"].ToString());
                if (dr3.Length > 0)
                    this.drDestinatario = dr3[0];
                else
                    this.drDestinatario = null;
                // The transportadora column holds the remetente's id.
                dr3 = dt3.Select("record_id = " + dtp.Rows[0]["transportadora"].ToString());
                if (dr3.Length > 0)
                    this.drRemetente = dr3[0];
                else
                    this.drRemetente = null;
                // The csll column holds the tomador's id.
                dr3 = dt3.Select("record_id = " + dtp.Rows[0]["csll"].ToString());
                if (dr3.Length > 0)
                    this.drTomador = dr3[0];
                else
                    this.drTomador = null;
                // The sequencia_duplicata column holds the recebedor's id.
                dr3 = dt3.Select("record_id = " + dtp.Rows[0]["sequencia_duplicata"].ToString());
                if (dr3.Length > 0)
                    this.drRecebedor = dr3[0];
                else
                    this.drRecebedor = null;
                // The ii column holds the expedidor's id.
                dr3 = dt3.Select("record_id = " + dtp.Rows[0]["ii"].ToString());
                if (dr3.Length > 0)
                    this.drExpedidor = dr3[0];
                else
                    this.drExpedidor = null;
                // The XML is trimmed before parsing. Leading whitespace before an XML declaration
                // would make the reader fail.
                var tr2 = new StringReader(dt.Rows[0]["descricao"].ToString().Trim());
                var xmldoc2 = new System.Xml.XmlTextReader(tr2);
                this.dsCTe = new System.Data.DataSet();
                this.dsCTe.Clear();
                // With XmlReadMode.Auto, each XML element that has child elements becomes a
                // DataTable named after that element, such as ide, rodo, veic or ICMS00. Its leaf
                // children become columns. All lookups below test for these table names.
                this.dsCTe.ReadXml(xmldoc2, System.Data.XmlReadMode.Auto);
                cte_existente = false;

                txtNumeroCTe.Text = "0";
                // The version attribute of infCTe is shown in this label. It is also passed to
                // VerificaModeloVersao at the end.
                lblVersaoXML.Text = VerificaCampo(dsCTe, "infCTe", "versao", "");
                // tpCTe is used directly as the combo index, so the combo items must be in the
                // same order as the code values.
                cbFinalidadeEmissao.SelectedIndex = System.Convert.ToInt32(VerificaCampo(dsCTe,
                    "ide", "tpCTe", "0"));
                int tipoServ = System.Convert.ToInt32(VerificaCampo(dsCTe, "ide", "tpServ", "0"));
                // Maps tpServ to a combo index. Codes 0 to 4 keep their value, and 6, 7 and 8
                // shift down by one because the combo has no entry for 5. For example, tpServ 7
                // selects index 6. Any other value leaves the index Novo set.
                switch (tipoServ)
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
                txtCFOP.Text = VerificaCampo(dsCTe, "ide", "cfop", "5902");
                txtDescricaoCFOP.Text = VerificaCampo(dsCTe, "ide", "natOp",
                    "RETORNO DE MERCADORIA UTILIZADA NA INDUSTRIALIZACAO POR ENCO");
                // The emission date is always set to now, never the stored one, because the import
                // is issued again as a new document.
                dtEmissao.Value = DateTime.Now;
                cbFormaPagto.SelectedIndex = System.Convert.ToInt32(VerificaCampo(dsCTe,
                    "ide", "forPag", "0"));
                // Model "57" selects the first entry. Every other model code selects the second.
                string modelo_tmp = VerificaCampo(dsCTe, "ide", "mod", "57");
                if (modelo_tmp == "57")
                    cbModeloCTe.SelectedIndex = 0;
                else
                    cbModeloCTe.SelectedIndex = 1;
                // The taker combo starts from the stored iss column. A TOMA3 group in the XML then
                // replaces it with its own toma code.
                cbTomador.SelectedIndex = Convert.ToInt32(dtp.Rows[0]["iss"]);
                // TOMA4 carries the taker's CNPJ and name in the XML. They are shown here but
                // replaced later when drTomador was found in the database.
                if (dsCTe.Tables.Contains("TOMA4"))
                {
                    txtCgcCicTomador.Text = VerificaCampo(dsCTe, "TOMA4", "CNPJ", "");
                    txtTomador.Text = VerificaCampo(dsCTe, "TOMA4", "xNome", "");
                }
                else if (dsCTe.Tables.Contains("TOMA3"))
                {
                    // For TOMA3 the taker is one of the other participants, so the separate taker
                    // fields are emptied and their Tag id set to 0.
                    cbTomador.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe, "TOMA3", "toma", "0"));
                    txtCgcCicTomador.Text = "";
                    txtCgcCicTomador.Tag = 0;
                    txtTomador.Text = "";
                }
                // Municipality codes are kept in fields, while the combos show only the names.
                // Each city combo is refilled with just the XML's name so index 0 can be selected
                // even when the city is not in the usual list.
                codigo_municipio_emissao = VerificaCampo(dsCTe, "ide", "cMunEnv", "");
                cidade_emissao = VerificaCampo(dsCTe, "ide", "xMunEnv", "");
                cbUFInicioPrest.Text = VerificaCampo(dsCTe, "ide", "UFIni", "");
                this.codigo_municipio_inicio = VerificaCampo(dsCTe, "ide", "cMunIni", "");
                this.cbCidadeInicio.Items.Clear();
                cbCidadeInicio.Items.Add(VerificaCampo(dsCTe, "ide", "xMunIni", ""));
                cbCidadeInicio.SelectedIndex = 0;
                this.codigo_municipio_fim = VerificaCampo(dsCTe, "ide", "cMunFim", "");
                cbUFTermino.Text = VerificaCampo(dsCTe, "ide", "UFFim", "");
                this.cbCidadeTermino.Items.Clear();
                cbCidadeTermino.Items.Add(VerificaCampo(dsCTe, "ide", "xMunFim", ""));
                cbCidadeTermino.SelectedIndex = 0;
                // Each found participant fills its CNPJ/CPF box, with the database record_id kept
                // in the box's Tag, and its name box.
                if (drDestinatario != null)
                {
                    txtCgcCicDestinatario.Tag = Convert.ToInt32(drDestinatario["record_id"].ToString());
                    txtCgcCicDestinatario.Text = drDestinatario["cgc_cic"].ToString();
                    txtDestinatario.Text = drDestinatario["nome"].ToString();
                    // With the stored nota_paulista flag set, the destinatário keeps its record id
                    // but is shown with the name "DIVERSOS".
                    if (Convert.ToBoolean(dtp.Rows[0]["nota_paulista"]))
                    {
                        ckDiversos.Checked = true;
                        txtDestinatario.Text = "DIVERSOS";
                    }
                }
                if (drRemetente != null)
                {
                    txtCgcCicRemetente.Tag = Convert.ToInt32(drRemetente["record_id"].ToString());
                    txtCgcCicRemetente.Text = drRemetente["cgc_cic"].ToString();
                    txtRemetente.Text = drRemetente["nome"].ToString();
                    // The remetente uses the integer tipo_notapaulista instead, and only the value
                    // 1 marks it as "DIVERSOS". Any other value unchecks the box explicitly.
                    if (Convert.ToInt32(dtp.Rows[0]["tipo_notapaulista"]) == 1)
                    {
                        ckDiversosRem.Checked = true;
                        txtRemetente.Text = "DIVERSOS";
                    }
                    else
                        ckDiversosRem.Checked = false;
                }
                if (drRecebedor != null)
                {
                    txtCgcCicRecebedor.Tag = Convert.ToInt32(drRecebedor["record_id"].ToString());
                    txtCgcCicRecebedor.Text = drRecebedor["cgc_cic"].ToString();
                    txtRecebedor.Text = drRecebedor["nome"].ToString();
                }
                // Runs after the TOMA3/TOMA4 block, so a taker found by id overwrites the name and
                // CNPJ taken from TOMA4.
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
                // A rodo group marks road transport (combo index 0).
                if (dsCTe.Tables.Contains("rodo"))
                {
                    cbTipoTransp.SelectedIndex = 0;
                    txtRNTRC.Text = VerificaCampo(dsCTe, "rodo", "rntrc", "");
                    // When dPrev is missing, the fallback is the current time as a string, so
                    // Convert.ToDateTime always gets a parsable date in the same culture.
                    this.dtPrevEntrega.Value = Convert.ToDateTime(VerificaCampo(dsCTe,
                        "rodo", "dPrev", System.DateTime.Now.ToString()));
                    this.cbIndLotação.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe,
                        "rodo", "lota", "0"));
                    this.txtCIOT.Text = VerificaCampo(dsCTe,
                        "rodo", "CIOT", "");
                }
                // Adds a single vehicle row from the veic group. The fallback texts match item
                // texts used in the grid's vehicle-type columns, and the vehicle UF falls back to
                // the state chosen for the start of the service.
                if (dsCTe.Tables.Contains("veic"))
                {
                    var linha = dtVeicPrincipal.NewRow();
                    linha["renavam"] = VerificaCampo(dsCTe, "veic", "renavam", "");
                    linha["placa"] = VerificaCampo(dsCTe, "veic", "placa", "");
                    linha["tara"] = VerificaCampo(dsCTe, "veic", "tara", "0");
                    linha["capKG"] = VerificaCampo(dsCTe, "veic", "capKG", "0");
                    linha["capM3"] = VerificaCampo(dsCTe, "veic", "capM3", "0");
                    linha["tpProp"] = VerificaCampo(dsCTe, "veic", "tpProp", "P- Próprio");
                    linha["tpVeic"] = VerificaCampo(dsCTe, "veic", "tpVeic", "0-Tração");
                    linha["tpRod"] = VerificaCampo(dsCTe, "veic", "tpRod", "00 - não aplicável");
                    linha["tpCar"] = VerificaCampo(dsCTe, "veic", "tpCar", "00 - não aplicável");
                    linha["UF"] = VerificaCampo(dsCTe, "veic", "UF", cbUFInicioPrest.Text);
                    this.dtVeicPrincipal.Rows.Add(linha);
                }
                // Because this if/else chain begins at moto, the aereo, aquav, ferrov and duto
                // branches are reached only when the XML has no moto group. A road CT-e with a
                // driver therefore adds the driver row and skips the others.
                if (dsCTe.Tables.Contains("moto"))
                {
                    var linha2 = dtMotorista.NewRow();
                    linha2["xNome"] = VerificaCampo(dsCTe, "moto", "xNome", "");
                    linha2["CPF"] = (VerificaCampo(dsCTe, "moto", "CPF", ""));
                    this.dtMotorista.Rows.Add(linha2);
                }
                else if (dsCTe.Tables.Contains("aereo"))
                {
                    // Air transport is index 1 of the transport combo.
                    cbTipoTransp.SelectedIndex = 1;
                    txtMinutaAereo.Text = VerificaCampo(dsCTe, "aereo", "nMinu", "");
                    dtPrevEntregaAereo.Value = Convert.ToDateTime(VerificaCampo(dsCTe,
                        "aereo", "dPrevAereo", System.DateTime.Now.ToString()));
                    // The class code is compared as text: "M", "G" and "E" select indexes 0, 1 and
                    // 2. Any other value leaves the combo unchanged.
                    if (VerificaCampo(dsCTe, "aereo", "CL", "") == "M")
                        cbClasseAereo.SelectedIndex = 0;
                    else if (VerificaCampo(dsCTe, "aereo", "CL", "") == "G")
                        cbClasseAereo.SelectedIndex = 1;
                    else if (VerificaCampo(dsCTe, "aereo", "CL", "") == "E")
                        cbClasseAereo.SelectedIndex = 2;
                    txtValTarifaAereo.Text = Convert.ToDouble(VerificaCampo(dsCTe,
                        "tarifa", "vTar", "0").Replace(".", ",")).ToString("n2");
                    txtDimensaoAereo.Text = VerificaCampo(dsCTe, "natCarga", "xDime", "");
                }
                else if (dsCTe.Tables.Contains("aquav"))
                {
                    // Waterway transport is index 2.
                    cbTipoTransp.SelectedIndex = 2;
                    txtNroControleAqua.Text = VerificaCampo(dsCTe,
                        "aquav", "nCtrl", "0");
                    txtIdNavio.Text = VerificaCampo(dsCTe,
                        "aquav", "xNavio", "0");
                    txtValorPrestacaoAqua.Text = Convert.ToDouble(VerificaCampo(dsCTe,
                        "aquav", "vPrest", "0,00").ToString().Replace(".", ",")).ToString("n2");
                    txtAdicionalFrete.Text = Convert.ToDouble(VerificaCampo(dsCTe,
                        "aquav", "vAFRMM", "0,00").ToString().Replace(".", ",")).ToString("n2");
                }
                else if (dsCTe.Tables.Contains("ferrov"))
                {
                    // Rail transport is index 3. tpTraf maps straight to an index.
                    cbTipoTransp.SelectedIndex = 3;
                    this.cbTipoTrafegoFerr.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe,
                        "ferrov", "tpTraf", "0"));
                    // respFat and ferrEmi are codes starting at 1 while combo indexes start at 0,
                    // hence the minus one. For example, respFat "2" selects index 1.
                    this.cbRespFatFerr.SelectedIndex = (Convert.ToInt32(VerificaCampo(dsCTe,
                        "trafMut", "respFat", "1"))) - 1;
                    this.cbFerrEmit.SelectedIndex = (Convert.ToInt32(VerificaCampo(dsCTe,
                        "trafMut", "ferrEmi", "1"))) - 1;
                    this.txtValFreteFerr.Text = Convert.ToDouble(VerificaCampo(dsCTe,
                        "trafMut", "vFrete", "0").Replace(".", ",")).ToString("n2");
                    this.txtChaveFerrOrigem.Text = VerificaCampo(dsCTe,
                        "trafMut", "chCTeFerroOrigem", "");
                    this.txtFluxoFerr.Text = VerificaCampo(dsCTe,
                        "ferrov", "fluxo", "");
                    if (dsCTe.Tables.Contains("detVag"))
                    {
                        // Every detVag row becomes one wagon grid row. Each weight is read per row
                        // with the same dot-to-comma conversion, and "0,00" is used when
                        // CampoLinha finds nothing.
                        for (int k = 0; k < dsCTe.Tables["detVag"].Rows.Count; k++)
                        {
                            var linha3 = dtVagao.NewRow();
                            linha3["nVag"] = dsCTe.Tables["detVag"].Rows[k]["nVag"];
                            linha3["pesoR"] = Convert.ToDouble(Md_01_00.CampoLinha(dsCTe.Tables["detVag"].Rows[k],
                                "pesoR", "0,00").ToString().Replace(".", ",")).ToString("n2");
                            linha3["pesoBC"] = Convert.ToDouble(Md_01_00.CampoLinha(dsCTe.Tables["detVag"].Rows[k],
                                "pesoBC", "0,00").ToString().Replace(".", ",")).ToString("n2");
                            this.dtVagao.Rows.Add(linha3);
                        }
                    }
                }
                else if (dsCTe.Tables.Contains("duto"))
                {
                    // Pipeline transport is index 4. Its start and end dates use the current time
                    // when absent.
                    cbTipoTransp.SelectedIndex = 4;
                    this.dtInicioDuto.Value = Convert.ToDateTime(VerificaCampo(dsCTe,
                        "duto", "dIni", System.DateTime.Now.ToString()));
                    this.dtFimDuto.Value = Convert.ToDateTime(VerificaCampo(dsCTe,
                        "duto", "dFim", System.DateTime.Now.ToString()));
                    txtValTarifaDuto.Text = Convert.ToDouble(VerificaCampo(dsCTe,
                        "duto", "vTar", "0,00").ToString().Replace(".", ",")).ToString("n2");
                }
                //---------------------------- OUTRO
                if (dsCTe.Tables.Contains("rodoOS"))
                {
                    // rodoOS is checked independently of the modal chain above, so its fields are
                    // filled whenever the group exists.
                    txtTaF.Text = VerificaCampo(dsCTe,
                        "rodoOS", "TAF", "");
                    txtNumRegEst.Text = VerificaCampo(dsCTe,
                        "rodoOS", "NroRegEstadual", "");
                    // tpFretamento starts at 1, so the stored code minus one gives the combo
                    // index. The default "1" selects index 0.
                    cbTipoFretamento.SelectedIndex = Convert.ToInt32(VerificaCampo(dsCTe,
                        "infFretamento", "tpFretamento", "1")) - 1;
                    string dhViagem = VerificaCampo(dsCTe,
                        "infFretamento", "dhViagem", "");
                    // One dhViagem timestamp feeds both the date picker and the time picker.
                    // Without it, both show the current moment.
                    if(!String.IsNullOrEmpty(dhViagem))
                    {
                        dtViagemOS.Value = Convert.ToDateTime(dhViagem);
                        dtHoraViagemOS.Value = Convert.ToDateTime(dhViagem);
                    } else
                    {
                        dtViagemOS.Value = DateTime.Now;
                        dtHoraViagemOS.Value = DateTime.Now;
                    }
                    txtPlacaRodOS.Text = VerificaCampo(dsCTe,
                        "veic", "placa", "");
                    txtRenavamRodOS.Text = VerificaCampo(dsCTe,
                        "veic", "renavam", "");
                    // The vehicle UF falls back to the issuer's state from drEmitente, which must
                    // already be loaded on the form.
                    cbUFVeicOS.Text = VerificaCampo(dsCTe,
                        "veic", "uf", drEmitente["estado"].ToString());
                }

                if (dsCTe.Tables.Contains("seg"))
                {
                    // Each insurance row becomes a grid row. respSeg codes 0 to 5 become the
                    // labels shown, and any other code leaves responsavel unset.
                    for (int k = 0; k < dsCTe.Tables["seg"].Rows.Count; k++)
                    {
                        var linha4 = dtSeguro.NewRow();
                        if (dsCTe.Tables["seg"].Rows[k]["respSeg"].ToString() == "0")
                            linha4["responsavel"] = "Rementente";
                        else if (dsCTe.Tables["seg"].Rows[k]["respSeg"].ToString() == "1")
                            linha4["responsavel"] = "Expedidor";
                        else if (dsCTe.Tables["seg"].Rows[k]["respSeg"].ToString() == "2")
                            linha4["responsavel"] = "Recebedor";
                        else if (dsCTe.Tables["seg"].Rows[k]["respSeg"].ToString() == "3")
                            linha4["responsavel"] = "Destinatário";
                        else if (dsCTe.Tables["seg"].Rows[k]["respSeg"].ToString() == "4")
                            linha4["responsavel"] = "Emitente do CT-e";
                        else if (dsCTe.Tables["seg"].Rows[k]["respSeg"].ToString() == "5")
                            linha4["responsavel"] = "Tomador de Serviço";
                        // xSeg and nApol are optional in the XML, so their columns exist only if
                        // some seg element carried them. The checks avoid reading a missing
                        // column.
                        if (dsCTe.Tables["seg"].Columns.Contains("xSeg"))
                            linha4["seguradora"] = dsCTe.Tables["seg"].Rows[k]["xSeg"];
                        if (dsCTe.Tables["seg"].Columns.Contains("nApol"))
                            linha4["apolice"] = dsCTe.Tables["seg"].Rows[k]["nApol"];
                        // Reading a column that is absent from the table throws, so a missing
                        // nAver is turned into an empty text.
                        try
                        {
                            linha4["averbacao"] = dsCTe.Tables["seg"].Rows[k]["nAver"];
                        }
                        catch
                        {
                            linha4["averbacao"] = "";
                        }
                        // A missing or unparsable vMerc leaves the valor column unset instead of
                        // stopping the import.
                        try
                        {
                            linha4["valor"] = Convert.ToDouble(dsCTe.Tables["seg"].Rows[k]["vMerc"].ToString().Replace(".", ",")).ToString("n2");
                        }
                        catch
                        { }
                        this.dtSeguro.Rows.Add(linha4);
                    }
                }
                if (dsCTe.Tables.Contains("infCarga"))
                {
                    // Cargo value and predominant product come from infCarga, with "0,00" and an
                    // empty text used when the fields are absent.
                    txtValCarga.Text = Convert.ToDouble(VerificaCampo(dsCTe,
                        "infCarga", "vCarga", "0,00").ToString().Replace(".", ",")).ToString("n2");
                    txtProdutoPred.Text = VerificaCampo(dsCTe, "infCarga", "proPred", "").ToString();
                    txtOutrasCaracteristicas.Text = VerificaCampo(dsCTe, "infCarga", "xOutCat", "").ToString();
                }
                if (dsCTe.Tables.Contains("infQ"))
                {
                    // Each infQ row becomes a quantity row. The cUnid code is converted by
                    // RetornaUnidMedida, with "01" used when it is missing, and the quantity is
                    // formatted with two decimals.
                    for (int k = 0; k < dsCTe.Tables["infQ"].Rows.Count; k++)
                    {
                        var linha5 = dtQtdCarga.NewRow();
                        linha5["cod_unid_medido"] = RetornaUnidMedida(Md_01_00.CampoLinha(dsCTe.Tables["infQ"].Rows[k],
                            "cUnid", "01"));
                        linha5["unid_medida"] = Md_01_00.CampoLinha(dsCTe.Tables["infQ"].Rows[k], "tpMed", "Kg");
                        linha5["qtd_carga"] = Convert.ToDouble(Md_01_00.CampoLinha(dsCTe.Tables["infQ"].Rows[k],
                            "qCarga", "0,00").ToString().Replace(".", ",")).ToString("n2");
                        this.dtQtdCarga.Rows.Add(linha5);
                    }
                }
                if (dsCTe.Tables.Contains("infServico"))
                {
                    // Runs after infCarga, so a service description overwrites any predominant
                    // product text set there.
                    txtProdutoPred.Text = VerificaCampo(dsCTe, "infServico", "xDescServ", "");
                }
            }
            // Only the first veicNovos row is imported, and its columns are read without checks,
            // so a missing one raises an exception.
            if (dsCTe.Tables.Contains("veicNovos"))
            {
                var linha4 = dtVeiculos.NewRow();
                linha4["chassi"] = dsCTe.Tables["veicNovos"].Rows[0]["chassi"].ToString();
                linha4["codigo_cor"] = dsCTe.Tables["veicNovos"].Rows[0]["cCor"];
                linha4["nome_cor"] = dsCTe.Tables["veicNovos"].Rows[0]["xCor"];
                linha4["modelo"] = dsCTe.Tables["veicNovos"].Rows[0]["cMod"].ToString();
                linha4["unitario"] = Convert.ToDouble(dsCTe.Tables["veicNovos"].Rows[0]["vUnit"].ToString().Replace(".", ",")).ToString("n2");
                linha4["frete"] = Convert.ToDouble(dsCTe.Tables["veicNovos"].Rows[0]["vFrete"].ToString().Replace(".", ",")).ToString("n2");
                this.dtVeiculos.Rows.Add(linha4);
            }
            // Only one ICMS group is applied: the first of ICMS00, ICMS20, ICMS45, ICMS60, ICMS90,
            // ICMSOutraUF and ICMSSN present in the XML. The situation combo is set by its text,
            // so these strings must match the combo items exactly.
            if (dsCTe.Tables.Contains("ICMS00"))
            {
                // In ICMS00 there is no base reduction or credit, so those boxes are zeroed, while
                // base, rate and tax come from the group.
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
                // ICMS45 covers three codes, told apart by cst. Any other cst leaves the combo
                // text unchanged, while all value boxes are zeroed for every case.
                if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "40")
                    cbCodSitTrib.Text = "40 - ICMS ISENÇÃO";
                else if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "41")
                    cbCodSitTrib.Text = "41 - ICMS NÃO TRIBUTADO";
                else if (dsCTe.Tables["ICMS45"].Rows[0]["cst"].ToString() == "51")
                    cbCodSitTrib.Text = "51 - ICMS DIFERIDO";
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
                // The retained ST base is required here. Rate, amount and credit are each in their
                // own try block, so a missing or invalid field leaves that box as it was.
                txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS60"].Rows[0]["vBCSTRet"].ToString().Replace(".", ",")).ToString("n2");
                try
                {
                    txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS60"].Rows[0]["pICMSSTRet"].ToString().Replace(".", ",")).ToString("n2");
                }
                catch
                { }
                try
                {
                    txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS60"].Rows[0]["vICMSSTRet"].ToString().Replace(".", ",")).ToString("n2");
                }
                catch
                { }
                try
                {
                    txtValCred.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMS60", "vCred", "0").ToString().Replace(".", ",")).ToString("n2");
                }
                catch
                { }
            }
            else if (dsCTe.Tables.Contains("ICMS90"))
            {
                cbCodSitTrib.Text = "90 - ICMS OUTROS";
                // pRedBC and vCred are optional in this group and fall back to zero. vBC, pICMS
                // and vICMS are read directly and must be present.
                txtPercRedBase.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMS90",
                    "pRedBC", "0,00").ToString().Replace(".", ",")).ToString("n2");
                txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS90"].Rows[0]["vBC"].ToString().Replace(".", ",")).ToString("n2");
                txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS90"].Rows[0]["pICMS"].ToString().Replace(".", ",")).ToString("n2");
                txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS90"].Rows[0]["vICMS"].ToString().Replace(".", ",")).ToString("n2");
                txtValCred.Text = Convert.ToDouble(VerificaCampo(dsCTe, "ICMS90",
                    "vCred", "0,00").ToString().Replace(".", ",")).ToString("n2");
            }
            else if (dsCTe.Tables.Contains("ICMSOutraUF"))
            {
                // The other-state group sets four boxes and leaves txtValCred unchanged.
                cbCodSitTrib.Text = "90 - ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO";
                txtPercRedBase.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["pRedBCOutraUF"].ToString().Replace(".", ",")).ToString("n2");
                txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["vBCOutraUF"].ToString().Replace(".", ",")).ToString("n2");
                txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["pICMSOutraUF"].ToString().Replace(".", ",")).ToString("n2");
                txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMSOutraUF"].Rows[0]["vICMSOutraUF"].ToString().Replace(".", ",")).ToString("n2");
            }
            else if (dsCTe.Tables.Contains("ICMSSN"))
            {
                // Simples Nacional carries no ICMS values here, so every box is zeroed.
                cbCodSitTrib.Text = "SIMPLES NACIONAL";
                txtPercRedBase.Text = "0,00";
                txtBase.Text = "0,00";
                txtAliqICMS.Text = "0,00";
                txtValICMS.Text = "0,00";
                txtValCred.Text = "0,00";
            }
            if (dsCTe.Tables.Contains("vPrest"))
            {
                // The total and receivable amounts come from the XML, but the total-tax amount
                // comes from the outras column of the stored nota row.
                txtTotalPrestServico.Text = Convert.ToDouble(dsCTe.Tables["vPrest"].Rows[0]["vTPrest"].ToString().Replace(".", ",")).ToString("n2");
                txtValReceber.Text = Convert.ToDouble(dsCTe.Tables["vPrest"].Rows[0]["vRec"].ToString().Replace(".", ",")).ToString("n2");
                txtValTotTributos.Text = Convert.ToDouble(dtp.Rows[0]["outras"].ToString().Replace(".", ",")).ToString("n2");
            }
            if (dsCTe.Tables.Contains("infTribFed"))
            {
                // These values only swap the dot for a comma and are not reformatted, so "12.5" is
                // shown as "12,5". The defaults "0.00" become "0,00".
                txtValPIS.Text = VerificaCampo(dsCTe, "infTribFed", "vPis", "0.00").Replace(".", ",");
                txtValCofins.Text = VerificaCampo(dsCTe, "infTribFed", "vCOFINS", "0.00").Replace(".", ",");
                txtValINSS.Text = VerificaCampo(dsCTe, "infTribFed", "vINSS", "0.00").Replace(".", ",");
                txtValCSLL.Text = VerificaCampo(dsCTe, "infTribFed", "vCSLL", "0.00").Replace(".", ",");
                txtValIR.Text = VerificaCampo(dsCTe, "infTribFed", "vIR", "0.00").Replace(".", ",");
            }
            if (dsCTe.Tables.Contains("ICMSUFFim"))
            {
                // The destination-state share fields are written through the cp_01_00 reference
                // rather than this form.
                cp_01_00.txtBCIcmsUfFim.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vBCUFFim"].ToString().Replace(".", ",")).ToString("n2");
                cp_01_00.txtICMSCombPobreza.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["pFCPUFFim"].ToString().Replace(".", ",")).ToString("n2");
                cp_01_00.txtAliqIntUFFim.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["pICMSUFFim"].ToString().Replace(".", ",")).ToString("n2");
                cp_01_00.txtAliqInterUF.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["pICMSInter"].ToString().Replace(".", ",")).ToString("n2");
                cp_01_00.txtPartilhaICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["pICMSInterPart"].ToString().Replace(".", ",")).ToString("n2");
                cp_01_00.txtValICMSCombPobreza.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vFCPUFFim"].ToString().Replace(".", ",")).ToString("n2");
                cp_01_00.txtValICMSPartFim.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vICMSUFFim"].ToString().Replace(".", ",")).ToString("n2");
                cp_01_00.txtValIcmsPartInicio.Text = Convert.ToDouble(dsCTe.Tables["ICMSUFFim"].Rows[0]["vICMSUFIni"].ToString().Replace(".", ",")).ToString("n2");
                // Checking this box marks that the destination-state share applies to the loaded
                // document.
                ckPrestServTransp.Checked = true;
            }
            // Runs after every field is filled, with the version read from the XML.
            VerificaModeloVersao(lblVersaoXML.Text);
            // The validation handler is called directly with a placeholder sender and a fresh
            // CancelEventArgs. Its Cancel result is not read, so the import completes whatever the
            // validation decides.
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }
    }
}
