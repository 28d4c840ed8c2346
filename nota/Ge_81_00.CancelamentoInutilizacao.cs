/*
 * Partial WinForms screen for electronic invoices (NF-e): it cancels the selected note, voids a
 * range of note numbers, looks up one note's status and stored XML, marks batch rows for sending,
 * clears error entries and backs up the invoice folder. Every SEFAZ step follows the same path:
 * copy the XML version and SSL choice from the form into the shared nf_e object, call one of its
 * service methods, then hand off to a matching retorno_* handler. Most handlers read or move
 * notaBindingSource, which is bound to dts3.nota, so the row a lookup leaves current is the row
 * that a later cancel or query acts on. The void flow depends on call order: btn_justificar_Click
 * reloads dts3.nota and sets xSerieNota, and btn_enviar_inutilizacao_Click and chave_inutilizacao
 * use both afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Meus_Controles;
using System.Diagnostics;
using Mestre;
using System.IO;
using System.Net;
using System.Xml;
using Mestre.classes;

namespace nota
{
    public partial class Ge_81_00 : Meus_Controles.Form_pai2
    {
        #region Formulário

        /// <summary>
        /// Builds the message with Environment.NewLine breaks, then swaps each break for
        /// &lt;br/&gt; so the same text renders as HTML lines. For example, the trailing pair of
        /// NewLines becomes "&lt;br/&gt;&lt;br/&gt;". The result is wrapped in html and body tags.
        /// </summary>
        private string monta_mensagem()
        {
            StringBuilder Mensagem = new StringBuilder();
            string Mensagem_html = "";

            Mensagem.Append("PARA VISUALIZAR E IMPRIMIR O DANFE DO ARQUIVO DIGITAL(XML), ACESSE:");
            Mensagem.Append(System.Environment.NewLine);
            Mensagem.Append("http://www.danfe-viewer.example");
            Mensagem.Append(System.Environment.NewLine);
            Mensagem.Append(System.Environment.NewLine);

            string Mensagem_code = Mensagem.ToString();

            if (Mensagem_code.Contains(System.Environment.NewLine))
                Mensagem_code = Mensagem_code.Replace(System.Environment.NewLine, "<br/>");

            // Whichever branch runs, the text is wrapped in the same html/body tags, so the result
            // does not depend on this test.
            if (!csMail.Email.Contains("terra"))
            {
                try
                {
                    WebProxy proxy = new WebProxy();
                    proxy.Credentials = new NetworkCredential();

                    System.Diagnostics.Stopwatch timer = System.Diagnostics.Stopwatch.StartNew();
                    WebClient client = new WebClient();
                    client.Proxy = proxy;
                }
                catch { }

                Mensagem_html = "<html><body>" + Mensagem_code + "</body></html>";
            }
            else
            {
                Mensagem_html = "<html><body>" + Mensagem_code + "</body></html>";
            }
            return Mensagem_html;
        }
        #endregion Formulario

        #region Métodos

        #region Métodos cancelamento
        /// <summary>
        /// Shows the live character count and enables sending only when the justification has at
        /// least 15 characters (Length &gt; 14). For example, 14 characters leave the button
        /// disabled and 15 enable it.
        /// </summary>
        private void txt_justificativa_TextChanged(object sender, EventArgs e)
        {
            label_caracteres.Text = txt_justificativa.Text.Length.ToString();

            if (txt_justificativa.Text.Length > 14)
                btn_cancelamento_envio.Enabled = true;
            else
                btn_cancelamento_envio.Enabled = false;
        }

        /// <summary>
        /// Cancels only after the user confirms. When primeira_entrada_caixa is empty, this click
        /// just shows the cash-register dialog and cancels nothing. Otherwise verifica_caixa stores
        /// its id in the caixa_id field, and cancellation runs only when that id is positive.
        /// </summary>
        private void btn_cancelamento_envio_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente cancelar a nota fiscal selecionada ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                padrao.Pa_08_00 caixa = new padrao.Pa_08_00("Ge_81_00");

                if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                {
                    caixa.ShowDialog();
                }
                else
                {
                    caixa_id = caixa.verifica_caixa();

                    if (caixa_id > 0)
                    {
                        cancelar_nota();
                    }
                }
            }
        }

        /// <summary>
        /// Acts on notaBindingSource.Current, so a note must already be positioned there. The
        /// emission type is 1 when the contingency label reads exactly "NORMAL" and 3 for any other
        /// text, including an empty label.
        /// </summary>
        public void cancelar_nota()
        {
            if (label_contingencia_cancelamento.Text == "NORMAL")
                nf_e.TpEmis = 1;
            else
                nf_e.TpEmis = 3;

            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;
            // Runs after the version and SSL settings are copied and before the event is sent to
            // nf_e.
            pega_certificado();

            nf_e.Tipo_Cancelamento = 2;
            // Sends the cancellation event for the current note's access key, with sequence 1, the
            // fixed event code "110111", the trimmed justification, the CNPJ from settings and the
            // note's protocol number.
            nf_e.evento(((DataRowView)notaBindingSource.Current)["nfe_chave_acesso"].ToString(), 1, "110111", txt_justificativa.Text.Trim(), Mestre.Properties.Settings.Default.SettingCnpj, ((DataRowView)notaBindingSource.Current)["protocolo_nfe"].ToString());
            // Order matters: retorno_evento runs first, then sucesso_cancelamento_eventos and
            // ErroRetorno are read from nf_e and passed on with the same access key.
            nf_e.retorno_evento(Empresa.ToString());
            retorna_cancelamento_evento(((DataRowView)notaBindingSource.Current)["nfe_chave_acesso"].ToString(), nf_e.sucesso_cancelamento_eventos, nf_e.ErroRetorno);
            
            // These steps run whether or not the cancellation succeeded. Clearing the text raises
            // TextChanged, which resets the counter to 0 and keeps the send button disabled.
            txt_justificativa.Enabled = false;
            btn_cancelamento_envio.Enabled = false;
            limpa_campos_cancelamento();
            txt_justificativa.Clear();
        }
        #endregion Métodos cancelamento

        #region Métodos inutlização
        /// <summary>
        /// Validates a void range before the justification box is enabled. It checks that both
        /// fields are filled and start is not above end, reloads the notes, blocks closed cash
        /// registers and in-use orders, refuses numbers that already have a protocol, and then
        /// warns about numbers missing from the database. Convert.ToInt32 throws on non-numeric
        /// range text.
        /// </summary>
        private void btn_justificar_Click(object sender, EventArgs e)
        {
            if (txt_inutilizar_inicio.Text == string.Empty || txt_inutilizar_final.Text == string.Empty)
            {
                MessageBox.Show("Campos nota inicial e nota final não podem estar em branco !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btn_enviar_inutilizacao.Enabled = false;
                txt_justificativa2.Enabled = false;
            }
            else
            {
                if (Convert.ToInt32(txt_inutilizar_inicio.Text) > Convert.ToInt32(txt_inutilizar_final.Text))
                {
                    MessageBox.Show("Nota inicial não pode ser maior que nota final !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btn_enviar_inutilizacao.Enabled = false;
                    txt_justificativa2.Enabled = false;
                }
                else
                {
                    bool encontrou_erro = false;
                    comandos_sql sql_atual = new comandos_sql();
                    // Replaces dts3.nota with every modelo_nota 9 note of this company. The later
                    // Select, Find and series lookups work only on this set.
                    dts3.nota.Clear();
                    dts3.nota.Merge(sql_.RetornaDataSet(" SELECT Cast(nota.hora_saida as interval) As hora_saida, nota.* ,diversos.nome " +
                                                        " FROM nota , diversos " +
                                                        " WHERE nota.cliente_id =diversos.record_id AND nota.empresa_id = " + Empresa.ToString() + " AND nota.modelo_nota = 9" +
                                                        " ORDER BY nota.nota").Tables[0]);
                    bool veio_ref = false;

                    // Joins each note in the range to its cash movement, order and (left join)
                    // cash register. When no register row matches, status and abertura_dia come
                    // back as DBNull.
                    DataTable pedi = sql_atual.RetornaDataSet(
                        "SELECT p.em_uso, n.nota, p.pedido, p.em_uso, c.status, c.abertura_dia " +
                        "  FROM nota n, caixa_movimento cx LEFT JOIN caixa c on c.record_id = cx.caixa_id AND c.empresa_id = cx.empresa_id, pedido p " +
                        " WHERE n.nota = cx.nota AND n.empresa_id = cx.empresa_id AND p.pedido = cx.pedido AND p.empresa_id = cx.empresa_id AND p.uso = cx.uso " +
                        " AND n.empresa_id = " + Empresa + " and n.nota between " + txt_inutilizar_inicio.Text.Trim() + " and " + txt_inutilizar_final.Text.Trim()).Tables[0];

                    List<string> pedidos = new List<string>();
                    List<string> caixas = new List<string>();

                    // Each row can feed both lists: an order flagged em_uso goes to pedidos, and a
                    // register whose status is false goes to caixas. DBNull status has empty text,
                    // so the IsNullOrEmpty test skips rows with no register.
                    for (int i = 0; i < pedi.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(pedi.Rows[i]["em_uso"].ToString()))
                        {
                            pedidos.Add("Pedido: " + pedi.Rows[i]["pedido"].ToString() + " Nota: " + pedi.Rows[i]["nota"].ToString());
                        }

                        if (pedi.Rows[i]["status"] != null)
                        {
                            if (!string.IsNullOrEmpty(pedi.Rows[i]["status"].ToString()))
                            {
                                if (!Convert.ToBoolean(pedi.Rows[i]["status"]))
                                {
                                    caixas.Add("O caixa do Pedido: " + pedi.Rows[i]["pedido"]?.ToString() + " Nota: " + pedi.Rows[i]["nota"].ToString() + " do dia " + Convert.ToDateTime(pedi.Rows[i]["abertura_dia"]).ToString("dd/MM/yyyy") + " está fechado! Reabra o caixa desse dia para poder inutilizar a nota!");
                                }
                            }
                        }
                    }

                    // A closed register stops the method before the order check, and the
                    // justification controls keep whatever state they had.
                    if (caixas.Count > 0)
                    {
                        MessageBox.Show(string.Join("\r\n", caixas), "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Orders in use stop the flow here, and the justification box is not enabled.
                    if (pedidos.Count > 0)
                        MessageBox.Show("A(s) nota(s) abaixo não poderá(ão) ser inutilizada(s) pois o(s) pedido(s) relacionado(s) a ela(s) está(ão) em uso!\n\n"
                            + string.Join("\n", pedidos) + ".", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                    {
                        // Checks each number from start to end against the reloaded notes and
                        // stops at the first one with a non-empty protocolo_nfe. For example, with
                        // range 10..12 and note 11 protocolled, the message names 11 and the flow
                        // ends.
                        for (var i = Convert.ToInt32(txt_inutilizar_inicio.Text); i <= Convert.ToInt32(txt_inutilizar_final.Text); i++)
                        {
                            DataRow[] rows = dts3.nota.Select("nota = " + i.ToString() + " AND protocolo_nfe <>''");
                            if (rows.Length > 0)
                            {
                                MessageBox.Show("Não é possível inutilizar a nota " + i.ToString() + " pois ela já foi enviada ou cancelada no SEFAZ!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                veio_ref = true;
                                break;
                            }
                        }

                        if (!veio_ref)
                        {
                            // Find returns -1 when no row matches. The series comes from the start
                            // note, then each following number is located in turn, so the binding
                            // ends on the last note found.
                            notaBindingSource.Position = notaBindingSource.Find("nota", Convert.ToInt32(txt_inutilizar_inicio.Text));

                            if (notaBindingSource.Find("nota", Convert.ToInt32(txt_inutilizar_inicio.Text)) >= 0)
                            {
                                xSerieNota = ((DataRowView)notaBindingSource.Current)["serie"].ToString();
                                var vai = Convert.ToInt32(txt_inutilizar_inicio.Text);
                                while (vai <= Convert.ToInt32(txt_inutilizar_final.Text))
                                {
                                    notaBindingSource.Position = notaBindingSource.Find("nota", vai);

                                    // The first gap ends the walk. For example, with range 10..12
                                    // and note 11 absent, note 10 passes and the error flag is set
                                    // at 11.
                                    if (notaBindingSource.Find("nota", vai) < 0)
                                    {
                                        encontrou_erro = true;
                                        break;
                                    }
                                    vai++;
                                }
                            }
                            else
                                encontrou_erro = true;

                            // After a gap, answering No keeps sending disabled. Answering Yes sets
                            // xSerieNota to the series of the first loaded note that has one,
                            // replacing any series taken from the start note.
                            if (encontrou_erro)
                            {
                                if (MessageBox.Show("Há nota(s) que não existe(m) dentro do intervalo no banco de dados!!! Deseja continuar mesmo assim ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    txt_inutilizar_inicio.Focus();
                                    btn_enviar_inutilizacao.Enabled = false;
                                    txt_justificativa2.Enabled = false;
                                }
                                else
                                {
                                    for (int i = 0; i < dts3.nota.Rows.Count; i++)
                                    {
                                        if (dts3.nota.Rows[i]["serie"].ToString() != string.Empty)
                                        {
                                            xSerieNota = dts3.nota.Rows[i]["serie"].ToString();
                                            break;
                                        }
                                    }
                                    txt_justificativa2.Enabled = true;
                                    txt_justificativa2.Focus();
                                }
                            }
                            else
                            {
                                txt_justificativa2.Enabled = true;
                                txt_justificativa2.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same 15-character minimum to the void justification before its send button
        /// is enabled.
        /// </summary>
        private void txt_justificativa2_TextChanged(object sender, EventArgs e)
        {
            label_caracteres2.Text = txt_justificativa2.Text.Length.ToString();

            if (txt_justificativa2.Text.Length > 14)
                btn_enviar_inutilizacao.Enabled = true;
            else
                btn_enviar_inutilizacao.Enabled = false;
        }

        /// <summary>
        /// Repeats the protocol check using the current range text and the rows loaded by the last
        /// validation. Only when no protocolled number is found does it load the certificate and
        /// send.
        /// </summary>
        private void btn_enviar_inutilizacao_Click(object sender, EventArgs e)
        {
            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;
            if (MessageBox.Show("Deseja realmente inutilizar as notas da sequência ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bool veio_ref = false;
                for (var i = Convert.ToInt32(txt_inutilizar_inicio.Text); i <= Convert.ToInt32(txt_inutilizar_final.Text); i++)
                {
                    DataRow[] rows = dts3.nota.Select("nota = " + i.ToString() + " AND protocolo_nfe <>''");
                    if (rows.Length > 0)
                    {
                        MessageBox.Show("Não é possível inutilizar a nota " + i.ToString() + " pois ela já foi enviada ao SEFAZ!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        veio_ref = true;
                        break;
                    }
                }

                if (!veio_ref)
                {
                    pega_certificado();
                    // Pads the series to 3 digits and both ends of the range to 9 digits. For
                    // example, series "1" becomes "001" and start "45" becomes "000000045". The
                    // justification is passed untrimmed, and retorno_inutilizacao reads the
                    // outcome afterwards.
                    nf_e.inutilizacao(chave_inutilizacao().Trim(), xSerieNota.PadLeft(3, '0'), txt_inutilizar_inicio.Text.PadLeft(9, '0'), txt_inutilizar_final.Text.PadLeft(9, '0'), txt_justificativa2.Text);
                    retorno_inutilizacao();
                }
            }
        }

        /// <summary>
        /// Concatenates the UF code, the two-digit current year, the trimmed CNPJ, the fixed "55",
        /// the 3-digit series and the 9-digit start and end numbers. For example, series "2" with
        /// range 100..105 ends the key with "002000000100000000105". With a two-digit UF and a
        /// 14-digit CNPJ, the key has 41 characters.
        /// </summary>
        private string chave_inutilizacao()
        {
            var chaveNFe = nf_e.vUF.ToString();
            chaveNFe += System.DateTime.Now.ToString("yy");
            chaveNFe += Mestre.Properties.Settings.Default.SettingCnpj.Trim();
            chaveNFe += "55";
            chaveNFe += xSerieNota.PadLeft(3, '0');
            chaveNFe += txt_inutilizar_inicio.Text.PadLeft(9, '0');
            chaveNFe += txt_inutilizar_final.Text.PadLeft(9, '0');

            return chaveNFe;
        }
        #endregion Métodos inutilização

        #region Métodos consulta de notas
        /// <summary>
        /// Loads the typed note (uso 6, modelo_nota 9) into dts3.nota, merging with preserveChanges
        /// and adding any missing columns, and loads its stored XML from atividade_economica.
        /// Convert.ToInt32 normalizes the number, so "007" becomes "7".
        /// </summary>
        private void btn_localizar_consulta_Click(object sender, EventArgs e)
        {
            btnLocaArqXML.Visible = false;
            if (txt_localizar_nota_consulta.Text != string.Empty)
            {
                comandos_sql sql_atual = new comandos_sql();
                dts3.nota.Rows.Clear();
                dts3.nota.Merge(sql_atual.RetornaDataSet("SELECT Cast(n.hora_saida as interval) As hora_saida, n.* ,d.nome" +
                                                                 " FROM nota n , diversos d" +
                                                                 " WHERE n.cliente_id =d.record_id AND n.empresa_id = " + Empresa.ToString() + " AND n.uso = 6 AND n.modelo_nota = 9" +
                                                                 " and n.nota = " + Convert.ToInt32(txt_localizar_nota_consulta.Text).ToString() + " ORDER BY n.nota").Tables[0], true, MissingSchemaAction.Add);

                DataTable atividade = sql_atual.RetornaDataSet("SELECT nota, xml,situacao FROM atividade_economica WHERE empresa_id = " + Empresa.ToString() + " and nota = " + Convert.ToInt32(txt_localizar_nota_consulta.Text.Trim()).ToString() + " AND uso = 6 AND modelo_nota = 9").Tables[0];

                // The binding is moved to the found row before its fields are read below. A
                // missing note gives -1 and takes the else branch.
                notaBindingSource.Position = notaBindingSource.Find("nota", Convert.ToInt32(txt_localizar_nota_consulta.Text));

                if (notaBindingSource.Find("nota", Convert.ToInt32(txt_localizar_nota_consulta.Text)) >= 0)
                {
                    label_numero_nota_consulta.Text = ((DataRowView)notaBindingSource.Current)["nota"].ToString();
                    label_cliente_consulta.Text = ((DataRowView)notaBindingSource.Current)["nome"].ToString();
                    label_emissao_consulta.Text = Convert.ToDateTime(((DataRowView)notaBindingSource.Current)["data_emissao"]).ToShortDateString();
                    txt_chave_leitura.Text = ((DataRowView)notaBindingSource.Current)["nfe_chave_acesso"].ToString();
                    // Reads the 35th character of the access key, and the value "2" marks the note
                    // as contingency. A key shorter than 35 characters makes Substring throw.
                    string contigencia = txt_chave_leitura.Text.Substring(34, 1);

                    if (contigencia == "2")
                    {
                        label_contingencia_consulta.Text = "CONTINGÊNCIA";
                        label_contingencia_consulta.ForeColor = Color.Orange;
                    }
                    else
                    {
                        label_contingencia_consulta.Text = "NORMAL";
                        label_contingencia_consulta.ForeColor = Color.Green;
                    }

                    btn_enviar_consulta.Enabled = true;

                    txt_gravar_n_protocolo.Text = "";
                    // Manual protocol entry is offered only when the note has no protocol stored.
                    if (string.IsNullOrEmpty(((DataRowView)notaBindingSource.Current)["protocolo_nfe"].ToString()))
                    {
                        txt_gravar_n_protocolo.Enabled = true;
                        btn_gravar_n_protocolo.Enabled = true;
                        label_possui_n_protocolo.Visible = false;
                    }
                    else
                    {
                        txt_gravar_n_protocolo.Enabled = false;
                        btn_gravar_n_protocolo.Enabled = false;
                        label_possui_n_protocolo.Visible = true;
                    }

                    // Only the first atividade row is parsed. ReadXml creates one table per
                    // element, so the XML counts as protocolled when a table named InfProt exists.
                    if (atividade.Rows.Count > 0)
                    {
                        DataSet resultado = new DataSet();

                        XmlTextReader leitorxml = new XmlTextReader(new StringReader(atividade.Rows[0]["xml"].ToString()));

                        resultado.ReadXml(leitorxml);

                        if (!(resultado.Tables.Contains("InfProt")))
                        {
                            lblSituacaoXML.Text = "XML não protocolado";
                            btnLocaArqXML.Visible = true;
                        }
                        else
                        {
                            lblSituacaoXML.Text = "O XML está OK!";
                            btnLocaArqXML.Visible = false;
                        }

                    }
                    else
                    {
                        lblSituacaoXML.Text = "XML não encontrado no banco de dados";
                        btnLocaArqXML.Visible = true;
                    }
                }
                else
                {
                    MessageBox.Show("Nota não localizada !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btn_enviar_consulta.Enabled = false;
                    limpa_campos_consulta();

                    txt_gravar_n_protocolo.Enabled = false;
                    btn_gravar_n_protocolo.Enabled = false;
                    label_possui_n_protocolo.Visible = false;
                }
            }
            else
                MessageBox.Show("Favor coloque o número do nota que deseja consultar !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Clears only these four labels. The access key, the XML status text and the protocol
        /// controls are handled by the caller.
        /// </summary>
        private void limpa_campos_consulta()
        {
            label_numero_nota_consulta.Text = "";
            label_cliente_consulta.Text = "";
            label_emissao_consulta.Text = "";
            label_contingencia_consulta.Text = "";
        }

        /// <summary>
        /// Starts whatever the label's Tag holds through ProcessStartInfo, so the shell resolves
        /// the target.
        /// </summary>
        private void label_endereco_sefaz_Click(object sender, EventArgs e)
        {
            Process vai = new Process();
            vai.StartInfo = new ProcessStartInfo(label_endereco_sefaz.Tag.ToString());
            vai.Start();
        }

        /// <summary>
        /// Is enabled only after a successful lookup, so Current is the note that was found. The
        /// emission type comes from the label text that the lookup set, and retorno_consulta runs
        /// after Consulta.
        /// </summary>
        private void btn_enviar_consulta_Click(object sender, EventArgs e)
        {
            nf_e.cVersaoDados = cbVersaoXML.Text;
            nf_e.utilizar_ssl = ckUtilizarSSL.Checked;
            if (label_contingencia_consulta.Text == "NORMAL")
                nf_e.TpEmis = 1;
            else
                nf_e.TpEmis = 3;

            nf_e.Consulta(((DataRowView)notaBindingSource.Current)["nfe_chave_acesso"].ToString());
            retorno_consulta();
        }

        /// <summary>
        /// Pressing Enter in the search field runs the same lookup as the button.
        /// </summary>
        private void txt_localizar_nota_consulta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_localizar_consulta_Click(sender, e);
        }
        #endregion Métodos consulta de notas

        #region Métodos geração de lotes
        /// <summary>
        /// EndEdit commits any pending grid edit before the rows are rewritten. When checked,
        /// integra is set only on rows with erro false and tipo_emissao 1; when unchecked, integra
        /// is cleared on every row. The casts throw if either column holds DBNull.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            grid_arqLote.EndEdit();
            foreach (DataRow dr in Table_lote.Rows)
            {
                if (checkBox1.Checked)
                {
                    if ((bool)dr["erro"] == false && (int)dr["tipo_emissao"] == 1)
                        dr["integra"] = true;
                    else
                        dr["integra"] = false;
                }
                else
                    dr["integra"] = false;
                grid_arqLote.Refresh();
            }
        }

        #endregion

        /// <summary>
        /// The error grid is rebuilt each time this tab is entered.
        /// </summary>
        private void tabPage_diversos_Enter(object sender, EventArgs e)
        {
            monta_grid_nota_erros();
        }

        /// <summary>
        /// On Delete, the file path is built from cell 2 before the grid row is removed, because
        /// CurrentRow changes once the row is gone. If cell 0's number is found, the note's error
        /// reason is cleared and dts3.nota is saved through UpdateNota, and then the file is
        /// deleted if it exists.
        /// </summary>
        private void grid_notas_erros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (Table_nota_erros.Rows.Count > 0)
                {
                    if (MessageBox.Show("Deseja realmente deletar a nota selecionada ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        bool encontrou = false;
                        string Processa1 = AppDomain.CurrentDomain.BaseDirectory.ToString() + "nota_eletronica\\erros\\notas\\" + grid_notas_erros.CurrentRow.Cells[2].Value.ToString();

                        notaBindingSource.Position = notaBindingSource.Find("nota", Convert.ToInt32(grid_notas_erros.CurrentRow.Cells[0].Value));

                        if (notaBindingSource.Find("nota", Convert.ToInt32(grid_notas_erros.CurrentRow.Cells[0].Value)) >= 0)
                        {
                            encontrou = true;
                            ((DataRowView)notaBindingSource.Current)["motivo_erro_retorno_nfe"] = null;
                        }

                        grid_notas_erros.Rows.Remove(grid_notas_erros.Rows[grid_notas_erros.CurrentRow.Index]);

                        if (encontrou)
                        {
                            notaBindingSource.EndEdit();
                            List<String> comandos_update = new List<string>();
                            comandos_update.AddRange(sql_padrao_.UpdateNota(dts3.nota));
                            sql_.RetornaUpdate(comandos_update);
                        }

                        FileInfo info = new FileInfo(Processa1);
                        if (info.Exists == true)
                            info.Delete();
                    }
                }
            }
        }


        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        /// <summary>
        /// Copies the whole access key to the clipboard before opening the link so it can be pasted
        /// on the page.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txt_chave_leitura.SelectAll();
            txt_chave_leitura.Copy();
            MessageBox.Show("PRESSIONE Ctrl + V ná página da SEFAZ para colar a chave de acesso !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Process.Start(e.Link.LinkData.ToString());
        }

        /// <summary>
        /// ShowDialog blocks until the help form is dismissed, and Close then runs on the returned
        /// form.
        /// </summary>
        private void pictureBox_helpControles_Click(object sender, EventArgs e)
        {
            padrao.Ge_61_00 ajuda = new padrao.Ge_61_00("Ge_81_00");//chama o form de ajuda
            ajuda.ShowDialog();
            ajuda.Close();
        }

        /// <summary>
        /// The default name replaces "/" and ":" from DateTime.Now, since Windows file names cannot
        /// contain them. The chosen name is created as a folder and path_arq is copied into it, and
        /// any exception is logged through relata_erros and then shown.
        /// </summary>
        private void btn_backup_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente realizar o backup dos arquivos da nota eletrônica ??", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    saveFileDialog.FileName = "Backup_nfe" + DateTime.Now.ToString().Replace("/", "-").Replace(":", "-");
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Directory.CreateDirectory(saveFileDialog.FileName);
                        DirectoryInfo origem = new DirectoryInfo(path_arq);
                        DirectoryInfo destino = new DirectoryInfo(saveFileDialog.FileName);

                        CopiaDiretorios(origem, destino);
                        MessageBox.Show("Backup realizado com sucesso !!!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    sql_padrao_.relata_erros(this.Name, ex.Message, "btn_backup_Click()", ex.StackTrace);
                    MessageBox.Show("Problemas ao realizar backup !!!\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies files recursively and overwrites existing ones. Subfolders named erros, envio,
        /// retorno, schemas, lotes or integradas are skipped at every depth, because each recursive
        /// call applies the same case-sensitive name test.
        /// </summary>
        public static void CopiaDiretorios(DirectoryInfo dir_origem, DirectoryInfo dir_destino)
        {
            if (!Directory.Exists(dir_destino.FullName))
            {
                Directory.CreateDirectory(dir_destino.FullName);
            }

            foreach (FileInfo fi in dir_origem.GetFiles())
            {
                fi.CopyTo(Path.Combine(dir_destino.ToString(), fi.Name), true);
            }

            foreach (DirectoryInfo dir_dentro in dir_origem.GetDirectories())
            {
                if ((dir_dentro.Name.ToString() != "erros") & (dir_dentro.Name.ToString() != "envio") & (dir_dentro.Name.ToString() != "retorno") & (dir_dentro.Name.ToString() != "schemas") & (dir_dentro.Name.ToString() != "lotes") & (dir_dentro.Name.ToString() != "integradas"))
                {
                    DirectoryInfo directory = dir_destino.CreateSubdirectory(dir_dentro.Name);
                    CopiaDiretorios(dir_dentro, directory);
                }
            }
        }

        #endregion Métodos

        /// <summary>
        /// Requires at least 15 characters, doubles single quotes in the entered text, and writes
        /// the protocol to the current note of this company. The controls are disabled only when
        /// the update does not throw.
        /// </summary>
        private void btn_gravar_n_protocolo_Click(object sender, EventArgs e)
        {
            if (txt_gravar_n_protocolo.Text.Length < 15)
                MessageBox.Show("Nº do protocolo não está completo !!!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                if (MessageBox.Show("Deseja salvar o nº protocolo na nota selecionada ?", "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        sql_.RetornaUpdate("UPDATE nota SET protocolo_nfe = '" + txt_gravar_n_protocolo.Text.Trim().Replace("'", "''") + "' WHERE empresa_id = " + Empresa.ToString() + " AND nota = " + Convert.ToInt32(((DataRowView)notaBindingSource.Current)["nota"].ToString()).ToString());
                        txt_gravar_n_protocolo.Enabled = false;
                        btn_gravar_n_protocolo.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        sql_padrao_.relata_erros(this.Name, ex.Message, "btn_gravar_n_protocolo_Click", ex.StackTrace);
                        MessageBox.Show("Problemas ao salvar nº do protocolo !!\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Opens Df_02_00 as a modal form and passes this form's name.
        /// </summary>
        private void btn_exporta_contabilidade_Click(object sender, EventArgs e)
        {
            Df_02_00 frm = new Df_02_00("Ge_81_00");
            frm.ShowDialog();
        }
    }
}
