/*
 * Turns the NF-e return files that arrive on disk into saved documents, database updates, messages
 * and e-mail for this form. Authorization and cancellation returns go through
 * montaXLM_enviados_protocolo, which writes the combined proc file and passes it to
 * metodo_backup_xml. That method stores the XML in atividade_economica and, when e-mail is
 * configured, calls CriaPDF and then EnviarEmail. Voiding and status query results are read from
 * files in nota_eletronica\retorno, applied to the nota table and then deleted. The cancellation
 * screen handlers load a note into dts3.nota and the current row of notaBindingSource, which
 * retorna_cancelamento_evento later edits, and they share the ja_cancelada_sistema flag across
 * those calls.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Mestre;
using padrao;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;

namespace nota
{
    public partial class Ge_81_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Builds the processed file by wrapping a source document inside a new root element and
        /// appending the return after it, so request and response are saved as siblings. For an
        /// authorization the source is the sent note; for a cancellation it is the cancellation
        /// request. Everything up to the try block runs unguarded, so a missing source file or a
        /// bad return XML reaches the caller instead of the error message below. For a key K in
        /// folder C the output is C\K-procNFe.xml or C\K-procCancNFe.xml.
        /// </summary>
        private void montaXLM_enviados_protocolo(string caminho_, string chave_, bool cancelamento)
        {
            string caminho_ior = null;
            XmlDocument doc_promisso = new XmlDocument();
            XmlDocument doc_retorno = new XmlDocument();
            XmlDocument doc_salvo_retorno = new XmlDocument();
            
            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;

            if (!cancelamento)
            {
                caminho_ior = caminho_ + "\\" + chave_ + "-" + "procNFe.xml";

                doc_promisso.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"></nfeProc>");
                
                doc_retorno.Load(caminho_ + "\\" + chave_ + "-" + "nfe.xml");
            }
            else
            {
                caminho_ior = caminho_ + "\\" + chave_ + "-" + "procCancNFe.xml";
                doc_promisso.LoadXml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><procCancNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"></procCancNFe>");
                doc_retorno.Load(caminho_ + "\\" + chave_ + "-ped-can.xml");
            }

            // ImportNode with deep set to true copies the loaded root and all its descendants into
            // doc_promisso. Appending the node from doc_retorno directly would throw, because that
            // node belongs to another document.
            XmlNode nodeOrdem1 = doc_promisso.ImportNode(doc_retorno.DocumentElement, true);
            doc_promisso.DocumentElement.AppendChild(nodeOrdem1);

            if (!cancelamento)
            {
                // For an authorization the response comes from the string held in
                // estrutura_retorno; for a cancellation it comes from docImport. Whichever of the
                // two applies must already be filled before this method runs.
                doc_salvo_retorno.LoadXml(estrutura_retorno);
                XmlNode node = doc_promisso.ImportNode(doc_salvo_retorno.DocumentElement, true);
                doc_promisso.DocumentElement.AppendChild(node);
            }
            else
            {
                XmlNode node = doc_promisso.ImportNode(docImport.DocumentElement, true);
                doc_promisso.DocumentElement.AppendChild(node);
            }

            #region Salva arquivo final no local de origem.
            try
            {
                // UTF8Encoding(false) writes the file without a byte order mark, and the writer
                // replaces any existing file at caminho_ior.
                XmlTextWriter writer = new XmlTextWriter(caminho_ior, new UTF8Encoding(false));
                doc_promisso.Save(writer);
                writer.Close();

                if (backup_xml)
                {
                    // The note number is taken from characters 25 to 33 of the 44-digit access
                    // key, so digits 000001234 there pass 1234. The backup runs after the save
                    // because metodo_backup_xml reads the file back from caminho_ior.
                    metodo_backup_xml(Convert.ToInt32(chave_.Substring(25, 9).PadLeft(9, '0')), doc_promisso.OuterXml, cancelamento, caminho_ior, chave_);
                }

                #region Welnozo Contabilidade
                // This integration has its own try, so a failure here is logged and shown but does
                // not stop the deletion of the sent file below.
                if (integra_welnozo_contabil)
                {
                    try
                    {
                        string destinatario_cnpj = "", destinatario_nome = "";
                        double valor_total = 0;

                        // Only the last dest element found is kept, with CNPJ preferred and CPF
                        // used when there is no CNPJ. If neither tag exists, the null result makes
                        // InnerText throw, which lands in the catch below.
                        XmlNodeList nodeList = doc_promisso.GetElementsByTagName("dest");
                        foreach (var item in nodeList)
                        {
                            XmlElement itemElement = (XmlElement)item;
                            destinatario_cnpj = (itemElement.GetElementsByTagName("CNPJ")[0] ?? itemElement.GetElementsByTagName("CPF")[0]).InnerText;
                            destinatario_nome = itemElement.GetElementsByTagName("xNome")[0].InnerText;
                        }

                        nodeList = doc_promisso.GetElementsByTagName("ICMSTot");
                        foreach (var item in nodeList)
                        {
                            XmlElement itemElement = (XmlElement)item;
                            // The decimal point in vNF is turned into a comma before conversion.
                            // "1500.75" becomes "1500,75", which parses to 1500.75 only when the
                            // current culture uses a comma as its decimal separator.
                            valor_total = Convert.ToDouble(itemElement.GetElementsByTagName("vNF")[0].InnerText.Replace(".", ","));
                        }

                        // The note number taken from the key is sent both as the note number and
                        // as the nosso número argument, and the current time is used for both
                        // dates.
                        nf_e.InsereNotaContabilidade(
                            Mestre.Properties.Settings.Default.SettingCnpj,
                            Ge_00_00.mestre.nome_empresa,//Nome_empresa
                            Convert.ToInt32(chave_.Substring(25, 9).PadLeft(9, '0')),//NumNota
                            doc_promisso.OuterXml,//XML
                            System.DateTime.Now,//Data
                            chave_,//ChaveXml
                            System.DateTime.Now.ToString("hh:mm:ss"),//Hora
                            destinatario_cnpj,//CNPJSNF
                            destinatario_nome,//Nome_sacado
                            valor_total,//valorTotal
                            Convert.ToInt32(chave_.Substring(25, 9).PadLeft(9, '0')),//Bol_nosso_num
                            System.DateTime.Now//DataVencimento
                        );
                    }
                    catch (Exception ex)
                    {
                        sql_padrao_.relata_erros(Name, ex.Message, "montaXLM_enviados_protocolo()", ex.StackTrace);
                        MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion

                // Only authorizations delete the K-nfe.xml sent file, whose content now lives
                // inside the proc file; the cancellation request file is left in place.
                if (!cancelamento)
                {
                    //excluir nota com status de enviada
                    FileInfo fileInfo = new FileInfo(caminho_ + "\\" + chave_ + "-nfe.xml");
                    if (fileInfo.Exists)
                        fileInfo.Delete();
                }
            }
            catch (Exception ex)
            {
                // Failures in the save, the backup or the deletion are all logged under this
                // second tag, which sets them apart from the integration error logged above.
                sql_padrao_.relata_erros(Name, ex.Message, "montaXLM_enviados_protocolo()2", ex.StackTrace);
                MessageBox.Show("Problemas ao salvar arquivo de retorno !!!\n\n" + ex.Message, "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// Saves the final XML in atividade_economica, keyed by company and note number, then
        /// builds the recipient list and, when e-mail is configured, generates and sends the DANFE.
        /// An existing row gets its xml or xml_cancelado column updated. A missing row is inserted
        /// only for authorizations, so a cancellation for a note with no row writes nothing to the
        /// table but still reaches the e-mail step. Both write paths set situacao to 8.
        /// </summary>
        private void metodo_backup_xml(int nota_, string xml_, bool cancelamento_, string arquivo_saida, string chave_acesso_n)
        {
            string xSql = "";
            dataset.dts1.atividade_economicaDataTable dt_tmp = new dataset.dts1.atividade_economicaDataTable();
            // Merge with MissingSchemaAction.Add adds any column the typed table lacks, so the
            // query result always fits. Only record_id of the first row is used later.
            dt_tmp.Merge(sql_.RetornaDataSet("SELECT record_id FROM atividade_economica WHERE empresa_id = " + Empresa + " and nota = " + nota_).Tables[0], true, MissingSchemaAction.Add);
            //verificar se nota já existe na tabela

            if (dt_tmp.Rows.Count == 0)
            {
                if (!cancelamento_)
                {
                    //INSERT com nota xml
                    xSql = "INSERT INTO atividade_economica(empresa_id, nota, xml, situacao, email) VALUES(" + Empresa + ", " + nota_ + ", '" + xml_.Replace("'", "''") + "', 8, false)";

                    sql_.RetornaUpdate(xSql);
                }
            }
            else
            {
                string xColuna = !cancelamento_ ? "xml" : "xml_cancelado";

                //UPDATE com nota xml
                xSql = "UPDATE atividade_economica SET " + xColuna + "='" + xml_.Replace("'", "''") + "', situacao=8 WHERE record_id = " + dt_tmp.Rows[0]["record_id"].ToString() + "";
                sql_.RetornaUpdate(xSql);
            }

            DataSet ds = new DataSet();
            // ReadXml infers one table per element name, so dest and transporta become tables
            // whose first row holds the recipient and carrier data.
            ds.ReadXml(arquivo_saida);

            List<string> lSendTo = new List<string>();
            List<string> lCnpj = new List<string>();

            if (ds.Tables.Contains("dest"))
            {
                // Each document number is quoted and escaped here so the list can be joined
                // straight into the IN clause below. The carrier contributes only a CNPJ.
                if (ds.Tables["dest"].Columns.Contains("CNPJ")) lCnpj.Add("'" + ds.Tables["dest"].Rows[0]["cnpj"].ToString().Replace("'", "''") + "'");
                if (ds.Tables["dest"].Columns.Contains("CPF")) lCnpj.Add("'" + ds.Tables["dest"].Rows[0]["CPF"].ToString().Replace("'", "''") + "'");
            }

            if (ds.Tables.Contains("transporta"))
            {
                if (ds.Tables["transporta"].Columns.Contains("CNPJ")) lCnpj.Add("'" + ds.Tables["transporta"].Rows[0]["CNPJ"].ToString().Replace("'", "''") + "'");
            }

            // With no numbers collected, an empty table is used instead of a query, since an empty
            // IN () list is not valid SQL. The query keeps contacts with tipo 3 and local 1 for
            // clients of this company, and the value read from curva_abc is what becomes a
            // recipient.
            DataTable dt = lCnpj.Count == 0 ? new DataTable() : sql_.RetornaDataSet("SELECT d.cgc_cic, d.nome, dc.descricao, ec.curva_abc " +
            " FROM diversos d, diversos_contatos dc, empresa_clientes ec " +
            " WHERE d.record_id = dc.empresa_id " +
            " AND ec.cliente_id = d.record_id " +
            " AND dc.tipo = 3 AND dc.local = 1 " +
            " AND ec.empresa_id = " + Empresa + " " +
            " AND d.cgc_cic in(" + String.Join(",", lCnpj) + ")").Tables[0];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(dt.Rows[i]["curva_abc"].ToString().Trim()))
                    lSendTo.Add(dt.Rows[i]["curva_abc"].ToString());
            }

            try
            {
                if (!string.IsNullOrEmpty(emails_enviar))
                {
                    try
                    {
                        string[] aEmail = emails_enviar.Split(';');
                        foreach (string item in aEmail)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                if (utilitarios.ValidaEmail(item))
                                {
                                    if (!lSendTo.Contains(item))
                                        lSendTo.Add(item.ToLower());
                                }
                            }
                        }
                    }
                    catch { }
                }

                // The PDF is created only when email_configurado is set. With an empty recipient
                // list, CriaPDF still exports the file but sends nothing.
                if (email_configurado)
                    CriaPDF(0, arquivo_saida, nota_, chave_acesso_n, lSendTo);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Applies the outcome of a cancellation event to the current note. On success the bound
        /// row is edited, EndEdit commits it to dts3.nota, and UpdateNota turns the table changes
        /// into SQL that runs as one batch. Whether or not it succeeded, the two SEFAZ messages for
        /// an already cancelled note or a duplicate event trigger a check of the nota table, and an
        /// active record there is marked inactive.
        /// </summary>
        public void retorna_cancelamento_evento(string chave_, bool sucesso_cancelamento_eventos, string erro)
        {
            try
            {
                if (sucesso_cancelamento_eventos)
                {
                    List<string> liSql = new List<string>();

                    ((System.Data.DataRowView)(this.notaBindingSource.Current))["status"] = false;
                    ((System.Data.DataRowView)(this.notaBindingSource.Current))["motivo_cancelamento"] = txt_justificativa.Text.Trim();
                    ((System.Data.DataRowView)(this.notaBindingSource.Current))["resposta_situacao"] = "Cancelamento Homologado";
                    // EndEdit must come before UpdateNota; otherwise the edited values stay
                    // pending in the row view and are missing from dts3.nota when the SQL is
                    // generated.
                    this.notaBindingSource.EndEdit();

                    liSql.AddRange(sql_padrao_.UpdateNota(dts3.nota));

                    long retorno = sql_.RetornaUpdate(liSql);

                    if (retorno > 0)
                    {
                        // ja_cancelada_sistema is set by btn_buscarNota_Click when the user chose
                        // to resend a cancellation for a note already inactive in the system. In
                        // that case the estorno object is not built here.
                        if (!ja_cancelada_sistema)
                        {
                            // Constructing the estorno object is the whole step; the instance is
                            // not kept. The note number comes from key characters 25 to 33.
                            Mestre.classes.estorno estorno = new Mestre.classes.estorno("Ge_81_00", chave_.Substring(25, 9).PadLeft(9, '0'), 9, Empresa, caixa_id);
                        }

                        MessageBox.Show("Nota fiscal cancelada com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        MessageBox.Show("Erro o salvar o cancelamento!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The note number is read from masked_buscarnota rather than from chave_, so the
                // search box must still hold the note being cancelled. The database is changed
                // only if the stored status is still true.
                if (erro == "Nota já cancelada pelo SEFAZ!" || erro == "Duplicidade do Evento!")
                {
                    // ver se a nota esta cancelada no sistema, caso não estiver cancela-la
                    Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
                    DataTable dt_notas = sql.RetornaDataSet("select status, nfe_chave_acesso from nota " +
                    " where nota = " + Convert.ToInt32(masked_buscarnota.Text.Trim()) +
                    " and uso = 6 and empresa_id = " + Empresa + " and modelo_nota = 9").Tables[0];

                    if (dt_notas.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(dt_notas.Rows[0]["status"]))
                        {
                            // The direct UPDATE marks the database row, and the bound row is also
                            // edited and saved through UpdateNota. retorno is then overwritten by
                            // the second result, which alone decides the message and whether the
                            // estorno object is built.
                            long retorno = sql.RetornaUpdate("UPDATE nota SET status = false, resposta_situacao = 'Cancelamento Homologado' " +
                            " WHERE empresa_id = " + Empresa + " AND uso = 6 AND modelo_nota = 9 AND nota = " + Convert.ToInt32(masked_buscarnota.Text.Trim()));

                            ((DataRowView)(this.notaBindingSource.Current))["status"] = false;
                            ((DataRowView)(this.notaBindingSource.Current))["motivo_cancelamento"] = txt_justificativa.Text.Trim();
                            this.notaBindingSource.EndEdit();

                            List<string> liSql = new List<string>();
                            liSql.AddRange(sql_padrao_.UpdateNota(dts3.nota));
                            retorno = sql_.RetornaUpdate(liSql);

                            if (retorno > 0)
                            {
                                //atualizar stoque e duplicatas
                                Mestre.classes.estorno estorno = new Mestre.classes.estorno("Ge_81_00", masked_buscarnota.Text.Trim(), 9, Empresa, caixa_id);

                                MessageBox.Show("Nota fiscal cancelada com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                                MessageBox.Show("Erro ao cancelar nota!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                sql_padrao_.relata_erros(Name, ex.Message, "retorna_cancelamento_evento()", ex.StackTrace);

                // The error text is kept in the xMotivo field before it is shown.
                xMotivo = "Problemas ao tentar salvar dados !!!! \n\n[Erro]\n" + ex.Message;

                MessageBox.Show(xMotivo, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Reads the voiding return file named after chave_inutilizacao() and, when cStat in
        /// infInut is 102, cancels every note in the returned range. The file is deleted right
        /// after reading, before the database is touched, so a failure in the updates cannot be
        /// retried from the same file. xMotivo here is a local that hides the field of the same
        /// name.
        /// </summary>
        private void retorno_inutilizacao()
        {
            string xMotivo = string.Empty;

            bool inutilizada = false;

            int nfini = 0, nffin = 0;

            try
            {
                string arquivo = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\" + "retorno\\" + chave_inutilizacao() + "-inu.xml";
                XmlDocument docxml = new XmlDocument();
                docxml.Load(arquivo);
                XmlNodeList nodeList = docxml.GetElementsByTagName("retInutNFe");

                foreach (XmlNode node in nodeList)
                {
                    XmlElement itemElement = (XmlElement)node;
                    XmlNodeList nodeListd = itemElement.GetElementsByTagName("infInut");
                    foreach (XmlNode noded in nodeListd)
                    {
                        XmlElement item2Element = (XmlElement)noded;
                        xMotivo = item2Element.GetElementsByTagName("xMotivo")[0].InnerText;
                        if (Convert.ToInt32(item2Element.GetElementsByTagName("cStat")[0].InnerText) == 102)
                            inutilizada = true;
                        try
                        {
                            // Missing range tags are ignored, leaving nfini and nffin at their
                            // previous values, which start at 0.
                            nfini = Convert.ToInt32(item2Element.GetElementsByTagName("nNFIni")[0].InnerText);
                            nffin = Convert.ToInt32(item2Element.GetElementsByTagName("nNFFin")[0].InnerText);
                        }
                        catch
                        {

                        }
                    }
                }

                //arquivo marcado para deleção
                FileInfo f = new FileInfo(arquivo);
                if (f.Exists)
                    f.Delete();
                        
                if (inutilizada)
                {
                    // The range is inclusive: nNFIni 10 and nNFFin 12 update notes 10, 11 and 12.
                    // Each gets the justification from txt_justificativa2 and the SEFAZ reason,
                    // and an estorno object is built for it. The row count of each update is not
                    // checked.
                    for (int i = nfini; i <= nffin; i++)
                    {
                        long retorno = sql_.RetornaUpdate("UPDATE nota SET status = false, motivo_cancelamento = '" + txt_justificativa2.Text.Trim().Replace("'", "''") + "', resposta_situacao = '" + xMotivo.Replace("'", "''") + "' " +
                            " WHERE nota = " + i + " AND uso = 6 ANd empresa_id = " + Empresa + " AND modelo_nota = 9");

                        Mestre.classes.estorno estorno = new Mestre.classes.estorno("Ge_81_00", i.ToString(), 9, Empresa, caixa_id);

                    }
                }

                // An empty xMotivo means no infInut element with an xMotivo was found in the file.
                if (xMotivo == string.Empty)
                    MessageBox.Show("Não foi possíver ler o retorno da inutilização !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    MessageBox.Show(xMotivo, "SITUAÇÃO DA INUTILIZAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                sql_padrao_.relata_erros(Name, ex.Message, "retorno_inutilizacao()", ex.StackTrace);
                MessageBox.Show("Problemas na recepção do arquivo retorno !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the status query return for the current row's access key. When infProt carries
        /// both a protocol and a key, they are stored on the nota row whose number is in
        /// txt_localizar_nota_consulta, and the previous return error is cleared. The return file
        /// is deleted after reading, whether or not a protocol was found; a missing file only shows
        /// a retry message.
        /// </summary>
        private void retorno_consulta()
        {
            string xMotivo = string.Empty;

            try
            {
                string arquivo = "" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\" + "retorno\\" + ((System.Data.DataRowView)(this.notaBindingSource.Current))["nfe_chave_acesso"].ToString() + "-sit.xml";

                if (File.Exists(arquivo))
                {
                    XmlDocument docxml = new XmlDocument();
                    docxml.Load(arquivo);
                    XmlNodeList nodeList = docxml.GetElementsByTagName("retConsSitNFe");
                    string pProtocolo = "", nfe_numero = "";
                    foreach (XmlNode node in nodeList)
                    {
                        XmlElement itemElement = (XmlElement)node;

                        XmlNodeList nodeListd = itemElement.GetElementsByTagName("infProt");
                        foreach (XmlNode noded in nodeListd)
                        {
                            XmlElement item2Element = (XmlElement)noded;
                            xMotivo = item2Element.GetElementsByTagName("xMotivo")[0].InnerText;
                            pProtocolo = item2Element.GetElementsByTagName("nProt")[0].InnerText;
                            nfe_numero = item2Element.GetElementsByTagName("chNFe")[0].InnerText;
                        }
                    }

                    if (!String.IsNullOrEmpty(pProtocolo) && !String.IsNullOrEmpty(nfe_numero))
                    {
                        // The key from the return replaces nfe_chave_acesso, so the stored key
                        // follows what SEFAZ reported along with the protocol.
                        long retorno = sql_.RetornaUpdate("UPDATE nota SET nfe_chave_acesso = '" + nfe_numero.Replace("'", "''") + "', protocolo_nfe = '" + pProtocolo.Replace("'", "''") + "', motivo_erro_retorno_nfe= '' " +
                        " WHERE empresa_id = " + Empresa + " AND uso = 6 AND modelo_nota = 9 AND nota = " + Convert.ToInt32(txt_localizar_nota_consulta.Text));

                        // When the update touches a row, the SEFAZ reason is replaced by a fixed
                        // ready-to-print message; otherwise the reason from the file is shown.
                        if (retorno > 0)
                            xMotivo = "Nota homologada e pronta para ser impressa!";
                    }

                    //arquivo marcado para deleção
                    FileInfo f = new FileInfo(arquivo);
                    if (f.Exists)
                        f.Delete();

                    if (xMotivo == string.Empty)
                        MessageBox.Show("Verifique se a nota foi enviada! Consulte-a através da chave de acesso no SEFAZ.", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(xMotivo, "RESULTADO DA CONSULTA!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Ocorreu um erro ao consultar! Tente novamente!", "RESULTADO DA CONSULTA!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                sql_padrao_.relata_erros(Name, ex.Message, "retorno_consulta()", ex.StackTrace);

                MessageBox.Show("Problemas na recepção do arquivo retorno !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Finds sent files by note number rather than by full key. Only names exactly 52
        /// characters long are compared, which matches a 44-digit key followed by "-nfe.xml" (44 +
        /// 8). In such a name, characters 25 to 33 hold the note number, and matching uses only
        /// those nine characters. Subfolders of enviados are searched too, and every match is moved
        /// to erros\notas under the same name.
        /// </summary>
        private void move_arquivo(string xChave)
        {
            //...for cancelamento/inutilizacao: move a NF para a pasta de erros, para impedir que seja reenviada as SEFAZ...
            DirectoryInfo diretorio = new DirectoryInfo("" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\" + "enviados");

            FileInfo[] arquivos = diretorio.GetFiles("*.xml", System.IO.SearchOption.AllDirectories);

            if (arquivos.Length > 0)
            {
                foreach (FileInfo arq in arquivos)
                {
                    if (arq.Name.Length == 52)
                    {
                        if (xChave.Substring(25, 9).PadLeft(9, '0') == arq.Name.Substring(25, 9).PadLeft(9, '0'))
                            arq.MoveTo("" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\" + "erros\\notas\\" + arq.Name);
                    }
                }
            }
        }
        #region UI cancelamento
        private void limpa_campos_cancelamento()
        {
            label_numero_nota.Text = "";
            label_nome_cliente.Text = "";
            label_emissao_nota.Text = "";
            label_numero_protocolo.Text = "";
            label_contingencia_cancelamento.Text = "";
        }
        /// <summary>
        /// Pressing Enter in the search box runs the same search as the button.
        /// </summary>
        private void masked_buscarnota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_buscarNota_Click(sender, e);
        }
        /// <summary>
        /// Loads the note typed in masked_buscarnota into dts3.nota, joined with its order (uso 1)
        /// and its client, then chooses a path. An inactive note whose order has situacao true only
        /// gets an estorno object built. An active note goes to libera_cancela. Any other inactive
        /// note prompts whether to retry at SEFAZ; on yes it sets ja_cancelada_sistema, so
        /// retorna_cancelamento_evento later skips the estorno step.
        /// </summary>
        private void btn_buscarNota_Click(object sender, EventArgs e)
        {
            // The flag is reset on every search so that an earlier yes does not carry over to
            // another note.
            ja_cancelada_sistema = false;

            if (this.masked_buscarnota.Text != string.Empty)
            {
                Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
                // Rows are cleared before Merge so that only this search's result is present;
                // libera_cancela and the cancellation handler read Rows[0].
                dts3.nota.Rows.Clear();

                dts3.nota.Merge(sql.RetornaDataSet("SELECT Cast(n.hora_saida as interval) As hora_saida, p.situacao, n.*, d.nome " +
                " FROM nota n, diversos d, pedido p " +
                " WHERE  n.pedido = p.pedido AND p.uso = 1 AND n.empresa_id = p.empresa_id " +
                " AND n.cliente_id = d.record_id " +
                " AND n.empresa_id = " + Empresa + " " +
                " AND n.uso = 6 " +
                " AND n.modelo_nota = 9 " +
                " AND n.nota =" + Convert.ToInt32(masked_buscarnota.Text) +
                " ORDER BY n.nota").Tables[0]);

                if (this.dts3.nota.Rows.Count > 0)
                {
                    if (!Convert.ToBoolean(dts3.nota.Rows[0]["status"]) && Convert.ToBoolean(dts3.nota.Rows[0]["situacao"]))
                    {
                        #region nota ja cancelada
                        Mestre.classes.estorno estorno = new Mestre.classes.estorno("Ge_81_00", this.dts3.nota.Rows[0]["nota"].ToString(), 9, Empresa, caixa_id);

                        #endregion
                    }
                    else if (Convert.ToBoolean(dts3.nota.Rows[0]["status"]))
                    {
                        libera_cancela();
                    }
                    else
                    {
                        //Perguntar se deseja tentar cancelar a NF mesmo ela ja estando cancelada no sistema.
                        if (DialogResult.Yes == MessageBox.Show("Nota fiscal já cancelada no sistema, deseja tentar cancelar no SEFAZ?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                        {
                            ja_cancelada_sistema = true;
                            libera_cancela();
                        }
                        else
                        {
                            txt_justificativa.Enabled = false;
                            btn_cancelamento_envio.Enabled = false;
                            limpa_campos_cancelamento();
                            txt_justificativa.Clear();
                            MessageBox.Show("Esta nota fiscal já foi cancelada no sistema! Verifique os dados no sistema e na receita!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                    MessageBox.Show("Nota não encontrada!!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Favor coloque o número da nota que deseja localizar!!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Enables cancellation only when the note's order, found through its first installment in
        /// caixa_movimento, is not marked em_uso. If no such order row exists, nothing is shown or
        /// changed. The labels are filled from row 0 of dts3.nota, so btn_buscarNota_Click must
        /// have loaded it first.
        /// </summary>
        public void libera_cancela()
        {
            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();

            DataTable dt_tmp = sql.RetornaDataSet("SELECT p.em_uso, p.situacao" + " FROM pedido p, caixa_movimento cx" +
            " WHERE p.pedido = cx.pedido " +
            " AND p.empresa_id = cx.empresa_id " +
            " AND p.uso = cx.uso" +
            " AND cx.parcela = 1 " +
            " AND cx.nota = " + Convert.ToInt32(masked_buscarnota.Text) + "" +
            " AND p.empresa_id = " + Empresa + " and p.uso = 1").Tables[0];

            if (dt_tmp.Rows.Count > 0)
            {
                if (!Convert.ToBoolean(dt_tmp.Rows[0]["em_uso"]))
                {
                    label_numero_nota.Text = this.dts3.nota.Rows[0]["nota"].ToString();
                    label_nome_cliente.Text = this.dts3.nota.Rows[0]["nome"].ToString();
                    label_emissao_nota.Text = Convert.ToDateTime(this.dts3.nota.Rows[0]["data_emissao"]).ToShortDateString();
                    label_numero_protocolo.Text = this.dts3.nota.Rows[0]["protocolo_nfe"].ToString();
                    // Character 34 of the access key is the emission type position of the NF-e
                    // key; the code shows "2" as contingency and every other value as normal.
                    string ind_contigencia = dts3.nota.Rows[0]["nfe_chave_acesso"].ToString().Substring(34, 1);
                    if (ind_contigencia == "2")
                    {
                        label_contingencia_cancelamento.Text = "CONTINGÊNCIA";
                        label_contingencia_cancelamento.ForeColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        label_contingencia_cancelamento.Text = "NORMAL";
                        label_contingencia_cancelamento.ForeColor = System.Drawing.Color.Green;
                    }

                    // Without a protocol number, the justification box and the send button are
                    // disabled; with one, only the justification box is enabled here.
                    if (this.dts3.nota.Rows[0]["protocolo_nfe"].ToString() == string.Empty)
                    {
                        txt_justificativa.Enabled = false;
                        btn_cancelamento_envio.Enabled = false;
                        MessageBox.Show("Nota selecionada não foi processada no SEFAZ, pois não possui número de protocolo !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        txt_justificativa.Enabled = true;
                        this.txt_justificativa.Focus();
                    }

                    if (dts3.nota.Rows.Count > 0)
                    {
                        // Combines situacao from this query's order with the note's status, the
                        // same test the search handler applies using its own join.
                        if (Convert.ToBoolean(dt_tmp.Rows[0]["situacao"]) == true && !Convert.ToBoolean(dts3.nota.Rows[0]["status"]))
                        {
                            #region nota ja cancelada
                            Mestre.classes.estorno estorno = new Mestre.classes.estorno("Ge_81_00", this.dts3.nota.Rows[0]["nota"].ToString(), 9, Empresa, caixa_id);
                            #endregion
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Não é possível cancelar esta nota, pois o pedido referente a ela está em uso!!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_justificativa.Enabled = false;
                    btn_cancelamento_envio.Enabled = false;
                    limpa_campos_cancelamento();
                    txt_justificativa.Clear();
                }
            }
        }
        #endregion
        #region Gerar PDF do DANFE NF-e e Enviar e-mail

        /// <summary>
        /// Builds the DANFE by driving Ge_81_10 directly. It receives the key, print type 1 and the
        /// protocol from the XML's infProt table, and its Load handler is invoked by hand so its
        /// report is ready without showing the form. The report is exported as a PDF in the
        /// application start folder, so note 1234 gives 1234_&lt;key&gt;.pdf. When there are
        /// recipients, that file is sent with the XML. Errors are logged and shown, not rethrown.
        /// </summary>
        public void CriaPDF(int orientacao, string arqXML, int numero_nota, string chave_acesso, List<string> emails_enviar)
        {
            try
            {
                //Impressão nova
                Ge_81_10 Ge_81_10 = new Ge_81_10(Name);
                Ge_81_10.chave_acesso_ge_81 = chave_acesso;
                Ge_81_10.tipo_impressao = 1;

                DataSet dst = new DataSet();
                dst.ReadXml(arqXML);
                // The infProt table exists only when the XML carries a protocol, such as the proc
                // file montaXLM_enviados_protocolo writes. Without it the null table throws, and
                // the general catch reports the error.
                Ge_81_10.protocolo_nfe_ge_81 = dst.Tables["infProt"].Rows[0]["nProt"].ToString();

                Ge_81_10.Ge_81_10_Load(new object(), new EventArgs());
                Ge_81_11 report = Ge_81_10.report;

                CrystalDecisions.Shared.ExportOptions CrExportOptions;
                CrystalDecisions.Shared.DiskFileDestinationOptions CrDiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                CrystalDecisions.Shared.PdfRtfWordFormatOptions CrFormatTypeOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();
                CrDiskFileDestinationOptions.DiskFileName = Path.Combine(System.Windows.Forms.Application.StartupPath, numero_nota + "_" + chave_acesso + ".pdf");
                CrExportOptions = report.ExportOptions;
                {
                    CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }
                report.Export();

                if (emails_enviar.Count > 0)
                {
                    bool Enviou_Email = false;

                    // The path is rebuilt from the same start folder and name used for the export,
                    // so EnviarEmail attaches the file just written.
                    Enviou_Email = EnviarEmail(
                        emails_enviar,
                        "NF-e " + chave_acesso,
                        System.Windows.Forms.Application.StartupPath + @"\" + numero_nota + "_" + chave_acesso + ".pdf",
                        arqXML);
                }
            }
            catch (System.IO.IOException ex)
            {
                sql_padrao_.relata_erros(Name, ex.Message, "CriaPDF()", ex.StackTrace);

                MessageBox.Show(ex.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                sql_padrao_.relata_erros(Name, ex.Message, "CriaPDF()2", ex.StackTrace);
                MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends one message to every address in the list with the PDF and the XML attached, using
        /// the sender, server, port, SSL setting and credentials from csMail. The whole list is
        /// validated first, and any invalid address throws into the general catch, which logs,
        /// shows the error and returns false. An SmtpException is shown but not logged and also
        /// returns false; true is returned only after Send completes.
        /// </summary>
        private bool EnviarEmail(List<string> emailPara, string assunto, string arquivoPDF, string arquivoXML)
        {
            try
            {
                foreach (string item in emailPara)
                {
                    if (!padrao.utilitarios.ValidaEmail(item))
                        throw new Exception("Não foi possível enviar e-mail pois ele é inválido! " + emailPara);
                }

                System.Net.Mail.MailAddress remetente = new System.Net.Mail.MailAddress(csMail.Email.ToLower());

                System.Net.Mail.MailAddress destinatario = new System.Net.Mail.MailAddress(emailPara[0]);

                System.Net.Mail.MailMessage email = new System.Net.Mail.MailMessage();
                email.From = remetente;

                // ValidaEmail is applied again and any failure to add an address is swallowed, so
                // a rejected address is simply left out.
                foreach (string item in emailPara)
                {
                    try
                    {
                        if (padrao.utilitarios.ValidaEmail(item))
                        {
                            email.To.Add(item.ToLower());
                        }
                    }
                    catch
                    {
                    }
                }

                // A opção IsBodyHtml do objeto email representa se o conteúdo do corpo do e-mail é HTML ou não.
                // Se for true indica que é html e à partir daí a plataforma irá entender e converter as tags.

                email.Attachments.Add(new System.Net.Mail.Attachment(arquivoPDF));
                email.Attachments.Add(new System.Net.Mail.Attachment(arquivoXML));

                email.Subject = assunto;
                email.Body = monta_mensagem();
                email.IsBodyHtml = true;

                System.Net.Mail.SmtpClient envio = new System.Net.Mail.SmtpClient(csMail.Smtp);
                envio.EnableSsl = csMail.Ssl;
                envio.Port = csMail.Porta;
                envio.Credentials = new System.Net.NetworkCredential(csMail.Usuario, csMail.Senha);
                envio.Send(email);

                // Disposing the message releases the attachment file streams, which must happen
                // before the PDF can be deleted below.
                email.Dispose();

                try
                {
                    //após enviar o email, deleta o arquivo
                    File.Delete(arquivoPDF);
                }
                catch
                {
                    //não fazer nada, pois ele vai ser substituído na próxima vez que for exportar para PDF
                }

                return true;
            }
            catch (System.Net.Mail.SmtpException ex)
            {
                MessageBox.Show("Erro durante o envio! Provavelmente a senha do e-mail foi alterada e não foi possível autenticar, verifique se o usuário e a senha do e-mail de envio estão corretos.\n\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                sql_padrao_.relata_erros(Name, ex.Message, "EnviarEmail()", ex.StackTrace);
                MessageBox.Show("Erro ao transmitir e-mail!\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
    }
}
