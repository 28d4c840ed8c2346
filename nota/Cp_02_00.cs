/*
 * Lists CT-e XML files kept under the application folder and acts on them through the main form
 * reached as Cp_01_00.cp_01_00. The mode combo picks the source: pending files in cte\envio,
 * yyyyMM month folders under cte\enviados\<CNPJ> (filled per year from the database in the
 * download mode), or correction-event files under cte\cce. CarregarArquivos builds the year/month
 * tree, and tvMesAno_NodeMouseClick reads one month's files into dtArquivos, which the grid shows
 * through bsArquivos. A click on an action cell first loads that CT-e into the main form, because
 * send, cancel, void, reversal and PDF all read the main form's txtChave, dtCTe and cte_funcoes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
using Meus_Controles;
using System.IO;
using padrao;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace nota
{
    public partial class Cp_02_00 : Form
    {
        /// <summary>
        /// Company id read from settings when the form is built; every SQL filter in this form
        /// appends it as empresa_id, so it has to be the company whose CNPJ names the enviados
        /// folder.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        comandos_sql ConsultaSQL = new comandos_sql();
        /// <summary>
        /// Static handle set by the constructor; the void path reloads the sent list through
        /// cp_02_00.CarregarArquivos(2), so with several instances it points at the last one built.
        /// </summary>
        public static Cp_02_00 cp_02_00;
        /// <summary>
        /// Filled from Pa_08_00.verifica_caixa before a cancel or void; only a value above zero
        /// lets those actions go on.
        /// </summary>
        public int caixa_id = 0;
        /// <summary>
        /// Has no trailing separator, so this is the folder named by the company CNPJ itself; month
        /// folders named yyyyMM are placed beneath it with Path.Combine.
        /// </summary>
        public string enviado = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\enviados\" + Mestre.Properties.Settings.Default.SettingCnpj;
        /// <summary>
        /// Pending files for every company share this folder, which is why CarregarArquivos(1)
        /// filters them by the CNPJ inside the file name.
        /// </summary>
        public string envio = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\envio\";
        public string pasta_erros = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\erros\cte\";
        /// <summary>
        /// CC-e event files sit in yyyyMM month folders under this path and are parsed the same way
        /// as the enviados month folders.
        /// </summary>
        public string pasta_cce = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\cce\";

        public Cp_02_00()
        {
            // Must run first, since the year combo, the folder setup and the extra table columns
            // below all use designer-created objects.
            InitializeComponent();
            cp_02_00 = this;
            // The orientation buttons stay hidden; the PDF action still calls
            // rbRetratoArquivos_Click directly to fill the viewer.
            toolStrip2.Visible = false;
            // Lists the years from the current one down to 2006, newest first; the loop stops when
            // i reaches 2005, so in year N the combo holds N-2005 entries. Picking one starts the
            // database download in cbAno_SelectedIndexChanged.
            for (int i = DateTime.Now.Year; i > 2005; i--)
            {
                cbAno.Items.Add(i);
            }

            // Creates every folder the form reads or writes; CaminhoExiste ignores failures, so a
            // folder that cannot be created only shows up later when Directory.GetFiles throws.
            CaminhoExiste(enviado);
            CaminhoExiste(envio);
            CaminhoExiste(pasta_erros);
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\envio\temp\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\retorno\");
            // Pre-creates the current month's folder: month 3 padded to "03" gives "<year>03", the
            // same yyyyMM name that CarregarArquivos(2) splits back with Substring(0,4) and
            // Substring(4,2).
            CaminhoExiste(Path.Combine(enviado, DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0')));

            // The designer table has no remetente or destinatario column, yet colRem and colDest
            // bind to them and LeXML writes them; adding them here, before any row is loaded, is
            // what lets those writes succeed.
            dtArquivos.Columns.Add("remetente", typeof(string));
            dtArquivos.Columns.Add("destinatario", typeof(string));
        }

        /// <summary>
        /// Creates the folder when it is missing and swallows any exception, so callers are never
        /// told that creation failed.
        /// </summary>
        private void CaminhoExiste(string pasta)
        {
            try
            {
                if (!Directory.Exists(pasta)) Directory.CreateDirectory(pasta);
            }
            catch { }
        }

        /// <summary>
        /// Chooses by text, not index, so these labels must match the combo items exactly; any
        /// other text leaves grid and toolbar untouched. Each case loads data first and then sets
        /// which action columns and toolbar items show. Setting cbTipoMonitoracao.SelectedIndex to
        /// 1 elsewhere re-enters this handler with "Enviados".
        /// </summary>
        public void cbTipoMonitoracao_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbTipoMonitoracao.Text)
            {
                case "Enviar":
                    tvMesAno.Visible = false;
                    // Type 1 reads the flat envio folder straight into the grid, so the month tree
                    // is hidden in this mode.
                    CarregarArquivos(1);
                    colPDF.Visible = false;
                    colPesquisar.Visible = false;
                    colEnviar.Visible = true;
                    colCancelar.Visible = false;                   
                    colInutilizar.Visible = true;
                    cbAno.Visible = false;
                    lblAno.Visible = false;
                    colEstornar.Visible = true;
                    tbrEmailContador.Visible = false;
                    tbrAbrirPasta.Visible = true;
                    colEstornar.Visible = true;
                    justificativa.Visible = true;
                    colEnviar.Visible = true;                    
                    colCCe.Visible = false;
                    colRem.Visible = true;
                    colDest.Visible = true;
                    protocolo.Visible = false;
                    colEmail.Visible = false;
                    break;
                case "Enviados":
                    tvMesAno.Visible = true;
                    // Type 2 only builds the tree; the grid stays empty until a month node is
                    // clicked.
                    CarregarArquivos(2);
                    colPDF.Visible = true;
                    colPesquisar.Visible = true;
                    colEnviar.Visible = false;
                    justificativa.Visible = true;
                    colCancelar.Visible = true;                    
                    colInutilizar.Visible = false;
                    cbAno.Visible = false;
                    lblAno.Visible = false;
                    colEstornar.Visible = false;
                    tbrEmailContador.Visible = true;
                    tbrAbrirPasta.Visible = true;
                    colCCe.Visible = true;
                    colRem.Visible = true;
                    colDest.Visible = true;
                    protocolo.Visible = true;
                    colEmail.Visible = true;
                    // Expands the newest year, which CarregarArquivos placed first.
                    if (tvMesAno.Nodes.Count > 0)
                    {
                        TreeNode aux = tvMesAno.Nodes[0];
                        aux.ExpandAll();
                    }
                    break;
                case "Baixar XML":
                    tvMesAno.Visible = false;
                    // CarregarArquivos has no branch of its own for 3, so only its CC-e tree part
                    // runs and the grid stays empty; the year combo shown here drives the
                    // download, which then switches to "Enviados".
                    CarregarArquivos(3);
                    colPDF.Visible = true;
                    colPesquisar.Visible = true;
                    colEnviar.Visible = false;
                    colCancelar.Visible = true;                    
                    colInutilizar.Visible = false;
                    cbAno.Visible = true;
                    lblAno.Visible = true;
                    colEstornar.Visible = false;
                    tbrEmailContador.Visible = true;
                    tbrAbrirPasta.Visible = false;                    
                    colRem.Visible = true;
                    colDest.Visible = true;
                    protocolo.Visible = true;
                    colEmail.Visible = false;
                    colMinuta.Visible = false;
                    break;
                case "CC-e":
                    tvMesAno.Visible = true;
                    // Type 5 has no branch of its own either; the CC-e months come from the block
                    // that CarregarArquivos runs for every type, and a month click then reads the
                    // event files in tvMesAno_NodeMouseClick.
                    CarregarArquivos(5);
                    colPDF.Visible = false;
                    colPesquisar.Visible = true;
                    colEnviar.Visible = false;
                    colCancelar.Visible = false;
                    colInutilizar.Visible = false;
                    cbAno.Visible = false;
                    lblAno.Visible = false;
                    colEstornar.Visible = false;
                    tbrEmailContador.Visible = true;
                    tbrAbrirPasta.Visible = true;
                    colRem.Visible = false;
                    colCCe.Visible = true;
                    colDest.Visible = false;
                    justificativa.Visible = false;
                    protocolo.Visible = true;
                    colEmail.Visible = false;
                    colMinuta.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the bound table and the tree, then fills one of them by tipo: 1 and 4 add grid
        /// rows through LeXML, 2 builds a year/month tree of the enviados folders. After that
        /// branch the CC-e month folders are always merged into the same tree, and the grid is
        /// sorted by nota descending.
        /// </summary>
        public void CarregarArquivos(int tipo)
        {
            DataTable dt = new DataTable();
            TreeNode mAno = null;
            TreeNode mMes = null;
            List<int> lAnos = new List<int>();
            DataView dv = new DataView();
            this.Cursor = Cursors.WaitCursor;
            // Clearing dtArquivos empties the grid through bsArquivos; the tree is cleared too, so
            // no month node from the previous mode points at the wrong folder.
            dtArquivos.Rows.Clear();
            tvMesAno.Nodes.Clear();
            List<String> lNotasDenegadas = new List<string>();
            gridArquivos.Visible = true;

            #region XML PARA ENVIO
            if (tipo == 1)
            {
                CaminhoExiste(envio);
                foreach (String file in Directory.GetFiles(envio))
                {
                    FileInfo f = new FileInfo(file);
                    var name = f.Name;
                    // In the 44-digit CT-e access key the emitter CNPJ takes positions 7 to 20,
                    // after the 2-digit state code and the 4-digit year-month, so Substring(6, 14)
                    // reads it from a name that begins with the key.
                    String cnpj_diretorio = f.Name.Substring(6, 14);
                    // Strips the suffixes used for pending and processed files, so "<key>_cte.xml"
                    // or "<key>-procCTe.xml" leaves exactly the key; names that do not reduce to
                    // 44 characters are skipped.
                    string chav = Path.GetFileNameWithoutExtension(file)
                                .Replace("_cte", "")
                                .Replace("-cte", "")
                                .Replace("-procCTe", "")
                                .Replace("_procCTe", "");
                    if (chav.Length == 44)
                    {
                        // Only files whose embedded CNPJ equals this company's setting are listed,
                        // since envio is not split per company.
                        if (cnpj_diretorio == Mestre.Properties.Settings.Default.SettingCnpj)
                        {
                            LeXML(file);
                        }
                    }
                }
            }
            #endregion
            #region XML Enviados
            else if (tipo == 2)
            {
                CaminhoExiste(enviado);
                //Montando os meses e anos em que houve ações//
                dt.Columns.Add("mes", typeof(int));
                dt.Columns.Add("ano", typeof(int));
                dt.Columns.Add("pasta", typeof(string));
                mAno = null;
                mMes = null;
                lAnos = new List<int>();

                // Each subfolder name is read as yyyyMM: the first four characters give the year
                // and the next two the month. Names that are too short or not numeric throw inside
                // the try and are skipped.
                foreach (String folder in Directory.GetDirectories(enviado))
                {
                    try
                    {
                        string nom = Path.GetFileName(folder);
                        int dataano = Convert.ToInt32(nom.Substring(0, 4));
                        int datames = Convert.ToInt32(nom.Substring(4, 2));

                        // The Select keeps one row per year and month, the first folder found; its
                        // path becomes the Tag of the month node.
                        DataRow[] vals = dt.Select("ano = " + dataano + " AND mes = " + datames);
                        if (vals.Length == 0)
                        {
                            DataRow newRow = dt.NewRow();
                            newRow["mes"] = datames;
                            newRow["ano"] = dataano;
                            newRow["pasta"] = folder;
                            dt.Rows.Add(newRow);
                        }
                    }
                    catch
                    { }
                }

                // Sorting newest first means the first row of each year opens that year's node,
                // and lAnos stops later rows of the same year from opening it again.
                dv = new DataView(dt);
                dv.Sort = "ano desc, mes desc";

                // dv.ToTable() builds a new sorted copy on every call; the loop relies on each
                // copy having the same order.
                for (int i = 0; i < dv.ToTable().Rows.Count; i++)
                {
                    if (!lAnos.Contains(Convert.ToInt32(dv.ToTable().Rows[i]["ano"])))
                    {
                        lAnos.Add(Convert.ToInt32(dv.ToTable().Rows[i]["ano"]));

                        mAno = new TreeNode(dv.ToTable().Rows[i]["ano"].ToString(), 0, 0);
                        // Collects every month of that year; each month node's Tag holds the
                        // folder path that tvMesAno_NodeMouseClick and tbrEmailContador_Click
                        // read, while year nodes keep a null Tag.
                        DataRow[] m = dv.ToTable().Select("ano = " + dv.ToTable().Rows[i]["ano"].ToString());
                        foreach (DataRow k in m)
                        {
                            mMes = new TreeNode(padrao.utilitarios.PegaNomeMes(Convert.ToInt16(k["mes"]), false), 0, 0);
                            mMes.Tag = k["pasta"].ToString();
                            mAno.Nodes.Add(mMes);
                        }
                        tvMesAno.Nodes.Add(mAno);
                    }
                }
                // Selecting the newest year gives tbrEmailContador_Click a SelectedNode, though
                // that handler still needs a month node to act.
                if (tvMesAno.Nodes.Count > 0) tvMesAno.SelectedNode = tvMesAno.Nodes[0];
            }
            #endregion
            #region XML COM ERRO
            else if (tipo == 4)
            {
                gridArquivos.Visible = true;
                CaminhoExiste(pasta_erros);
                // Error files pass the same 44-character key check, but only "-cte" and "-procCTe"
                // are removed and no CNPJ filter is applied.
                foreach (String file in Directory.GetFiles(pasta_erros))
                {
                    FileInfo f = new FileInfo(file);
                    string chav = Path.GetFileNameWithoutExtension(file)
                                .Replace("-cte", "")
                                .Replace("-procCTe", "");
                    if (chav.Length == 44)
                    {
                        LeXML(file);
                    }
                }
            }
            #endregion
            #region XML CC-e
            // This block sits outside the if/else chain, so it runs for every tipo. It reuses
            // lAnos, so a year already added from the enviados folders is skipped here together
            // with its CC-e months; for tipo 1, 3 and 5 lAnos is empty and the tree holds only
            // CC-e months.
            CaminhoExiste(pasta_cce);
            dt = new DataTable();
            //Montando os meses e anos em que houve ações//
            dt.Columns.Add("mes", typeof(int));
            dt.Columns.Add("ano", typeof(int));
            dt.Columns.Add("pasta", typeof(string));

            foreach (String folder in Directory.GetDirectories(pasta_cce))
            {
                try
                {
                    string nom = Path.GetFileName(folder);
                    int dataano = Convert.ToInt32(nom.Substring(0, 4));
                    int datames = Convert.ToInt32(nom.Substring(4, 2));

                    DataRow[] vals = dt.Select("ano = " + dataano + " AND mes = " + datames);
                    if (vals.Length == 0)
                    {
                        DataRow newRow = dt.NewRow();
                        newRow["mes"] = datames;
                        newRow["ano"] = dataano;
                        newRow["pasta"] = folder;
                        dt.Rows.Add(newRow);
                    }
                }
                catch
                { }
            }

            dv = new DataView(dt);
            dv.Sort = "ano desc, mes desc";

            for (int i = 0; i < dv.ToTable().Rows.Count; i++)
            {
                if (!lAnos.Contains(Convert.ToInt32(dv.ToTable().Rows[i]["ano"])))
                {
                    lAnos.Add(Convert.ToInt32(dv.ToTable().Rows[i]["ano"]));

                    mAno = new TreeNode(dv.ToTable().Rows[i]["ano"].ToString(), 0, 0);
                    DataRow[] m = dv.ToTable().Select("ano = " + dv.ToTable().Rows[i]["ano"].ToString());
                    foreach (DataRow k in m)
                    {
                        mMes = new TreeNode(padrao.utilitarios.PegaNomeMes(Convert.ToInt16(k["mes"]), false), 0, 0);
                        mMes.Tag = k["pasta"].ToString();
                        mAno.Nodes.Add(mMes);
                    }
                    tvMesAno.Nodes.Add(mAno);
                }
            }
            if (tvMesAno.Nodes.Count > 0) tvMesAno.SelectedNode = tvMesAno.Nodes[0];
            // Expands every year so the month nodes can be clicked at once.
            tvMesAno.ExpandAll();
            #endregion
            // nota is an int column, so the sort is numeric: note 1000 is listed before 999.
            bsArquivos.Sort = "nota desc";
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Year nodes have no Tag, so clicking one only empties the grid. A month click lists that
        /// folder: in "Enviados" each key-named file goes through LeXML and its number is
        /// collected, in "CC-e" each event file is read with a DataSet. Afterwards "Enviados" rows
        /// whose note the database marks with status false are painted red, the colour that the
        /// PDF, cancel and justification actions check.
        /// </summary>
        private void tvMesAno_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<int> lVal = new List<int>();
            dtArquivos.Rows.Clear();
            if (e.Node.Tag != null)
            {
                CaminhoExiste(e.Node.Tag.ToString());
                List<string> lNotas = new List<string>();
                foreach (String file in Directory.GetFiles(e.Node.Tag.ToString()))
                {
                    FileInfo f = new FileInfo(file);
                    string chav = "";
                    string num = "";
                    #region XML Enviados
                    if (cbTipoMonitoracao.Text == "Enviados")
                    {
                        chav = Path.GetFileNameWithoutExtension(file)
                            .Replace("-cte", "")
                            .Replace("-procCTe", "");
                        if (chav.Length == 44)
                        {
                            // Characters 26 to 34 of the key hold the 9-digit CT-e number (after
                            // state 2, year-month 4, CNPJ 14, model 2, series 3); only all-digit
                            // numbers go into the IN list, while the file itself is read either
                            // way.
                            if (chav.Substring(25, 9).All(char.IsDigit))
                                lNotas.Add(chav.Substring(25, 9));
                            LeXML(file);
                        }
                    }
                    #endregion

                    #region XML para carta de correção
                    else if (cbTipoMonitoracao.Text == "CC-e")
                    {                      
                        // Event files carry a six-character prefix before the key and a "-cce"
                        // suffix; after both are removed exactly 44 characters must remain or the
                        // file is skipped.
                        chav = Path.GetFileNameWithoutExtension(file)
                            .Replace("-cce", "").Substring(6).Trim();
                        if (chav.Length == 44)
                        {
                            lNotas.Add(chav.Substring(25, 9));
                            try
                            {
                                if (File.Exists(file))
                                {
                                    DataRow r = dtArquivos.NewRow();
                                    r["arquivo"] = file;
                                    DataSet ds = new DataSet();
                                    // ReadXml puts the repeated infEvento elements into one table;
                                    // the code takes the key and event time from row 0 and the
                                    // protocol from row 1. Only XmlException is absorbed here; a
                                    // missing table or row throws to the caller.
                                    ds.ReadXml(file);
                                    r["nota"] = ds.Tables["infEvento"].Rows[0]["chCte"].ToString().Substring(25, 9);
                                    r["emissao"] = Convert.ToDateTime(ds.Tables["infEvento"].Rows[0]["dhEvento"]).ToString("dd/MM/yyyy");
                                    r["chave"] = ds.Tables["infEvento"].Rows[0]["chCte"].ToString();
                                    // valor has no grid column; it is set so every column of the
                                    // row has a value.
                                    r["valor"] = 0;
                                    r["protocolo"] = ds.Tables["infEvento"].Rows[1]["nProt"];
                                    dtArquivos.Rows.Add(r);
                                }
                            }
                            catch (XmlException) { }
                        }
                    }
                    #endregion
                }
                #region XML Enviados
                if (cbTipoMonitoracao.Text == "Enviados")
                {
                    if (lNotas.Count > 0)
                    {
                        DataTable dtTemp = new DataTable();
                        // Merge with MissingSchemaAction.Add copies the query's columns into the
                        // empty dtTemp. The numbers keep their leading zeros, e.g.
                        // ["000000123","000000124"] gives "nota in(000000123,000000124)".
                        dtTemp.Merge(ConsultaSQL.RetornaDataSet(@"SELECT nota, status, motivo_cancelamento FROM nota WHERE uso = 11 AND modelo_nota = 11 AND empresa_id = " + Empresa +
                    " AND nota in(" + String.Join(",", lNotas) + ")").Tables[0], true, MissingSchemaAction.Add);
                        // Walks the grid rows so the colour can be set on each row's style; a row
                        // is marked only when the database holds its number with status false, and
                        // its justification cell then gets the upper-cased reason.
                        for (int u = 0; u < gridArquivos.Rows.Count; u++)
                        {
                            DataRow[] dr = dtTemp.Select("nota = " + gridArquivos.Rows[u].Cells["colCTE"].Value.ToString() + " AND status = false");
                            if (dr.Length > 0)
                            {
                                gridArquivos.Rows[u].DefaultCellStyle.BackColor = Color.Red;
                                gridArquivos.Rows[u].Cells["justificativa"].Value =
                                    dr[0]["motivo_cancelamento"].ToString().ToUpper();
                            }
                        }
                        // Puts the current position back on the first row once the marking is
                        // done.
                        bsArquivos.MoveFirst();
                    }
                }
                #endregion
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wired to the double-click of the narrow left panel: toggles the file panel between
        /// collapsed (0) and 200 pixels, the report viewer taking whatever space remains.
        /// </summary>
        private void splitter1_DoubleClick(object sender, EventArgs e)
        {
            if (pnArquivosXML.Height == 0)
                pnArquivosXML.Height = 200;
            else
                pnArquivosXML.Height = 0;
        }

        /// <summary>
        /// Builds one dtArquivos row from a CT-e or CT-e OS file: protocol from
        /// protCTe/infProt/nProt, key from the infCte Id, and number, issue date and recipient and
        /// sender names from ide, dest and rem. The row is added even when no CTe element exists,
        /// then holding only arquivo. Only XmlException is caught, so a missing expected element
        /// surfaces as an exception to the caller.
        /// </summary>
        private void LeXML(string path_)
        {
            string cgcPrincipal = Mestre.Properties.Settings.Default.SettingCnpj;
            string cgc = "";
            string n = "";
            string val = "";
            try
            {
                if (File.Exists(path_))
                {
                    DataRow r = dtArquivos.NewRow();
                    r["arquivo"] = path_;
                    XmlDocument xd = new XmlDocument();
                    xd.Load(path_);
                    // Rewriting InnerXml drops the line feeds inside element text before any value
                    // is read.
                    xd.InnerXml = xd.InnerXml.Replace("\n", "");
                    // Falls back to CTeOS when no CTe element exists, so both document types share
                    // the reading below.
                    XmlNodeList mun = xd.GetElementsByTagName("CTe");
                    if (mun.Count == 0)
                    {
                      mun =  xd.GetElementsByTagName("CTeOS");                   
                    }
                    XmlNodeList protNfe = xd.GetElementsByTagName("protCTe");
                    if (protNfe.Count > 0)
                    {
                        foreach (XmlNode node in protNfe)
                        {
                            XmlElement el = (XmlElement)node;
                            XmlNodeList inf = el.GetElementsByTagName("infProt");
                            foreach (XmlNode infNode in inf)
                            {
                                XmlElement infElement = (XmlElement)infNode;
                                // If several infProt nodes exist, the last nProt read is the one
                                // kept.
                                r["protocolo"] = infElement.GetElementsByTagName("nProt")[0].InnerText;
                            }
                        }
                    }                    
                    foreach (XmlNode node2 in mun)
                    {
                        XmlElement el2 = (XmlElement)node2;
                        // The Id attribute is "CTe" followed by the 44-digit key; removing "CTe"
                        // leaves the key that the grid, the clipboard search and the PDF file name
                        // use.
                        r["chave"] = el2.GetElementsByTagName("infCte")[0].Attributes["Id"].InnerText.Replace("CTe", "");                       
                        XmlNodeList ide = el2.GetElementsByTagName("ide");
                        foreach (XmlNode ideNode in ide)
                        {
                            XmlElement ideElement = (XmlElement)ideNode;
                            try
                            {
                                val = Convert.ToDateTime(ideElement.GetElementsByTagName("dhEmi")[0].InnerText).ToString("hh:mm");
                            }
                            catch
                            {
                                try
                                {
                                    val = Convert.ToDateTime(ideElement.GetElementsByTagName("dhSaiEnt")[0].InnerText).ToString("HH:mm:ss");
                                }
                                catch
                                {
                                    val = DateTime.Now.ToString("HH:mm:ss");
                                }
                            }
                            // nCT is text; the DataRow converts it into the int nota column, which
                            // the numeric sort and the database lookup by number rely on.
                            r["nota"] = ideElement.GetElementsByTagName("nCT")[0].InnerText;
                            try
                            {
                                r["emissao"] = Convert.ToDateTime(ideElement.GetElementsByTagName("dhEmi")[0].InnerText).ToString("dd/MM/yyyy");
                            }
                            catch
                            {
                                r["emissao"] = Convert.ToDateTime(ideElement.GetElementsByTagName("dhEmi")[0].InnerText).ToString("dd/MM/yyyy");
                            }
                        }
                        XmlNodeList emit = el2.GetElementsByTagName("emit");
                        foreach (XmlNode emitNode in emit)
                        {
                            XmlElement emitElement = (XmlElement)emitNode;
                            cgc = emitElement.GetElementsByTagName("CNPJ")[0].InnerText.ToUpper();                           
                        }
                        XmlNodeList dest = el2.GetElementsByTagName("dest");
                        foreach (XmlNode destNode in dest)
                        {
                            XmlElement destElement = (XmlElement)destNode;
                            r["destinatario"] = destElement.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                        }
                        XmlNodeList rem = el2.GetElementsByTagName("rem");
                        foreach (XmlNode remNode in rem)
                        {
                            XmlElement remElement = (XmlElement)remNode;
                            r["remetente"] = remElement.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                        }                        
                    }
                    // Added once per file, after every CTe element has been read, so a file with
                    // several of them yields one row holding the last one's values.
                    dtArquivos.Rows.Add(r);
                }
            }
            catch (XmlException) { }
        }

        /// <summary>
        /// Header clicks (index -1) do nothing. For any other column except colCCe, a click in
        /// "Enviar" or "Enviados" first loads that CT-e into the main form when its number differs,
        /// because the actions below read the main form's txtChave, dtCTe and cte_funcoes. The
        /// column name then picks the action; the minuta column is handled after the switch.
        /// </summary>
        private void gridArquivos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.ColumnIndex != colCCe.Index)
                {
                    if (cbTipoMonitoracao.Text == "Enviados")
                    {
                        // An empty main-form number counts as 0, so a row is always loaded when
                        // the main form shows nothing; when both numbers match, the main form is
                        // left as it is.
                        if (Convert.ToInt32(gridArquivos.CurrentRow.Cells["colCTE"].Value) != Convert.ToInt32(String.IsNullOrEmpty(Cp_01_00.cp_01_00.txtCTe.Text.Trim()) ? "0" : Cp_01_00.cp_01_00.txtCTe.Text.Trim()))
                        {
                            Cp_01_00.cp_01_00.txtCTe.Text = gridArquivos.CurrentRow.Cells["colCTE"].Value.ToString();
                            // Simulates Enter on the main form's number box so it loads that CT-e,
                            // then brings its monitoring tab forward.
                            Cp_01_00.cp_01_00.txtCTe_PreviewKeyDown("txtCTe", new PreviewKeyDownEventArgs(Keys.Enter));
                            Cp_01_00.cp_01_00.tabMae.SelectedTab = Cp_01_00.cp_01_00.tabMonitoracao;
                            // Sent CT-e may be printed and exported from the viewer; pending ones,
                            // in the "Enviar" branch below, may not.
                            crArquivos.ShowPrintButton = true;
                            crArquivos.ShowExportButton = true;
                            rbRetratoArquivos.Enabled = true;
                            rbPaisagemArquivos.Enabled = true;
                        }

                        else
                        {

                        }
                        #region Mostrar erro das notas com problemas
                        if (cbTipoMonitoracao.Text == "Notas com erro")
                            gridArquivos.CurrentRow.Cells["justificativa"].Value = Cp_01_00.cp_01_00.dtCTe.Rows[0]["motivo_erro_retorno_nfe"].ToString();
                        #endregion
                    }
                    else if (cbTipoMonitoracao.Text == "Enviar")
                    {
                        if (Convert.ToInt32(gridArquivos.CurrentRow.Cells["colCTE"].Value) != Convert.ToInt32(String.IsNullOrEmpty(Cp_01_00.cp_01_00.txtCTe.Text.Trim()) ? "0" : Cp_01_00.cp_01_00.txtCTe.Text.Trim()))
                        {
                            Cp_01_00.cp_01_00.txtCTe.Text = gridArquivos.CurrentRow.Cells["colCTE"].Value.ToString();
                            Cp_01_00.cp_01_00.txtCTe_PreviewKeyDown("txtCTe", new PreviewKeyDownEventArgs(Keys.Enter));
                            Cp_01_00.cp_01_00.tabMae.SelectedTab = Cp_01_00.cp_01_00.tabMonitoracao;
                            crArquivos.ShowPrintButton = false;
                            crArquivos.ShowExportButton = false;
                            rbRetratoArquivos.Enabled = true;
                            rbPaisagemArquivos.Enabled = true;
                        }
                    }
                }

                switch (gridArquivos.Columns[e.ColumnIndex].Name)
                {
                    case "colEnviar":
                        // After confirmation the row's number and key are handed to cte_funcoes,
                        // which EnviaCTeSefaz then uses.
                        if (DialogResult.Yes == MessageBox.Show("Deseja enviar a nota " + gridArquivos.CurrentRow.Cells["colCTE"].Value.ToString() + " para o sefaz?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            this.Cursor = Cursors.WaitCursor;
                            Cp_01_00.cp_01_00.cte_funcoes.conhecimento_gerando = Convert.ToInt32(gridArquivos.CurrentRow.Cells["colCte"].Value);
                            Cp_01_00.cp_01_00.cte_funcoes.chave_acesso = gridArquivos.CurrentRow.Cells["chave"].Value.ToString();
                            Cp_01_00.cp_01_00.cte_funcoes.EnviaCTeSefaz();
                            // After sending, the main form reloads the number, and setting
                            // SelectedIndex to 1 switches to "Enviados", which reloads this form
                            // through the combo handler.
                            if (gridArquivos.Rows.Count > 0)
                            {
                                Cp_01_00.cp_01_00.txtCTe.Text = gridArquivos.CurrentRow.Cells["colCte"].Value.ToString();
                                Cp_01_00.cp_01_00.txtCTe_PreviewKeyDown("txtCTe", new PreviewKeyDownEventArgs(Keys.Enter));
                                cbTipoMonitoracao.SelectedIndex = 1;
                                crArquivos.ShowPrintButton = true;
                                crArquivos.ShowExportButton = true;
                            }
                            this.Cursor = Cursors.Default;
                        }
                        break;
                    case "colPesquisar":
                        // Copies the key to the clipboard, since the portal page opens without it,
                        // and opens the query page of the homologation or production environment
                        // depending on rbHomo.
                        if (!String.IsNullOrEmpty(gridArquivos.CurrentRow.Cells["chave"].Value.ToString()))
                        {
                            Clipboard.Clear();
                            Clipboard.SetText(gridArquivos.CurrentRow.Cells["chave"].Value.ToString());
                            MessageBox.Show("PRESSIONE Ctrl + V ná página da SEFAZ para colar a chave de acesso!", "ATENÇÃO!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            System.Diagnostics.Process P = new System.Diagnostics.Process();
                            if (Cp_01_00.cp_01_00.rbHomo.Checked)
                                P.StartInfo = new System.Diagnostics.ProcessStartInfo("http://hom.cte.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=mCK/KoCqru0=");
                            else
                                P.StartInfo = new System.Diagnostics.ProcessStartInfo("http://www.cte.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=mCK/KoCqru0=");
                            P.Start();
                        }
                        break;
                    case "colPDF":
                        // Red rows are notes the database marks with status false (see
                        // tvMesAno_NodeMouseClick), so no PDF is offered for them.
                        if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja gerar o PDF da nota " + gridArquivos.CurrentRow.Cells["colCte"].Value.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                try
                                {
                                    FolderBrowserDialog f = new FolderBrowserDialog();
                                    if (DialogResult.OK == f.ShowDialog())
                                    {
                                        // The file is named after the key, e.g. folder "C:\pdf"
                                        // gives "C:\pdf\<key>.pdf"; rbRetratoArquivos_Click runs
                                        // first so the viewer holds the report that CriaPDF
                                        // exports.
                                        String caminho = f.SelectedPath + "\\" + gridArquivos.CurrentRow.Cells["chave"].Value.ToString() + ".pdf";
                                        rbRetratoArquivos_Click(rbRetratoArquivos, EventArgs.Empty);
                                        CriaPDF(caminho);
                                        if (File.Exists(caminho) && DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                            System.Diagnostics.Process.Start(caminho);
                                    }
                                }
                                catch (System.IO.IOException erro)
                                {
                                    MessageBox.Show(erro.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        break;
                    case "colCancelar":
                        // Cancelling needs a row that is not red and a justification; its length
                        // of at least 15 characters is checked only after the cash check passes.
                        if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                        {
                            if (gridArquivos.CurrentRow.Cells["justificativa"].Value != null)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar esse conhecimento de transporte, não será possível recuperá-lo depois?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    // SEFAZ environment code: 2 for homologation, 1 for
                                    // production.
                                    int ambiente = Cp_01_00.cp_01_00.rbHomo.Checked ? 2 : 1;
                                    padrao.Pa_08_00 b = new padrao.Pa_08_00(this.Name);
                                    // With no first cash entry recorded, the cash dialog is shown
                                    // before verifica_caixa; otherwise the check runs without it.
                                    // Both paths then perform the same cancel.
                                    if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                                    {
                                        b.ShowDialog();
                                        caixa_id = b.verifica_caixa();
                                        if (caixa_id > 0)
                                        {
                                            Mestre.classes.conhecimento_eletronico c = new Mestre.classes.conhecimento_eletronico();
                                            c.ColocaConfigClassCTe();
                                            if (gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString().Length >= 15)
                                            {
                                                // Cancels by the main form's key and protocol rather
                                                // than the row's; the load at the top of this
                                                // handler is what ties them to the clicked row.
                                                c.CancelarCTe(Cp_01_00.cp_01_00.txtChave.Text,
                                                             gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString(),
                                                             Cp_01_00.cp_01_00.dtCTe.Rows[0]["protocolo_nfe"].ToString(),
                                                             ambiente);
                                            }
                                            else
                                            {
                                                MessageBox.Show("O motivo do cancalamento deve ter no mínimo 15 caracters!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        caixa_id = b.verifica_caixa();
                                        if (caixa_id > 0)
                                        {
                                            Mestre.classes.conhecimento_eletronico c = new Mestre.classes.conhecimento_eletronico();
                                            c.ColocaConfigClassCTe();
                                            if (gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString().Length >= 15)
                                            {
                                                c.CancelarCTe(Cp_01_00.cp_01_00.txtChave.Text,
                                                             gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString(),
                                                             Cp_01_00.cp_01_00.dtCTe.Rows[0]["protocolo_nfe"].ToString(),
                                                             ambiente);
                                            }
                                            else
                                            {
                                                MessageBox.Show("O motivo do cancalamento deve ter no mínimo 15 caracters!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                    }
                                    this.Cursor = Cursors.Default;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Digite a justificativa!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case "colInutilizar":
                        // Voiding requires a justification and confirmation, passes the same cash
                        // check as cancel, then calls inutilizacao with the row number as both
                        // start and end of the range, so exactly one number is voided.
                        if (gridArquivos.CurrentRow.Cells["justificativa"].Value != null)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja inutilizar o CT-e " + gridArquivos.CurrentRow.Cells["colCte"].Value.ToString() + " no sefaz? Não será possível recuperar este número depois!", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                padrao.Pa_08_00 b = new padrao.Pa_08_00(this.Name);
                                if (String.IsNullOrEmpty(Mestre.Ge_00_00.mestre.primeira_entrada_caixa))
                                {
                                    b.ShowDialog();
                                    caixa_id = b.verifica_caixa();
                                }
                                else
                                {
                                    caixa_id = b.verifica_caixa();
                                }
                                if (caixa_id > 0)
                                {
                                    this.Cursor = Cursors.WaitCursor;
                                    Cp_01_00.cp_01_00.cte_funcoes.inutilizacao(gridArquivos.CurrentRow.Cells["colCte"].Value.ToString(),
                                                                              gridArquivos.CurrentRow.Cells["colCte"].Value.ToString(),
                                                                              gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString());
                                    string motivo = string.Empty;
                                    Boolean OK = false;
                                    string retorno = "";
                                    try
                                    {
                                        
                                        // The void answer is expected at
                                        // cte\retorno\<chave_inutilizacao>.inu_cte.xml; when that
                                        // file is absent nothing further happens and no message is
                                        // shown.
                                        retorno = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\retorno\" + Cp_01_00.cp_01_00.cte_funcoes.chave_inutilizacao.ToString() + ".inu_cte.xml";
                                        if (File.Exists(retorno))
                                        {
                                            XmlDocument doc = new XmlDocument();
                                            doc.Load(retorno);

                                            XmlNodeList mun = doc.GetElementsByTagName("retInutCTe");
                                            foreach (XmlNode node in mun)
                                            {
                                                XmlElement el = (XmlElement)node;
                                                XmlNodeList inut = el.GetElementsByTagName("infInut");
                                                foreach (XmlNode nd in inut)
                                                {
                                                    XmlElement ell = (XmlElement)nd;
                                                    motivo = ell.GetElementsByTagName("xMotivo")[0].InnerText;
                                                    // Either status 102 or 682 counts as success;
                                                    // xMotivo is kept for the failure message.
                                                    if (Convert.ToInt32(ell.GetElementsByTagName("cStat")[0].InnerText) == 102) OK = true;
                                                    else if (Convert.ToInt32(ell.GetElementsByTagName("cStat")[0].InnerText) == 682) OK = true;
                                                }
                                            }
                                            // depois de recuperados os dados do xml remodela-se a inutilização
                                            try
                                            {
                                                // Wraps the signed XML held by cte_funcoes and the
                                                // first child of the answer in a procCTe element and
                                                // writes it under this month's enviados folder.
                                                // After writing, the answer file and the pending
                                                // "<txtChave>_cte.xml" in envio are deleted, each
                                                // ignoring errors, and any failure in the whole
                                                // block is ignored too.
                                                String protCTe_ = doc.DocumentElement.ChildNodes[0].OuterXml;
                                                String enviCTe = "";
                                                enviCTe = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>";
                                                enviCTe += "<procCTe versao=\"2.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\">";
                                                enviCTe += Cp_01_00.cp_01_00.cte_funcoes.vXMLStringAssinado.Replace("<?xml version=\"1.0\"?>", "").Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "");
                                                enviCTe += "<retCTe xmlns=\"http://www.portalfiscal.inf.br/cte\">";
                                                enviCTe += protCTe_;
                                                enviCTe += @"</retCTe>";
                                                enviCTe += @"</procCTe>";

                                                string pathenv = Path.Combine(this.enviado, DateTime.Now.ToString("yyyyMM"));
                                                if (!Directory.Exists(pathenv)) Directory.CreateDirectory(pathenv);
                                                string nomeArq = Cp_01_00.cp_01_00.cte_funcoes.chave_inutilizacao.ToString() + ".inu_cte.xml";
                                                StreamWriter a = File.CreateText(Path.Combine(pathenv, nomeArq));                                                
                                                a.Write(enviCTe);
                                                a.Close();
                                                try
                                                {
                                                    File.Delete(retorno);
                                                }
                                                catch { }
                                                try
                                                {
                                                    string enviado_assinar = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), "cte", "envio", Cp_01_00.cp_01_00.txtChave.Text + "_cte.xml");
                                                    if (File.Exists(enviado_assinar)) File.Delete(enviado_assinar);
                                                }
                                                catch { }
                                                
                                            }
                                            catch
                                            { }
                                            // OK depends only on the status read above, not on
                                            // whether the archive file was written.
                                            if (OK)
                                            {
                                                try
                                                {
                                                    List<string> Lsql = new List<string>();
                                                    // All statements, including the financial reversal
                                                    // from the main form, go to RetornaUpdate together;
                                                    // a count above zero reloads the main form and the
                                                    // sent list.
                                                    Lsql.Add("UPDATE nota_calculos SET percentual = 4 WHERE  tipo_nota = 14 AND empresa_id = " + Empresa +
                                                    " AND numero = " + gridArquivos.CurrentRow.Cells["colCTE"].Value.ToString());
                                                    // Single quotes in the justification are doubled,
                                                    // e.g. "it's" becomes "it''s", so the text stays
                                                    // inside its SQL string literal.
                                                    Lsql.Add(@"UPDATE nota SET status = false, motivo_cancelamento = '" + gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString().Replace("'", "''") + @"' " +                               
                                " WHERE nota = " + gridArquivos.CurrentRow.Cells["colCTE"].Value.ToString() + " and uso = 11 and empresa_id = " + Empresa + " and modelo_nota = 11");
                                                    Lsql.AddRange(Cp_01_00.cp_01_00.EstornaFinanceiroCTe(Convert.ToInt32(Cp_01_00.cp_01_00.dtCTe.Rows[0]["nrocomum"]), Convert.ToInt32(Cp_01_00.cp_01_00.dtCTe.Rows[0]["nota"])));
                                                    long k = ConsultaSQL.RetornaUpdate(Lsql);
                                                    if (k > 0)
                                                    {
                                                        Cp_01_00.cp_01_00.txtCTe_PreviewKeyDown(Cp_01_00.cp_01_00.txtCTe, new PreviewKeyDownEventArgs(Keys.Enter));
                                                        // Rebuilds the "Enviados" tree through the static
                                                        // handle; the combo text itself is not changed.
                                                        cp_02_00.CarregarArquivos(2);
                                                        MessageBox.Show("Conhecimento de transporte inutilizado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    }

                                                }
                                                catch (Exception ex)
                                                {
                                                    MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show("Erro ao tentar inutilizar!\n" + motivo, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                    }
                                    catch (Exception t)
                                    {
                                        MessageBox.Show("Problemas na recepção do arquivo retorno !!!\n\n" + t.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    this.Cursor = Cursors.Default;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Digite a justificativa!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "colEstornar":
                        // Reversal is delegated to the main form's toolbar handler and runs only
                        // while its button is enabled.
                        if (Cp_01_00.cp_01_00.tbrEstornarCTe.Enabled)
                        {
                            Cp_01_00.cp_01_00.tbrEstornarCTe_Click(new Object(), new EventArgs());
                        }
                        else
                        {
                            MessageBox.Show("O pedido já foi estornado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    case "justificativa":
                        #region Mostrar erro das notas com problemas
                        // For rows that are not red, opens a text editor dialog prefilled with the
                        // current justification; its heading states the 15-character minimum that
                        // the cancel action enforces.
                        if (cbTipoMonitoracao.Text != "Notas com erro")
                        {
                            if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                            {
                                Pa_15_00 p = new Pa_15_00();
                                p.Chamado = this.Name;
                                p.pnDocs.Visible = false;
                                p.tbrFecharPnDocs.Visible = false;
                                p.txt.Enabled = true;
                                p.tbrAbrir.Visible = false;
                                p.tbrFecharPnCampos.Visible = false;
                                p.tbrFonte.Visible = false;
                                p.tbrSalvar.Enabled = true;
                                p.tbrVisualizar.Visible = false;
                                p.tipo = 2;
                                p.tbrNovo.Visible = false;
                                p.tbrAlinhar.Visible = false;
                                p.Size = new Size(800, 400);
                                p.txt.Font = new Font("Arial", 10, FontStyle.Bold);
                                p.txt.Text = gridArquivos.CurrentRow.Cells["justificativa"].Value == null ? "" :
                                                gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString();
                                p.txt.ForeColor = Color.Navy;
                                p.panel2.Visible = false;
                                p.label_Controles.Text = "MENSAGEM DE JUSTIFICATIVA DA NOTA(MÍNIMO 15 CARACTERES)";
                                p.txt.Focus();
                                p.ShowDialog();
                            }
                        }
                        #endregion
                        break;
                    case "colCCe":
                        // In "Enviados" opens the correction form for the row's number; exceptions
                        // raised while it is shown are ignored.
                        if (cbTipoMonitoracao.Text == "Enviados")
                        {
                            Cp_03_00 f = new Cp_03_00();
                            f.txtCTe.Text = gridArquivos.CurrentRow.Cells["colCte"].Value.ToString();
                            f.CarregarPedido(Convert.ToInt32(gridArquivos.CurrentRow.Cells["colCte"].Value));
                            try
                            {
                                f.ShowDialog();
                            }
                            catch { }
                        }
                        else if (cbTipoMonitoracao.Text == "CC-e")
                        {
                            DataSet ds = new DataSet();
                            // In "CC-e" the hidden arquivo column gives the event file; header
                            // data come from infEvento row 1 and the database, the corrected
                            // fields from infcorrecao, and both tables feed the Cp_03_10 report.
                            ds.ReadXml(gridArquivos.CurrentRow.Cells["arquivoDataGridViewTextBoxColumn"].Value.ToString());
                            Cp_03_10 if_ = new Cp_03_10();
                            DataTable dtCCE = new DataTable();
                            dtCCE.Columns.Add("cnpj", typeof(String));
                            dtCCE.Columns.Add("idEvento", typeof(String));
                            dtCCE.Columns.Add("criacao", typeof(String));
                            dtCCE.Columns.Add("codigoBarras", typeof(String));
                            dtCCE.Columns.Add("nfe_chave_acesso", typeof(String));
                            dtCCE.Columns.Add("nota", typeof(String));
                            dtCCE.Columns.Add("serie", typeof(String));
                            dtCCE.Columns.Add("protocolo_nfe", typeof(String));
                            dtCCE.Columns.Add("chave", typeof(String));

                            DataTable dt_itens = new DataTable();
                            dt_itens.Columns.Add("item", typeof(String));
                            dt_itens.Columns.Add("codigo", typeof(String));
                            dt_itens.Columns.Add("produto", typeof(String));
                            dt_itens.Columns.Add("dados_issqn", typeof(String));

                            // Looks up series and client CNPJ by the number taken from the key
                            // (characters 26 to 34 converted to Int64, so leading zeros drop); row
                            // 0 is read below, so the query has to return a row.
                            DataTable cnpjCC = ConsultaSQL.RetornaDataSet(@"SELECT nota as cte, serie, cgc_cic, nome FROM nota n, diversos d 
                            WHERE n.cliente_id = d.record_id AND n.empresa_id = " + Empresa + @" and n.uso = 11 AND n.nota = " +
                            Convert.ToInt64(ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(25, 9))).Tables[0];
                            #region dados do cabeçalho
                            Mestre.classes.conhecimento_eletronico cl = new Mestre.classes.conhecimento_eletronico();
                            DataRow dw = dtCCE.NewRow();
                            dw["cnpj"] = cnpjCC.Rows[0]["cgc_cic"];
                            dw["idEvento"] = ds.Tables["infEvento"].Rows[1]["id"];
                            dw["criacao"] = Convert.ToDateTime(ds.Tables["infEvento"].Rows[1]["dhRegEvento"]).ToString("dd/MM/yyyy HH:mm:ss");
                            dw["codigoBarras"] = ds.Tables["infEvento"].Rows[1]["id"];
                            dw["nfe_chave_acesso"] = cl.monta_codigo_barras(ds.Tables["infEvento"].Rows[1]["chCTe"].ToString());
                            dw["nota"] = ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(25, 9);
                            dw["serie"] = cnpjCC.Rows[0]["serie"];
                            dw["protocolo_nfe"] = ds.Tables["infEvento"].Rows[1]["nProt"];
                            // Splits the 44-digit key into eleven groups of four joined by single
                            // spaces, 54 characters in all, for display on the report.
                            dw["chave"] = ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(0, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(4, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(8, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(12, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(16, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(20, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(24, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(28, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(32, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(36, 4) + " " +
                                        ds.Tables["infEvento"].Rows[1]["chCTe"].ToString().Substring(40, 4);
                            dtCCE.Rows.Add(dw);
                            #endregion

                            // One item row per infcorrecao entry: item number, group, field and
                            // new value go into the columns item, codigo, produto and dados_issqn
                            // that the report reads.
                            for (int i = 0; i < ds.Tables["infcorrecao"].Rows.Count; i++)
                            {
                                DataRow dr = dt_itens.NewRow();
                                dr["item"] = ds.Tables["infcorrecao"].Rows[i]["nroItemAlterado"];
                                dr["codigo"] = ds.Tables["infcorrecao"].Rows[i]["grupoAlterado"];
                                dr["produto"] = ds.Tables["infcorrecao"].Rows[i]["campoAlterado"];
                                dr["dados_issqn"] = ds.Tables["infcorrecao"].Rows[i]["valorAlterado"];
                                dt_itens.Rows.Add(dr);
                            }
                            // The report tables "nota" and "nota_item" receive the two built
                            // tables, and the company CNPJ and name are passed as parameters
                            // before AbreTela shows it.
                            if_.Database.Tables["nota"].SetDataSource(dtCCE);
                            if_.Database.Tables["nota_item"].SetDataSource(dt_itens);
                            if_.DataDefinition.ParameterFields["cnpj_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingCnpj));
                            if_.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                            relatorios_crystal.AbreTela(if_);
                        }
                        break;
                    case "colEmail":
                        // The local named enviado hides the folder field inside this case; the
                        // success message appears only when EnviarEmail returns true.
                        String arquivo = gridArquivos.CurrentRow.Cells["arquivoDataGridViewTextBoxColumn"].Value.ToString();
                        Boolean enviado = Cp_01_00.cp_01_00.EnviarEmail(arquivo);
                        if (enviado)
                        {
                            MessageBox.Show("E-mail enviado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    default:
                        break;
                }
            }
            #region Redirecionar para menu de MINUTA DE DESPACHO
            // The minuta column has no case in the switch; it is handled here, for valid cells
            // only.
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == colMinuta.Index)
                    {
                        DataRow[] foundRows;
                        // The user's menu table must list program Cp_05_00; otherwise the thrown
                        // message is shown as a warning by the catch below.
                        foundRows = Mestre.Ge_00_00.mestre.dt_menus_itens.Select("programa = 'Cp_05_00'");
                        if (foundRows.Length > 0)
                        {
                            int nota_id = Convert.ToInt32(gridArquivos.CurrentRow.Cells["colCTE"].Value);
                            // Cp_05_00.cp_05_00 is used right after construction, so this relies
                            // on that static pointing at the new instance; the number is typed
                            // into its import box and Enter is simulated before the dialog opens.
                            Cp_05_00 format = new Cp_05_00();
                            Cp_05_00.cp_05_00.txtImportaCte.Focus();
                            Cp_05_00.cp_05_00.txtImportaCte.Text = nota_id.ToString();
                            Cp_05_00.cp_05_00.txtImportaCte_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                            format.ShowDialog();
                        }
                        else
                        {
                            throw new Exception("Seu usuário não possui o menu Minuta de Despacho - CT-e liberado. Entre em contato com a Welnozo!");
                        }
                    }
                }
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion

            // Restores the cursor on every path, header clicks included.
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Exports the report held by crArquivos to a PDF file at caminho; the cast to Cp_01_11
        /// fails for any other report source. An empty path does nothing. I/O errors are shown with
        /// a hint to wait and retry; any other error is logged through relata_erros and shown.
        /// </summary>
        public void CriaPDF(string caminho)
        {
            if (!String.IsNullOrEmpty(caminho))
            {
                try
                {
                    ExportOptions CrExportOptions;
                    DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();

                    CrDiskFileDestinationOptions.DiskFileName = caminho;
                    CrExportOptions = ((Cp_01_11)crArquivos.ReportSource).ExportOptions;
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                    ((Cp_01_11)crArquivos.ReportSource).Export();
                }
                catch (System.IO.IOException erro)
                {
                    MessageBox.Show(erro.Message + " Aguarde alguns minutos e tente novamente!", "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception erro)
                {
                    Mestre.classes.sql_padrao1 exerro = new Mestre.classes.sql_padrao1();
                    exerro.relata_erros(this.Name, erro.Message, "CriaPDF()", erro.StackTrace);
                    MessageBox.Show(erro.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Zips the selected month folder and mails it to the accountant address from the main
        /// form. A year node fails the Parent check and nothing happens; with no selection the
        /// access throws into the outer catch, which asks the user to pick a folder.
        /// </summary>
        private void tbrEmailContador_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvMesAno.SelectedNode.Parent != null)
                {
                    if (DialogResult.Yes == MessageBox.Show("Deseja enviar um e-mail para o contador do mês de " + tvMesAno.SelectedNode.Text + " do ano de " + tvMesAno.SelectedNode.Parent.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        Boolean b = false;

                        // An address that fails ValidaEmail stops here with a message, before any
                        // archive is made.
                        if (!padrao.utilitarios.ValidaEmail(Cp_01_00.cp_01_00.txtEmailContador.Text))
                        {
                            MessageBox.Show("E-mail do contador inválido!" +
                                "\nFavor entre com um e-mail válido nas configurações da nota!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\integradas\temp"))
                                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cte\integradas\temp");
                            // The month node's Tag is the folder path; the archive goes beside it
                            // as "<folder>.zip", deleted first so an older archive is replaced.
                            string caminho = tvMesAno.SelectedNode.Tag.ToString();
                            if (File.Exists(caminho + ".zip"))
                                File.Delete(caminho + ".zip");
                            string pasta = Path.GetDirectoryName(caminho);
                            // Every file under the parent folder is scanned; each one lying in a
                            // folder with the month's name rebuilds the whole month archive, and b
                            // keeps the result of the last attempt. A month folder with no files
                            // leaves b false and ends in the compress error message.
                            System.IO.DirectoryInfo source = new System.IO.DirectoryInfo(pasta);
                            // Find all files in the source directory, 
                            // including all subdirectories
                            foreach (System.IO.FileInfo fi in source.GetFiles(
                                "*.*", System.IO.SearchOption.AllDirectories))
                            {
                                if (fi.Directory.Name == Path.GetFileName(tvMesAno.SelectedNode.Tag.ToString()))
                                {
                                    try
                                    {
                                        using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                                        {
                                            zip.AddDirectory(pasta + @"\" + fi.Directory.Name, System.IO.Path.GetFileName(caminho));
                                            zip.Save(caminho + ".zip");
                                        }
                                        b = true;
                                    }
                                    catch (Exception ex1)
                                    {
                                        MessageBox.Show("Problemas ao compactar arquivos: \n\n" + ex1);
                                        b = false;
                                    }
                                }
                            }
                            if (b)
                            {
                                try
                                {
                                    // Sender address, SMTP host and port must be set in the main
                                    // form's mail settings; a missing value throws, and the catch
                                    // logs and shows it.
                                    if (Cp_01_00.cp_01_00.ConfigEmail.Email == null)
                                        throw new Exception("O E-mail do emitente não foi configurado corretamente!");
                                    if (Cp_01_00.cp_01_00.ConfigEmail.Smtp == null)
                                        throw new Exception("O servidor SMTP não foi configurado corretamente!");
                                    if (String.IsNullOrEmpty(Cp_01_00.cp_01_00.ConfigEmail.Porta.ToString()))
                                        throw new Exception("A porta não foi configurada corretamente!");
                                    //cria do endereço de email atraves do email colocado nas configurações
                                    System.Net.Mail.MailAddress EmailDe = new System.Net.Mail.MailAddress(Cp_01_00.cp_01_00.ConfigEmail.Email.Trim());
                                    System.Net.Mail.MailAddress EmailPara = new System.Net.Mail.MailAddress(Cp_01_00.cp_01_00.txtEmailContador.Text.Trim().ToLower());
                                    //cria um objeto para a clase do email exemplo-> subject (assunto), body (corpo do email) etc...
                                    System.Net.Mail.MailMessage EMenvio = new System.Net.Mail.MailMessage(EmailDe, EmailPara);
                                    EMenvio.Subject = "Arquivos de XML do CT-e do Ano:" + tvMesAno.SelectedNode.Parent.Text + " Mês: " + tvMesAno.SelectedNode.Text;
                                    EMenvio.Body = "Segue em anexo os arquivos do CT-e relativos ao mês de " + tvMesAno.SelectedNode.Text +
                                                    " do ano de " + tvMesAno.SelectedNode.Parent.Text + ".\n\nAtenciosamente\n\n" + Mestre.Ge_00_00.mestre.nome_empresa;
                                    // Attaches the archive just built; the SMTP client then logs
                                    // in with the sender address and the stored password.
                                    EMenvio.Attachments.Add(new System.Net.Mail.Attachment(caminho + ".zip"));
                                    //cria o objeto que arquiva as configurações para envio do email
                                    System.Net.Mail.SmtpClient EMConfig = new System.Net.Mail.SmtpClient(Cp_01_00.cp_01_00.ConfigEmail.Smtp);
                                    // SSL is on only when Ssl reads "true" ignoring case; an empty
                                    // port gives 0.
                                    EMConfig.EnableSsl = Cp_01_00.cp_01_00.ConfigEmail.Ssl.ToString().ToLower() == "true" ? true : false;
                                    EMConfig.Port = Cp_01_00.cp_01_00.ConfigEmail.Porta.ToString().Trim() != string.Empty ? Convert.ToInt32(Cp_01_00.cp_01_00.ConfigEmail.Porta.ToString().Trim()) : 0;
                                    //preenche o usuário que esta utilizando o email para o envio, pode ser o do DE 
                                    //mas neste caso foi feito configuravel para o usuário que esta utilizando atualmente 
                                    EMConfig.Credentials = new System.Net.NetworkCredential(Cp_01_00.cp_01_00.ConfigEmail.Email, Cp_01_00.cp_01_00.ConfigEmail.Senha);
                                    //envia o email utilizando o config criado 
                                    EMConfig.Send(EMenvio);
                                    MessageBox.Show("E-mail dos arquivos XML enviado com sucesso!", "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                catch (Exception erro)
                                {
                                    Mestre.classes.sql_padrao1 exerro = new Mestre.classes.sql_padrao1();
                                    exerro.relata_erros(this.Name, erro.Message, "tbrEmailContador_Click()", erro.StackTrace);
                                    MessageBox.Show("Problemas ao tentar enviar E-mail !!!\n\n" + erro.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Problemas ao compactar arquivo!", "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                Mestre.classes.sql_padrao1 exerro = new Mestre.classes.sql_padrao1();
                exerro.relata_erros(this.Name, erro.Message, "tbrEmailContador_Click()2", erro.StackTrace);
                MessageBox.Show("Selecine uma pasta primeiro!\n" + erro.Message, "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only in "Baixar XML": picking a year restores missing sent files from the
                // database before they are shown.
                if (cbTipoMonitoracao.Text == "Baixar XML")
                {
                    if (!String.IsNullOrEmpty(cbAno.Text.Trim()))
                    {
                        this.Cursor = Cursors.WaitCursor;
                        int ano = Convert.ToInt32(cbAno.Text.Trim());
                        // Joins note, stored XML (nota_calculos with tipo_nota 14) and client for
                        // this company's CT-e issued in the chosen year; the bounds are written
                        // day first, '01/01/N' to '31/12/N' for year N.
                        DataTable dtNota = ConsultaSQL.RetornaDataSet(@"SELECT nc.numero AS nota, nc.descricao as xml, n.data_emissao as emissao, n.total as valor, n.nfe_chave_acesso as chave, d.nome as cliente, n.protocolo_nfe as protocolo " +
                        " FROM nota_calculos nc, nota n, diversos d " +
                        " WHERE d.record_id = n.cliente_id AND n.nota = nc.numero AND n.empresa_id = nc.empresa_id AND n.uso = 11 and n.modelo_nota = 11 AND nc.tipo_nota = 14 AND n.empresa_id = " + Empresa + @" AND n.data_emissao between '01/01/" + ano + "' and '31/12/" + ano + "'").Tables[0];
                        for (int i = 0; i < dtNota.Rows.Count; i++)
                        {
                            String nomeArq = dtNota.Rows[i]["chave"].ToString() + "-procCTe.xml";
                            // Each XML goes to enviado\yyyyMM\<key>-procCTe.xml by its issue
                            // month, the layout that CarregarArquivos(2) reads; a file already
                            // present is never overwritten.
                            String arq = Path.Combine(enviado, Convert.ToDateTime(dtNota.Rows[i]["emissao"]).ToString("yyyyMM"), nomeArq);
                            if (!Directory.Exists(Path.Combine(enviado, Convert.ToDateTime(dtNota.Rows[i]["emissao"]).ToString("yyyyMM"))))
                                Directory.CreateDirectory(Path.Combine(enviado, Convert.ToDateTime(dtNota.Rows[i]["emissao"]).ToString("yyyyMM")));
                            if (!File.Exists(arq))
                            {
                                using (FileStream fs = File.Create(arq))
                                {
                                    // Encoding.UTF8 writes a byte-order mark before the text, and
                                    // closing the writer also closes the stream.
                                    StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                    sw.Write(dtNota.Rows[i]["xml"].ToString());
                                    sw.Flush();
                                    sw.Close();
                                    fs.Close();
                                }
                            }
                        }
                        // Switching to "Enviados" re-enters
                        // cbTipoMonitoracao_SelectedIndexChanged, which rebuilds the tree
                        // including the new month folders.
                        cbTipoMonitoracao.SelectedIndex = 1;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception erro)
            {
                // Any failure is logged and the cursor reset here, since the normal reset above is
                // skipped.
                Mestre.classes.sql_padrao1 exerro = new Mestre.classes.sql_padrao1();
                exerro.relata_erros(this.Name, erro.Message, "cbAno_SelectedIndexChanged()", erro.StackTrace);
                this.Cursor = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Swallows grid binding and formatting errors so the default error dialog never appears.
        /// </summary>
        private void gridArquivos_DataError(object sender, DataGridViewDataErrorEventArgs e) { }

        /// <summary>
        /// Opens the current mode's folder in the shell; modes without a branch do nothing, and
        /// failures are ignored.
        /// </summary>
        private void tbrAbrirPasta_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbTipoMonitoracao.Text == "Enviar")
                    System.Diagnostics.Process.Start(envio);
                else if (cbTipoMonitoracao.Text == "Enviados")
                    System.Diagnostics.Process.Start(enviado);
                else if (cbTipoMonitoracao.Text == "Notas com erro")
                    System.Diagnostics.Process.Start(pasta_erros);
                else if (cbTipoMonitoracao.Text == "CC-e")
                    System.Diagnostics.Process.Start(pasta_cce);
            }
            catch { }
        }

        /// <summary>
        /// Handler for both orientation buttons and also called directly before a PDF export. It
        /// acts only when the main form has a CT-e loaded in dtCTe, putting the report that
        /// MontaDanfe builds from the main form's data into the viewer; otherwise the viewer keeps
        /// its previous report.
        /// </summary>
        private void rbRetratoArquivos_Click(object sender, EventArgs e)
        {

            if (Cp_01_00.cp_01_00.dtCTe.Rows.Count > 0)
            {
                if (((ToolStripButton)sender).Name == "rbRetratoArquivos")
                {
                    crArquivos.ReportSource = Cp_01_00.cp_01_00.cte_funcoes.MontaDanfe(0, true, Cp_01_00.cp_01_00.MontaDadosCTe());
                }
                else if (((ToolStripButton)sender).Name == "rbPaisagemArquivos")
                {
                }
            }
        }
    }
}
