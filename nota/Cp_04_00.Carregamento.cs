/*
 * Loads one stored record of type 29 by the number typed in txtCTe and shows it on the form. It
 * reads three sources: the header row from nota into dtCTe, the stored XML and status code from
 * nota_calculos into dtCTeXML, and the linked cash entries from caixa_movimento into dtFinanceiro.
 * Six party ids in the header row are looked up with sqlPadrao.CarregaDiversos, and the XML is
 * parsed into dsCTe for locations, tax, cargo, linked documents and transport mode. The status
 * code then sets which toolbar actions are enabled and whether the panels can be edited. The party
 * rows, dsCTe, chave_cte, numero_cte, cte_cancelado and cte_existente stay in form fields after
 * the load.
 */
using CrystalDecisions.Shared;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace nota
{
    public partial class Cp_04_00 : Form_pai3
    {
        public void CarregarCTe()
        {
            // An empty or whitespace-only box ends the method without a message and without
            // clearing anything.
            if (String.IsNullOrEmpty(txtCTe.Text.Trim()) == false)
            {
                long numeroNota;
                // The exact text "0" and any text that does not parse as a long go to the else
                // branch at the end, which shows the not-found message and clears the form.
                if (txtCTe.Text != "0" && long.TryParse(txtCTe.Text.Trim(), out numeroNota))
                {
                    // The trimmed number is kept in a local and written back after LimpaCampos, so
                    // the box still shows what the user typed while the rest of the form is reset.
                    string nota = txtCTe.Text.Trim();
                    LimpaCampos();
                    txtCTe.Text = nota;
                    // Each table is cleared before its Merge, so it holds only the rows for this
                    // number. Without the Clear, rows from the previous load would stay next to
                    // the new ones.
                    dtCTe.Rows.Clear();
                    // Header row for this company and number, limited to uso 29. Later code reads
                    // only Rows[0] of the result.
                    dtCTe.Merge(Consulta.RetornaDataSet("SELECT * FROM nota WHERE uso = 29 AND empresa_id = " + Empresa + " AND nota = " + numeroNota).Tables[0]);
                    dtCTeXML.Rows.Clear();
                    // The descricao column of this row holds the XML text parsed below, and
                    // percentual holds the status code tested at the end of the method.
                    dtCTeXML.Merge(Consulta.RetornaDataSet("SELECT numero, descricao, percentual, nome_calculo " +
                                                           " FROM nota_calculos WHERE empresa_id = " + Empresa +
                                                           " AND tipo_nota = 29 AND numero = " + numeroNota).Tables[0]);
                    dtFinanceiro.Rows.Clear();
                    // The LEFT JOIN keeps an entry even when no account matches its auxiliar, and
                    // nome_conta is then null. The join to tabelasitens is in the WHERE clause, so
                    // an entry whose tipo has no item in table 25 is not returned.
                    dtFinanceiro.Merge(Consulta.RetornaDataSet("SELECT cx.record_id, cx.auxiliar, cx.tipo, cx.vencimento, cx.valor, " +
                                                               " cx.pedido, cx.banco, cx.agencia, cx.conta, cx.cheque, cx.parcela, " +
                                                               " tb.descricao as tipo_string, c.descricao AS nome_conta, " +
                                                               " cx.nrocomum " +
                                                               " FROM caixa_movimento cx " +
                                                               " LEFT JOIN contas c ON c.empresa_id = cx.empresa_id AND c.auxiliar = cx.auxiliar, tabelasitens tb " + 
                                                               " WHERE cx.empresa_id = " + Empresa.ToString() + " and uso = 29 and pedido = " + numeroNota + " AND tb.tabela_id = 25 AND tb.item = cx.tipo").Tables[0]);
                    // This runs before the existence check, so dtCaixaSalvo gets the entries even
                    // if the record is then reported as not found. With preserveChanges true, rows
                    // that match by key keep their pending values, and MissingSchemaAction.Add
                    // adds any columns dtCaixaSalvo does not have yet.
                    dtCaixaSalvo.Merge(dtFinanceiro, true, MissingSchemaAction.Add);
                    // Both the header row and the XML row must exist. If either is missing, the
                    // user gets the not-found message, although the financial tables were already
                    // filled above.
                    if (dtCTeXML.Rows.Count > 0 && dtCTe.Rows.Count > 0)
                    {
                        btnChave.Enabled = true;
                        // The status column of the header row is stored as the cancelled flag, and
                        // the nota column is stored as the numeric id for later use.
                        cte_cancelado = Convert.ToBoolean(dtCTe.Rows[0]["status"]);
                        numero_cte = Convert.ToInt32(dtCTe.Rows[0]["nota"]);
                        //busca dos parceiros para carregar nos campos da tela pois o XML pode estar desatualizado
                        DataTable dtCaixa = sqlPadrao.CarregaDiversos(" AND d.record_id in (" + String.Join(",", new string[] { dtCTe.Rows[0]["cliente_id"].ToString(), dtCTe.Rows[0]["csll"].ToString(), dtCTe.Rows[0]["sequencia_duplicata"].ToString(), dtCTe.Rows[0]["transportadora"].ToString(), dtCTe.Rows[0]["ii"].ToString(), dtCTe.Rows[0]["cofins"].ToString() }) + ")", new List<string>() { "1" });

                        // Each party is found by its record_id in the rows loaded above. The
                        // header columns map as follows: cliente_id to destinatario,
                        // transportadora to remetente, csll to tomador, cofins to emitente,
                        // sequencia_duplicata to recebedor and ii to expedidor. An id with no
                        // matching row leaves that party null.
                        DataRow[] dr = dtCaixa.Select("record_id = " + dtCTe.Rows[0]["cliente_id"].ToString());
                        if (dr.Length > 0)
                            drDestinatario = dr[0];
                        else
                            drDestinatario = null;

                        dr = dtCaixa.Select("record_id = " + dtCTe.Rows[0]["transportadora"].ToString());
                        if (dr.Length > 0)
                            drRemetente = dr[0];
                        else
                            drRemetente = null;

                        dr = dtCaixa.Select("record_id = " + dtCTe.Rows[0]["csll"].ToString());
                        if (dr.Length > 0)
                            drTomador = dr[0];
                        else
                            drTomador = null;

                        dr = dtCaixa.Select("record_id = " + dtCTe.Rows[0]["cofins"].ToString());
                        if (dr.Length > 0)
                            drEmitente = dr[0];
                        else
                            drEmitente = null;

                        dr = dtCaixa.Select("record_id = " + dtCTe.Rows[0]["sequencia_duplicata"].ToString());
                        if (dr.Length > 0)
                            drRecebedor = dr[0];
                        else
                            drRecebedor = null;

                        dr = dtCaixa.Select("record_id = " + dtCTe.Rows[0]["ii"].ToString());
                        if (dr.Length > 0)
                            drExpedidor = dr[0];
                        else
                            drExpedidor = null;

                        // The XML text is trimmed before parsing and read through a StringReader,
                        // so no file is involved.
                        XmlTextReader XmlComando = new XmlTextReader(new System.IO.StringReader(dtCTeXML.Rows[0]["descricao"].ToString().Trim()));
                        dsCTe = new DataSet();
                        dsCTe.Clear();
                        // With XmlReadMode.Auto the schema is inferred from the XML. Elements that
                        // have child elements or attributes become tables named after the element,
                        // such as infCTe, ide, ICMS, infCarga, infDoc and infModal, which the code
                        // below queries. A column exists only if that element appeared in the XML.
                        dsCTe.ReadXml(XmlComando, XmlReadMode.Auto);
                        // Marks the form as showing a record that already exists, as opposed to a
                        // new one.
                        cte_existente = true;
                        // The telefone column of the header row is what fills the notes box.
                        txtObs.Text = dtCTe.Rows[0]["telefone"].ToString();
                        txtCTe.Text = dtCTe.Rows[0]["nota"].ToString();
                        txtNumeroCTe.Text = txtCTe.Text;
                        txtSerie.Text = dtCTe.Rows[0]["serie"].ToString();
                        // The key is the Id of infCTe with the text CTe removed. An Id made of CTe
                        // followed by digits leaves only the digits. When Id is missing,
                        // VerificaCampo returns the default "" and the key box stays empty.
                        chave_cte = VerificaCampo(dsCTe, "infCTe", "Id", "").Replace("CTe", "");
                        txtChave.Text = chave_cte;
                        // aliquota_iss and servico hold combo indexes directly. A stored value
                        // outside the item range makes the SelectedIndex setter throw.
                        cbFinalidadeEmissao.SelectedIndex = Convert.ToInt32(dtCTe.Rows[0]["aliquota_iss"]);
                        cbTipoServico.SelectedIndex = Convert.ToInt32(dtCTe.Rows[0]["servico"]);
                        // A true duplicata flag means no financial entries are generated. The
                        // financial button is disabled and the checkbox at 107 shows the same
                        // flag.
                        if (Convert.ToBoolean(dtCTe.Rows[0]["duplicata"]))
                        {
                            btnFinanceiro.Enabled = false;
                        }
                        else
                        {
                            btnFinanceiro.Enabled = true;
                        }
                        chNaoGeraFinanceiro.Checked = Convert.ToBoolean(dtCTe.Rows[0]["duplicata"]);
                        int modelo = Convert.ToInt32(dtCTe.Rows[0]["tipo"]);
                        // Model 57 selects the first item. Any other stored value, including 0,
                        // selects the second.
                        if (modelo == 57)
                        {
                            cbModeloCTe.SelectedIndex = 0;
                        }
                        else
                        {
                            cbModeloCTe.SelectedIndex = 1;
                        }
                        int cfop = Convert.ToInt32(dtCTe.Rows[0]["cfop"]);
                        // A CFOP of 0 means none is set, so the box is left empty instead of
                        // showing 0.
                        if (cfop == 0)
                        {
                            txtCFOP.Text = "";
                        }
                        else
                        {
                            txtCFOP.Text = cfop.ToString();
                        }
                        txtDescricaoCFOP.Text = dtCTe.Rows[0]["descricao_cfop"].ToString();
                        dtEmissao.Value = Convert.ToDateTime(dtCTe.Rows[0]["data_emissao"]);
                        // The iss column holds the payer combo index. Index 4 is the only option
                        // that shows the separate payer fields, which are filled from drTomador,
                        // or left empty if the csll party was not found.
                        cbTomador.SelectedIndex = Convert.ToInt32(dtCTe.Rows[0]["iss"]);
                        if (cbTomador.SelectedIndex == 4)
                        {
                            btnTomador.Visible = true;
                            btnRemTomador.Visible = true;
                            txtCgcCicTomador.Visible = true;
                            txtTomador.Visible = true;
                            label12.Visible = true;
                            label65.Visible = true;
                            if (drTomador != null)
                            {
                                txtCgcCicTomador.Text = drTomador["cgc_cic"].ToString();
                                txtCgcCicTomador.Tag = drTomador["record_id"].ToString();
                                txtTomador.Text = drTomador["nome"].ToString();
                            }
                            else
                            {
                                txtCgcCicTomador.Text = "";
                                // Tag gets a string record_id when the party is found but the int
                                // 0 when it is not. Code that reads these Tags must accept both
                                // types, and the same holds for every party box below.
                                txtCgcCicTomador.Tag = 0;
                                txtTomador.Text = "";
                            }
                        }
                        else
                        {
                            txtCgcCicTomador.Text = "";
                            txtTomador.Text = "";
                            btnTomador.Visible = false;
                            btnRemTomador.Visible = false;
                            txtCgcCicTomador.Visible = false;
                            txtTomador.Visible = false;
                            label12.Visible = false;
                            label65.Visible = false;
                        }
                        // Start and end locations come from the XML ide element. Each city combo
                        // is rebuilt with only the stored city name, so selecting index 0 always
                        // shows it. When the field is missing, that single item is an empty
                        // string.
                        cbUFInicioPrest.Text = VerificaCampo(dsCTe, "ide", "UFIni", "");
                        cbCidadeInicio.Items.Clear();
                        cbCidadeInicio.Items.Add(VerificaCampo(dsCTe, "ide", "xMunIni", ""));
                        cbCidadeInicio.SelectedIndex = 0;
                        cbUFTermino.Text = VerificaCampo(dsCTe, "ide", "UFFim", "");
                        cbCidadeTermino.Items.Clear();
                        cbCidadeTermino.Items.Add(VerificaCampo(dsCTe, "ide", "xMunFim", ""));
                        cbCidadeTermino.SelectedIndex = 0;
                        // The other five parties follow the same pattern as the payer: document
                        // number in Text, record_id in Tag and name in the name box. All three are
                        // cleared when the lookup found nothing.
                        if (drEmitente != null)
                        {
                            txtCgcCicEmitente.Text = drEmitente["cgc_cic"].ToString();
                            txtCgcCicEmitente.Tag = drEmitente["record_id"].ToString();
                            txtEmitente.Text = drEmitente["nome"].ToString();
                        }
                        else
                        {
                            txtCgcCicEmitente.Text = "";
                            txtCgcCicEmitente.Tag = 0;
                            txtEmitente.Text = "";
                        }
                        if (drRemetente != null)
                        {
                            txtCgcCicRemetente.Text = drRemetente["cgc_cic"].ToString();
                            txtCgcCicRemetente.Tag = drRemetente["record_id"].ToString();
                            txtRemetente.Text = drRemetente["nome"].ToString();
                        }
                        else
                        {
                            txtCgcCicRemetente.Text = "";
                            txtCgcCicRemetente.Tag = 0;
                            txtRemetente.Text = "";
                        }
                        if (drDestinatario != null)
                        {
                            txtCgcCicDestinatario.Text = drDestinatario["cgc_cic"].ToString();
                            txtCgcCicDestinatario.Tag = drDestinatario["record_id"].ToString();
                            txtDestinatario.Text = drDestinatario["nome"].ToString();
                        }
                        else
                        {
                            txtCgcCicDestinatario.Text = "";
                            txtCgcCicDestinatario.Tag = 0;
                            txtDestinatario.Text = "";
                        }
                        if (drExpedidor != null)
                        {
                            txtCgcCicExpedidor.Text = drExpedidor["cgc_cic"].ToString();
                            txtCgcCicExpedidor.Tag = drExpedidor["record_id"].ToString();
                            txtExpedidor.Text = drExpedidor["nome"].ToString();
                        }
                        else
                        {
                            txtCgcCicExpedidor.Text = "";
                            txtCgcCicExpedidor.Tag = 0;
                            txtExpedidor.Text = "";
                        }
                        if (drRecebedor != null)
                        {
                            txtCgcCicRecebedor.Text = drRecebedor["cgc_cic"].ToString();
                            txtCgcCicRecebedor.Tag = drRecebedor["record_id"].ToString();
                            txtRecebedor.Text = drRecebedor["nome"].ToString();
                        }
                        else
                        {
                            txtCgcCicRecebedor.Text = "";
                            txtCgcCicRecebedor.Tag = 0;
                            txtRecebedor.Text = "";
                        }
                        // Maps the ICMS CST code to a combo index: 00, 20, 40, 41, 51 and 60 map
                        // to 0 to 5, and 90 maps to 6, 7 or 8. A CST not listed, or a 90 with an
                        // unknown tipoCST text, leaves the combo index unchanged.
                        string cst = VerificaCampo(dsCTe, "ICMS", "CST", "");
                        switch (cst)
                        {
                            case "00":
                                cbCodSitTrib.SelectedIndex = 0;
                                break;

                            case "20":
                                cbCodSitTrib.SelectedIndex = 1;
                                break;

                            case "40":
                                cbCodSitTrib.SelectedIndex = 2;
                                break;

                            case "41":
                                cbCodSitTrib.SelectedIndex = 3;
                                break;

                            case "51":
                                cbCodSitTrib.SelectedIndex = 4;
                                break;

                            case "60":
                                cbCodSitTrib.SelectedIndex = 5;
                                break;
                                
                            case "90":
                                // CST 90 covers three combo entries, so the text in tipoCST
                                // decides which one is selected.
                                string tipocst = VerificaCampo(dsCTe, "ICMS", "tipoCST", "");

                                switch (tipocst)
                                {
                                    case "ICMS OUTROS":
                                        cbCodSitTrib.SelectedIndex = 6;
                                        break;

                                    case "ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO":
                                        cbCodSitTrib.SelectedIndex = 7;
                                        break;

                                    case "SIMPLES NACIONAL":
                                        cbCodSitTrib.SelectedIndex = 8;
                                        break;
                                }
                                break;

                        }
                        // Indexes 2, 3 and 4 (CST 40, 41 and 51) skip the tax value boxes. Every
                        // other index reads the five values from the first ICMS row, so those
                        // columns must exist in the XML.
                        if (cbCodSitTrib.SelectedIndex != 2 && cbCodSitTrib.SelectedIndex != 3 && cbCodSitTrib.SelectedIndex != 4)
                        {
                            txtPercRedBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS"].Rows[0]["pRedBC"].ToString().Replace(".", ",")).ToString("n2");
                            txtBase.Text = Convert.ToDouble(dsCTe.Tables["ICMS"].Rows[0]["vBC"].ToString().Replace(".", ",")).ToString("n2");
                            txtAliqICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS"].Rows[0]["pICMS"].ToString().Replace(".", ",")).ToString("n2");
                            txtValICMS.Text = Convert.ToDouble(dsCTe.Tables["ICMS"].Rows[0]["vICMS"].ToString().Replace(".", ",")).ToString("n2");
                            txtValCred.Text = Convert.ToDouble(dsCTe.Tables["ICMS"].Rows[0]["vCred"].ToString().Replace(".", ",")).ToString("n2");
                            // Total taxes come from the outras column of the header row, not from
                            // the XML.
                            txtValTotTributos.Text = Convert.ToDouble(dtCTe.Rows[0]["outras"].ToString().Replace(".", ",")).ToString("n2");
                        }
                        // The amount to receive is read from the icms column of the header row and
                        // is filled regardless of the CST.
                        txtValReceber.Text = Convert.ToDouble(dtCTe.Rows[0]["icms"]).ToString("n2");
                        // Cargo data is loaded only when the XML has an infCarga element. vCarga
                        // is read once through VerificaCampo, with "0,00" as the default, while
                        // each infCarga row becomes one row in dtQtdCarga.
                        if (dsCTe.Tables.Contains("infCarga"))
                        {
                            txtValCarga.Text = Convert.ToDouble(VerificaCampo(dsCTe, "infCarga", "vCarga", "0,00").ToString().Replace(".", ",")).ToString("n2");
                            txtProdutoPred.Text = dtCTe.Rows[0]["especie"].ToString();
                            for (int i = 0; i < dsCTe.Tables["infCarga"].Rows.Count; i++)
                            {
                                DataRow dr2 = dtQtdCarga.NewRow();
                                // RetornaUnidMedida turns the cUnid code from the XML into the
                                // value stored in cod_unid_medido, and tpMed is copied as it is.
                                dr2["cod_unid_medido"] = RetornaUnidMedida(dsCTe.Tables["infCarga"].Rows[i]["cUnid"].ToString());
                                dr2["unid_medida"] = dsCTe.Tables["infCarga"].Rows[i]["tpMed"];
                                dr2["qtd_carga"] = Convert.ToDouble(dsCTe.Tables["infCarga"].Rows[i]["qCarga"].ToString().Replace(".", ",")).ToString("n2");
                                dtQtdCarga.Rows.Add(dr2);
                            }
                        }
                        // The tipoDoc text chooses the document type: Nfe maps to 0, Nota to 1 and
                        // Documento to 2. Any other text leaves the combo as it was, which then
                        // decides which number column is read at 322.
                        string tpDoc = VerificaCampo(dsCTe, "infDoc", "tipoDoc", "");
                        switch (tpDoc)
                        {
                            case "Nfe":
                                cbTipoDoc.SelectedIndex = 0;
                                break;
                            case "Nota":
                                cbTipoDoc.SelectedIndex = 1;
                                break;
                            case "Documento":
                                cbTipoDoc.SelectedIndex = 2;
                                break;
                        }
                        if (dsCTe.Tables.Contains("infDoc"))
                        {
                            for (int i = 0; i < dsCTe.Tables["infDoc"].Rows.Count; i++)
                            {
                                DataRow dr3 = dtNotas.NewRow();
                                dr3["chave_acesso"] = dsCTe.Tables["infDoc"].Rows[i]["chave"].ToString();
                                dr3["pin"] = dsCTe.Tables["infDoc"].Rows[i]["PIN"].ToString();
                                // For Documento the document number comes from nDoc. Otherwise it
                                // comes from nRoma. In both cases the text is also stored as an
                                // int in nota.
                                if (cbTipoDoc.SelectedIndex == 2)
                                {
                                    dr3["nota"] = Convert.ToInt32(dsCTe.Tables["infDoc"].Rows[i]["nDoc"].ToString());
                                    dr3["nDoc"] = dsCTe.Tables["infDoc"].Rows[i]["nDoc"].ToString();
                                }
                                else
                                {
                                    dr3["nDoc"] = dsCTe.Tables["infDoc"].Rows[i]["nRoma"].ToString();
                                    dr3["nota"] = Convert.ToInt32(dsCTe.Tables["infDoc"].Rows[i]["nRoma"].ToString());
                                }
                                // An empty pedido, mod or serie is stored as the text "0", so
                                // these columns are never blank.
                                dr3["pedido"] = String.IsNullOrEmpty(dsCTe.Tables["infDoc"].Rows[i]["nPed"].ToString()) ? "0" : dsCTe.Tables["infDoc"].Rows[i]["nPed"].ToString();
                                dr3["mod"] = String.IsNullOrEmpty(dsCTe.Tables["infDoc"].Rows[i]["mod"].ToString()) ? "0" : dsCTe.Tables["infDoc"].Rows[i]["mod"].ToString();
                                dr3["serie"] = String.IsNullOrEmpty(dsCTe.Tables["infDoc"].Rows[i]["serie"].ToString()) ? "0" : dsCTe.Tables["infDoc"].Rows[i]["serie"].ToString();
                                // Each tpDoc code is turned into a label shown in the grid. Any
                                // code not listed, including an empty one, gets the 00 label.
                                string tp = dsCTe.Tables["infDoc"].Rows[i]["tpDoc"].ToString();
                                switch (tp)
                                {
                                    case "00":
                                        dr3["tpDoc"] = "00 - Declaração";
                                        break;

                                    case "10":
                                        dr3["tpDoc"] = "10 - Dutoviário";
                                        break;

                                    case "59":
                                        dr3["tpDoc"] = "59 - CF-e SAT";
                                        break;

                                    case "65":
                                        dr3["tpDoc"] = "65 - NFC-e";
                                        break;

                                    case "99":
                                        dr3["tpDoc"] = "99 - Outro";
                                        break;

                                    default:
                                        dr3["tpDoc"] = "00 - Declaração";
                                        break;
                                }
                                dr3["descOutros"] = !String.IsNullOrEmpty(dsCTe.Tables["infDoc"].Rows[i]["descOutros"].ToString()) ? dsCTe.Tables["infDoc"].Rows[i]["descOutros"].ToString() : "";
                                // Only the first ten characters of dEmi are converted, which drops
                                // any time part after the date. An empty dEmi uses today's date.
                                dr3["data_emissao"] = dsCTe.Tables["infDoc"].Rows[i]["dEmi"].ToString().Trim().Length > 0 ? Convert.ToDateTime(dsCTe.Tables["infDoc"].Rows[i]["dEmi"].ToString().Substring(0, 10)) : DateTime.Now.Date;
                                // Each value below is in its own try block. A column missing from
                                // the inferred infDoc table, or a text that does not convert,
                                // stores 0 instead of stopping the load. Columns read outside a
                                // try, such as chave, PIN, nPed and tpDoc, must exist in the
                                // table.
                                try
                                {
                                    dr3["vBC"] = Convert.ToDouble(dsCTe.Tables["infDoc"].Rows[i]["vBC"].ToString().Replace(".", ",")).ToString("n2");
                                }
                                catch
                                {
                                    dr3["vBC"] = 0;
                                }
                                try
                                {
                                    // vBCST is the only value that checks for empty text first,
                                    // giving "0,00". The catch still covers a missing column or a
                                    // text that is not a number.
                                    dr3["vBCST"] = !String.IsNullOrEmpty(dsCTe.Tables["infDoc"].Rows[i]["vBCST"].ToString()) ? Convert.ToDouble(dsCTe.Tables["infDoc"].Rows[i]["vBCST"].ToString().Replace(".", ",")).ToString("n2") : "0,00";
                                }
                                catch
                                {
                                    dr3["vBCST"] = 0;
                                }
                                try
                                {
                                    dr3["vICMS"] = Convert.ToDouble(dsCTe.Tables["infDoc"].Rows[i]["vICMS"].ToString().Replace(".", ",")).ToString("n2");
                                }
                                catch
                                {
                                    dr3["vICMS"] = 0;
                                }
                                try
                                {
                                    dr3["vST"] = Convert.ToDouble(dsCTe.Tables["infDoc"].Rows[i]["vST"].ToString().Replace(".", ",")).ToString("n2");
                                }
                                catch
                                {
                                    dr3["vST"] = 0;
                                }
                                try
                                {
                                    dr3["vNF"] = Convert.ToDouble(dsCTe.Tables["infDoc"].Rows[i]["vNF"].ToString().Replace(".", ",")).ToString("n2");
                                }
                                catch
                                {
                                    dr3["vNF"] = 0;
                                }
                                try
                                {
                                    dr3["vProd"] = Convert.ToDouble(dsCTe.Tables["infDoc"].Rows[i]["vProd"].ToString().Replace(".", ",")).ToString("n2");
                                }
                                catch
                                {
                                    dr3["vProd"] = 0;
                                }
                                try
                                {
                                    // nCFOP is copied as text without converting, so the try only
                                    // guards against the column being missing.
                                    dr3["nCFOP"] = dsCTe.Tables["infDoc"].Rows[i]["nCFOP"].ToString();
                                }
                                catch
                                {
                                    dr3["nCFOP"] = 0;
                                }
                                try
                                {
                                    dr3["nPeso"] = Convert.ToDouble(dsCTe.Tables["infDoc"].Rows[i]["nPeso"].ToString().Replace(".", ",")).ToString("n2");
                                }
                                catch
                                {
                                    dr3["nPeso"] = 0;
                                }
                                dtNotas.Rows.Add(dr3);
                            }
                        }
                        // The tipoTransp text selects the transport mode tab and fills only that
                        // mode's fields. Any other text fills none of them. In the Aéreo and
                        // Dutoviário cases the dates are converted from the VerificaCampo result,
                        // so a missing date gives the default "", which Convert.ToDateTime cannot
                        // convert.
                        string tpTransp = VerificaCampo(dsCTe, "infModal", "tipoTransp", "");
                        switch (tpTransp)
                        {
                            case "01-Rodoviário":
                                cbTipoTransp.SelectedIndex = 0;
                                txtRNTRC.Text = VerificaCampo(dsCTe, "infModal", "RNTRC", "");
                                break;

                            case "02-Aéreo":
                                cbTipoTransp.SelectedIndex = 1;
                                txtMinutaAereo.Text = VerificaCampo(dsCTe, "infModal", "nMinu", "");
                                dtPrevEntregaAereo.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "infModal", "dPrevAereo", ""));
                                cbClasseAereo.Text = VerificaCampo(dsCTe, "infModal", "CL", "");
                                txtValTarifaAereo.Text = VerificaCampo(dsCTe, "infModal", "vTar", "");
                                txtDimensaoAereo.Text = VerificaCampo(dsCTe, "infModal", "xDime", "");
                                break;

                            case "03-Aquaviário":
                                cbTipoTransp.SelectedIndex = 2;
                                txtIdNavio.Text = VerificaCampo(dsCTe, "infModal", "xNavio", "");
                                txtValorPrestacaoAqua.Text = VerificaCampo(dsCTe, "infModal", "vPrest", "");
                                txtAdicionalFrete.Text = VerificaCampo(dsCTe, "infModal", "vAFRMM", "");
                                break;

                            case "04-Ferroviário":
                                cbTipoTransp.SelectedIndex = 3;
                                cbTipoTrafegoFerr.Text = VerificaCampo(dsCTe, "infModal", "tpTraf", "");
                                cbRespFatFerr.Text = VerificaCampo(dsCTe, "infModal", "respFat", "");
                                cbFerrEmit.Text = VerificaCampo(dsCTe, "infModal", "ferrEmi", "");
                                txtValFreteFerr.Text = VerificaCampo(dsCTe, "infModal", "vFrete", "");
                                txtFluxoFerr.Text = VerificaCampo(dsCTe, "infModal", "fluxo", "");
                                break;

                            case "05-Dutoviário":
                                cbTipoTransp.SelectedIndex = 4;
                                dtInicioDuto.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "infModal", "dIni", ""));
                                dtFimDuto.Value = Convert.ToDateTime(VerificaCampo(dsCTe, "infModal", "dFim", ""));
                                txtValTarifaDuto.Text = VerificaCampo(dsCTe, "infModal", "vTar", "");
                                break;
                        }
                        // The status code sets the toolbar and whether panels can be edited. 0
                        // with no protocol means open, so only saving is allowed. 1 means closed,
                        // so it can be reversed or cancelled but not saved. 3 means cancelled, so
                        // all three actions are off. Any other case, such as 0 with a protocol or
                        // a code of 2, leaves the toolbar and panels as they were.
                        if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 0 && String.IsNullOrEmpty(dtCTe.Rows[0]["protocolo_nfe"].ToString()))
                        {
                            tbrEstornarCTe.Enabled = false;
                            tbrSalvarCTe.Enabled = true;
                            tbrCancelarCTe.Enabled = false;
                            lblSituacao.Text = "Aberto";
                            HabilitaPaineis(true);
                        }
                        else if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 1)
                        {
                            tbrEstornarCTe.Enabled = true;
                            tbrSalvarCTe.Enabled = false;
                            tbrCancelarCTe.Enabled = true;
                            lblSituacao.Text = "Fechado";
                            HabilitaPaineis(false);
                        }
                        else if (Convert.ToInt32(dtCTeXML.Rows[0]["percentual"]) == 3)
                        {
                            tbrEstornarCTe.Enabled = false;
                            tbrSalvarCTe.Enabled = false;
                            tbrCancelarCTe.Enabled = false;
                            lblSituacao.Text = "Cancelado";
                            HabilitaPaineis(false);
                        }
                    }
                    else
                    {
                        // Reached when the number is valid but either the header row or the XML
                        // row was not found. The form is cleared again, and the number typed is
                        // cleared with it.
                        MessageBox.Show("CT-e não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LimpaCampos();
                    }
                }
                else
                {
                    // Reached for "0" or a text that is not a number, before any query is run.
                    MessageBox.Show("CT-e não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LimpaCampos();
                }
            }
        }

    }
}
