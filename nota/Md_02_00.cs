/*
 * Lists MDF-e XML files kept in folders under the application base directory and acts on them
 * through the main MDF-e form. The monitoring combo picks a mode. CarregarArquivos either reads a
 * flat folder straight into dtArquivos, which reaches the grid through bsArquivos, or builds a
 * year/month tree from yyyyMM subfolders, whose month nodes then load their files on click. LeXML
 * turns each file into one row, and only for the configured emitter. Grid clicks call into the
 * Md_01_00 instance reached through its static md_01_00 field to load, send, close, cancel or
 * reverse a document. The year combo first writes month folders from database rows, and the e-mail
 * button zips a month folder and mails it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Net;
using System.Xml;
using System.Net.NetworkInformation;
using padrao;
using Ionic.Zip;
using Mestre;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;


namespace nota
{
    public partial class Md_02_00 : Form
    {
        /// <summary>
        /// Read once when the form is built and put into every SQL filter. A later change to the
        /// setting is not seen by this instance.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql ConsultaSQL = new comandos_sql();
        
        /// <summary>
        /// Set by the constructor, so it always points to the most recently built instance.
        /// </summary>
        public static Md_02_00 md_02_00;
        public int caixa_id = 0;
        /// <summary>
        /// The four work folders. Each ends in a separator and comes from the application base
        /// directory. enviados and encerrados hold yyyyMM subfolders that become tree nodes, while
        /// envio and erros are scanned flat.
        /// </summary>
        string enviado = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\enviados\";
        string envio = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\envio\";
        string encerrados = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\encerrados\";
        string pasta_erros = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"mdfe\erros\";
                        
        public Md_02_00() 
        {            
            // The Grid3, BindingSource and DataSet are wired up inside InitializeComponent, so it
            // must run before anything here touches them.
            InitializeComponent();
            // Mono drops the designer's DataMember while dsManual's tables wait for its EndInit; it is set again here
            bsArquivos.DataMember = "dtArquivos";
            
            // Publishes this instance so other forms can reach its public controls, such as
            // gridArquivos and cbTipoMonitoracao.
            md_02_00 = this;

            // Fills the year combo newest first, from the current year down to 2006; the loop
            // stops before reaching 2005. The combo stays hidden until the On-line mode shows it.
            for (int i = DateTime.Now.Year; i > 2005; i--)
            {
                cbAno.Items.Add(i);
            }

        }

        private void cbTipoMonitoracao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The switch matches the visible item text, so the case labels must match the
            // designer's item strings exactly. Each case loads its data first and then sets which
            // action columns and toolbar items are visible for that mode.
            switch (cbTipoMonitoracao.Text)
            {
                case "Enviar":
                    // Enviar reads the envio folder flat, so the tree is hidden and only the send
                    // and reverse actions are shown.
                    tvMesAno.Visible = false;
                    CarregarArquivos(1);
                    colPDF.Visible = false;
                    colEnviar.Visible = true;
                    colCancelar.Visible = false;
                    cbAno.Visible = false;
                    lblAno.Visible = false;
                    colEstornar.Visible = true;
                    tbrEmailContador.Visible = false;
                    justificativa.Visible = false;
                    colEncerrar.Visible = false;
                    break;
                case "Enviados":
                    // Enviados shows the month tree and the PDF, cancel, close and justification
                    // columns.
                    tvMesAno.Visible = true;
                    CarregarArquivos(2);
                    colPDF.Visible = true;
                    colEnviar.Visible = false;
                    colCancelar.Visible = true;
                    cbAno.Visible = false;
                    lblAno.Visible = false;
                    colEstornar.Visible = false;
                    tbrEmailContador.Visible = false;
                    justificativa.Visible = true;
                    colEncerrar.Visible = true;

                    // CarregarArquivos sorts years newest first, so this expands the newest year
                    // and shows its months right away.
                    if (tvMesAno.Nodes.Count > 0)
                    {
                        TreeNode nodeNovo = tvMesAno.Nodes[0];
                        nodeNovo.ExpandAll();
                    }
                    break;
                case "On-line":
                    // On-line loads nothing by itself (tipo 3 only clears the table and tree). It
                    // shows the year combo, whose selection writes the folders and reloads.
                    tvMesAno.Visible = true;
                    CarregarArquivos(3);
                    colPDF.Visible = true;
                    colEnviar.Visible = false;
                    colCancelar.Visible = true;
                    cbAno.Visible = true;
                    lblAno.Visible = true;
                    colEstornar.Visible = false;
                    tbrEmailContador.Visible = true;
                    justificativa.Visible = false;
                    colEncerrar.Visible = false;
                    break;
                case "MDFe com erro":
                    tvMesAno.Visible = false;
                    CarregarArquivos(4);
                    colPDF.Visible = false;
                    colEnviar.Visible = false;
                    colCancelar.Visible = false;
                    cbAno.Visible = false;
                    lblAno.Visible = false;
                    colEstornar.Visible = true;
                    tbrEmailContador.Visible = false;
                    justificativa.Visible = false;
                    colEncerrar.Visible = false;
                    break;
                case "Encerrados":
                    // Encerrados builds the tree from the encerrados folder and offers the PDF
                    // column and the e-mail button.
                    tvMesAno.Visible = true;
                    CarregarArquivos(5);
                    colPDF.Visible = true;
                    colEnviar.Visible = false;
                    colCancelar.Visible = false;
                    cbAno.Visible = false;
                    lblAno.Visible = false;
                    colEstornar.Visible = false;
                    tbrEmailContador.Visible = true;
                    justificativa.Visible = false;
                    colEncerrar.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// TIPOS
        /// 1 - ENVIAR
        /// 2 - ENVIADAS
        /// 3 - ON-LINE
        /// 4 - NFE COM PROBLEMAS
        /// 5 - ENCERRADOS
        /// </summary>
        /// <param name="tipo"></param>
        public void CarregarArquivos(int tipo)
        {
            // The cursor is reset at the end, but an exception from Directory.GetFiles or LeXML
            // leaves the wait cursor in place.
            this.Cursor = Cursors.WaitCursor;

            // Both the rows and the tree are cleared before every reload, so rows from an earlier
            // mode never pile up. Modes without a tree leave it empty.
            dtArquivos.Rows.Clear();
            tvMesAno.Nodes.Clear();

            List<string> lista = new List<string>();

            // The grid is shown in every mode.
            gridArquivos.Visible = true;

            if (tipo == 1) // ENVIAR
            {
                // Makes sure the folder exists so the following GetFiles call does not throw on
                // first use.
                CaminhoExiste(envio);
                string[] Arquivos = Directory.GetFiles(envio);
                foreach (string s in Arquivos)
                {
                    FileInfo fInfo = new FileInfo(s);
                    // The "-mdfe" and "-procMDFe" suffixes are removed, and only names that leave
                    // exactly 44 characters (the access key length, also the chave column's
                    // MaxInputLength) are read. A key followed by "-mdfe.xml" is read; an event
                    // file like "<key>-...-procEventoNFe" stays longer and is skipped.
                    string fn = System.IO.Path.GetFileNameWithoutExtension(s).Replace("-mdfe", "").Replace("-procMDFe", "");

                    if (fn.Length == 44)
                    {
                        // LeXML adds a row only when the file's emitter matches the configured
                        // CNPJ, so the grid can hold fewer rows than there are files.
                        LeXML(s);
                    }
                }
            }
            else if (tipo == 2) // ENVIADAS
            {
                CaminhoExiste(enviado);

                // Scratch table holding one row per distinct (ano, mes). It exists only to sort
                // and group folders before the tree is built.
                DataTable dtMesAno = new DataTable();
                dtMesAno.Columns.Add("mes", typeof(Int32));
                dtMesAno.Columns.Add("ano", typeof(Int32));
                dtMesAno.Columns.Add("pasta", typeof(string));
                
                TreeNode parentNode = null;
                TreeNode childNode = null;
                List<int> anos = new List<int>();

                foreach (string r in Directory.GetDirectories(enviado))
                {
                    try
                    {
                        string file = System.IO.Path.GetFileName(r);
                        // The first four characters of the folder name give the year and the next
                        // two give the month. A name that is shorter than six characters or not
                        // numeric throws, and the empty catch drops that folder.
                        Int32 ano = Convert.ToInt32(file.Substring(0, 4));
                        Int32 mes = Convert.ToInt32(file.Substring(4, 2));

                        // If two folder names start with the same six digits, only the first one
                        // returned keeps its path, so only that folder appears in the tree.
                        DataRow[] rows = dtMesAno.Select("ano = " + ano.ToString() + " AND mes = " + mes.ToString());

                        if (rows.Length == 0)
                        {
                            DataRow drMesAno = dtMesAno.NewRow();
                            drMesAno["mes"] = mes;
                            drMesAno["ano"] = ano;
                            drMesAno["pasta"] = r;

                            dtMesAno.Rows.Add(drMesAno);
                        }
                    }
                    catch
                    {}
                }

                DataView dv = new DataView(dtMesAno);
                // Newest year first, and within a year newest month first.
                dv.Sort = "ano desc, mes desc";

                // Each dv.ToTable() call returns a new sorted copy. The anos list makes sure each
                // year gets one parent node, created at the first row where that year appears.
                for (int i = 0; i < dv.ToTable().Rows.Count; i++)
                {
                    if (!anos.Contains(Convert.ToInt32(dv.ToTable().Rows[i]["ano"])))
                    {
                        anos.Add(Convert.ToInt32(dv.ToTable().Rows[i]["ano"]));

                        parentNode = new TreeNode(dv.ToTable().Rows[i]["ano"].ToString(), 0, 0);

                        // Picks all months of this year from the sorted copy, so they are added
                        // under the year node in the copy's order.
                        DataRow[] rows = dv.ToTable().Select("ano = " + dv.ToTable().Rows[i]["ano"].ToString());

                        foreach (DataRow dr in rows)
                        {
                            childNode = new TreeNode(utilitarios.PegaNomeMes(Convert.ToInt16(dr["mes"])), 0, 0);
                            // The Tag holds the month folder's full path. tvMesAno_NodeMouseClick
                            // lists files from it and tbrEmailContador_Click zips it. Year nodes
                            // have no Tag.
                            childNode.Tag = dr["pasta"].ToString();

                            parentNode.Nodes.Add(childNode);
                        }

                        tvMesAno.Nodes.Add(parentNode);
                    }
                }
                // Selects the newest year node. Selecting in code does not raise NodeMouseClick,
                // so the grid stays empty until a month is clicked.
                if (tvMesAno.Nodes.Count > 0)
                    tvMesAno.SelectedNode = tvMesAno.Nodes[0];
            }
            else if (tipo == 3) // ON-LINE
            {}
            else if (tipo == 4) // COM ERRO
            {
                gridArquivos.Visible = true;
                // Same flat scan as Enviar, over the erros folder.
                CaminhoExiste(pasta_erros);
                string[] Arquivos = Directory.GetFiles(pasta_erros);
                foreach (string s in Arquivos)
                {
                    FileInfo fInfo = new FileInfo(s);
                    string fn = System.IO.Path.GetFileNameWithoutExtension(s).Replace("-mdfe", "").Replace("-procMDFe", "");

                    if (fn.Length == 44)
                    {
                        LeXML(s);
                    }
                }
            }
            else if (tipo == 5) // ENCERRADOS
            {
                // Same month-tree build as the tipo 2 branch, over the encerrados folder.
                CaminhoExiste(encerrados);

                DataTable dtMesAno = new DataTable();
                dtMesAno.Columns.Add("mes", typeof(Int32));
                dtMesAno.Columns.Add("ano", typeof(Int32));
                dtMesAno.Columns.Add("pasta", typeof(string));

                TreeNode parentNode = null;
                TreeNode childNode = null;
                List<int> anos = new List<int>();

                foreach (string r in Directory.GetDirectories(encerrados))
                {
                    try
                    {
                        string file = System.IO.Path.GetFileName(r);
                        Int32 ano = Convert.ToInt32(file.Substring(0, 4));
                        Int32 mes = Convert.ToInt32(file.Substring(4, 2));

                        DataRow[] rows = dtMesAno.Select("ano = " + ano.ToString() + " AND mes = " + mes.ToString());

                        if (rows.Length == 0)
                        {
                            DataRow drMesAno = dtMesAno.NewRow();
                            drMesAno["mes"] = mes;
                            drMesAno["ano"] = ano;
                            drMesAno["pasta"] = r;

                            dtMesAno.Rows.Add(drMesAno);
                        }
                    }
                    catch
                    { }
                }

                DataView dv = new DataView(dtMesAno);
                dv.Sort = "ano desc, mes desc";

                for (int i = 0; i < dv.ToTable().Rows.Count; i++)
                {
                    if (!anos.Contains(Convert.ToInt32(dv.ToTable().Rows[i]["ano"])))
                    {
                        anos.Add(Convert.ToInt32(dv.ToTable().Rows[i]["ano"]));

                        parentNode = new TreeNode(dv.ToTable().Rows[i]["ano"].ToString(), 0, 0);

                        DataRow[] rows = dv.ToTable().Select("ano = " + dv.ToTable().Rows[i]["ano"].ToString());

                        foreach (DataRow dr in rows)
                        {
                            childNode = new TreeNode(utilitarios.PegaNomeMes(Convert.ToInt16(dr["mes"])), 0, 0);
                            childNode.Tag = dr["pasta"].ToString();

                            parentNode.Nodes.Add(childNode);
                        }

                        tvMesAno.Nodes.Add(parentNode);
                    }
                }
                if (tvMesAno.Nodes.Count > 0)
                    tvMesAno.SelectedNode = tvMesAno.Nodes[0];
            }

            // nota is an int column, so the sort is numeric: MDF-e 10 comes before 9 in descending
            // order.
            bsArquivos.Sort = "nota desc";
            this.Cursor = Cursors.Arrow;
        }

        // Criar caminho se ele nao existir
        private void CaminhoExiste(string pasta)
        {
            // Any failure to create the folder is ignored. A folder that still does not exist then
            // makes the caller's Directory.GetFiles throw.
            try
            {
                if (!System.IO.Directory.Exists(pasta))
                    System.IO.Directory.CreateDirectory(pasta);
            }
            catch { }
        }

        /// <summary>
        /// Loads the files of the clicked month folder. Year nodes have a null Tag, so clicking one
        /// only clears the grid.
        /// </summary>
        private void tvMesAno_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            
            // Collects the numbers of documents that have an event file in this folder. Their grid
            // rows are painted red below.
            List<int> numeros_mde_cancelados = new List<int>();
            
            // Rows are cleared before files are read, so the grid shows only this month.
            dtArquivos.Rows.Clear();

            if (e.Node.Tag != null)
            {
                CaminhoExiste(e.Node.Tag.ToString());
                string[] Arquivos = Directory.GetFiles(e.Node.Tag.ToString());
                foreach (string s in Arquivos)
                {
                    FileInfo fInfo = new FileInfo(s);
                    List<string> list_cnpj_cpf = new List<string>();
                    string fn = System.IO.Path.GetFileNameWithoutExtension(s).Replace("-mdfe", "").Replace("-procMDFe", "");

                    // Same 44-character key rule as in CarregarArquivos.
                    if (fn.Length == 44)
                    {
                        list_cnpj_cpf.Add(fn.Substring(25, 9));
                        LeXML(s);
                    }

                    if (fn.Contains("110111-procEventoNFe"))
                    {
                        // Takes the nine characters at offset 25. In the standard 44-digit access
                        // key, these hold the document number, so this number lines up with the
                        // colMDFe values.
                        numeros_mde_cancelados.Add(Convert.ToInt32(fn.Substring(25, 9)));
                    }
                }

                // Runs after every file has been read, so it sees all rows. A red back color is
                // the marker that the colCancelar and justificativa branches of
                // gridArquivos_CellClick check to refuse the action.
                for (int i = 0; i < gridArquivos.Rows.Count; i++)
                {
                    // An empty cell converts to 0, so it matches only if an event file also gave
                    // the number 0.
                    if (numeros_mde_cancelados.Contains(Convert.ToInt32(gridArquivos.Rows[i].Cells["colMDFe"].Value)))
                    {
                        gridArquivos.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    }
                }

                bsArquivos.MoveFirst();
            }

            this.Cursor = Cursors.Default;
        }

        private void splitter1_DoubleClick(object sender, EventArgs e)
        {
            // Bound to toolStrip2's double click. It switches the top-docked file panel between
            // collapsed (0) and 200 pixels, and the report viewer fills whatever space is left.
            if (pnArquivosXML.Height == 0)
                pnArquivosXML.Height = 200;
            else
                pnArquivosXML.Height = 0;
        }

        /// <summary>
        /// Builds one dtArquivos row from one MDF-e XML file. The row is added only when the
        /// emitter's CNPJ, or CPF, equals the configured CNPJ. Only XmlException is caught; a
        /// missing element or a value that does not convert stops the caller's load.
        /// </summary>
        private void LeXML(string path_)
        {
            string cnpj = Mestre.Properties.Settings.Default.SettingCnpj;
            string cnpj_inicial = "";

            try
            {
                if (File.Exists(path_))
                {
                    DataRow dr = dtArquivos.NewRow();
                    // The full path goes into the hidden arquivo column, so each grid row keeps
                    // its source file.
                    dr["arquivo"] = path_;
                                        
                    XmlDocument doc = new XmlDocument();
                    doc.Load(path_);
                    // Setting InnerXml parses the document again without newline characters, so
                    // InnerText values read below carry no line breaks.
                    doc.InnerXml = doc.InnerXml.Replace("\n",""); 

                    XmlNodeList elemList = doc.GetElementsByTagName("MDFe");
                    XmlNodeList elemListProt = doc.GetElementsByTagName("protMDFe");

                    // Files still waiting to be sent have no protMDFe element, so their protocol
                    // stays empty. When there are several, the last nProt found wins.
                    if (elemListProt.Count > 0)
                    {
                        foreach (XmlNode n in elemListProt)
                        {
                            XmlElement e1 = (XmlElement)n;
                            XmlNodeList elemList4 = e1.GetElementsByTagName("infProt");
                            
                            foreach (XmlNode n4 in elemList4)
                            {
                                XmlElement e4 = (XmlElement)n4;
                                dr["protocolo"] = e4.GetElementsByTagName("nProt")[0].InnerText;
                            }
                        }
                    }

                    foreach (XmlNode n in elemList)
                    {
                        XmlElement e1 = (XmlElement)n;

                        // The access key is the infMDFe Id attribute without its "MDFe" prefix,
                        // which gives the 44-digit key shown in the chave column.
                        dr["chave"] = e1.GetElementsByTagName("infMDFe")[0].Attributes["Id"].InnerText.ToString().Replace("MDFe","");

                        XmlNodeList elemList1 = e1.GetElementsByTagName("ide");
                        foreach (XmlNode n1 in elemList1)
                        {
                            XmlElement e2 = (XmlElement)n1;

                            // The text goes into an int column, so the DataRow converts it when it
                            // is stored.
                            dr["nota"] = e2.GetElementsByTagName("nMDF")[0].InnerText;
                            
                            // An older layout carries dEmi and a newer one carries dhEmi. Either
                            // way only the date is kept, because the time part is lost when
                            // formatting to dd/MM/yyyy before storing into the DateTime column.
                            if (e2.GetElementsByTagName("dEmi").Count > 0)
                                dr["emissao"] = Convert.ToDateTime(e2.GetElementsByTagName("dEmi")[0].InnerText).ToString("dd/MM/yyyy");
                            else
                                dr["emissao"] = Convert.ToDateTime(e2.GetElementsByTagName("dhEmi")[0].InnerText).ToString("dd/MM/yyyy");
                        }

                        XmlNodeList elemList2 = e1.GetElementsByTagName("emit");
                        // Reset for each MDFe element, so a file's last emitter decides whether
                        // the row is added.
                        cnpj_inicial = "";
                        foreach (XmlNode n1 in elemList2)
                        {
                            XmlElement e2 = (XmlElement)n1;

                            if (e2.GetElementsByTagName("CNPJ").Count > 0)
                                cnpj_inicial = e2.GetElementsByTagName("CNPJ")[0].InnerText.ToUpper();

                            // CPF replaces the CNPJ when the CNPJ is missing (an empty string) or
                            // shorter than 14 characters. This is how an individual emitter is
                            // matched.
                            if ((cnpj_inicial.Length < 14) && (e2.GetElementsByTagName("CPF").Count > 0))
                                cnpj_inicial = e2.GetElementsByTagName("CPF")[0].InnerText.ToUpper();
                        }
                    }
                    // Exact string comparison with the setting, so formatting differences such as
                    // punctuation cause a mismatch and the file is silently left out.
                    if (cnpj_inicial == cnpj)
                        dtArquivos.Rows.Add(dr);
                }

            }
            catch (System.Xml.XmlException)
            {
            }
        }

        private void gridArquivos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridArquivos.Rows.Count > 0)
            {
                // Compares the clicked row's number with the number in the main form, treating an
                // empty box as 0. A different number makes the main form load that document.
                // Clicking the row already loaded instead turns the viewer's print and export
                // buttons off.
                if (Convert.ToInt32(gridArquivos.CurrentRow.Cells["colMDFe"].Value) !=
                    Convert.ToInt32((string.IsNullOrEmpty(Md_01_00.md_01_00.txtMDFe.Text.Trim()) ? "0" : Md_01_00.md_01_00.txtMDFe.Text.Trim())))
                {
                    Md_01_00.md_01_00.txtMDFe.Text = gridArquivos.CurrentRow.Cells["colMDFe"].Value.ToString();
                    // Calls the main form's key handler with Return, as if the user had typed the
                    // number and pressed Enter. This makes the main form look up and load the
                    // document.
                    Md_01_00.md_01_00.txtMDFe_PreviewKeyDown("txtMDFe", new PreviewKeyDownEventArgs(Keys.Return));
                    Md_01_00.md_01_00.tabMae.SelectedTab = Md_01_00.md_01_00.tabMonitoracao;

                    crArquivos.ShowPrintButton = true;
                    crArquivos.ShowExportButton = true;
                }
                else
                {
                    crArquivos.ShowPrintButton = false;
                    crArquivos.ShowExportButton = false;
                }

                if (cbTipoMonitoracao.Text == "Notas com erro")
                    gridArquivos.CurrentRow.Cells["justificativa"].Value = Md_01_00.md_01_00.dtMDFe.Rows[0]["motivo_erro_retorno_nfe"].ToString();

                if (gridArquivos.CurrentCell != null)
                {
                    // The action is chosen by the name of the clicked column. Clicks on the data
                    // columns only do the loading above.
                    switch (gridArquivos.Columns[gridArquivos.CurrentCell.ColumnIndex].Name)
                    {
                        case "colEnviar":

                            if (
                                     (DialogResult.Yes ==
                                      MessageBox.Show("Deseja enviar o MDFe " +
                                                      gridArquivos.CurrentRow.Cells["colMDFe"].Value.ToString() +
                                                      " para o sefaz?", "Atenção!", MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question))
                                )
                            {

                                this.Cursor = Cursors.WaitCursor;

                                // The number and key must be put on MontaMDFE before
                                // EnviaMDFeSefaz runs, since the call takes no arguments.
                                Md_01_00.md_01_00.MontaMDFE.mdfe_gerando = Convert.ToInt32(gridArquivos.CurrentRow.Cells["colMDFe"].Value);
                                Md_01_00.md_01_00.MontaMDFE.chave_acesso = gridArquivos.CurrentRow.Cells["chave"].Value.ToString();
                                
                                Md_01_00.md_01_00.MontaMDFE.EnviaMDFeSefaz();

                                Md_01_00.md_01_00.txtMDFe.Text = gridArquivos.CurrentRow.Cells["colMDFe"].Value.ToString();
                                Md_01_00.md_01_00.txtMDFe_PreviewKeyDown("txtMDFe", new PreviewKeyDownEventArgs(Keys.Return));
                                // Index 1 is "Enviados". Changing it raises
                                // cbTipoMonitoracao_SelectedIndexChanged, which reloads the grid
                                // in that mode.
                                cbTipoMonitoracao.SelectedIndex = 1;
                                crArquivos.ShowPrintButton = true;
                                crArquivos.ShowExportButton = true;

                                this.Cursor = Cursors.Default;

                                MessageBox.Show("MDF-e enviado com sucesso!", "Atenção!", MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);                                
                            }

                            break;
                        case "colEncerrar":
                            {
                                this.Cursor = Cursors.WaitCursor;

                                // Writes nome_calculo for this document's row. The query in
                                // cbAno_SelectedIndexChanged_1 casts the first '|' part of that
                                // field to a date to pick a year, so this value decides the year
                                // under which the document is later found.
                                long id = ConsultaSQL.RetornaUpdate("UPDATE nota_calculos SET nome_calculo = '" + Md_01_00.md_01_00.CriaCampoNomeCalculo() + "' WHERE empresa_id = " + Empresa.ToString() + " AND numero = " + Md_01_00.md_01_00.numero_mdfe + " AND tipo_nota = 12");

                                // The close request is sent only when the update returns a
                                // positive value. Otherwise the database message is shown and
                                // nothing is sent.
                                if (id > 0)
                                {

                                    // The first character of the main form's emission-type text is
                                    // taken as the type number; a text starting with "1" gives 1.
                                    // The number, key and protocol come from the main form's
                                    // loaded document, not from the grid row.
                                    int s = Convert.ToInt32(Md_01_00.md_01_00.cbTipoEmissao.Text.Substring(0, 1));
                                    Md_01_00.md_01_00.MontaMDFE.encerrar_mdfe(s, Convert.ToInt32(Md_01_00.md_01_00.txtMDFe.Text), Md_01_00.md_01_00.chave_mdfe, Md_01_00.md_01_00.protocolo_mdfe, "", 0);
                                }
                                else
                                {
                                    MessageBox.Show("Não foi possível encerrar o MDFe pois ocorreu um erro de banco de dados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                this.Cursor = Cursors.Default;
                            }
                            break;
                        case "colCancelar":
                            {
                                // Rows painted red by tvMesAno_NodeMouseClick are ignored here
                                // without any message.
                                if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                                {
                                    if (gridArquivos.CurrentRow.Cells["justificativa"].Value != null)
                                    {
                                        bool valido = true;
                                        // valido starts as true, so the extra confirmation appears
                                        // only when the day difference between emission and today
                                        // is more than 1. Answering No stops the cancellation.
                                        if (utilitarios.dateDiff(utilitarios.dateInterval.Day, Convert.ToDateTime(gridArquivos.CurrentRow.Cells["emissao"].Value), DateTime.Now.Date) > 1)
                                            valido = (
                                                     DialogResult.Yes ==
                                                     MessageBox.Show(
                                                                     "O prazo máximo para cancelamento de notas é 24 horas, deseja tentar cancelá-la mesmo assim?",
                                                                     "Atenção!", MessageBoxButtons.YesNo,
                                                                     MessageBoxIcon.Question)
                                                 );

                                        if (valido)
                                        {
                                            if (
                                                DialogResult.Yes ==
                                                MessageBox.Show(
                                                                "Deseja realmente cancelar a nota? Não é possível desfazer esta ação!",
                                                                "Atenção", MessageBoxButtons.YesNo,
                                                                MessageBoxIcon.Question))
                                            {
                                                this.Cursor = Cursors.WaitCursor;
                                                
                                                // The justification is stored on the main form and
                                                // also passed directly to cancelar_mdfe.
                                                Md_01_00.md_01_00.justificativa_cancelamento = gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString();
                                                int s = Convert.ToInt32(Md_01_00.md_01_00.cbTipoEmissao.Text.Substring(0, 1));
                                                // Number, key and protocol are taken from the
                                                // clicked row. An empty protocol cell makes ToString
                                                // throw before the call.
                                                Md_01_00.md_01_00.MontaMDFE.cancelar_mdfe(s, Convert.ToInt32(gridArquivos.CurrentRow.Cells["colMDFe"].Value), gridArquivos.CurrentRow.Cells["chave"].Value.ToString(), gridArquivos.CurrentRow.Cells["protocolo"].Value.ToString(), gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString(), 0);

                                                this.Cursor = Cursors.Default;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Digite a justificativa!", "Atenção!", MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            break;
                        case "colEstornar":
                            // Reversal runs only while the main form's send button is disabled.
                            // The handler is called directly with a placeholder sender and
                            // arguments.
                            if (Md_01_00.md_01_00.tbrEnviarMDFe.Enabled == false)
                            {
                                Md_01_00.md_01_00.tbrEstornarMDFe_Click(new object(), new EventArgs());
                            }
                            else
                                MessageBox.Show("O pedido já foi estornado!", "Atenção!", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            break;
                        case "justificativa":
                            {
                                if (cbTipoMonitoracao.Text != "Notas com erro")
                                {
                                    if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                                    {
                                        // Opens the text editor form as a modal dialog to write
                                        // the justification. Its toolbar is trimmed down to the
                                        // text box and the save button, and the text box is seeded
                                        // with the cell's current value.
                                        Pa_15_00 f15 = new Pa_15_00();
                                        f15.Chamado = Name;
                                        f15.pnDocs.Visible = false;
                                        f15.tbrFecharPnDocs.Visible = false;
                                        f15.txt.Enabled = true;
                                        f15.tbrAbrir.Visible = false;
                                        f15.tbrFecharPnCampos.Visible = false;
                                        f15.tbrFonte.Visible = false;
                                        f15.tbrSalvar.Enabled = true;
                                        f15.tbrVisualizar.Visible = false;
                                        f15.tipo = 2;
                                        f15.tbrNovo.Visible = false;
                                        f15.tbrAlinhar.Visible = false;
                                        f15.Size = new Size(800, 400);
                                        f15.txt.Font = new Font("Arial", 10, FontStyle.Bold);
                                        RichTextBox arquivo = f15.txt;
                                        arquivo.Text = (gridArquivos.CurrentRow.Cells["justificativa"].Value != null ? gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString() : "");
                                        f15.txt.ForeColor = Color.Navy;
                                        f15.panel2.Visible = false;
                                        f15.label_Controles.Text = "MENSAGEM DE JUSTIFICATIVA DA NOTA(MÍNIMO 15 CARACTERES)";
                                        f15.txt.Focus();
                                        f15.ShowDialog();
                                    }
                                }
                            }
                            break;
                    }
                }
            }
        }

        private void tbrEmailContador_Click(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedNode throws here, and the outer catch turns that into the "select
                // a folder" message. A year node has no Parent, so the click does nothing.
                if ((tvMesAno.SelectedNode.Parent) != null)
                {
                    if (DialogResult.Yes == MessageBox.Show("Deseja enviar um e-mail para o contador do mês de " + tvMesAno.SelectedNode.Text + " do ano de " + tvMesAno.SelectedNode.Parent.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        this.Cursor = Cursors.WaitCursor;

                        bool valido = false;

                        // An invalid contador address stops the process before any archive is
                        // made.
                        if (!utilitarios.ValidaEmail(Md_01_00.md_01_00.txtEmailContador.Text.Trim()))
                        {
                            MessageBox.Show("E-mail do contador inválido!\nFavor entre com um e-mail válido nas configurações da nota!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory.ToString() + "mdfe\\integradas\\temp"))
                                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory.ToString() + "mdfe\\integradas\\temp");

                            // The zip is written next to the month folder, with the folder path
                            // plus ".zip". Any earlier archive there is deleted first.
                            string arquivoZIP = tvMesAno.SelectedNode.Tag.ToString();

                            if (File.Exists(arquivoZIP + ".zip"))
                                File.Delete(arquivoZIP + ".zip");

                            string pastaEncerrados = AppDomain.CurrentDomain.BaseDirectory.ToString() + "mdfe\\encerrados";
                            
                            DirectoryInfo info = new DirectoryInfo(pastaEncerrados);
                            
                            // Walks every file under mdfe\encerrados and matches on the month
                            // folder's name only, whatever tree the node came from. The whole
                            // folder is zipped again on each matching file, so the archive is
                            // rebuilt and overwritten on every match.
                            foreach (FileInfo fi in info.GetFiles("*.*", SearchOption.AllDirectories))
                            {
                                if (fi.Directory.Name == Path.GetFileName(tvMesAno.SelectedNode.Tag.ToString()))
                                {                                    
                                    try
                                    {
                                        using (ZipFile zip = new ZipFile())
                                        {
                                            zip.AddDirectory(pastaEncerrados + "\\" + fi.Directory.Name, Path.GetFileName(arquivoZIP));
                                            zip.Save(arquivoZIP + ".zip");
                                        }

                                        // valido stays false when no file matches, for example
                                        // when the folder is empty, and that leads to the
                                        // compression error message below.
                                        valido = true;
                                    }
                                    catch (Exception erro)
                                    {
                                        sql_padrao1 sql = new sql_padrao1();
                                        sql.relata_erros(Name, erro.Message, "tbrEmailContador_Click()", erro.StackTrace);

                                        MessageBox.Show("Problemas ao compactar arquivos: \n\n" + erro);
                                        valido = false;
                                    }
                                }
                            }

                            if (valido)
                            {
                                try
                                {                                    
                                    System.Net.Mail.MailAddress bdfrom = new System.Net.Mail.MailAddress(Md_01_00.md_01_00.ConfigEmail.Email);
                                    System.Net.Mail.MailAddress bdto = new System.Net.Mail.MailAddress(Md_01_00.md_01_00.txtEmailContador.Text.Trim().ToLower());
                                    
                                    System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(bdfrom, bdto);
                                    message.Subject = "Arquivos de XML MDFe Ano: " + tvMesAno.SelectedNode.Parent.Text + " Mês: " + tvMesAno.SelectedNode.Text;                                    
                                    message.Body = "Segue em anexo os arquivos de MDFe relativos ao mês de " + tvMesAno.SelectedNode.Text + " do ano de " + tvMesAno.SelectedNode.Parent.Text + ".\n\n"
                                        + "Atenciosamente\n\n" + Mestre.Ge_00_00.mestre.nome_empresa;
                                    // The attachment is the archive saved above. Its directory
                                    // entries use the month folder's name.
                                    message.Attachments.Add(new System.Net.Mail.Attachment(arquivoZIP + ".zip"));

                                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(Md_01_00.md_01_00.ConfigEmail.Smtp);
                                    // SSL is on only when the configured value's text is "true",
                                    // ignoring case.
                                    smtp.EnableSsl = (Md_01_00.md_01_00.ConfigEmail.Ssl.ToString().ToLower() == "true" ? true : false);
                                    // An empty port turns into 0. SmtpClient rejects any port less
                                    // than or equal to zero, and the exception lands in the catch
                                    // below.
                                    smtp.Port = (Md_01_00.md_01_00.ConfigEmail.Porta.ToString().Trim() != string.Empty ? Convert.ToInt32(Md_01_00.md_01_00.ConfigEmail.Porta.ToString().Trim()) : 0);
                                    smtp.Credentials = new System.Net.NetworkCredential(Md_01_00.md_01_00.ConfigEmail.Email, Md_01_00.md_01_00.ConfigEmail.Senha);
                                    smtp.Send(message);
                                    
                                    MessageBox.Show("E-mail dos arquivos XML enviado com sucesso!", "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                                    
                                }
                                catch (Exception erro)
                                {
                                    sql_padrao1 sql = new sql_padrao1();
                                    sql.relata_erros(Name, erro.Message, "tbrEmailContador_Click()2", erro.StackTrace);

                                    MessageBox.Show("Problemas ao tentar enviar E-mail !!!\n\n" + erro.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Problemas ao compactar arquivo!", "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                        // Reached only after the confirmation was answered Yes; every other path
                        // returns without changing the cursor.
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
            catch (Exception erro)
            {
                // Catches any exception that escapes, including a null selection. Each one is
                // logged, then the same "select a folder" message is shown.
                sql_padrao1 sql = new sql_padrao1();
                sql.relata_erros(Name, erro.Message, "tbrEmailContador_Click()3", erro.StackTrace);

                MessageBox.Show("Selecine uma pasta primeiro!", "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void cbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                string enviado = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\enviados\";

                DataTable dt1 = ConsultaSQL.RetornaDataSet("SELECT ae.nota, ae.xml, n.data_emissao as emissao, n.total as valor, n.nfe_chave_acesso as chave, d.nome as cliente, n.protocolo_nfe as protocolo  FROM atividade_economica ae, nota n, diversos d  WHERE d.record_id = n.cliente_id AND n.nota = ae.nota AND n.empresa_id = ae.empresa_id AND n.uso = 6 and n.modelo_nota = 9 AND n.empresa_id = " + Empresa.ToString() + " AND n.data_emissao between '01/01/" + cbAno.Text + "' and '31/12/" + cbAno.Text + "'").Tables[0];

                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    string arquivo = dt1.Rows[i]["chave"].ToString() + "-procNFe.xml";
                    string aCaminho = Path.Combine(enviado, Convert.ToDateTime(dt1.Rows[i]["emissao"]).ToString("yyyyMM"), arquivo);

                    if (!Directory.Exists(Path.Combine(enviado, Convert.ToDateTime(dt1.Rows[i]["emissao"]).ToString("yyyyMM"))))
                        Directory.CreateDirectory(Path.Combine(enviado, Convert.ToDateTime(dt1.Rows[i]["emissao"]).ToString("yyyyMM")));

                    if (!File.Exists(aCaminho))
                    {
                        using (FileStream fs = File.Create(aCaminho))
                        {
                            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                            sw.Write(dt1.Rows[i]["xml"].ToString());
                            sw.Flush();
                            sw.Close();
                            fs.Close();
                        }
                    }
                }

                CarregarArquivos(2);
                this.Cursor = Cursors.Default;

                MessageBox.Show("Arquivos carregados com sucesso!", "Atenção!", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
            catch (Exception erro)
            {
                this.Cursor = Cursors.Default;
                sql_padrao1 sql = new sql_padrao1();
                sql.relata_erros(Name, erro.Message, "cbAno_SelectedIndexChanged()", erro.StackTrace);

                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// An empty handler suppresses the DataGridView's default error dialog when a bound value
        /// can't be formatted or parsed.
        /// </summary>
        private void gridArquivos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void tbrAbrirPasta_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the folder of the current mode in the system shell. On-line has no folder,
                // so nothing opens, and any failure is swallowed.
                if (cbTipoMonitoracao.Text == "Enviar")
                    System.Diagnostics.Process.Start(envio);
                else if (cbTipoMonitoracao.Text == "Enviados")
                    System.Diagnostics.Process.Start(enviado);
                else if (cbTipoMonitoracao.Text == "Notas com erro")
                    System.Diagnostics.Process.Start(pasta_erros);
                else if (cbTipoMonitoracao.Text == "Encerrados")
                    System.Diagnostics.Process.Start(encerrados);
            }
            catch
            { }
        }

        private void rbRetratoArquivos_Click(object sender, EventArgs e)
        {
            // Shared by the three layout buttons and chosen by the sender's Name. Nothing is shown
            // unless the main form has a document loaded.
            if (Md_01_00.md_01_00.mdfe_existente)
            {
                if (((ToolStripButton)sender).Name == "rbRetratoArquivos")
                {
                    // MontaDanfe is given 1, 2 or 3 for portrait, landscape or the Modelo 2020
                    // portrait, and its result becomes the viewer's report.
                    crArquivos.ReportSource = Md_01_00.md_01_00.MontaMDFE.MontaDanfe(1);
                }
                else if (((ToolStripButton)sender).Name == "rbPaisagemArquivos")
                {
                    crArquivos.ReportSource = Md_01_00.md_01_00.MontaMDFE.MontaDanfe(2);
                }

                if (((ToolStripButton)sender).Name == "rbRetratoModelo20")
                {
                    crArquivos.ReportSource = Md_01_00.md_01_00.MontaMDFE.MontaDanfe(3);
                }
            }
        }

        private void cbAno_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {                            
                this.Cursor = Cursors.WaitCursor;
                
                // Same path as the enviado field.
                string enviado = AppDomain.CurrentDomain.BaseDirectory.ToString() + "mdfe\\enviados\\";

                // Selects the tipo_nota 12 rows whose nome_calculo starts, before the first '|',
                // with a date in the chosen year. descricao holds the document XML and percentual
                // is read as the situation code.
                DataTable dt = ConsultaSQL.RetornaDataSet("SELECT descricao, numero, percentual as situacao  FROM nota_calculos  WHERE empresa_id = " + Empresa.ToString() + " AND tipo_nota = 12  AND  Cast(split_part(nome_calculo,'|',1) as date) between '01/01/" + cbAno.Text + "'  and '31/12/" + cbAno.Text + "'").Tables[0];
                
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only situations "3" and "4" are written to disk; other rows are skipped.
                    if (dt.Rows[i]["situacao"].ToString() == "3" || dt.Rows[i]["situacao"].ToString() == "4")
                    {
                        DataSet ds = new DataSet();
                        string stringXML = dt.Rows[i]["descricao"].ToString().Trim();
                        System.IO.StringReader xmlSR = new System.IO.StringReader(stringXML);
                        // ReadXml infers one DataTable per repeated element. The lookups below
                        // work even though the case differs ("infMdfe", "id"), because table and
                        // column name lookups fall back to a match that ignores case when only one
                        // candidate exists.
                        ds.ReadXml(xmlSR, System.Data.XmlReadMode.Auto);
                        
                        // The file name is the access key plus "-procMDFe.xml". This passes the
                        // 44-character check in CarregarArquivos and LeXML.
                        string arquivo = ds.Tables["infMdfe"].Rows[0]["id"].ToString().Replace("MDFe", "") + "-procMDFe.xml";
                        // The yyyyMM subfolder comes from dhEmi, the same naming CarregarArquivos
                        // parses back into year and month.
                        string CaminhoParcial = System.Convert.ToDateTime(ds.Tables["ide"].Rows[0]["dhEmi"]).ToString("yyyyMM");

                        string caminhoPasta = "";

                        // Only documents that carry an infProt table (an authorization protocol)
                        // are written.
                        if (ds.Tables.Contains("infProt"))
                        {
                            // Situation "3" goes to enviados, or to envio when the raw text has no
                            // "infProt"; "4" goes to encerrados.
                            if (dt.Rows[i]["situacao"].ToString() == "3")
                            {
                                if (dt.Rows[i]["descricao"].ToString().Contains("infProt"))
                                    caminhoPasta = enviado;
                                else
                                    caminhoPasta = envio;
                            }
                            else if (dt.Rows[i]["situacao"].ToString() == "4")
                            {
                                caminhoPasta = encerrados;
                            }
                            else if (dt.Rows[i]["situacao"].ToString() == "0")
                            {
                                caminhoPasta = envio; 
                            }

                            string aCaminho = Path.Combine(caminhoPasta, CaminhoParcial, arquivo);

                            if (!Directory.Exists(Path.Combine(caminhoPasta, CaminhoParcial)))
                                Directory.CreateDirectory(Path.Combine(caminhoPasta, CaminhoParcial));

                            // An existing file is never overwritten, so a second pick of the same
                            // year writes only the documents still missing.
                            if (!File.Exists(aCaminho))
                            {
                                using (FileStream fs = File.Create(aCaminho))
                                {
                                    // StreamWriter with Encoding.UTF8 writes a byte order mark
                                    // before the XML, and XmlDocument.Load in LeXML reads past it.
                                    StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
                                    sw.Write(dt.Rows[i]["descricao"].ToString());
                                    sw.Flush();
                                    sw.Close();
                                    fs.Close();
                                }
                            }
                        }
                    }
                }

                // Reloads in the Enviados layout, building the tree from the enviados folder,
                // while the combo still shows On-line.
                CarregarArquivos(2);
                this.Cursor = Cursors.Default;

                // The success message appears only when the query returned rows, even if every row
                // was skipped.
                if (dt.Rows.Count > 0)
                    MessageBox.Show("Arquivos carregados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception erro)
            {
                // Any failure, whether in the query, the XML parsing or a file write, is logged
                // and shown. Files written before the failure stay on disk.
                sql_padrao1 sql = new sql_padrao1();
                sql.relata_erros(Name, erro.Message, "cbAno_SelectedIndexChanged_1()", erro.StackTrace);
                this.Cursor = Cursors.Default;
                MessageBox.Show(erro.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
