/*
 * Event handlers of the electronic invoice form. They export stored XML to disk, save the XML
 * version and SSL flag, and open the CC-e window (Cc_01_00). They also fill and send the carrier
 * event to SEFAZ, import an XML file for an issued note, open links and help, pick the
 * certificate, and offer a reversal when an invalidation start number is typed. Most queries go
 * through sql_ or a new comandos_sql and are filtered by Empresa. The carrier handlers share
 * txtCNPJTransp (Tag holds the record id, "0" after an error or a send), txtChaveAcessoTransp and
 * txtCNPJAutTransp: lookup handlers fill them, and btnEnviarTransportadora_Click reads them.
 */
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using dataset;
using System.Xml;
using Mestre;
using Mestre.classes;
using System.Xml.Serialization;

namespace nota
{
    public partial class Ge_81_00 : Meus_Controles.Form_pai2
    {
        #region BAIXAR/ALTEROU XML
        
        #region

        /// <summary>
        /// Writes every stored XML of the company's notes in the date range to a month folder under
        /// nota_eletronica\enviados\&lt;CNPJ&gt; beside the application, one file per note.
        /// </summary>
        private void btnBaixarNotas_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            string sDiretorioGeral = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\enviados\\" + Mestre.Properties.Settings.Default.SettingCnpj;

            // The end bound is the final date plus one day minus one second, so the whole final
            // day is included (up to 23:59:59).
            DataTable dtNFe = sql_.RetornaDataSet("SELECT ae.nota, ae.xml, n.data_emissao as emissao, n.total as valor, n.nfe_chave_acesso as chave, d.nome as cliente, n.protocolo_nfe as protocolo, ae.situacao " +
                    " FROM atividade_economica ae, nota n, diversos d " +
                    " WHERE d.record_id = n.cliente_id AND n.nota = ae.nota AND n.empresa_id = ae.empresa_id AND n.uso = 6 and n.modelo_nota = 9 AND n.empresa_id = " + Empresa + " AND n.data_emissao between '" + dataInicial.Value.Date + "' and '" + dataFinal.Value.Date.AddDays(1).AddSeconds(-1) + "'").Tables[0];

