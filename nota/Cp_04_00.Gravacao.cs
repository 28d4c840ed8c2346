/*
 * Builds the CT-e XML from the form's controls and tables, then saves it with the matching nota
 * record and, unless switched off, the cash and financial entries. CriaXML writes the document
 * into a memory stream and returns it as a string, or an empty string after a warning if anything
 * throws. SalvarDados runs only after ValidarDados passes. It keeps that XML in MeuXML and
 * collects every INSERT, UPDATE and DELETE into one list, which is sent to Consulta.RetornaUpdate
 * in a single call at the end. It then marks the CT-e closed and reloads it through the txtCTe
 * Enter handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
using System.IO;

namespace nota
{
    public partial class Cp_04_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Writes elements in a fixed order: ide, imp/ICMS, and infCTeNorm, which holds infCarga,
        /// infDoc and infModal. Each value comes from the current text or selection of a form
        /// control or from rows of dtQtdCarga and dtNotas. Most element writes sit in their own
        /// try, so a failed read writes the element with a fallback value and does not abort the
        /// document.
        /// </summary>
        public String CriaXML()
        {
            // Declared before the try so the success path further down can read from and close
            // them once the document is finished.
            MemoryStream ms = null;
            XmlTextWriter xtw = null;
            StreamReader sr = null;
            string retorno = string.Empty;

            // Written as the versao attribute of infCte; it is not checked against anything else
            // in this method.
            string versao = "3.00";

            try
            {
                ms = new MemoryStream();
                // Encoding.UTF8 writes a byte-order mark. The StreamReader created further down
                // detects it, so the mark does not end up in the returned text.
                xtw = new XmlTextWriter(ms, UTF8Encoding.UTF8);

                xtw.WriteStartDocument();

                xtw.WriteStartElement("CTe");
                xtw.WriteAttributeString("xmlns", "http://www.portalfiscal.inf.br/cte");
                xtw.WriteStartElement("infCte");
                xtw.WriteAttributeString("versao", versao);
                // The same chave_cte is stored in nfe_chave_acesso by SalvarDados, so the XML Id
                // and the saved key stay in step.
                xtw.WriteAttributeString("Id", "CTe" + chave_cte);

                xtw.WriteStartElement("ide");
                // These take the combos' displayed text rather than a code, so the XML holds
                // whatever label the combo shows.
                xtw.WriteElementString("nCT", this.txtNumeroCTe.Text);
                xtw.WriteElementString("UFIni", this.cbUFInicioPrest.Text);
                xtw.WriteElementString("xMunIni", this.cbCidadeInicio.Text);
                xtw.WriteElementString("UFFim", this.cbUFTermino.Text);
                xtw.WriteElementString("xMunFim", this.cbCidadeTermino.Text);
                xtw.WriteEndElement();
                xtw.WriteStartElement("imp");
                xtw.WriteStartElement("ICMS");
                // Maps the combo position to a CST string. Positions 6, 7 and 8 all write "90" and
                // differ only by the tipoCST text. For example, index 8 writes CST 90 and tipoCST
                // "SIMPLES NACIONAL". With no selection (-1) or an index above 8, no CST element
                // is written.
                switch (this.cbCodSitTrib.SelectedIndex)
                {
                    case 0:
                        xtw.WriteElementString("CST", "00");
                        break;
                    case 1:
                        xtw.WriteElementString("CST", "20");
                        break;
                    case 2:
                        xtw.WriteElementString("CST", "40");
                        break;
                    case 3:
                        xtw.WriteElementString("CST", "41");
                        break;
                    case 4:
                        xtw.WriteElementString("CST", "51");
                        break;
                    case 5:
                        xtw.WriteElementString("CST", "60");
                        break;
                    case 6:
                        xtw.WriteElementString("CST", "90");
                        xtw.WriteElementString("tipoCST", "ICMS OUTROS");
                        break;
                    case 7:
                        xtw.WriteElementString("CST", "90");
                        xtw.WriteElementString("tipoCST", "ICMS DEVIDO A UF DE ORIGEM DA PRESTAÇÃO");
                        break;
                    case 8:
                        xtw.WriteElementString("CST", "90");
                        xtw.WriteElementString("tipoCST", "SIMPLES NACIONAL");
                        break;
                }




                // Positions 2, 3 and 4 (CST 40, 41 and 51) get no base, rate or value elements.
                // Every other position, including no selection, gets all six.
                if (cbCodSitTrib.SelectedIndex != 2 && cbCodSitTrib.SelectedIndex != 3 && cbCodSitTrib.SelectedIndex != 4)
                {
                    try
                    {
                        // Box text is written verbatim, so decimal commas typed by the user stay
                        // as they are. The fallback uses the same comma form, "0,00".
                        xtw.WriteElementString("pRedBC", this.txtPercRedBase.Text.ToString());
                    }
                    catch { xtw.WriteElementString("pRedBC", "0,00"); }
                    try
                    {
                        xtw.WriteElementString("vBC", this.txtBase.Text.ToString());
                    }
                    catch { xtw.WriteElementString("vBC", "0,00"); }
                    try
                    {
                        xtw.WriteElementString("pICMS", this.txtAliqICMS.Text.ToString());
                    }
                    catch { xtw.WriteElementString("pICMS", "0,00"); }
                    try
                    {
                        xtw.WriteElementString("vICMS", this.txtValICMS.Text.ToString());
                    }
                    catch { xtw.WriteElementString("vICMS", "0,00"); }
                    try
                    {
                        xtw.WriteElementString("vCred", this.txtValCred.Text.ToString());
                    }
                    catch { xtw.WriteElementString("vCred", "0,00"); }
                    try
                    {
                        xtw.WriteElementString("vTotTrib", this.txtValTotTributos.Text.ToString());
                    }
                    catch { xtw.WriteElementString("vTotTrib", "0,00"); }
                }

                // These two calls close ICMS and then imp, in the reverse of the order they were
                // opened.
                xtw.WriteEndElement();
                xtw.WriteEndElement();


                // Stays open until infModal has been written and closed near the end of the
                // method.
                xtw.WriteStartElement("infCTeNorm");
                //Informações do CT-e Normal e Substituto
                if (dtQtdCarga.Rows.Count > 0)
                {
                    // Written whenever dtQtdCarga has any row, even if every row is deleted, so
                    // infCarga can hold only vCarga and proPred.
                    xtw.WriteStartElement("infCarga");
                    xtw.WriteElementString("vCarga", this.txtValCarga.Text.ToString());
                    xtw.WriteElementString("proPred", this.txtProdutoPred.Text.Trim());
                    // Each live row adds a flat cUnid, tpMed and qCarga triple straight under
                    // infCarga, with no wrapper element per row.
                    for (int conta = 0; conta < dtQtdCarga.Rows.Count; conta++)
                    {
                        // A row marked Deleted stays in Rows until AcceptChanges, and reading its
                        // fields would throw. This check keeps such rows out of the XML.
                        if (this.dtQtdCarga.Rows[conta].RowState != DataRowState.Deleted && this.dtQtdCarga.Rows[conta].RowState != DataRowState.Detached)
                        {
                            // Keeps the text before the first hyphen, trimmed, so "12 - abc" gives
                            // "12". A value without a hyphen is used whole.
                            xtw.WriteElementString("cUnid", dtQtdCarga.Rows[conta]["cod_unid_medido"].ToString().Split('-')[0].Trim());
                            xtw.WriteElementString("tpMed", dtQtdCarga.Rows[conta]["unid_medida"].ToString());
                            xtw.WriteElementString("qCarga", dtQtdCarga.Rows[conta]["qtd_carga"].ToString());
                        }
                    }

                    xtw.WriteEndElement();
                }
                //Informações de Nota/Pedido/Outros
                if (dtNotas.Rows.Count > 0)
                {
                    // Like infCarga, infDoc is opened whenever the table has rows, and each live
                    // row appends its fields as one flat sequence.
                    xtw.WriteStartElement("infDoc");
                    for (int conta = 0; conta < dtNotas.Rows.Count; conta++)
                    {
                        if (this.dtNotas.Rows[conta].RowState != DataRowState.Deleted && this.dtNotas.Rows[conta].RowState != DataRowState.Detached)
                        {
                            try
                            {
                                // The document type comes from the combo, not from the row, so
                                // every row repeats the same tipoDoc.
                                xtw.WriteElementString("tipoDoc", this.cbTipoDoc.Text.ToString());
                            }
                            catch { xtw.WriteElementString("tipoDoc", ""); }
                            try
                            {
                                // A DBNull field converts to an empty string. A missing column
                                // throws instead, and the catch writes an empty element.
                                xtw.WriteElementString("chave", dtNotas.Rows[conta]["chave_acesso"].ToString());
                            }
                            catch { xtw.WriteElementString("chave", ""); }
                            try
                            {
                                xtw.WriteElementString("PIN", dtNotas.Rows[conta]["pin"].ToString());
                            }
                            catch { xtw.WriteElementString("PIN", ""); }
                            try
                            {
                                xtw.WriteElementString("nRoma", dtNotas.Rows[conta]["nota"].ToString());
                            }
                            catch { xtw.WriteElementString("nRoma", ""); }
                            try
                            {
                                xtw.WriteElementString("nPed", dtNotas.Rows[conta]["pedido"].ToString());
                            }
                            catch { xtw.WriteElementString("nPed", ""); }
                            try
                            {
                                xtw.WriteElementString("mod", dtNotas.Rows[conta]["mod"].ToString());
                            }
                            catch { xtw.WriteElementString("mod", ""); }
                            try
                            {
                                xtw.WriteElementString("serie", dtNotas.Rows[conta]["serie"].ToString());
                            }
                            catch { xtw.WriteElementString("serie", ""); }
                            try
                            {
                                // Keeps the first two characters. A value shorter than two
                                // characters makes Substring throw, so for example "1" is written
                                // as an empty tpDoc.
                                xtw.WriteElementString("tpDoc", dtNotas.Rows[conta]["tpDoc"].ToString().Substring(0, 2));
                            }
                            catch { xtw.WriteElementString("tpDoc", ""); }
                            try
                            {
                                xtw.WriteElementString("nDoc", dtNotas.Rows[conta]["nDoc"].ToString());
                            }
                            catch { xtw.WriteElementString("nDoc", ""); }
                            try
                            {
                                xtw.WriteElementString("descOutros", dtNotas.Rows[conta]["descOutros"].ToString());
                            }
                            catch { xtw.WriteElementString("descOutros", ""); }
                            try
                            {
                                // Keeps the first ten characters of the field's culture-dependent
                                // text form. Shorter text throws and an empty dEmi is written.
                                xtw.WriteElementString("dEmi", dtNotas.Rows[conta]["data_emissao"].ToString().Substring(0, 10));
                            }
                            catch { xtw.WriteElementString("dEmi", ""); }
                            try
                            {
                                xtw.WriteElementString("vBC", dtNotas.Rows[conta]["vBC"].ToString());
                            }
                            catch { xtw.WriteElementString("vBC", ""); }
                            try
                            {
                                xtw.WriteElementString("vBCST", dtNotas.Rows[conta]["vBCST"].ToString());
                            }
                            catch { xtw.WriteElementString("vBCST", ""); }
                            try
                            {
                                xtw.WriteElementString("vICMS", dtNotas.Rows[conta]["vICMS"].ToString());
                            }
                            catch { xtw.WriteElementString("vICMS", ""); }
                            try
                            {
                                xtw.WriteElementString("vST", dtNotas.Rows[conta]["vST"].ToString());
                            }
                            catch { xtw.WriteElementString("vST", ""); }
                            try
                            {
                                xtw.WriteElementString("vNF", dtNotas.Rows[conta]["vNF"].ToString());
                            }
                            catch { xtw.WriteElementString("vNF", ""); }
                            try
                            {
                                xtw.WriteElementString("vProd", dtNotas.Rows[conta]["vProd"].ToString());
                            }
                            catch { xtw.WriteElementString("vProd", ""); }
                            try
                            {
                                xtw.WriteElementString("nCFOP", dtNotas.Rows[conta]["nCFOP"].ToString());
                            }
                            catch { xtw.WriteElementString("nCFOP", ""); }
                            try
                            {
                                xtw.WriteElementString("nPeso", dtNotas.Rows[conta]["nPeso"].ToString());
                            }
                            catch { xtw.WriteElementString("nPeso", ""); }
                        }
                    }

                    xtw.WriteEndElement();
                }

                // The transport combo's position picks which modal fields are written. Any
                // position outside 0 to 4 leaves infModal empty. Each case starts with tipoTransp
                // as the combo's displayed text.
                xtw.WriteStartElement("infModal");
                switch (this.cbTipoTransp.SelectedIndex)
                {
                    case 0:
                        try
                        {
                            xtw.WriteElementString("tipoTransp", this.cbTipoTransp.Text.ToString());
                        }
                        catch { xtw.WriteElementString("tipoTransp", ""); }
                        try
                        {
                            xtw.WriteElementString("RNTRC", this.txtRNTRC.Text.ToString());
                        }
                        catch { xtw.WriteElementString("RNTRC", ""); }
                        break;
                    case 1:
                        try
                        {
                            xtw.WriteElementString("tipoTransp", this.cbTipoTransp.Text.ToString());
                        }
                        catch { xtw.WriteElementString("tipoTransp", ""); }
                        try
                        {
                            xtw.WriteElementString("nMinu", this.txtMinutaAereo.Text.ToString());
                        }
                        catch { xtw.WriteElementString("nMinu", ""); }
                        try
                        {
                            // The picker's text is cut to ten characters. Anything shorter throws,
                            // and dPrevAereo is written empty.
                            xtw.WriteElementString("dPrevAereo", this.dtPrevEntregaAereo.Text.ToString().Substring(0, 10));
                        }
                        catch { xtw.WriteElementString("dPrevAereo", ""); }
                        try
                        {
                            xtw.WriteElementString("CL", this.cbClasseAereo.Text.ToString());
                        }
                        catch { xtw.WriteElementString("CL", ""); }
                        try
                        {
                            xtw.WriteElementString("vTar", this.txtValTarifaAereo.Text.ToString());
                        }
                        catch { xtw.WriteElementString("vTar", ""); }
                        try
                        {
                            xtw.WriteElementString("xDime", this.txtDimensaoAereo.Text.ToString());
                        }
                        catch { xtw.WriteElementString("xDime", ""); }

                        break;
                    case 2:
                        try
                        {
                            xtw.WriteElementString("tipoTransp", this.cbTipoTransp.Text.ToString());
                        }
                        catch { xtw.WriteElementString("tipoTransp", ""); }
                        try
                        {
                            xtw.WriteElementString("xNavio", this.txtIdNavio.Text.ToString());
                        }
                        catch { xtw.WriteElementString("xNavio", ""); }
                        try
                        {
                            xtw.WriteElementString("vPrest", this.txtValorPrestacaoAqua.Text.ToString());
                        }
                        catch { xtw.WriteElementString("vPrest", ""); }
                        try
                        {
                            xtw.WriteElementString("vAFRMM", this.txtAdicionalFrete.Text.ToString());
                        }
                        catch { xtw.WriteElementString("vAFRMM", ""); }

                        break;
                    case 3:
                        try
                        {
                            xtw.WriteElementString("tipoTransp", this.cbTipoTransp.Text.ToString());
                        }
                        catch { xtw.WriteElementString("tipoTransp", ""); }
                        try
                        {
                            xtw.WriteElementString("tpTraf", this.cbTipoTrafegoFerr.Text.ToString());
                        }
                        catch { xtw.WriteElementString("tpTraf", ""); }
                        try
                        {
                            xtw.WriteElementString("respFat", this.cbRespFatFerr.Text.ToString());
                        }
                        catch { xtw.WriteElementString("respFat", ""); }
                        try
                        {
                            xtw.WriteElementString("ferrEmi", this.cbFerrEmit.Text.ToString());
                        }
                        catch { xtw.WriteElementString("ferrEmi", ""); }
                        try
                        {
                            xtw.WriteElementString("vFrete", this.txtValFreteFerr.Text.ToString());
                        }
                        catch { xtw.WriteElementString("vFrete", ""); }
                        try
                        {
                            xtw.WriteElementString("fluxo", this.txtFluxoFerr.Text.ToString());
                        }
                        catch { xtw.WriteElementString("fluxo", ""); }

                        break;
                    case 4:
                        try
                        {
                            xtw.WriteElementString("tipoTransp", this.cbTipoTransp.Text.ToString());
                        }
                        catch { xtw.WriteElementString("tipoTransp", ""); }
                        try
                        {
                            // The pipeline start and end dates are trimmed to ten characters in
                            // the same way as the air forecast date.
                            xtw.WriteElementString("dIni", this.dtInicioDuto.Text.ToString().Substring(0, 10));
                        }
                        catch { xtw.WriteElementString("dIni", ""); }
                        try
                        {
                            xtw.WriteElementString("dFim", this.dtFimDuto.Text.ToString().Substring(0, 10));
                        }
                        catch { xtw.WriteElementString("dFim", ""); }
                        try
                        {
                            xtw.WriteElementString("vTar", this.txtValTarifaDuto.Text.ToString());
                        }
                        catch { xtw.WriteElementString("vTar", ""); }

                        break;
                }
                // These close infModal and then infCTeNorm. The following call closes infCte,
                // which leaves only CTe to close.
                xtw.WriteEndElement();
                xtw.WriteEndElement();
                xtw.WriteEndElement();

                xtw.WriteEndElement();
                // Writes the end of the document. Every element still open would be closed here,
                // but all of them were already closed explicitly above.
                xtw.WriteEndDocument();

                // Pushes the writer's buffered bytes into the stream. Without it, the stream could
                // hold only part of the document when it is read.
                xtw.Flush();

                // Writing leaves the position at the end of the stream. Rewinding lets ReadToEnd
                // return the whole document rather than nothing.
                ms.Position = 0;

                sr = new StreamReader(ms);
                retorno = sr.ReadToEnd();

                // The writer and reader are closed only after ReadToEnd has copied the text into
                // retorno.
                xtw.Close();
                sr.Close();
                ms.Dispose();

                return retorno;
            }
            catch
            {
                // Any exception ends here with a warning and an empty result. SalvarDados goes on
                // with that empty text as MeuXML.
                MessageBox.Show("Erro ao criar XML!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
        }

        /// <summary>
        /// Turns the form into SQL text: the XML and nota row first, then optionally
        /// caixa_movimento, contra-entries, titles and updated counters. Nothing reaches the
        /// database until the whole list is built. A conversion error anywhere before the final
        /// call therefore shows a message and saves none of the statements.
        /// </summary>
        public void SalvarDados()
        {
            // When validation fails, this method does nothing and shows no message of its own.
            if (ValidarDados())
            {
                try
                {

                    // The XML is built first because both branches below embed it, with single
                    // quotes doubled, into nota_calculos.descricao.
                    MeuXML = CriaXML();
                    List<String> sql = new List<string>();
                    long retorno = 0;
                    string strSql = "";
                    int dst_operacao = 0;
                    int cfop = 0;

                    // An empty CFOP box becomes 0. Non-numeric text throws FormatException, and
                    // the outer catch reports it before anything is saved.
                    if (!String.IsNullOrEmpty(txtCFOP.Text))
                    {
                        cfop = Convert.ToInt32(txtCFOP.Text);
                    }
                    else
                    {
                        cfop = 0;
                    }

                    // An empty dtCTe means this CT-e is new, so it is inserted. Otherwise the
                    // nota_calculos row is matched by company, number and note type, and the nota
                    // row by the first record_id in dtCTe.
                    if (dtCTe.Rows.Count == 0)
                    {
                        // Doubling each single quote keeps the XML inside one SQL string literal.
                        sql.Add("INSERT INTO nota_calculos(empresa_id,tipo_nota,nome_calculo,ativo,percentual,numero,selecionado, descricao) VALUES( " + Empresa + ", 29, '',true,1," + numero_cte + ",true, '" + MeuXML.Replace("'", "''") + "')");
                        strSql = "INSERT INTO nota(nota, empresa_id, iss, imposto_renda, inss, pis, cofins, csll, " +
                            "itens, cliente_id, lancamento, status,  " +
                            "uf_veiculo, aliquota_inss, aliquota_iss, peso_liquido, total_desconto, descricao_cfop, cfop, serie, servico, tipo, " +
                            "peso_bruto, quantidade,  total, seguro, outras, di, gerou_financeiro, sequencia_duplicata, motivo_cancelamento, irrf, nfe_chave_acesso, recibo_nfe, protocolo_nfe,  " +
                            "lote_nfe, motivo_erro_retorno_nfe, estornada, duplicata, email, destino, nrocomum, uf_embarque, local_embarque, ii, modelo_nota,  " +
                            "nota_paulista, data_notapaulista, tipo_notapaulista, telefone, financeiro, frete, ipi, mercadoria, icms_s, icms, base_icms_s, uso, numero,  " +
                            "marca, especie, placa_veiculo, frete_por_conta, inscricao_estadual, inscricao_estadual_t, base_icms, " +
                            "transportadora, hora_saida, data_saida,  data_emissao) " +
                    " VALUES(" + numero_cte + ", " + Empresa + ", " + cbTomador.SelectedIndex + ", 0, 0, 0, " + Convert.ToInt32(txtCgcCicEmitente.Tag) + ", " + Convert.ToInt32(txtCgcCicTomador.Tag) + ", 0, " + txtCgcCicDestinatario.Tag + ", '" + DateTime.Now.ToString() + "', true, '', " +
                            Convert.ToDouble(txtTotalPrestServico.Text).ToString().Replace(".", "").ToString().Replace(",", ".") + ", " + cbFinalidadeEmissao.SelectedIndex + ", 0, 0, '" + (txtDescricaoCFOP.Text.Length > 40 ? txtDescricaoCFOP.Text.Substring(0, 40) : txtDescricaoCFOP.Text).Replace("'", "''") +
                            "', " + cfop + ", " + Convert.ToInt32(txtSerie.Text) + ", " + cbTipoServico.SelectedIndex.ToString() + ", " + Convert.ToInt32(cbModeloCTe.Text.Substring(0, 2)) + ", 0, 0, 0, 0, " + Convert.ToDouble(txtValTotTributos.Text).ToString().Replace(".", "").ToString().Replace(",", ".") + ", 0, " + (dtFinanceiro.Rows.Count > 0) + ", " + txtCgcCicRecebedor.Tag.ToString() + ",'',0, '" + chave_cte +
                            "', '', '', 0, '', false, " + chNaoGeraFinanceiro.Checked.ToString() + ", false, true, 0, '', '', " + Convert.ToInt32(txtCgcCicExpedidor.Tag.ToString()).ToString() + ", 29 , false, '" + DateTime.Now.ToString() +
                            "', 0, '" + txtObs.Text.Trim().Replace("'", "''") + "', 0, 0, 0, 0, 0, " + Convert.ToDouble(txtValReceber.Text).ToString().Replace(".", "").Replace(",", ".") +
                            ", 0, 29, 0, '', '" + txtProdutoPred.Text.Replace("'", "''") + "', '', 0, '', '', 0, " + Convert.ToInt32(txtCgcCicRemetente.Tag.ToString()) + ", '" + DateTime.Now.TimeOfDay.ToString() + "', '" + DateTime.Now.ToString() +
                            "', '" + dtEmissao.Value.Date.ToString() + "')";
                        sql.Add(strSql);   
                    }
                    else
                    {
                        // The update rewrites only the XML, percentual and nome_calculo. The
                        // company, number and type used in the WHERE clause are left unchanged.
                        sql.Add("UPDATE nota_calculos SET descricao = '" + MeuXML.Replace("'", "''") + "', percentual = 1, nome_calculo = '' WHERE empresa_id = " + Empresa + " AND numero = " + numero_cte + " AND tipo_nota = 29");
                        // Only the listed columns change, and nota, serie and the other fields
                        // keep their stored values. dst_operacao is still 0 at this point, so
                        // nrocomum is always set to 0. The CFOP description is cut to 40
                        // characters before its quotes are doubled, as in the insert.
                        strSql = "UPDATE nota SET  " +
                            "cliente_id = " + Convert.ToInt32(txtCgcCicDestinatario.Tag) + ", status = true , aliquota_inss = " +
                            Convert.ToDouble(txtTotalPrestServico.Text).ToString().Replace(".", "").Replace(",", ".") + ", descricao_cfop = '" + (txtDescricaoCFOP.Text.Length > 40 ? txtDescricaoCFOP.Text.Substring(0, 40) : txtDescricaoCFOP.Text).Replace("'", "''") +
                            "', cfop = '" + cfop + "', gerou_financeiro = " + (dtFinanceiro.Rows.Count > 0) + ", sequencia_duplicata = " + txtCgcCicRecebedor.Tag.ToString() + ", nfe_chave_acesso = '" + chave_cte + "', duplicata = " + chNaoGeraFinanceiro.Checked.ToString() + ", nrocomum = " + dst_operacao +
                            ", telefone = '" + txtObs.Text.Trim().Replace("'", "''") + "', transportadora = '" + txtCgcCicRemetente.Tag.ToString() + "', ii = " + Convert.ToInt32(txtCgcCicExpedidor.Tag.ToString()) +
                            ", cofins = " + Convert.ToInt32(txtCgcCicEmitente.Tag) + ", csll = " + Convert.ToInt32(txtCgcCicTomador.Tag) + ", hora_saida = '" + DateTime.Now.ToString("HH:mm") + "', data_saida = '" + DateTime.Now.ToString() +
                            "', data_emissao = '" + dtEmissao.Value.Date.ToString() + "', local_embarque = '' , tipo = " + Convert.ToInt32(cbModeloCTe.Text.Substring(0, 2)) + " WHERE record_id = " + dtCTe.Rows[0]["record_id"]?.ToString();
                        sql.Add(strSql);
                    }

                    // Caixa/financeiro 

                    if (!chNaoGeraFinanceiro.Checked)
                    {
                        // This block runs only when the checkbox that suppresses the financial
                        // entries is clear.
                        List<int> ids_removidos = new List<int>();
                        int num_titulo_financeiro = 0;
                        int num_documento_caixa = 0;
                        // Reads two per-company counters, items 19 and 31. Each next number is the
                        // stored value plus one, so a stored 150 starts at 151. A missing row
                        // leaves that counter at 0.
                        DataTable dtParametros = Consulta.RetornaDataSet("SELECT campo_valor, item FROM empresa_parametro " +
                                                                         "WHERE empresa_id = " + Empresa + " AND item IN (19, 31) " +
                                                                         "ORDER BY item").Tables[0];
                        DataRow[] dr = dtParametros.Select("item = 19");
                        if (dr.Length > 0)
                        {
                            num_documento_caixa = Convert.ToInt32(dr[0]["campo_valor"]) + 1;
                        }
                        dr = dtParametros.Select("item = 31");
                        if (dr.Length > 0)
                        {
                            num_titulo_financeiro = Convert.ToInt32(dr[0]["campo_valor"]) + 1;
                        }
                        int num_documento_caixaFixo = num_documento_caixa;

                        // Every previously saved cash row with a positive record_id is deleted. A
                        // resave therefore replaces the old movements instead of adding to them.
                        for (int conta = 0; conta < dtCaixaSalvo.Rows.Count; conta++)
                        {
                            if (Convert.ToInt32(dtCaixaSalvo.Rows[conta]["record_id"]) > 0)
                                ids_removidos.Add(Convert.ToInt32(dtCaixaSalvo.Rows[conta]["record_id"]));
                        }
                        if (ids_removidos.Count > 0)
                        {
                            strSql = "DELETE FROM caixa_movimento WHERE record_id in(" + string.Join(",", ids_removidos) + ")";
                            sql.Add(strSql);
                        }
                        // Each payment form from PegaFormas produces a pair of opposite cash
                        // entries, two contra-entries, and one movement per installment of that
                        // form.
                        List<int> formas = PegaFormas();

                        for (int i = 0; i < formas.Count; i++)
                        {
                            long codContabilidade = 0;
                            string nomeConta = "";

                            // Forms other than 1 and 4 take the account from the auxiliar column
                            // of the first dtFinanceiro row of that tipo, named after the cleaned
                            // emitente text. If there is no such row, the code stays 0 and the
                            // name stays empty. Forms 1 and 4 use the cash account fields instead.
                            if (formas[i] != 1 && formas[i] != 4)
                            {
                                DataRow[] dtAux = dtFinanceiro.Select("tipo = " + formas[i]);
                                if (dtAux.Length > 0)
                                {
                                    codContabilidade = Convert.ToInt64(dtAux[0]["auxiliar"]);
                                    nomeConta = padrao.utilitarios.RemoverCaracteresEspeciais2(padrao.utilitarios.RemoverAcentos(txtEmitente.Text)).Trim();
                                }
                            }
                            else
                            {
                                codContabilidade = aux_conta_caixa;
                                nomeConta = Nome_conta_caixa;
                            }
                            // The fixed number is reset to the current document number for each
                            // form. With a start of 151, the first form uses 151 and 152, and the
                            // next form uses 153 and 154.
                            num_documento_caixaFixo = num_documento_caixa;
                            // The first entry carries the negative total of this form, dated now.
                            strSql = CriaSQLCorrente(24,
                                -Convert.ToDouble(PegaTotalForma(formas[i])), true, "CONHECIMENTO N°" + numero_cte,
                                id_caixa, codContabilidade, Convert.ToInt32(txtCgcCicEmitente.Tag), 0,
                                "CONHECIMENTO DE TRANSPORTE", nomeConta, num_documento_caixa, formas[i].ToString(),
                                numero_cte, false, true, 0, 0, num_documento_caixaFixo, DateTime.Now);

                            sql.Add(strSql);

                            // The counterpart uses the debit account box. Non-numeric text throws
                            // and aborts the whole save.
                            codContabilidade = Convert.ToInt32(txtContaAuxDebito.Text);
                            nomeConta = Nome_conta_deb;
                            num_documento_caixa++;
                            DateTime data_movimento;
                            // Form 1 is dated today. Every other form uses the emission date,
                            // parsed from the picker's text with the current culture.
                            if (formas[i] != 1)
                                data_movimento = Convert.ToDateTime(dtEmissao.Text);
                            else
                                data_movimento = DateTime.Now.Date;
                            strSql = CriaSQLCorrente(24,
                                Convert.ToDouble(PegaTotalForma(formas[i])), true, "CONHECIMENTO N° " + numero_cte, id_caixa,
                                codContabilidade, Convert.ToInt32(txtCgcCicEmitente.Tag), 0,
                                "CONHECIMENTO DE TRANSPORTE", nomeConta, num_documento_caixa, "0", numero_cte,
                                true, true, 0, 0, num_documento_caixaFixo, data_movimento);
                            sql.Add(strSql);

                            // Criando caixa 

                            strSql = CriaSQLContraPartida(num_documento_caixaFixo, num_documento_caixa, num_documento_caixaFixo);
                            sql.Add(strSql);

                            strSql = CriaSQLContraPartida(num_documento_caixa, num_documento_caixaFixo, num_documento_caixaFixo);
                            sql.Add(strSql);

                            // Moves past the second number of the pair, so the next form starts on
                            // a new document number.
                            num_documento_caixa++;

                            // Adicionando Caixa Movimento

                            // Pegando somente as formas correspondentes

                            DataView dvFin = dtFinanceiro.DefaultView;
                            dvFin.RowFilter = "tipo = " + formas[i];
                            // ToTable builds a fresh copy of the filtered rows on every call. All
                            // the reads below index into such copies, in view order.
                            for (int f = 0; f < dvFin.ToTable().Rows.Count; f++)
                            {
                                // Forms 1 and 4 carry document number 0. Other forms use the
                                // current title number, which advances only after a title is
                                // created for them.
                                int num_do_doc = num_titulo_financeiro;
                                if (Convert.ToInt32(dvFin.ToTable().Rows[f]["tipo"]) == 1 || Convert.ToInt32(dvFin.ToTable().Rows[f]["tipo"]) == 4)
                                    num_do_doc = 0;
                                else
                                    num_do_doc = num_titulo_financeiro;
                                // Every installment gets a movement tied to the pair's fixed
                                // number, with its own value, due date, parcela, and bank, branch,
                                // account and cheque text.
                                strSql = CriaSQLCaixaMovimento(numero_cte, Convert.ToDouble(dvFin.ToTable().Rows[f]["valor"]),
                                    num_documento_caixaFixo, Convert.ToInt32(numero_cte), 0, Convert.ToDateTime(dvFin.ToTable().Rows[f]["vencimento"]),
                                    id_caixa, Convert.ToInt32(dvFin.ToTable().Rows[f]["tipo"]), num_do_doc,
                                    Convert.ToInt32(dvFin.ToTable().Rows[f]["auxiliar"]), Convert.ToInt32(dvFin.ToTable().Rows[f]["parcela"]), dvFin.ToTable().Rows[f]["banco"].ToString(),
                                    dvFin.ToTable().Rows[f]["agencia"].ToString(), dvFin.ToTable().Rows[f]["conta"].ToString(), dvFin.ToTable().Rows[f]["cheque"].ToString());
                                sql.Add(strSql);

                                // Criando financeiro

                                if (Convert.ToInt32(dvFin.ToTable().Rows[f]["tipo"]) != 1 && Convert.ToInt32(dvFin.ToTable().Rows[f]["tipo"]) != 4)
                                {
                                    // Because the view is already filtered to this tipo,
                                    // count.Length equals the number of installments of the form.
                                    // That number is passed as the last argument to
                                    // CriaSQLTitulos.
                                    DataRow[] count = dvFin.ToTable().Select("tipo = " + dvFin.ToTable().Rows[f]["tipo"]);

                                    strSql = CriaSQLTitulos(num_documento_caixaFixo, num_do_doc,
                                                Convert.ToDateTime(dvFin.ToTable().Rows[f]["vencimento"]), Convert.ToDouble(dvFin.ToTable().Rows[f]["valor"]),
                                                Convert.ToInt32(dvFin.ToTable().Rows[f]["tipo"]), Convert.ToInt32(dvFin.ToTable().Rows[f]["parcela"]), "", 0, numero_cte, count.Length);
                                    sql.Add(strSql);

                                    // Each title consumes one number. Three installments of a
                                    // non-cash form starting at 41 use 41, 42 and 43, and leave
                                    // 44.
                                    num_titulo_financeiro++;
                                }
                            }

                        }
                        // The counters are written back as they stand after the loop, inside the
                        // same statement list, so they are stored together with the entries that
                        // used them.
                        sql.Add("UPDATE empresa_parametro SET campo_valor  = " + num_documento_caixa + " WHERE item = 19 AND empresa_id = " + Empresa);
                        sql.Add("UPDATE empresa_parametro SET campo_valor  = " + num_titulo_financeiro + " WHERE item = 31 AND empresa_id = " + Empresa);
                    }

                    // The whole list goes to RetornaUpdate in a single call. The success message
                    // appears only if that call returns without throwing.
                    retorno = Consulta.RetornaUpdate(sql);
                    MessageBox.Show("Dados salvos com sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cte_fechado = true;
                    this.txtCTe.Text = numero_cte.ToString();
                    // Calls the txtCTe Enter handler directly, with the saved number in the box,
                    // so the form goes through the same path as a user pressing Enter there.
                    this.txtCTe_PreviewKeyDown(new object(), new System.Windows.Forms.PreviewKeyDownEventArgs(Keys.Enter));
                }
                catch (Exception erro)
                {
                    // Any exception shows only its message. An exception thrown before
                    // RetornaUpdate leaves the database untouched, because no statement has run
                    // yet.
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

    }
}
