/*
 * Handles the events of a form that lists electronic fiscal documents (NFe and CTe XML files): it
 * imports them, prints them, downloads them on a timer, filters the list and mails folders of
 * files. Clicks on gridXMLCte cells open the entry form cp_04_00 with the XML, print a DACTE, copy
 * the access key and open the SEFAZ query page, or open the CTe event panel whose button later
 * calls EventosCTe. timer1 re-sizes its own interval, reruns the query and starts captcha-based
 * consults for pending rows in dtXMLs, limited by the keys held in arquivosBaixando. Filter combos
 * are merged into one bsXML.Filter expression, settings are saved as one pipe-joined string, and a
 * tvPastas folder is zipped and sent by SMTP. The NSU box accepts digits only, and the clipboard
 * is stripped to digits before any paste into it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mestre;
using Mestre.classes;
using Meus_Controles;
using Ionic.Zip;

namespace compras
{
    public partial class Co_10_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Picks the action by clicked column; every branch reads the row through
        /// gridXMLCte.CurrentRow rather than e.RowIndex, so it depends on the clicked row being the
        /// current one.
        /// </summary>
        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the column header row or the row header column, so clicks there are
            // ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (e.ColumnIndex == colEntradaCTe.Index)
                {
                    // The flag in this column decides the entry: 1 means the XML was downloaded
                    // and can be imported, 2 means it is out of deadline, and any other value
                    // means it still has to be manifested.
                    if (Convert.ToInt32(gridXMLCte.CurrentRow.Cells["dataGridViewTextBoxColumn9"].Value) == 1)
                    {
                        string arq = gridXMLCte.CurrentRow.Cells["colArquivoCte"].Value.ToString();
                        // The manifest panel is hidden before the import so it does not stay over
                        // the entry form.
                        pnManifestar.Visible = false;
                        if (System.IO.File.Exists(arq))
                        {
                            // The entry form is created by reflection at run time, so a single
                            // instance is kept in cp_04_00 and reused when it is already open.
                            if (!this.Verifica_Aberto("Cp_04_00"))
                            {
                                Assembly sAssembly = Assembly.GetExecutingAssembly();
                                //Create an instance of the form.

                                cp_04_00 = (nota.Cp_04_00)sAssembly.CreateInstance("nota.Cp_04_00");
                                // The entry form becomes an MDI child of the main window and is
                                // shown before ImportarXML runs, so the import fills a visible
                                // form.
                                cp_04_00.MdiParent = Mestre.Ge_00_00.mestre;
                                cp_04_00.Show();
                                cp_04_00.ImportarXML(arq);
                            }
                            else
                            {

                                cp_04_00.Activate();
                                cp_04_00.WindowState = FormWindowState.Normal;
                                cp_04_00.TopMost = true;
                                // A reused form still holds the previous note, so its fields are
                                // cleared before the new XML is imported.
                                cp_04_00.LimpaCampos();
                                cp_04_00.ImportarXML(arq);

                            }
                        }
                        else
                        {
                            MessageBox.Show("O XML não foi localizado! Verifique se ele já foi baixado!.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        // This branch reads the same flag of the current gridXMLCte row; a
                        // value of 2 selects the out-of-deadline message.
                        if (Convert.ToInt32(gridXMLCte.CurrentRow.Cells["dataGridViewTextBoxColumn9"].Value) == 2)
                        {
                            MessageBox.Show("O XML não foi baixado pois está fora do prazo! Não é possível dar entrada na nota fiscal!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Reached for any flag other than 1 or 2, for example 0 for a document
                            // not yet manifested.
                            MessageBox.Show("O XML não foi baixado ainda! É necessário manifestá-lo primeiro.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                    }
                }
                // These column checks are separate ifs, not else-ifs, but column indexes are
                // distinct so only one branch runs per click.
                if (e.ColumnIndex == colDacte.Index)
                {
                    // 0 is portrait and 1 is landscape, taken from rbRetrato; the value is set
                    // here and passed to the print call below.
                    int formato = 0;
                    string arq = "";
                    if (rbRetrato.Checked)
                        formato = 0;
                    else
                        formato = 1;

                    // When the file is missing this branch does nothing and shows no message,
                    // unlike the entry column.
                    if (System.IO.File.Exists(gridXMLCte.CurrentRow.Cells["colArquivoCte"].Value.ToString()))
                    {
                        conhecimento_eletronico cte_xml = new conhecimento_eletronico();
                        arq = gridXMLCte.CurrentRow.Cells["colArquivoCte"].Value.ToString();
                        // ImportarXML returns a DadosCTe whose importou_sucesso flag gates the
                        // report; the same dc is passed to MontaDacteXML with the chosen format.
                        DadosCTe dc = cte_xml.ImportarXML(arq);                        
                        if (dc.importou_sucesso)
                            relatorios_crystal.AbreTela(cte_xml.MontaDacteXML(formato, true, dc));
                        else
                        {
                            MessageBox.Show("Erro ao importar arquivo!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                if (e.ColumnIndex == colChaveCte.Index)
                {
                    System.Windows.Forms.Clipboard.Clear();
                    // The key column can carry a "-proc" suffix, which is removed so only the key
                    // itself goes to the clipboard for pasting on the SEFAZ page.
                    System.Windows.Forms.Clipboard.SetText(gridXMLCte.CurrentRow.Cells["colChaveCte"].Value.ToString().Replace("-proc", ""));
                    MessageBox.Show("PRESSIONE Ctrl + V ná página da SEFAZ para colar a chave de acesso!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    // tpAmb 1 is the production environment and selects the production portal; any
                    // other value opens the homologation portal.
                    if (tpAmb == 1)
                        proc.StartInfo = new System.Diagnostics.ProcessStartInfo("http://www.cte.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=mCK/KoCqru0=");
                    else
                        proc.StartInfo = new System.Diagnostics.ProcessStartInfo("http://hom.cte.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=mCK/KoCqru0=");

                    // The page is opened through the shell with the default browser; the user
                    // pastes the key copied above.
                    proc.Start();
                }

                if (e.ColumnIndex == colEventos.Index)
                {
                    // Substring(0, 44) keeps the 44-character access key and drops any suffix such
                    // as "-proc"; a value shorter than 44 characters throws
                    // ArgumentOutOfRangeException.
                    this.lblChaveCte.Text = gridXMLCte.CurrentRow.Cells["colChaveCte"].Value.ToString().Substring(0, 44);
                    this.lblFornecedor.Text = gridXMLCte.CurrentRow.Cells["colFornecedorCte"].Value.ToString();
                    // The panel's button reads lblChaveCte and lblFornecedor back when the event
                    // is generated.
                    this.pnEventosCTe.Visible = true;
                }
            }
        }

        private void tabInferior_Selected(object sender, TabControlEventArgs e)
        {
            //Acende a aba selecionada.
            ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The guard skips a negative page index, so no page is indexed when none was really
        /// deselected.
        /// </summary>
        private void tabInferior_Deselected(object sender, TabControlEventArgs e)
        {
            //Apaga a aba.
            if (e.TabPageIndex >= 0)
                ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = System.Drawing.Color.Gainsboro;
        }

        private void btnTesteCaptcha_Click(object sender, EventArgs e)
        {

        }

        private void imgDonwload_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException if bgDownload is still running from
            // a previous click.
            bgDownload.RunWorkerAsync();
        }

        private void rbTimer_Click(object sender, EventArgs e)
        {
            // Clicking the radio button toggles the timer only while it is checked; a click that
            // leaves it unchecked changes nothing.
            if (rbTimer.Checked)
            {
                if (!timer1.Enabled)
                {
                    // Setting Enabled and calling Start/Stop are equivalent on a forms Timer, so
                    // each pair sets the same state twice.
                    timer1.Enabled = true;
                    timer1.Start();
                }
                else
                {
                    timer1.Enabled = false;
                    timer1.Stop();
                }
            }
        }

        private void Co_10_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                notifyIcon1.Visible = false;
            }
            catch
            {

            }

            // CancelAsync only asks each worker to stop; the worker must check
            // CancellationPending, and a worker without cancellation support throws, which is
            // caught so the rest are still asked.
            for (int i = 0; i < backgrounds.Count; i++) // Verifica novamente se os backgrounds estão sendo executados novamente
            {
                try
                {
                    backgrounds[i].CancelAsync();
                }
                catch (Exception)
                {

                }
            }
            
        }

        /// <summary>
        /// Each tick minimizes the form, resets its own interval from cbTempoPagto, reruns the
        /// query and starts consults for pending rows.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            // Commits any pending cell edit before the query below reloads the data.
            gridXMLs.EndEdit();
            // Both start at one hour in milliseconds; text that matches no case keeps the one-hour
            // interval.
            int milesimos = 3600000, hora = 3600000;
            switch (cbTempoPagto.Text)
            {
                case "30 mintos":
                    milesimos = Convert.ToInt32(hora / 2);
                    break;
                case "01 hora":
                    milesimos = hora;
                    break;
                case "01 hora e 30 minutos":
                    // For "01 hora e 30 minutos" the interval is 3600000 * 1.5 = 5400000 ms; the
                    // new Interval governs the following ticks.
                    milesimos = Convert.ToInt32(hora * 1.5);
                    break;
                case "02 horas":
                    milesimos = Convert.ToInt32(hora * 2);
                    break;
                case "03 horas":
                    milesimos = Convert.ToInt32(hora * 3);
                    break;
                case "06 horas":
                    milesimos = Convert.ToInt32(hora * 6);
                    break;
            }
            timer1.Interval = milesimos;
            // Runs the same query as the Consultar button, with dummy sender and arguments.
            btnConsultar_Click(new Object(), new EventArgs());
            for (int i = 0; i < dtXMLs.Rows.Count; i++)
            {
                // Only rows with situacao 0 are consulted.
                if (Convert.ToInt32(dtXMLs.Rows[i]["situacao"]) == 0)
                {
                    // Once three or more keys are in arquivosBaixando the tick returns at the next
                    // pending row, leaving the remaining rows for later ticks.
                    if (arquivosBaixando.Count < 3)
                    {
                        // A key already being downloaded is skipped so the same document is not
                        // consulted twice.
                        if (!arquivosBaixando.Contains(dtXMLs.Rows[i]["chave_acesso"].ToString()))
                        {
                            Mestre.classes.retornaCaptcha retorna = new Mestre.classes.retornaCaptcha(oCertificado, dtXMLs.Rows[i]["chave_acesso"].ToString(), dtXMLs, notifyIcon1);
                            retorna.ExecutaConsulta();
                            // Pauses one second on the UI thread after each consult is started.
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Starts a consult for each gridXMLs row with situacao 0 whose result text is "Documento a
        /// manifestar", one second apart; it returns after a consult only when
        /// arquivosBaixando.Count equals MaxDownloads exactly.
        /// </summary>
        public void VeriricaArquivos()
        {
            for (int i = 0; i < gridXMLs.Rows.Count; i++)
            {
                if (Convert.ToInt16(gridXMLs.Rows[i].Cells["colSituacao"].Value) == 0 && gridXMLs.Rows[i].Cells["colResultado"].Value.ToString() == "Documento a manifestar")
                {
                    Mestre.classes.retornaCaptcha retorna = new Mestre.classes.retornaCaptcha(oCertificado, gridXMLs.Rows[i].Cells["colChave"].Value.ToString(), dtXMLs, notifyIcon1);
                    retorna.ExecutaConsulta();
                    System.Threading.Thread.Sleep(1000);
                    if (arquivosBaixando.Count == MaxDownloads)
                        return;
                }
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Called from the tray icon; the state check below restores the window if it is still
            // minimized afterwards.
            RetornaTelaPrincipal();
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
        }

        public void RetornaTelaPrincipal()
        {
            try
            {
                WindowState = FormWindowState.Normal;
                // The resize handler is called directly to redo the layout for the normal window
                // size.
                Co_10_00_Resize(new Object(), new EventArgs());
                Show();
                // The grid is recolored after the form is shown again.
                ColorirGridXML();
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        

        

        private void gridXMLs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {


        }

        /// <summary>
        /// CellValuePushed is raised in virtual mode; the edit is committed and the grid recolored
        /// only when the pushed cell is in the situacao column.
        /// </summary>
        private void gridXMLs_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            gridXMLs.EndEdit();
            if (e.ColumnIndex == colSituacao.Index)
            {
                ColorirGridXML();
            }
        }

        private void btnSalvaConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // The saved string has four fields joined by "|": interval text, print format (0
                // portrait, 1 landscape), and the NFe and CTe search flags as True/False, for
                // example "01 hora|0|True|False".
                List<string> strconfig = new List<string>();

                strconfig.Add(cbTempoPagto.Text); //CAMPO STRING

                if (rbRetrato.Checked)
                    strconfig.Add("0");
                else
                    strconfig.Add("1");

                strconfig.Add(ckBuscaNFe.Checked.ToString()); // CAMPO BOOL
                strconfig.Add(ckBuscaCTe.Checked.ToString()); // CAMPO BOOL

                // Single quotes in the joined text are doubled for the SQL literal; the row is
                // parameter item 81 of the current company.
                long retorno = ConsultaSQL.RetornaUpdate("UPDATE empresa_parametro SET campo_string = '" + string.Join("|", strconfig).Replace("'", "''") + "' WHERE empresa_id = " + Empresa + " AND item = 81");
                // Zero affected rows means no parameter row matched, and the throw routes that
                // case to the same error message as a database failure.
                if (retorno > 0)
                {
                    MessageBox.Show("Parâmetros salvos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    throw new System.Exception("Erro ao salvar dados!");
                }
            }
            catch (System.Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbTimer_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void cbMesAnoF_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltraPos();
        }
        /// <summary>
        /// Builds a bsXML filter from up to three combos, where index 0 in each combo means no
        /// filter on that field.
        /// </summary>
        public void FiltraPos()
        {
            string condicao = "", mes_ano = "", resultado = "";
            string where = "";

            // The previous filter is removed first so an empty result below leaves the list
            // unfiltered.
            bsXML.RemoveFilter();

            if (cbFiltraCliente.SelectedIndex > 0)
            {
                // Quotes in the supplier name are doubled so the filter expression stays valid.
                condicao = "fornecedor = '" + cbFiltraCliente.Text.Replace("'", "''") + "'";
            }
            if (cbMesAnoF.SelectedIndex > 0)
            {
                mes_ano = "mes_ano = '" + cbMesAnoF.Text + "'";
            }
            if (cbResultadoF.SelectedIndex > 0)
            {
                resultado = "resultado = '" + cbResultadoF.Text + "'";
            }
            where = condicao;
            if (string.IsNullOrEmpty(where))
                where += mes_ano;
            else
            {
                if (!string.IsNullOrEmpty(mes_ano))
                    where = where + "AND " + mes_ano;
            }

            // Each non-empty part is appended after the ones before it; with a supplier X and
            // result Y chosen and no month, where becomes "fornecedor = 'X' AND resultado = 'Y'".
            if (string.IsNullOrEmpty(where))
                where += resultado;
            else
            {
                if (!string.IsNullOrEmpty(resultado))
                    where = where + " AND " + resultado;
            }
            bsXML.Filter = where;
            // The visible rows change with the filter, so the row colors are applied again.
            ColorirGridXML();
        }

        private void cbResultadoF_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltraPos();
        }

        private void txtNSU_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Verifica se o caractere é número ou backspace
            if (e.KeyChar != (char)Keys.Back)
            {
                // Backspace passes; any other non-digit key, including the control characters of
                // Ctrl+V, Ctrl+C and Ctrl+A, is swallowed here, and txtNSU_KeyUp performs those
                // shortcuts itself.
                e.Handled = !Char.IsNumber(e.KeyChar);
            }
        }

        private void txtNSU_KeyUp(object sender, KeyEventArgs e)
        {
            //Verifica se foi pressionado Ctrl + V
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                // The clipboard is reduced to digits and the box emptied, so a paste replaces the
                // whole content; the clipboard stays changed afterwards.
                SomenteNumerosClip();
                txtNSU.Clear();
                (sender as TextBox).Paste();
            }
            else if (e.KeyData == (Keys.C | Keys.Control))
            {
                try
                {
                    (sender as TextBox).Copy();
                }
                catch
                {
                }
            }
            else if (e.KeyData == (Keys.A | Keys.Control))
            {
                try
                {
                    txtNSU.SelectAll();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Rewrites the clipboard text keeping only characters for which Char.IsNumber is true, so
        /// "12.345-6" becomes "123456".
        /// </summary>
        public void SomenteNumerosClip()
        {
            try
            {
                // If the clipboard holds no text, GetData returns null, ToCharArray throws and the
                // empty catch leaves the clipboard unchanged.
                IDataObject iData = Clipboard.GetDataObject();

                // Determine if the Data is in a format you can use. 

                string texto = (string)iData.GetData(DataFormats.Text);
                StringBuilder strBuild = new StringBuilder();
                char[] letras = texto.ToCharArray(); // converte a string em um array de letras

                foreach (char letra in letras) // percorre o array de letras
                {
                    if (Char.IsNumber(letra)) // verifica se é numero
                        strBuild.Append(letra.ToString()); // adiciona letra no stringbuilder
                }
                // Clear is called before SetText so only the digits remain on the clipboard.
                Clipboard.Clear();
                Clipboard.SetText(strBuild.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Repeats the digit stripping of SomenteNumerosClip on every mouse press in the box, so a
        /// paste from the context menu also receives digits only.
        /// </summary>
        private void txtNSU_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                IDataObject iData = Clipboard.GetDataObject();
                
                // Determine if the Data is in a format you can use. 

                string texto = (string)iData.GetData(DataFormats.Text);
                StringBuilder strBuild = new StringBuilder();
                char[] letras = texto.ToCharArray(); // converte a string em um array de letras

                foreach (char letra in letras) // percorre o array de letras
                {
                    if (Char.IsNumber(letra)) // verifica se é numero
                        strBuild.Append(letra.ToString()); // adiciona letra no stringbuilder
                }
                Clipboard.Clear();
                Clipboard.SetText(strBuild.ToString());
            }
            catch
            {
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnGerarEventoCTe_Click(object sender, EventArgs e)
        {
            // Uses the key and supplier stored in the labels by the events column click, then
            // reloads the folder tree so the new files appear before the panel closes.
            EventosCTe(lblChaveCte.Text, cbEventosCTe.Text, lblFornecedor.Text.Trim(), txtObsEvento.Text.Trim());
            CarregarPastas();
            this.pnEventosCTe.Visible = false;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.pnEventosCTe.Visible = false;
        }

        private void txtNSU_Enter(object sender, EventArgs e)
        {
            txtNSU.SelectionStart = 0;
            txtNSU.SelectionLength = txtNSU.Text.Length;
            // Setting the selection range and calling SelectAll both select the whole text when
            // the box gains focus.
            txtNSU.SelectAll();
        }

        private void botaoGrad21_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Calls ConsultaDocs with mode 1 for each dtXMLs row whose situacao is the text "0".
        /// </summary>
        private void btnConsultarManifestadas_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dtXMLs.Rows.Count; i++)
            {
                if (dtXMLs.Rows[i]["situacao"].ToString() == "0")
                {
                    ConsultaDocs(1, dtXMLs.Rows[i]["chave_acesso"].ToString());                    
                }
            }
        }
        private void tbrEmail_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja enviar o email para o contador dos xmls da pasta " + tvPastas.SelectedNode.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) // DIALOG PERGUNTA
            {
                try
                {


                    DataTable dtRet = new DataTable();
                    monta_nfe var_mestre = new monta_nfe();
                    ConfiguracoesNFe Cfgs = new ConfiguracoesNFe();
                    // The accountant address is loaded from the configuration only when the field
                    // is empty, so it is read once and then reused from email_contador.
                    if (string.IsNullOrEmpty(email_contador))
                    {
                        Cfgs = var_mestre.CarregarConfiguracoes("", 52, 21, "");
                        email_contador = Cfgs.Email_contador;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    bool arquivos = false;
                    // The zip name is the selected node text followed by a timestamp.
                    string zipname = tvPastas.SelectedNode.Text.ToString() + DateTime.Now.ToString("ddMMyyyyHHMMSS");
                    string local, local2;
                    // The node Tag holds the folder path to compress; a null Tag throws and ends
                    // in the outer catch.
                    local = tvPastas.SelectedNode.Tag.ToString();
                    local2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "entradaXML\\nfe\\integradas\\temp");
                    try
                    {
                        // Directory.Delete without recursion fails on a non-empty folder; the
                        // failure is caught and the folder is kept.
                        System.IO.Directory.Delete(local2);
                    }
                    catch
                    {

                    }
                    if (!Directory.Exists(local2))
                        Directory.CreateDirectory(local2);

                    if (File.Exists(zipname + ".zip"))
                        System.IO.File.Delete(zipname + ".zip");

                    DirectoryInfo f = new DirectoryInfo(local);
                    // Each pass compresses the whole folder again into the same zip path, so the
                    // zip exists once the folder holds at least one file; an empty folder leaves
                    // arquivos false and shows the compression error.
                    foreach (FileInfo item in f.GetFiles("*.*", SearchOption.AllDirectories))
                    {
                        try
                        {


                            using (ZipFile zip = new ZipFile())
                            {
                                string filename = Path.Combine(new string[] { local });
                                zip.AddDirectory(filename);
                                
                                zip.Save(Path.Combine(local2,
                                   zipname + ".zip"));
                                zip.Dispose();
                            }
                            arquivos = true;
                        }
                        catch (Exception erro1)
                        {
                            Mestre.classes.sql_padrao1 relataerros = new Mestre.classes.sql_padrao1();
                            relataerros.relata_erros(this.Name, erro1.Message, "tbrEmailContador_Click()", erro1.StackTrace);
                            MessageBox.Show("Problemas ao compactar arquivos: \n\n" + erro1);
                            arquivos = false;

                        }
                    }
                    if (arquivos)
                    {
                        string zippath = Path.Combine(local2,
                                   zipname + ".zip");
                        try
                        {
                            string assunto = "", mensagem = "";
                            // The text length of the node gives its tree level: 2 characters is a
                            // month under a year node, 4 a year, and 14 a client under a month
                            // under a year.
                            if (tvPastas.SelectedNode.Text.Length == 2) // se for um mês
                            {
                                assunto = "Arquivos de XML do mês de " + tvPastas.SelectedNode.Text + " de " + tvPastas.SelectedNode.Parent.Text + " da empresa " + Mestre.Ge_00_00.mestre.nome_empresa;
                                mensagem = "Segue em anexo os arquivos XML relativos ao mês de " + tvPastas.SelectedNode.Text + " do ano de " + tvPastas.SelectedNode.Parent.Text + ".\n\nAtenciosamente,\n\n" + Mestre.Ge_00_00.mestre.nome_empresa;
                            }
                            // This if is separate from the month check above; a month node falls
                            // through to the 14-character test, which does not match, and any
                            // other length leaves subject and body empty.
                            if (tvPastas.SelectedNode.Text.Length == 4) // se for um ano
                            {
                                assunto = "Arquivos de XML do ano de" + tvPastas.SelectedNode.Text + " da empresa " + Mestre.Ge_00_00.mestre.nome_empresa;
                                mensagem = "Segue em anexo os arquivos XML do ano de " + tvPastas.SelectedNode.Text + ".\n\nAtenciosamente,\n\n" + Mestre.Ge_00_00.mestre.nome_empresa;

                            }
                            else if (tvPastas.SelectedNode.Text.Length == 14) // se for um cliente
                            {
                                assunto = "Arquivos de XML do cliente " + tvPastas.SelectedNode.Text + " do mês de " + tvPastas.SelectedNode.Parent.Text + " de " + tvPastas.SelectedNode.Parent.Parent.Text + " da empresa " + Mestre.Ge_00_00.mestre.nome_empresa;
                                mensagem = "Segue em anexo os arquivos XML do cliente " + tvPastas.SelectedNode.Text + " relativos ao mês de " + tvPastas.SelectedNode.Parent.Text + " do ano de " + tvPastas.SelectedNode.Parent.Parent.Text + ".\n\nAtenciosamente,\n\n" + Mestre.Ge_00_00.mestre.nome_empresa;
                            }
                            // The sender is the configured user account and the recipient is the
                            // accountant address in lower case.
                            MailAddress de = new MailAddress(usuarioEmail);
                            MailAddress para = new MailAddress(email_contador.ToLower());
                            MailMessage anexos = new MailMessage(de, para);

                            anexos.Subject = assunto;
                            anexos.Body = mensagem;
                            anexos.Attachments.Add(new Attachment(zippath));

                            // Server, SSL, port and credentials come from the form's email fields;
                            // the port text must convert to an integer or the send fails into the
                            // catch below.
                            SmtpClient enviaSmtp = new SmtpClient(smtpEmail);
                            enviaSmtp.EnableSsl = sslEmail;
                            enviaSmtp.Port = Convert.ToInt32(portaEmail);
                            enviaSmtp.Credentials = new System.Net.NetworkCredential(usuarioEmail, senhaEmail);
                            enviaSmtp.Send(anexos);
                            MessageBox.Show("E-mail dos arquivos XML enviado com sucesso!", "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        }
                        catch (Exception catchMSG)
                        {
                            Mestre.classes.sql_padrao1 relataerros = new Mestre.classes.sql_padrao1();
                            relataerros.relata_erros(this.Name, catchMSG.Message, "tbrEmailContador_Click()2", catchMSG.StackTrace);
                            MessageBox.Show("Problemas ao tentar enviar E-mail !!!\n\n" + catchMSG.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Problemas ao compactar arquivo!", "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                    // Any exception not handled inside, such as a missing node Tag, ends here with
                    // the select-a-folder message.
                    MessageBox.Show("Selecine uma pasta primeiro!", "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The cursor is reset after both success and failure.
                this.Cursor = Cursors.Arrow;
            } // FIM DIALOG PERGUNTA
        }

        /// <summary>
        /// Disposes the designer components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