            if (dtNFe.Rows.Count == 0)
            {
                MessageBox.Show("Não existe XML dentro deste período!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                for (int i = 0; i < dtNFe.Rows.Count; i++)
                {
                    // The file is named after the access key: "-procNFe.xml", or "-canc.xml" when
                    // situacao is 26.
                    string nomeXML = dtNFe.Rows[i]["chave"].ToString() + "-procNFe.xml";
                    if (Convert.ToInt32(dtNFe.Rows[i]["situacao"]) == 26)
                    {
                        nomeXML = dtNFe.Rows[i]["chave"].ToString() + "-canc.xml";
                    }

                    // The month folder comes from the emission date as yyyyMM, so a note emitted
                    // in the third month of a year goes to "<year>03".
                    string sCaminho = Path.Combine(sDiretorioGeral, Convert.ToDateTime(dtNFe.Rows[i]["emissao"]).ToString("yyyyMM"), nomeXML);

                    // The month folder is created the first time a note from that month is
                    // written.
                    if (!Directory.Exists(Path.Combine(sDiretorioGeral, Convert.ToDateTime(dtNFe.Rows[i]["emissao"]).ToString("yyyyMM"))))
                    {
                        Directory.CreateDirectory(Path.Combine(sDiretorioGeral, Convert.ToDateTime(dtNFe.Rows[i]["emissao"]).ToString("yyyyMM")));
                    }

                    // Existing files are never overwritten, so running the export again only adds
                    // the missing ones.
                    if (!File.Exists(sCaminho))
                    {
                        using (FileStream fs = File.Create(sCaminho))
                        {
                            // Encoding.UTF8 makes the writer start each file with a byte-order
                            // mark.
                            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                            sw.Write(dtNFe.Rows[i]["xml"].ToString());
                            sw.Flush();
                            sw.Close();
                            fs.Close();
                        }
                    }
                }

                // The message names the CNPJ folder; the files themselves are in its month
                // subfolders.
                MessageBox.Show("XML baixados com sucesso em " + sDiretorioGeral + ".", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.Cursor = Cursors.Arrow;
        }

        #endregion BAIXAR XML

        #region

        /// <summary>
        /// Only copies the version text and SSL flag into nf_e for later requests; nothing is saved
        /// here.
        /// </summary>
        private void cbVersaoXML_SelectedIndexChanged(object sender, EventArgs e)
        {
            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;
        }

        #region

        /// <summary>
        /// SelectionChangeCommitted fires on user choice only, so filling the combo in code does
        /// not write to the database.
        /// </summary>
        private void cbVersaoXML_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SalvarVersao();
        }

        #endregion

        public void SalvarVersao()
        {
            // Updates the one settings row marked by tipo_nota 9, numero '26' and descricao
            // 'VERSAO XML'. The version goes to nome_calculo and the SSL flag to selecionado as
            // True or False. If the row is missing, zero rows change, the message is shown and
            // nothing is inserted.
            long salvou = sql_.RetornaUpdate("UPDATE nota_calculos SET nome_calculo = '" + cbVersaoXML.Text.Trim().Replace("'", "''") + "', selecionado = " + ckUtilizarSSL.Checked.ToString() + " WHERE tipo_nota = 9 AND numero = '26' AND descricao = 'VERSAO XML' AND empresa_id = " + Empresa);

            if (salvou == 0)
                MessageBox.Show("Não foi possível salvar a versão! Tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion ALTERAR VERSÃO XML

        #region CCE

        /// <summary>
        /// botao de CCe
        /// </summary>
        private void btnCCe_Click(object sender, EventArgs e)
        {
            // An open CC-e window is brought to the front instead of opening a second one.
            if (!VerificaCCeAberto("Cc_01_00"))
            {
                // The form is created by its full type name, and the instance is kept in cc_01_00
                // for later activation.
                Assembly _assembly = Assembly.GetExecutingAssembly();
                cc_01_00 =
                    (Cc_01_00)
                        _assembly.CreateInstance("nota.Cc_01_00");
                cc_01_00.Show();
            }
            else
            {
                cc_01_00.Activate();
                cc_01_00.WindowState = FormWindowState.Normal;
                cc_01_00.TopMost = true;
            }
        }

        public bool VerificaCCeAberto(string nome_form)
        {
            // Walks the main form's MDI children by Name. For "Cc_01_00" it also stores the found
            // window in cc_01_00, which btnCCe_Click then activates.
            for (int i = 0; i < Ge_00_00.mestre.MdiChildren.GetLength(0); i++)
            {
                if (Ge_00_00.mestre.MdiChildren[i].Name.ToString() == nome_form)
                {
                    if (nome_form == "Cc_01_00")
                    {
                        cc_01_00 = (Cc_01_00)Ge_00_00.mestre.MdiChildren[i];
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Funcão para checar qual é a versão que deseja ultilizar 
        /// </summary>
        private void ckUtilizarSSL_Click(object sender, EventArgs e)
        {
            // Clicking the box saves both the current version text and the new SSL state.
            SalvarVersao();
        }
        #endregion CCE

        #region TRANSPORTADORA
        #region LOCALIZAR TRANSPORTADORA
        private void btnLocTransp_Click(object sender, EventArgs e)
        {
            // Opens the search modally with Tipo_Consulta 1 and TipoFiltro 5; a null drRetorno
            // means nothing was chosen, and the fields stay unchanged.
            ge_63_00 = new Ge_63_00(Name);
            ge_63_00.Tipo_Consulta = 1; // CONSULTA NORMAL
            ge_63_00.TipoFiltro = 5;
            ge_63_00.ShowDialog();

            if (ge_63_00.drRetorno != null)
            {
                txtCNPJTransp.Tag = ge_63_00.drRetorno["record_id"];
                txtCNPJTransp.Text = ge_63_00.drRetorno["cgc_cic"].ToString();
                txtNomeTransportadora.Text = ge_63_00.drRetorno["nome"].ToString();
            }
        }
        /// <summary>
        /// CASO O USUÁRIO SAIA DA CAIXA DE TEXTO E TIVER UM CNPJ, IRÁ BUSCAR O CNPJ INFORMADO E SEUS DADOS COMPLEMENTARES
        /// </summary>
        private void txtCNPJTransp_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup runs only on Return or Tab.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                try
                {
                    if (String.IsNullOrEmpty(txtCNPJTransp.Text.Trim()))
                        throw new Exception("Digite um CNPJ ou CPF!");

                    // Only the length is checked: 11 characters for a CPF, 14 for a CNPJ.
                    if (txtCNPJTransp.Text.Trim().Length != 11 && txtCNPJTransp.Text.Trim().Length != 14)
                        throw new Exception("O CPF deve ter 11 número e o CNPJ deve ter 14 números. Verifique!");

                    DataTable dt = new DataTable();
                    comandos_sql sql = new comandos_sql();

                    // Merging into an empty table takes over the query's schema. When nothing is
                    // found, the fields keep what was typed and no message is shown.
                    dt.Merge(sql.RetornaDataSet("SELECT record_id, cgc_cic, nome FROM diversos WHERE cgc_cic = '" + txtCNPJTransp.Text.Trim().Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);

                    if (dt.Rows.Count > 0)
                    {
                        //CASO RETORNE LINHAS, ADICIONO NOS CAMPOS
                        txtCNPJTransp.Tag = dt.Rows[0]["record_id"];
                        txtCNPJTransp.Text = dt.Rows[0]["cgc_cic"].ToString();
                        txtNomeTransportadora.Text = dt.Rows[0]["nome"].ToString();
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Tag "0" marks that no carrier is selected after an error.
                    txtCNPJTransp.Tag = "0";
                }
            }
        }
        #endregion FIM LOCALZIAR TRANSPORTADORA

        /// <summary>
        /// EVENTO DO BOTAO LOCALIZAR NOTA TRANSP
        /// </summary>
        private void btnLocalizarNotaTransp_Click(object sender, EventArgs e)
        {
            LocalizarNotaTransp(true);
        }

        /// <summary>
        /// Looks up the typed note for the company with uso 6 when ckTransNotaSaida is checked,
        /// otherwise 7. It fills the access key and the author's CNPJ only when the note has no
        /// carrier yet and already has a protocol.
        /// </summary>
        public void LocalizarNotaTransp(bool mostrar_msg)
        {


            comandos_sql sql = new comandos_sql();

            // A blank note number does nothing.
            if (string.IsNullOrWhiteSpace(txtNumeroNotaTransp.Text.Trim()))
            { }
            else
            {
                DataTable dt = sql.RetornaDataSet("SELECT n.nota, n.uso, n.transportadora, n.nfe_chave_acesso, n.protocolo_nfe, d.cgc_cic as cnpj_cliente FROM nota n, diversos d WHERE n.cliente_id = d.record_id "
                    + " AND nota = '" + txtNumeroNotaTransp.Text.Trim().Replace("'", "''") + "' AND uso = " + (ckTransNotaSaida.Checked ? "6" : "7") + " AND empresa_id = " + Empresa).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is examined; a carrier id above 0 means one was
                    // already recorded.
                    if (Convert.ToInt32(dt.Rows[0]["transportadora"]) > 0)
                    {
                        MessageBox.Show("Transportadora já informada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (string.IsNullOrEmpty(dt.Rows[0]["protocolo_nfe"].ToString().Trim()))
                    {
                        MessageBox.Show("Essa nota ainda não foi enviada ao sefaz!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        txtChaveAcessoTransp.Text = dt.Rows[0]["nfe_chave_acesso"].ToString();

                        // Author index 0 takes the company CNPJ from settings, 1 the customer's
                        // CNPJ from the note, and 2 the carrier CNPJ typed on screen.
                        if (cbAutorEventoTransp.SelectedIndex == 0)// EMITENTE
                            txtCNPJAutTransp.Text = Mestre.Properties.Settings.Default.SettingCnpj;
                        else if (cbAutorEventoTransp.SelectedIndex == 1)// DESTINATARIO
                            txtCNPJAutTransp.Text = dt.Rows[0]["cnpj_cliente"].ToString();
                        else if (cbAutorEventoTransp.SelectedIndex == 2)// TRANSPORTADORA
                            txtCNPJAutTransp.Text = txtCNPJTransp.Text;
                    }
                }
                else
                {
                    MessageBox.Show("Nota não localzada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }


        }

        /// <summary>
        /// EVENTO DO BOTAO ENVIAR NOTA TRANSPORTADORA
        /// </summary>
        private void btnEnviarTransportadora_Click(object sender, EventArgs e)
        {
            

            // The access key must be exactly 44 characters.
            if (String.IsNullOrEmpty(txtChaveAcessoTransp.Text.Trim()) || txtChaveAcessoTransp.Text.Trim().Length != 44)
            {
                MessageBox.Show("Chave de acesso inválida! Deve ter 44 números!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The carrier document must be 11 or 14 characters, and an empty one is refused.
            if (!string.IsNullOrEmpty(txtCNPJTransp.Text.Trim()))
            {

                if ((txtCNPJTransp.Text.Trim().Length != 14) && (txtCNPJTransp.Text.Trim().Length != 11))
                {
                    MessageBox.Show("CNPJ inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show("CNPJ inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (DialogResult.Yes == MessageBox.Show("Deseja informar a transportadora ao SEFAZ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {

                // Sends the key, the value 1, the condition text, the carrier CNPJ twice (raw and
                // trimmed) and the first character of the type and author combos. Both combos must
                // show text, because Substring(0, 1) throws on an empty string.
                nf_e.eventoTransportadora(txtChaveAcessoTransp.Text.Trim(), 1, txtCondUsoTransp.Text.Trim(), txtCNPJTransp.Text, txtCNPJTransp.Text.Trim(), cbTipoAutTransp.Text.Substring(0, 1), cbAutorEventoTransp.Text.Substring(0, 1));

                // The reply is parsed only when nf_e reports success.
                if (nf_e.sucesso_cancelamento_eventos) // SUCESSO NA SOLICITAÇÃO
                {

                    DataSet ds = new DataSet();
                    //CONSTROI O DATASET EM MEMORIA NÃO PRECISA GERAR ARQUIVO XML, APENAS NECESSITA DO CAMINHO, E O TEXTO DO XML
                    XmlTextReader reader = new XmlTextReader(new StringReader(nf_e.vStrXmlRetorno.Trim()));
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    ds.ReadXml(reader);

                    // Status "135" in the first infEvento row clears the carrier fields; any other
                    // status shows its xMotivo.
                    if (ds.Tables["infEvento"].Rows[0]["cStat"].ToString() == "135") //PEGA O STATUS ENVIADOS PELO SEFAZ 
                    {
                        MessageBox.Show("Evento registrado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtNumeroNotaTransp.Clear();
                        txtChaveAcessoTransp.Clear();
                        txtCNPJTransp.Clear();
                        txtCNPJTransp.Tag = "0";
                        txtNomeTransportadora.Clear();

                    }
                    else
                    {
                        MessageBox.Show(ds.Tables["infEvento"].Rows[0]["xMotivo"].ToString(), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
        }


        /// <summary>
        /// evento que busca a nota de acordo com o autorizador do evento
        /// </summary>
        private void cbAutorEventoTransp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For emitter and recipient, the author CNPJ is cleared and the lookup is rerun to
            // refill it; for the carrier, the typed CNPJ is copied.
            if (cbAutorEventoTransp.SelectedIndex == 0)// EMITENTE
            {
                txtCNPJAutTransp.Text = "";
                LocalizarNotaTransp(false);
            }
            else if (cbAutorEventoTransp.SelectedIndex == 1)// DESTINATARIO
            {
                txtCNPJAutTransp.Text = "";
                LocalizarNotaTransp(false);
            }
            else // TRANSPORTADORA
                txtCNPJAutTransp.Text = txtCNPJTransp.Text;
        }
        #endregion TRANSPORTADORA

        #region LOCALIZAR ARQ XML
        /// <summary>
        /// Imports a chosen XML file as the stored XML of the typed note. The file must have NFe,
        /// ide and protNFe, and its nNF must match the note; the stored row is then replaced.
        /// </summary>
        private void btnLocaArqXML_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_localizar_nota_consulta.Text.Trim()))
            {
                OpenFileDialog ofdXml = new OpenFileDialog();
                ofdXml.Filter = "*.xml|";
                ofdXml.ShowDialog();

                // FileName stays empty when the dialog is cancelled.
                if (ofdXml.FileName != "")
                {
                    comandos_sql sql = new comandos_sql();

                    DataTable dtNota = sql.RetornaDataSet("SELECT Cast(n.hora_saida as interval) As hora_saida, n.* ,d.nome FROM nota n , diversos d WHERE n.cliente_id =d.record_id AND n.empresa_id = " + Empresa + " AND n.uso = 6 AND n.modelo_nota = 9 and n.nota = '" + txt_localizar_nota_consulta.Text.Replace("'", "''") + "' ORDER BY n.nota").Tables[0];
                    DataTable dtXml = sql.RetornaDataSet("SELECT nota, xml,situacao FROM atividade_economica WHERE empresa_id = " + Empresa + " and nota = '" + txt_localizar_nota_consulta.Text.Trim().Replace("'", "''") + "' AND uso = 6 AND modelo_nota = 9").Tables[0];

                    if (dtNota.Rows.Count > 0)
                    {
                        StreamReader sr = new StreamReader(ofdXml.FileName);
                        try
                        {
                            DataSet ds = new DataSet();
                            string conteudoXml = sr.ReadToEnd();
                            XmlTextReader reader = new XmlTextReader(new StringReader(conteudoXml));
                            reader.DtdProcessing = DtdProcessing.Prohibit;
                            ds.ReadXml(reader);

                            // DataSet.ReadXml creates one table per element name, so a missing
                            // table means that element is absent from the file.
                            if (!ds.Tables.Contains("NFe"))
                            {
                                MessageBox.Show("XML inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            if (!ds.Tables.Contains("ide"))
                            {
                                MessageBox.Show("XML inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            if (!ds.Tables.Contains("protNFe"))
                            {
                                MessageBox.Show("XML não possui informações de protocolo", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // Both sides are compared as integers, so leading zeros do not matter:
                            // "000123" matches 123.
                            if (Convert.ToInt32(ds.Tables["ide"].Rows[0]["nNF"]) != Convert.ToInt32(dtNota.Rows[0]["nota"]))
                            {
                                MessageBox.Show("XML não corresponde a NF-e consultada!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // The delete and the insert go in one list and are run by the same
                            // RetornaUpdate call, so the old row is replaced.
                            List<string> comandos = new List<string>();
                            if (dtXml.Rows.Count > 0)
                            {
                                comandos.Add("DELETE FROM atividade_economica WHERE uso = 6 AND modelo_nota = 9 AND empresa_id  = " + Empresa + " AND nota = " + dtNota.Rows[0]["nota"]);
                            }

                            // The dates are read from ide/dhEmi and infProt/dhRecbto, then written
                            // as dd/MM/yyyy HH:mm:ss.
                            string dataEmissao = ds.Tables["ide"].Rows[0]["dhEmi"].ToString();
                            string dataAutorizacao = ds.Tables["infProt"].Rows[0]["dhRecbto"].ToString();

                            // The row is stored with situacao 8 and email false. The total is
                            // printed and rewritten with '.' as the decimal mark: in a
                            // comma-decimal culture 1234,5 becomes "1234.5".
                            string sqlInsert = "INSERT INTO atividade_economica (empresa_id,nota,xml,situacao,email, cliente_id,data_emissao,data_hora_autorizacao,total,pedido,uso,modelo_nota) VALUES (" + Empresa + "," + dtNota.Rows[0]["nota"] + ",'" + conteudoXml.Replace("'", "''") + "',8,false," + dtNota.Rows[0]["cliente_id"] + ", '" + Convert.ToDateTime(dataEmissao).ToString("dd/MM/yyyy HH:mm:ss") + "', '" + Convert.ToDateTime(dataAutorizacao).ToString("dd/MM/yyyy HH:mm:ss") + "', " + Convert.ToDouble(dtNota.Rows[0]["total"]).ToString().Replace(".", "").Replace(",", ".") + "," + dtNota.Rows[0]["pedido"] + ", 6,9)";

                            comandos.Add(sqlInsert);
                            long gravou = sql.RetornaUpdate(comandos);

                            if (gravou > 0)
                            {
                                MessageBox.Show("XML gravado com sucesso", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Reruns the query handler so the screen shows the imported XML.
                                btn_localizar_consulta_Click(new object(), new EventArgs());
                            }
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Nota não encontrada", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        #endregion

        #region LINKS REDIRECIONAR PAGINA DO SEFAZ
        private void linkLabel_consultar_inutilizacao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the link's LinkData with the system's default handler.
            Process.Start(e.Link.LinkData.ToString());
        }
        #endregion LINKS

        private void pictureBox_ajuda_nfe_Click(object sender, EventArgs e)
        {
            Nt_01_00 nt_01_00 = new Nt_01_00();
            nt_01_00.ShowDialog();
        }

        private void atualiza_banco_dados()
        {
            // EndEdit pushes pending edits in bound controls into dts3 before the update commands
            // are built from it.
            notaBindingSource.EndEdit();
            empresa_parametroBindingSource.EndEdit();

            try
            {
                List<string> sql = new List<string>();

                sql.AddRange(sql_padrao_.UpdateNota(dts3.nota));
                sql.AddRange(sql_padrao_.UpdateEmpresaParametro(dts3.empresa_parametro));

                long sql_s = sql_.RetornaUpdate(sql);

                // Zero affected rows is treated as a failure, which is logged through relata_erros
                // and shown to the user.
                if (sql_s == 0)
                    throw new Exception("Não foi possível salvar!");


            }
            catch (Exception err)
            {
                sql_padrao_.relata_erros(Name, err.Message, "atualiza_banco_dados()", err.StackTrace);
                MessageBox.Show("Problemas ao atualizar no banco de dados!!!\n" + err.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            nota_eletronica nfe = new nota_eletronica();
        }

        #region CERTIFICADO
        private void pictureBox_certificado_Click(object sender, EventArgs e)
        {
            nota_eletronica nfe = new nota_eletronica();

            // Only a confirmed selection changes the tooltip and settings. pega_certificado runs
            // after any selection, whether or not it was made the default.
            if (nfe.SelecionarCertificado())
            {
                toolTip1.SetToolTip(pictureBox_certificado, nfe.oCertificado.SubjectName.Name);

                if (MessageBox.Show("DESEJA DEFINIR ESSE CERTIFICADO COMO PADRÃO ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The certificate's Subject is stored in the certificado_nfe setting and saved
                    // at once.
                    Mestre.Properties.Settings.Default["certificado_nfe"] = nfe.oCertificado.Subject.ToString();
                    Mestre.Properties.Settings.Default.Save();
                }

                pega_certificado();
            }
        }
        #endregion

        private void txt_inutilizar_inicio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_inutilizar_inicio.Text.Trim()))
            {
                // Looks up the typed start number among notes with uso 6.
                DataTable dtNota = sql_.RetornaDataSet("SELECT nota,status, estornada, nfe_chave_acesso FROM nota WHERE nota = '" + txt_inutilizar_inicio.Text.Trim().Replace("'", "''") + "' and uso = 6").Tables[0];


                if (dtNota.Rows.Count > 0)
                {
                    // Reversal is offered only when both status and estornada are false.
                    // Validation is never cancelled, so focus leaves the box either way.
                    if (Convert.ToBoolean(dtNota.Rows[0]["status"]) == false && Convert.ToBoolean(dtNota.Rows[0]["estornada"]) == false)
                    {
                        if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("A nota está inutilizada, porém a nota não foi estornada, deseja estorná-lo agora?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                        {
                            // The reversal is created with this form's name, the note number, 9,
                            // Empresa and caixa_id.
                            estorno estornoNota = new estorno("Ge_81_00", dtNota.Rows[0]["nota"].ToString(), 9, Empresa, caixa_id);
                        }
                    }
                }
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Opens the tutorial page with the system's default handler.
            Process process = new Process();
            // Configure the process using the StartInfo properties.
            process.StartInfo = new ProcessStartInfo("http://suporte.example/tutorial/");
            process.Start();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose; the base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
