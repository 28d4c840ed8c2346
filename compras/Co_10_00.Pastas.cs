/*
 * Lets a user browse downloaded NF-e and CT-e XML files on disk and act on them from the grids of
 * the Co_10_00 form. CarregarPastas builds a folder tree from the download root chosen in cbDocs
 * and marks rows in dtXMLs whose file already exists. Clicking a tree node parses every XML in
 * that folder into the grid through CriaLinha, checks the nota table for documents already
 * entered, and then rebuilds the filter combos in PegaClientes. Grid cell clicks open the entry
 * form, print a DANFE, copy the access key, start a download, or re-query by NSU. Selected rows
 * are copied into dtManifest for the manifest panel.
 */
using Ionic.Zip;
using Mestre;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Data;
using System.Diagnostics;
using padrao;
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Mestre.classes;
using utilitarios = padrao.utilitarios;

namespace compras
{
    public partial class Co_10_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Routes a click to an action based on which column was hit. Every branch reads the
        /// current row, so the click must land on a data cell; header and row-header clicks carry
        /// index -1 and are skipped.
        /// </summary>
        private void gridXMLs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (e.ColumnIndex == colEntrada.Index)
                {
                    // Entry is allowed only for situacao 1, 3 or 4. Value 2 and any other value,
                    // such as 0, get their own messages below.
                    if ((Convert.ToInt32(gridXMLs.CurrentRow.Cells["colSituacao"].Value.ToString()) == 1) ||
                        (Convert.ToInt32(gridXMLs.CurrentRow.Cells["colSituacao"].Value.ToString()) == 3) ||
                        (Convert.ToInt32(gridXMLs.CurrentRow.Cells["colSituacao"].Value.ToString()) == 4))
                    {
                        string filePath = gridXMLs.CurrentRow.Cells["colArquivo"].Value.ToString();
                        // Centres both floating panels on the form. For example, with a form width
                        // of 1000 and a panel width of 400, the panel's X is 500 - 200 = 300.
                        pnManifestar.Location = new Point(Width / 2 - pnManifestar.Width / 2, Height / 2 - pnManifestar.Height / 2);
                        pnEventosCTe.Location = new Point(Width / 2 - pnEventosCTe.Width / 2, Height / 2 - pnEventosCTe.Height / 2);
                        if (File.Exists(filePath))
                        {
                            // Verifica_Aberto also stores the open instance in co_07_00 when it
                            // finds one, so the else branch below can use that field straight
                            // away.
                            if (!this.Verifica_Aberto("Co_07_00"))
                            {
                                // The entry form is created by reflection from the program's assembly.
                                Assembly frms = Assembly.GetExecutingAssembly();
                                // A new instance needs its lookup loaders run, each called with a
                                // placeholder object argument, before EntradaXML is given the
                                // file.
                                co_07_00 = (Co_07_00)frms.CreateInstance("compras.Co_07_00");
                                co_07_00.abriu_pelo_pedido = true;
                                co_07_00.MdiParent = Mestre.Ge_00_00.mestre;
                                co_07_00.Show();
                                co_07_00.CarregaCFO(new object());
                                co_07_00.monta_grade(new object());
                                co_07_00.CarregaContasCredito(new object());
                                co_07_00.CarregaFormaPagto(new object());
                                co_07_00.CarregarContas(new object());
                                co_07_00.CarregaUnidades(new object());
                                co_07_00.EntradaXML(filePath);

                            }
                            else
                            {
                                // A reused entry form is brought forward and cleared with
                                // LimparTudo, so the new XML is not merged with the previous
                                // entry.
                                co_07_00.Activate();
                                co_07_00.WindowState = FormWindowState.Normal;
                                co_07_00.TopMost = true;
                                co_07_00.LimparTudo();
                                co_07_00.EntradaXML(filePath);
                            }
                        }
                        else
                        {
                            MessageBox.Show("O XML não foi localizado! Verifique se ele já foi baixado!.", "Atenção!",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (Convert.ToInt32(gridXMLs.CurrentRow.Cells["colSituacao"].Value.ToString()) == 2)
                    {
                        // Situacao 2 is the out-of-period case, so no file exists to enter.
                        MessageBox.Show("O XML não foi baixado pois está fora do prazo! Não é possível dar entrada na nota fiscal!", "Atenção!",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("O XML não foi baixado ainda! É necessário manifestá-lo primeiro.", "Atenção!",
                                  MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (e.ColumnIndex == colDanfe.Index)
                {
                    int tipo = 0;
                    string xml = "";
                    // The orientation radio sets the layout code: 0 when rbRetrato is checked, 1
                    // otherwise.
                    if (rbRetrato.Checked) tipo = 0; else tipo = 1;
                    if (File.Exists(gridXMLs.CurrentRow.Cells["colArquivo"].Value.ToString()))
                    {
                        // MontaDanfeVendaXML receives a one-row table with the note number, the
                        // full XML text and status true, built from the file on disk. If the file
                        // is missing, nothing happens.
                        xml = XmlToString(gridXMLs.CurrentRow.Cells["colArquivo"].Value.ToString());
                        DataTable dtNfe = new DataTable();
                        dtNfe.Columns.Add("nota", System.Type.GetType("System.Int32"));
                        dtNfe.Columns.Add("xml", System.Type.GetType("System.String"));
                        dtNfe.Columns.Add("status", System.Type.GetType("System.Boolean"));
                        DataRow dr = dtNfe.NewRow();
                        dr["nota"] = gridXMLs.CurrentRow.Cells["colNota"].Value.ToString();
                        dr["xml"] = xml;
                        dr["status"] = true;
                        dtNfe.Rows.Add(dr);
                        monta_nfe mNfe = new monta_nfe();
                        mNfe.MontaDanfeVendaXML(tipo, dtNfe,true,false,0);

                    }
                }
                if (e.ColumnIndex == colChave.Index)
                {
                    // The key is placed on the clipboard before the consultation page opens, so
                    // the user can paste it there.
                    Clipboard.Clear();
                    Clipboard.SetText(gridXMLs.CurrentRow.Cells["colChave"].Value.ToString());
                    MessageBox.Show("PRESSIONE Ctrl + V ná página da SEFAZ para colar a chave de acesso !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process P = new System.Diagnostics.Process();
                    // tpAmb 1 picks the first consultation address; any other value picks the
                    // homologation host.
                    if (tpAmb == 1)
                        P.StartInfo = new System.Diagnostics.ProcessStartInfo("http://www.nfe.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=");
                    else
                        P.StartInfo = new System.Diagnostics.ProcessStartInfo("http://hom.nfe.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8%3d");
                    P.Start();
                }
                if (e.ColumnIndex == colDownload.Index)
                {
                    // A download by this route is offered only for situacao 0, and only after the
                    // user accepts the warning that it may take minutes.
                    if (Convert.ToInt32(gridXMLs.CurrentRow.Cells["colSituacao"].Value.ToString()) == 0)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Esse método pode levar vários minutos para ser concluído. É recomendado manifestar a nota para baixar o arquivo. Deseja continuar?",
                            "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            // retornaCaptcha gets the certificate, the access key, dtXMLs and the
                            // tray icon, and then ExecutaConsulta runs. The one-second sleep that
                            // follows blocks the UI thread.
                            retornaCaptcha retCapt = new retornaCaptcha(oCertificado, gridXMLs.CurrentRow.Cells["colChave"].Value.ToString(), dtXMLs, notifyIcon1);
                            retCapt.ExecutaConsulta();
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Não é possível fazer download desta nota!", "Atenção!",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (e.ColumnIndex == colNSU.Index)
                {
                    // A blank NSU cell does nothing. Otherwise the value is copied to txtNSU even
                    // if the user then answers No.
                    if (!string.IsNullOrEmpty(gridXMLs.CurrentRow.Cells["colNSU"].Value.ToString().Trim()))
                    {
                        txtNSU.Text = gridXMLs.CurrentRow.Cells["colNSU"].Value.ToString();
                        if (DialogResult.Yes == MessageBox.Show("Deseja consultar esse número de NSU?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            // Checks the specific-NSU radio first, then calls the consult button
                            // handler directly with placeholder sender and event arguments.
                            rbNSUEsp.Checked = true;
                            btnConsultar_Click(new object(), new EventArgs());
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Searches the MDI parent's children for a form whose Name equals nome_form and returns
        /// whether one exists. When the name is Co_07_00, it also stores the found instance in the
        /// co_07_00 field as a side effect. This side effect is what gridXMLs_CellClick relies on.
        /// </summary>
        public bool Verifica_Aberto(string nome_form)
        {
            // The loop stops at the first match, so if several children share the name, only the
            // first is ever stored.
            for (int k = 0; k < Ge_00_00.mestre.MdiChildren.GetLength(0); k++)
            {
                if (Ge_00_00.mestre.MdiChildren[k].Name.ToString() == nome_form)
                {
                    if (nome_form == "Co_07_00")
                    {
                        co_07_00 = (Co_07_00)Ge_00_00.mestre.MdiChildren[k];
                    }
                    return true;
                }
            }
            return false;
        }

        private void btnFecharManifest_Click(object sender, EventArgs e)
        {
            pnManifestar.Visible = false;
        }

        /// <summary>
        /// Rebuilds tvPastas and arquivos_baixados from the download folders, then updates row
        /// status in dtXMLs and, for CT-e, the row colours in gridXMLCte. Any exception, such as a
        /// missing company folder, is shown in a message box, and the rest of the method is
        /// skipped.
        /// </summary>
        private void CarregarPastas()
        {
            try
            {
                TreeNode parentSubNode = null;
                TreeNode subNode = null;
                TreeNode subNode2 = null;
                List<string> aCNPJs = new List<string>();
                tvPastas.Nodes.Clear();
                string PastaDownload = "";
                // Index 0 of cbDocs selects the NF-e folder. Any other index selects the CT-e
                // folder.
                if (cbDocs.SelectedIndex == 0)
                    PastaDownload = recebidaNFe;
                else
                    PastaDownload = recebidaCTe;

                if (Directory.Exists(PastaDownload))
                {
                    // The tree starts below a folder named after the configured company CNPJ
                    // inside the download root.
                    string caminho = Path.Combine(PastaDownload, Mestre.Properties.Settings.Default.SettingCnpj);

                    // Pastas cnpj
                    foreach (string dir in Directory.GetDirectories(caminho))
                    {
                        string nomeDir = Path.GetFileName(dir);
                        // First-level folders with names shorter than four characters are left out
                        // of the tree. Their contents are also never scanned.
                        if (nomeDir.Length < 4)
                            continue;

                        parentSubNode = new TreeNode(nomeDir, 0, 1);
                        parentSubNode.Tag = dir;

                        // Builds three tree levels: first-level folder, its subfolders, and their
                        // subfolders. Each node's Tag holds its full path so that later handlers
                        // can open or list it.
                        foreach (string dirSub in Directory.GetDirectories(Path.Combine(caminho, nomeDir)))
                        {
                            string nomeSubDir = Path.GetFileName(dirSub);
                            subNode = new TreeNode(nomeSubDir, 0, 1);
                            subNode.Tag = dirSub;
                            // Only second-level folders go into aCNPJs. The scan below reads files
                            // directly inside them, not files in the third-level folders.
                            string caminhoManifesto = Path.Combine(caminho, nomeDir, nomeSubDir);
                            foreach (string dirSub2 in Directory.GetDirectories(Path.Combine(caminho, nomeDir, nomeSubDir)))
                            {
                                string nomeSubDir2 = Path.GetFileName(dirSub2);
                                subNode2 = new TreeNode(nomeSubDir2, 0, 1);
                                subNode2.Tag = dirSub2;
                                subNode.Nodes.Add(subNode2);
                            }
                            aCNPJs.Add(caminhoManifesto);
                            parentSubNode.Nodes.Add(subNode);
                        }
                        tvPastas.Nodes.Add(parentSubNode);
                    }
                }
                // Expande os resultados
                tvPastas.ExpandAll();

                List<string> chaves_de_acesso = new List<string>();
                // arquivos_baixados is cleared and refilled on every load, so it mirrors only the
                // files found in this pass.
                arquivos_baixados.Clear();
                for (int i = 0; i < aCNPJs.Count; i++)
                {
                    string caminho = aCNPJs[i];
                    foreach (string Documento in Directory.GetFiles(caminho))
                    {
                        arquivos_baixados.Add(Documento);
                        string nomeArq = Path.GetFileNameWithoutExtension(Documento);
                        // Characters 25 to 33 of the name, after removing "CTe", are taken as the
                        // note number. For example, "000001234" becomes 1234 and then "1234", so
                        // the leading zeros are dropped to match the numeric nota column used in
                        // the query below.
                        chaves_de_acesso.Add(Convert.ToInt32(nomeArq.Replace("CTe", "").Substring(25, 9)).ToString());


                        //verifica se tem item na minha lista
                        DataRow[] linha = dtXMLs.Select("chave_acesso = '" + nomeArq.Replace("-procNFe", "") + "'");
                        // só a nota ainda a manifestar: a manifestada (ou baixada depois do manifesto) mantém o seu resultado
                        if (linha.Length > 0 && Convert.ToInt32(linha[0]["situacao"]) == 0 && !linha[0]["resultado"].ToString().StartsWith("Manifestado"))
                        {
                            linha[0]["resultado"] = "Baixado, mas não manifestado.";
                            linha[0]["situacao"] = 3;
                        }

                    }
                }

                // The collected numbers are checked against the nota table only for CT-e, using
                // uso 29 and modelo_nota 29. Matching rows in gridXMLCte turn Aqua.
                if (cbDocs.SelectedIndex == 1)
                {
                    if (chaves_de_acesso.Count > 0)
                    {
                        DataTable notasLancadas = ConsultaSQL.RetornaDataSet("SELECT * FROM nota WHERE empresa_id = " + Empresa + " " +
                           " AND uso = 29 and modelo_nota = 29 and nota in(" + string.Join(",", chaves_de_acesso) + ")").Tables[0];

                        // Matching is by the grid's "cte" cell against the nota column, row by
                        // row.
                        for (int i = 0; i < gridXMLCte.Rows.Count; i++)
                        {
                            DataRow[] linha = notasLancadas.Select("nota = " + gridXMLCte.Rows[i].Cells["cte"].Value.ToString());
                            if (linha.Length > 0)
                            {
                                gridXMLCte.Rows[i].DefaultCellStyle.BackColor = Color.Aqua;
                            }
                        }

                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the folder stored in the selected node's Tag with the shell. When no node is
        /// selected, the exception is swallowed by the empty catch.
        /// </summary>
        private void tbrAbrirPasta_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvPastas.Nodes.Count > 0)
                {
                    string caminho = tvPastas.SelectedNode.Tag.ToString();
                    Process.Start(caminho);
                }
            }
            catch
            {

            }
        }
  
        /// <summary>
        /// Replaces the active grid's rows with one row per XML file in the clicked folder. It then
        /// marks documents already entered in the nota table and refreshes the filter combos.
        /// </summary>
        private void tvPastas_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            List<int> notas = new List<int>();

            // Only the table for the current document type is cleared, and the matching lower tab
            // is brought forward.
            if (cbDocs.SelectedIndex == 0)
            {
                dtXMLs.Rows.Clear();
                tabInferior.SelectedTab = tabNFe;
            }
            else if (cbDocs.SelectedIndex == 1)
            {
                dtXMLCTe.Rows.Clear();
                tabInferior.SelectedTab = tabCTe;
            }

            colResultado.Visible = false;
            colSelecionado.Visible = false;
            // The filters are reset to their first entry before PegaClientes rebuilds their lists
            // at the end.
            cbFiltraCliente.SelectedIndex = 0;
            cbMesAnoF.SelectedIndex = 0;
            cbResultadoF.SelectedIndex = 0;

            string caminho = e.Node.Tag.ToString();
            string PastaDownload = "";
            if (cbDocs.SelectedIndex == 0)
                PastaDownload = recebidaNFe;
            else if (cbDocs.SelectedIndex == 1)
                PastaDownload = recebidaCTe;

            foreach (string arq in Directory.GetFiles(caminho))
            {

                FileInfo f1 = new FileInfo(arq);

                // "-procNFe" and "-procCTe" are removed before "NFe" and "CTe", so each full
                // suffix is stripped and only the 44-character key remains.
                string nomeArq = Path.GetFileNameWithoutExtension(arq).Replace("-procNFe", "").Replace("-procCTe", "").Replace("NFe", "").Replace("CTe", "");

                // mes_ano is built as month/year from key positions 4-5 and 2-3. Positions 6 to 19
                // go into chave, positions 25 to 33 give the note number, and the first two
                // characters are passed to RetornaEstado.
                string mesAno = nomeArq.Substring(4, 2) + "/" + nomeArq.Substring(2, 2);
                string chave = nomeArq.Substring(6, 14);
                string nota = nomeArq.Substring(25, 9);
                string estado = RetornaEstado(nomeArq.Substring(0, 2));

                // The whole file is loaded into a DataSet, so each XML element that has children
                // becomes a table that can be checked by name.
                string dados_arquivo = XmlToString(arq);
                DataSet dsXML = new DataSet();
                XmlTextReader xmlStream = new XmlTextReader(new StringReader(dados_arquivo));
                dsXML.ReadXml(xmlStream);
                string fornecedor = "";
                double valor_doc = 0;
                if (dsXML.Tables.Contains("emit"))
                    fornecedor = dsXML.Tables["emit"].Rows[0]["xNome"].ToString();
                // The value comes from ICMSTot.vNF for NF-e and from vPrest.vRec for CT-e; if both
                // exist, vRec wins. The dot is replaced with a comma so that, under a culture that
                // uses a comma decimal separator, "1234.56" parses as 1234.56.
                if (dsXML.Tables.Contains("ICMSTot"))
                    valor_doc = Convert.ToDouble(dsXML.Tables["ICMSTot"].Rows[0]["vNF"].ToString().Replace(".", ","));
                if (dsXML.Tables.Contains("vPrest"))
                    valor_doc = Convert.ToDouble(dsXML.Tables["vPrest"].Rows[0]["vRec"].ToString().Replace(".", ","));


                // Every parsed file is passed to CriaLinha with the derived fields and the file
                // path. Its note number is kept for the lookup in the nota table.
                CriaLinha(nomeArq, nota, mesAno, chave, fornecedor, estado, arq, valor_doc, "", 1, false, "");
                notas.Add(Convert.ToInt32(nota));

            }

            if (cbDocs.SelectedIndex == 0)
            {
                if (notas.Count > 0)
                {
                    // NF-e numbers are checked against the nota table with uso 7 and modelo_nota
                    // 9.
                    DataTable notasLancadas = ConsultaSQL.RetornaDataSet("SELECT * FROM nota WHERE empresa_id = " + Empresa + " " +
                       " AND uso = 7 and modelo_nota = 9 AND nota in(" + string.Join(",", notas) + ")").Tables[0];

                    for (int i = 0; i < dtXMLs.Rows.Count; i++)
                    {
                        DataRow[] linha = notasLancadas.Select("nota = " + dtXMLs.Rows[i]["nota"].ToString());
                        if (linha.Length > 0)
                        {
                            // A match sets situacao 4, which gridXMLs_CellClick treats as allowing
                            // entry, and replaces the result text.
                            dtXMLs.Rows[i]["situacao"] = 4;
                            dtXMLs.Rows[i]["resultado"] = "Vinculada à NF Compra";

                        }


                    }
                }
                // The NF-e grid is recoloured after the situacao changes, so the colours match the
                // updated values.
                ColorirGridXML();
            }
            else if (cbDocs.SelectedIndex == 1)
            {
                if (notas.Count > 0)
                {
                    DataTable notasLancadas = ConsultaSQL.RetornaDataSet("SELECT * FROM nota WHERE empresa_id = " + Empresa + " " +
                       " AND uso = 29 and modelo_nota = 29 and nota in(" + string.Join(",", notas) + ")").Tables[0];

                    for (int i = 0; i < gridXMLCte.Rows.Count; i++)
                    {
                        DataRow[] linha = notasLancadas.Select("nota = " + gridXMLCte.Rows[i].Cells["cte"].Value.ToString());
                        if (linha.Length > 0)
                        {
                            gridXMLCte.Rows[i].DefaultCellStyle.BackColor = Color.Aqua;
                        }
                    }

                }
            }


            // PegaClientes runs last, so the filter lists reflect the rows just loaded.
            PegaClientes();
        }

        /// <summary>
        /// Turns on double buffering for gridXMLs again on each scroll event.
        /// </summary>
        private void gridXMLs_Scroll(object sender, ScrollEventArgs e)
        {
            utilitarios.DoubleBufferedGrid(gridXMLs, true);
        }

        private void tbrAtualizar_Click(object sender, EventArgs e)
        {
            CarregarPastas();
        }

        /// <summary>
        /// Builds the manifest list from the rows ticked in dtXMLs, using "210200 – Confirmação da
        /// Operação" as the default type, and shows the manifest panel only if at least one row was
        /// added.
        /// </summary>
        private void btnSelecionarMan_Click(object sender, EventArgs e)
        {
            dtManifest.Rows.Clear();
            // EndEdit commits a pending checkbox edit to dtXMLs, so the last tick is included in
            // the loop.
            gridXMLs.EndEdit();
            for (int i = 0; i < dtXMLs.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtXMLs.Rows[i]["selecionado"]))
                {
                    AdicionarManifesto(Convert.ToInt32(dtXMLs.Rows[i]["nota"]), dtXMLs.Rows[i]["chave_acesso"].ToString(),
                        dtXMLs.Rows[i]["Fornecedor"].ToString(), "210200 – Confirmação da Operação");
                }
            }
            if (dtManifest.Rows.Count > 0)
                pnManifestar.Visible = true;
            else
            {
                pnManifestar.Visible = false;
                MessageBox.Show("Não há nenhuma nota selecionada para manifestar!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Appends one row to dtManifest. Duplicates are not checked, but btnSelecionarMan clears
        /// the table before calling it.
        /// </summary>
        public void AdicionarManifesto(int nota, string chave, string fornecedor, string tipo_manifesto)
        {
            DataRow row = dtManifest.NewRow();
            row["nota"] = nota;
            row["chave_nfe"] = chave;
            row["fornecedor"] = fornecedor;
            row["tipoManifest"] = tipo_manifesto;
            dtManifest.Rows.Add(row);
        }

        /// <summary>
        /// Sets the selection flag to the checkbox state only for rows with situacao 0 or 2. Rows
        /// in any other state keep their current flag.
        /// </summary>
        private void ckSelecionarTodos_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dtXMLs.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtXMLs.Rows[i]["Situacao"]) == 0 ||
                    Convert.ToInt32(dtXMLs.Rows[i]["Situacao"]) == 2)
                {
                    dtXMLs.Rows[i]["Selecionado"] = ckSelecionarTodos.Checked;
                }
            }
            gridXMLs.EndEdit();
        }

        /// <summary>
        /// Applies the chosen manifest type text to every row in dtManifest, not just the current
        /// one.
        /// </summary>
        private void cbTipoManifestacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dtManifest.Rows.Count; i++)
            {
                dtManifest.Rows[i]["tipoManifest"] = cbTipoManifestacao.Text;
            }
            gridManifestar.EndEdit();
        }

        /// <summary>
        /// Keeps the form at a fixed offset and sizes it to the MDI parent. For example, a parent
        /// of 1366×768 gives 1341×638.
        /// </summary>
        private void Co_10_00_Resize(object sender, EventArgs e)
        {
            Left = 15;
            Top = 0;
            Size = new Size(Ge_00_00.mestre.Width - 25, Ge_00_00.mestre.Height - 130);
            label9.Left = panel6.Left;
            label10.Left = panel5.Left;
            // When the form is minimized while rbTimer is checked, it hides and shows a tray
            // balloon for 5000 ms instead of staying in the taskbar.
            if ((FormWindowState.Minimized) == this.WindowState)
            {
                if (rbTimer.Checked)
                {
                    notifyIcon1.Visible = true;
                    notifyIcon1.ShowBalloonTip(5000, "Atenção!", "O Sistema continuará funcionando e verificando as notas a serem baixadas.", ToolTipIcon.Info);
                    this.Hide();
                }
            }
            else if (this.WindowState == FormWindowState.Normal)
            {

            }
        }

        /// <summary>
        /// Stops a user from ticking a row whose situacao is 1.
        /// </summary>
        private void gridXMLs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colSelecionado.Index)
            {
                // The edit is committed first so the cell's value is current before it is reset to
                // false.
                gridXMLs.EndEdit();
                if (Convert.ToInt32(gridXMLs.CurrentRow.Cells["colSituacao"].Value.ToString()) == 1)
                {
                    MessageBox.Show("Não é possível selecionar esta nota pois ela já foi manifestada!", "Atenção!",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gridXMLs.CurrentRow.Cells["colSelecionado"].Value = false;
                    gridXMLs.EndEdit();
                    // Moving focus to the tree takes the grid out of the cell, so the reset value
                    // stays.
                    tvPastas.Focus();
                }
            }
        }

        private void imgStatusSefaz_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reapplies the NF-e grid colouring after a column header click.
        /// </summary>
        private void gridXMLs_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColorirGridXML();
        }



        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltraPos();
        }

        public void PegaClientes()
        {
            if (cbDocs.SelectedIndex == 0)
            {
                cbFiltraCliente.Items.Clear();
                cbFiltraCliente.Items.Add("TODOS OS FORNECEDORES");
                // Each ToTable call returns the rows in the view's current sort order, so each
                // list is filled alphabetically by the sorted column. The Contains check skips
                // repeated values.
                DataView dt = new DataView(dtXMLs);
                dt.Sort = "fornecedor";
                for (int i = 0; i < dt.ToTable().Rows.Count; i++)
                {
                    if ((dt.ToTable().Rows[i].RowState != DataRowState.Deleted) && (dt.ToTable().Rows[i].RowState != DataRowState.Detached))
                    {
                        if (!cbFiltraCliente.Items.Contains(dt.ToTable().Rows[i]["fornecedor"].ToString()))
                            cbFiltraCliente.Items.Add(dt.ToTable().Rows[i]["fornecedor"].ToString());
                    }
                }
                if (cbFiltraCliente.Items.Count > 0)
                    cbFiltraCliente.SelectedIndex = 0;


                // cbMesAnoF is not cleared here, so values already in it stay and only new months
                // are added.
                dt.Sort = "mes_ano";
                for (int i = 0; i < dt.ToTable().Rows.Count; i++)
                {
                    if ((dt.ToTable().Rows[i].RowState != DataRowState.Deleted) && (dt.ToTable().Rows[i].RowState != DataRowState.Detached))
                    {
                        if (!cbMesAnoF.Items.Contains(dt.ToTable().Rows[i]["mes_ano"].ToString()))
                            cbMesAnoF.Items.Add(dt.ToTable().Rows[i]["mes_ano"].ToString());
                    }
                }
                if (cbMesAnoF.Items.Count > 0)
                    cbMesAnoF.SelectedIndex = 0;


                cbResultadoF.Items.Clear();
                cbResultadoF.Items.Add("TODOS");
                dt.Sort = "resultado";
                for (int i = 0; i < dt.ToTable().Rows.Count; i++)
                {
                    if ((dt.ToTable().Rows[i].RowState != DataRowState.Deleted) && (dt.ToTable().Rows[i].RowState != DataRowState.Detached))
                    {
                        if (!cbResultadoF.Items.Contains(dt.ToTable().Rows[i]["resultado"].ToString()))
                            cbResultadoF.Items.Add(dt.ToTable().Rows[i]["resultado"].ToString());
                    }
                }
                if (cbResultadoF.Items.Count > 0)
                    cbResultadoF.SelectedIndex = 0;
            }
            else if (cbDocs.SelectedIndex == 1)
            {

                // For CT-e, only the supplier list is rebuilt, from dtXMLCTe.
                cbFiltraClienteCTe.Items.Clear();
                cbFiltraClienteCTe.Items.Add("TODOS OS FORNECEDORES");
                DataView dt = new DataView(dtXMLCTe);
                dt.Sort = "fornecedor";
                for (int i = 0; i < dt.ToTable().Rows.Count; i++)
                {
                    if ((dt.ToTable().Rows[i].RowState != DataRowState.Deleted) && (dt.ToTable().Rows[i].RowState != DataRowState.Detached))
                    {
                        if (!cbFiltraClienteCTe.Items.Contains(dt.ToTable().Rows[i]["fornecedor"].ToString()))
                            cbFiltraClienteCTe.Items.Add(dt.ToTable().Rows[i]["fornecedor"].ToString());
                    }
                }
                if (cbFiltraClienteCTe.Items.Count > 0)
                    cbFiltraClienteCTe.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Shared CheckedChanged handler that colours the sending radio maroon when checked and
        /// royal blue otherwise. It also switches the input mode of txtNSU.
        /// </summary>
        private void rbRetrato_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
            // NSU mode allows up to 20 characters and starts at "0". Access-key mode allows the 44
            // characters of a key and starts empty.
            if (rbNSU.Checked)
            {
                lblNSUChave.Text = "NSU";
                txtNSU.MaxLength = 20;
                txtNSU.Text = "0";
                txtNSU.Focus();
            }
            else if (rbChaveAcesso.Checked)
            {
                lblNSUChave.Text = "Chave de Acesso";
                txtNSU.MaxLength = 44;
                txtNSU.Clear();
                txtNSU.Focus();
            }
        }

        /// <summary>
        /// Reloads the tree for the newly chosen document type, then shows the matching lower tab.
        /// </summary>
        private void cbDocs_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregarPastas();
            if (cbDocs.SelectedIndex == 0)
            {
                tabInferior.SelectedTab = tabNFe;
            }
            else if (cbDocs.SelectedIndex == 1)
            {
                tabInferior.SelectedTab = tabCTe;
            }
        }

        private void cbFiltraClienteCTe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFiltraClienteCTe.SelectedIndex == 0)
                bsXMLCte.RemoveFilter();
            else
            {
                // Single quotes are doubled to fit the filter syntax. For example, A'B LTDA
                // becomes fornecedor = 'A''B LTDA'.
                bsXMLCte.Filter = "fornecedor = '" + cbFiltraClienteCTe.Text.Replace("'", "''") + "'";
            }
        }
    }
}
