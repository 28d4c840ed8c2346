/*
 * Lists the electronic fiscal-document XML files kept under the application folders for the NF-e,
 * NFC-e or CF-e model picked in cbModelo, and runs per-row actions on them. cbModelo decides which
 * folder pair and which views cbTipoMonitoracao offers. CarregarArquivos and LeXML turn the files
 * of the chosen view into dtArquivos rows, shown in gridArquivos through bsArquivos; dated folders
 * first become year and month nodes in tvMesAno and are read only when a month is clicked.
 * Clicking an action column hands the row's number, key, protocol and justification to the
 * companion form named in Chamando, reached through its static Nt_02_00.nt_02_00 or
 * Nt_08_00.nt_08_00 instance, which sends, cancels, voids and builds the report. That report is
 * shown in crArquivos, and CriaPDF exports it to PDF for saving or e-mailing.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;
using System.Data;
using Mestre;
using padrao;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace nota
{
    public partial class Nt_04_00 : Form
    {
        /// <summary>
        /// Company id, read once from the application settings when the form is created. Every SQL
        /// statement below filters on it through empresa_id, so a settings change is seen only by a
        /// new instance of the form.
        /// </summary>
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        /// <summary>
        /// Shared query helper. RetornaDataSet serves the reads and RetornaUpdate the status update
        /// after a successful voiding; every statement is built inline as text.
        /// </summary>
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Holds the most recently constructed instance, assigned in the constructor, so other
        /// forms can reach this one; creating a second instance replaces the reference.
        /// </summary>
        public static Nt_04_00 nt_04_00;

        /// <summary>
        /// Cash register id returned by Pa_08_00.verifica_caixa in the cancel and voiding actions.
        /// Only a value above zero lets them go on, and the id is then passed to cancelar_nota,
        /// cancelar_nfce and the estorno record.
        /// </summary>
        public Int32 caixa_id = 0;

        /// <summary>
        /// Active folders used by CarregarArquivos and tbrAbrirPasta_Click.
        /// cbModelo_SelectedIndexChanged replaces envio and enviado with the NF-e, NFC-e or CF-e
        /// pair declared below; pasta_erros is not replaced and keeps the nota_eletronica error
        /// folder.
        /// </summary>
        public string enviado = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\enviados\";
        public string envio = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\envio\";
        public string pasta_erros = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\erros\notas\";

        /// <summary>
        /// Fixed per-model folder sets that are copied into envio and enviado when the model
        /// changes. They start from the executable's base directory, so they do not depend on the
        /// process working directory.
        /// </summary>
        public string enviado_nfe = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\enviados\";
        public string envio_nfe = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\envio\";
        public string pasta_erros_nfe = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\erros\notas\";

        /// <summary>
        /// The NFC-e sent folder ends with the CNPJ from the settings and has no trailing
        /// separator. Path.Combine therefore places the yyyyMM month folders inside that CNPJ
        /// folder, as cbAno_SelectedIndexChanged does when it writes them.
        /// </summary>
        public string enviado_nfce = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\enviados\" + Mestre.Properties.Settings.Default.SettingCnpj;
        public string envio_nfce = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\envio\";
        public string pasta_erros_nfce = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\erros\notas\";

        /// <summary>
        /// The CF-e paths are relative, so the Directory and File calls resolve them against the
        /// process's current working directory, not the base directory. The sent and cancelled
        /// paths end with the settings CNPJ and a separator.
        /// </summary>
        public string envio_cfe = @"cfe\envio\";
        public string enviados_cfe = @"cfe\enviados\" + Mestre.Properties.Settings.Default.SettingCnpj + @"\";
        public string cancelados_cfe = @"cfe\cancelados\" + Mestre.Properties.Settings.Default.SettingCnpj + @"\";
        public string pasta_cfes = @"C:\SAT\CFes\";

        /// <summary>
        /// Name of the companion form that opened this one. The action handlers and CriaPDF compare
        /// it with "Nt_02_00" and treat any other value as the Nt_08_00 side;
        /// rbRetratoArquivos_Click instead tests for "Nt_08_00" and treats any other value as the
        /// Nt_02_00 side.
        /// </summary>
        public string Chamando = "";

        /// <summary>
        /// Helper for the non-fiscal printer. Only its direct receipt-printing method is called,
        /// from the Contínuo button on the Nt_02_00 side.
        /// </summary>
        public Mestre.classes.impressoras_nao_fiscais impressora = new Mestre.classes.impressoras_nao_fiscais();

        /// <summary>
        /// Builds the controls, right-aligns Valor, publishes the instance in nt_04_00 and fills
        /// the year list. It then makes sure every working folder exists, so the later
        /// Directory.GetFiles and GetDirectories calls on them do not fail because a path is
        /// missing.
        /// </summary>
        public Nt_04_00()
        {
            InitializeComponent();

            this.valor.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            Nt_04_00.nt_04_00 = this;
            // Adds the years from the current one down to 2006, newest first; with a current year
            // N that is N − 2005 entries. Choosing one runs cbAno_SelectedIndexChanged, which
            // rebuilds that year's files from the database.
            for (int i = DateTime.Now.Year; i > 2005; i--)
            {
                this.cbAno.Items.Add(i);
            }
            // Each CaminhoExiste call creates the folder, and any missing parents, only when it is
            // absent. It swallows any failure, so an unwritable base directory raises no error
            // here.
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\enviados\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\envio\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\erros\notas\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\envio\temp\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\retorno\");

            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cfe\enviados\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cfe\envio\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cfe\erros\cfe\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cfe\envio\temp\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"cfe\retorno\");

            // Creates the relative CF-e send folder under whatever the working directory is at
            // construction time.
            CaminhoExiste(envio_cfe);

            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\enviados\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\envio\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\erros\cfe\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\envio\temp\");
            CaminhoExiste(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nfce\retorno\");
        }

        /// <summary>
        /// Sets up the grid for the chosen view. It reloads dtArquivos through CarregarArquivos
        /// with a view code: 1 for files to send, 2 for sent, 5 for cancelled, 3 for on-line and 4
        /// for errors. It then shows only the action columns that apply. The handler also runs
        /// whenever SelectedIndex is set from cbModelo_SelectedIndexChanged,
        /// cbAno_SelectedIndexChanged or the send action.
        /// </summary>
        public void cbTipoMonitoracao_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbTipoMonitoracao.Text)
            {
                // Send view, with no tree. Later assignments in this case replace earlier ones for
                // the same column: Enviar, Inutilizar and Justificativa end visible except for
                // CF-e, and Estornar ends hidden.
                case "Enviar":
                    this.tvMesAno.Visible = false;
                    CarregarArquivos(1);

                    this.colPDF.Visible = false;
                    this.ColPesquisar.Visible = false;
                    this.colEmail.Visible = false;

                    this.colEnviar.Visible = true;
                    this.colCancelar.Visible = false;
                    this.colInutilizar.Visible = true;
                    this.cbAno.Visible = false;
                    this.lblAno.Visible = false;
                    this.colEstornar.Visible = true;
                    this.tbrEmailContador.Visible = false;

                    this.tbrAbrirPasta.Visible = true;

                    this.colInutilizar.Visible = this.cbModelo.Text != "CF-e";

                    this.colEstornar.Visible = false;

                    justificativa.Visible = this.cbModelo.Text != "CF-e";

                    colEnviar.Visible = this.cbModelo.Text != "CF-e";
                    break;
                // Cancelados appears only in the CF-e list. Here CarregarArquivos only fills
                // tvMesAno with year and month folders; the grid stays empty until a month node is
                // clicked.
                case "Enviados":
                case "Cancelados":
                    this.tvMesAno.Visible = true;
                    if (this.cbTipoMonitoracao.Text == "Enviados")
                        CarregarArquivos(2);
                    else
                        CarregarArquivos(5);

                    this.colPDF.Visible = true;
                    this.ColPesquisar.Visible = true;
                    this.colEnviar.Visible = false;
                    this.colEmail.Visible = true;
                    this.colCancelar.Visible = true;
                    this.colInutilizar.Visible = false;
                    this.cbAno.Visible = false;
                    this.lblAno.Visible = false;
                    this.colEstornar.Visible = false;
                    this.tbrEmailContador.Visible = true;

                    this.tbrAbrirPasta.Visible = true;

                    notaDataGridViewTextBoxColumn.HeaderText = "Nota";
                    justificativa.Visible = true;

                    // For CF-e this hides the key, PDF, search, e-mail and justification columns
                    // and relabels the number column; Cancelar stays visible only in the sent
                    // view.
                    if (this.cbModelo.Text == "CF-e")
                    {
                        ColPesquisar.Visible = false;
                        colEmail.Visible = false;
                        chave.Visible = false;
                        colPDF.Visible = false;
                        notaDataGridViewTextBoxColumn.HeaderText = "Cupom";
                        justificativa.Visible = false;

                        colCancelar.Visible = true;

                        if (this.cbTipoMonitoracao.Text == "Cancelados")
                            colCancelar.Visible = false;
                    }

                    // Expands the first year node, which CarregarArquivos placed newest first, so
                    // its months can be clicked at once.
                    if (this.tvMesAno.Nodes.Count > 0)
                    {
                        TreeNode tn = tvMesAno.Nodes[0];
                        tn.ExpandAll();
                    }
                    break;
                // On-line view. CarregarArquivos(3) only clears the grid and the tree; rows appear
                // after a year is chosen in cbAno, which writes the stored XML to disk and
                // reloads.
                case "On-line":
                    this.tvMesAno.Visible = true;
                    CarregarArquivos(3);

                    this.colPDF.Visible = true;
                    this.ColPesquisar.Visible = true;
                    this.colEnviar.Visible = false;
                    this.colEmail.Visible = true;
                    this.colCancelar.Visible = true;
                    this.colInutilizar.Visible = false;
                    this.cbAno.Visible = true;
                    this.lblAno.Visible = true;
                    this.colEstornar.Visible = false;
                    this.tbrEmailContador.Visible = true;

                    this.tbrAbrirPasta.Visible = false;
                    break;
                // Error view: the error folder is listed with Estornar as the only action column.
                case "Notas com erro":
                    this.tvMesAno.Visible = false;
                    CarregarArquivos(4);

                    this.colPDF.Visible = false;
                    this.ColPesquisar.Visible = false;
                    this.colEmail.Visible = false;
                    this.colEnviar.Visible = false;
                    this.colCancelar.Visible = false;
                    this.colInutilizar.Visible = false;
                    this.cbAno.Visible = false;
                    this.lblAno.Visible = false;
                    this.colEstornar.Visible = true;
                    this.tbrEmailContador.Visible = false;

                    this.tbrAbrirPasta.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Clears dtArquivos and tvMesAno, then reloads by tipo. Codes 1 and 4 read envio and
        /// pasta_erros through LeXML, one file at a time. Codes 2 and 5 only build the year and
        /// month tree from the sent folder or the CF-e cancelled folder. Any other code, such as 3,
        /// leaves both empty. Finally it makes the grid visible and sorts it by number.
        /// </summary>
        public void CarregarArquivos(int tipo)
        {
            Cursor = Cursors.WaitCursor;
            dtArquivos.Rows.Clear();
            this.tvMesAno.Nodes.Clear();

            System.Collections.Generic.List<string> lstPastas = new System.Collections.Generic.List<string>();

            gridArquivos.Visible = true;
            if (tipo == 1)
            {
                CaminhoExiste(envio);
                string[] arquivos = Directory.GetFiles(envio);
                foreach (string path in arquivos)
                {
                    FileInfo fi = new FileInfo(path);
                    // Strips the known suffixes so that only the access key remains. A name such
                    // as a 44-digit key followed by -nfe.xml leaves 44 characters and is read; a
                    // name of any other length is skipped without being opened.
                    string chavenota = Path.GetFileNameWithoutExtension(path).Replace("-nfe", "").Replace("-procNFe", "").Replace("-cfe", "").Replace("-nfce", "");
                    if (chavenota.Length == 44)
                    {
                        LeXML(path);
                    }
                }
            }
            else if (tipo == 2 || tipo == 5)
            {
                // Path.Combine with a single argument returns it unchanged, so the only thing
                // decided here is which folder is scanned.
                string _caminho = "";
                if (tipo == 2)
                    _caminho = Path.Combine(enviado);
                else
                    _caminho = Path.Combine(cancelados_cfe);

                CaminhoExiste(_caminho);
                DataTable dt = new DataTable();
                dt.Columns.Add("mes",typeof(int));
                dt.Columns.Add("ano",typeof(int));
                dt.Columns.Add("pasta",typeof(string));

                TreeNode td_ano = null;
                TreeNode td_mes = null;
                System.Collections.Generic.List<int> lstAno = new System.Collections.Generic.List<int>();

                // Each subfolder name is read as yyyyMM; for example "201903" gives year 2019 and
                // month 3. A name too short for Substring, or not numeric, throws and is skipped
                // by the empty catch. A second folder with the same year and month is ignored, so
                // the first path listed wins.
                string[] pastas = Directory.GetDirectories(_caminho);
                foreach (string path in pastas)
                {
                    try
                    {
                        string _nome = Path.GetFileName(path);
                        int _ano = Convert.ToInt32(_nome.Substring(0, 4));
                        int _mes = Convert.ToInt32(_nome.Substring(4, 2));

                        int count = dt.Select("ano = " + _ano + " AND mes = " + _mes).Length;
                        if (count == 0)
                        {
                            DataRow row = dt.NewRow();
                            row["mes"] = _mes;
                            row["ano"] = _ano;
                            row["pasta"] = path;
                            dt.Rows.Add(row);
                        }
                    }
                    catch
                    {

                    }
                }

                // Sorts newest year and month first. For each year seen for the first time, one
                // node is added with a child for every month of that year. The months are selected
                // from the sorted copy and come back in insertion order, so they also run newest
                // first. Each month node's Tag keeps its folder path.
                DataView dv = new DataView(dt);
                dv.Sort = "ano desc, mes desc";
                for (int i = 0; i < dv.ToTable().Rows.Count; i++)
                {
                    if (!lstAno.Contains(Convert.ToInt32(dv.ToTable().Rows[i]["ano"])))
                    {
                        lstAno.Add(Convert.ToInt32(dv.ToTable().Rows[i]["ano"]));
                        td_ano = new TreeNode(dv.ToTable().Rows[i]["ano"].ToString(), 0, 0);
                        DataRow[] dr = dv.ToTable().Select("ano = " + dv.ToTable().Rows[i]["ano"].ToString());
                        foreach (DataRow drow in dr)
                        {
                            td_mes = new TreeNode(padrao.utilitarios.PegaNomeMes(Convert.ToInt16(drow["mes"]), false), 0, 0);
                            td_mes.Tag = drow["pasta"].ToString();
                            td_ano.Nodes.Add(td_mes);
                        }

                        tvMesAno.Nodes.Add(td_ano);
                    }
                }
                // Selecting the first year node loads no files; only a mouse click on a month node
                // does.
                if (tvMesAno.Nodes.Count > 0)
                    tvMesAno.SelectedNode = tvMesAno.Nodes[0];
            }
            else if (tipo == 4)
            {
                // Error-folder files are filtered in the same way as the send folder, except that
                // only the -nfe and -procNFe suffixes are stripped.
                gridArquivos.Visible = true;
                CaminhoExiste(pasta_erros);

                string[] arquivos = Directory.GetFiles(pasta_erros);
                foreach (string path in arquivos)
                {
                    FileInfo fi = new FileInfo(path);
                    string chavenota = Path.GetFileNameWithoutExtension(path).Replace("-nfe", "").Replace("-procNFe", "");
                    if (chavenota.Length == 44)
                    {
                        LeXML(path);
                    }
                }
            }
            // The sort runs on the int-typed nota column, so numbers order numerically from
            // highest to lowest, with 100 before 99, not as text.
            bsArquivos.Sort = "nota desc";
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Creates the folder if it is absent and returns at once if it exists. Any exception from
        /// a bad path or missing permission is swallowed, so callers can still meet a missing
        /// folder afterwards.
        /// </summary>
        private void CaminhoExiste(string pasta)
        {
            try
            {
                if (Directory.Exists(pasta))
                    return;
                else
                    Directory.CreateDirectory(pasta);
            }
            catch { }
        }

        /// <summary>
        /// Loads the files of the clicked month folder into the grid. Only month nodes carry a Tag,
        /// so clicking a year node just clears the table. Files whose stripped name has 44
        /// characters go through LeXML, and cancellation event files are collected so that matching
        /// rows can be painted red.
        /// </summary>
        private void tvMesAno_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            System.Collections.Generic.List<int> lstCanceladas = new System.Collections.Generic.List<int>();
            dtArquivos.Rows.Clear();
            if (e.Node.Tag != null)
            {
                CaminhoExiste(e.Node.Tag.ToString());
                string[] arquivos = Directory.GetFiles(e.Node.Tag.ToString());
                foreach (string path in arquivos)
                {
                    FileInfo fi = new FileInfo(path);
                    System.Collections.Generic.List<string> lstChaves = new System.Collections.Generic.List<string>();
                    // Strips the suffixes of the different file kinds, including the CFe prefix,
                    // -canc and -procNFCe, so that data files leave a 44-character key.
                    string chavenota = Path.GetFileNameWithoutExtension(path).Replace("-nfe", "").Replace("-procNFe", "").Replace("CFe", "").Replace("-canc","").Replace("-procNFCe","");
                    if (chavenota.Length == 44)
                    {
                        lstChaves.Add(chavenota.Substring(25, 9));
                        LeXML(path);
                    }

                    // A stripped name containing "110111-procEventoNFe" is treated as a
                    // cancellation event. The nine characters at offset 25 are parsed as a number
                    // and later compared with the Nota column; a non-numeric slice makes
                    // Convert.ToInt32 throw out of this handler.
                    if (chavenota.Contains("110111-procEventoNFe"))
                    {
                        lstCanceladas.Add(Convert.ToInt32(chavenota.Substring(25, 9)));
                    }
                }
                // Rows painted red are the ones that the PDF, e-mail, cancel and justification
                // actions refuse to act on, so the colour doubles as the cancelled flag for this
                // view.
                if (lstCanceladas.Count > 0)
                {
                    for (int i = 0; i < gridArquivos.Rows.Count; i++)
                    {
                        // Compares by the displayed Nota value, so every row that carries a
                        // cancelled number is painted, whatever file it came from.
                        if (lstCanceladas.Contains(Convert.ToInt32(gridArquivos.Rows[i].Cells["notaDataGridViewTextBoxColumn"].Value)))
                        {
                            gridArquivos.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                }

                // Makes the first row in sort order current.
                this.bsArquivos.MoveFirst();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles the file panel between collapsed and 200 pixels high.
        /// </summary>
        private void splitter1_DoubleClick(object sender, EventArgs e)
        {
            if (this.pnArquivosXML.Height == 0)
                this.pnArquivosXML.Height = 200;
            else
                this.pnArquivosXML.Height = 0;
        }
        /// <summary>
        /// Parses one XML file into a new dtArquivos row and picks the layout by cbModelo. NF-e and
        /// NFC-e read the NFe and protNFe elements; CF-e reads CFe in the sent view and CFeCanc in
        /// any other view. Only XmlException is caught. Other errors, such as a missing required
        /// element returning null from GetElementsByTagName(...)[0], propagate to the caller.
        /// </summary>
        private void LeXML(string path_)
        {
            string cnpj_empresa = Mestre.Properties.Settings.Default.SettingCnpj;
            string cnpj = "";
            string nota = "";
            string hora = "";
            string pasta = "";

            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            try
            {
                // A file that disappeared between listing and reading is skipped without a
                // message.
                if (File.Exists(path_))
                {
                    DataRow row = dtArquivos.NewRow();
                    row["arquivo"] = path_;
                    xml.Load(path_);

                    // Assigning InnerXml reparses the document with line feeds removed, so none of
                    // the element texts read below contain them.
                    xml.InnerXml = xml.InnerXml.Replace("\n", "");

                    if (this.cbModelo.Text == "NF-e" || this.cbModelo.Text == "NFC-e")
                    {
                        // Matches NFe elements anywhere in the document, so the same code reads a
                        // bare note and one wrapped together with its protocol.
                        System.Xml.XmlNodeList lista = xml.GetElementsByTagName("NFe");
                        System.Xml.XmlNodeList listaProtocolo = xml.GetElementsByTagName("protNFe");
                        // The protocol and the QR code are read only when a protNFe element
                        // exists; otherwise both columns stay null. If there are several infProt
                        // elements, the last nProt wins.
                        if (listaProtocolo.Count > 0)
                        {
                            foreach (System.Xml.XmlNode node in listaProtocolo)
                            {
                                System.Xml.XmlElement elemento = (System.Xml.XmlElement)node;

                                System.Xml.XmlNodeList prot = elemento.GetElementsByTagName("infProt");
                                foreach (System.Xml.XmlNode nodeprot in prot)
                                {
                                    System.Xml.XmlElement elementoprot = (System.Xml.XmlElement)nodeprot;
                                    row["protocolo"] = elementoprot.GetElementsByTagName("nProt")[0].InnerText;
                                }
                            }
                            // The QR code block is optional. A missing qrCode element makes the
                            // index return null, and the empty catch leaves consultaNFCe unset.
                            // The CDATA markers are cut from InnerXml to leave the bare address
                            // that ColPesquisar later opens.
                            try
                            {
                                System.Xml.XmlNodeList infNFeSup = xml.GetElementsByTagName("infNFeSupl");
                                foreach (System.Xml.XmlNode node in infNFeSup)
                                {
                                    System.Xml.XmlElement elemento = (System.Xml.XmlElement)node;
                                    System.Xml.XmlNodeList qrCodeNFCe = elemento.GetElementsByTagName("qrCode");
                                    row["consultaNFCe"] = qrCodeNFCe[0].InnerXml.Replace("<![CDATA[", "").Replace("]]>", "");

                                }
                            }
                            catch
                            {

                            }
                        }

                        // Each NFe element writes the same row fields, so a file holding several
                        // of them keeps the values of the last one.
                        foreach (System.Xml.XmlNode node in lista)
                        {
                            System.Xml.XmlElement elemento = (System.Xml.XmlElement)node;
                            // Takes the key from infNFe's Id attribute with the "NFe" prefix
                            // removed. That 44-character key is what the file names, the PDF name
                            // and the cancel and send actions use.
                            row["chave"] = elemento.GetElementsByTagName("infNFe")[0].Attributes["Id"].InnerText.Replace("NFe", "");

                            System.Xml.XmlNodeList ide = elemento.GetElementsByTagName("ide");
                            foreach (System.Xml.XmlNode nodeide in ide)
                            {
                                System.Xml.XmlElement elementoide = (System.Xml.XmlElement)nodeide;
                                nota = elementoide.GetElementsByTagName("nNF")[0].InnerText;
                                // Reads the time from hSaiEnt, then from dhSaiEnt, and falls back
                                // to the current time if both are missing.
                                try
                                {
                                    hora = elementoide.GetElementsByTagName("hSaiEnt")[0].InnerText;
                                }
                                catch
                                {
                                    try
                                    {
                                        hora = Convert.ToDateTime(elementoide.GetElementsByTagName("dhSaiEnt")[0].InnerText).ToString("HH:mm:ss");
                                    }
                                    catch { hora = DateTime.Now.ToString("HH:mm:ss"); }

                                }

                                // The number text goes into the int-typed nota column; text that
                                // is not numeric fails when the row converts it.
                                row["nota"] = elementoide.GetElementsByTagName("nNF")[0].InnerText;

                                // Takes the emission date from dEmi, or from dhEmi when dEmi is
                                // missing; if dhEmi is missing too, the exception leaves LeXML.
                                // The date is formatted dd/MM/yyyy and stored in the
                                // DateTime-typed emissao column.
                                try
                                {
                                    row["emissao"] = Convert.ToDateTime(elementoide.GetElementsByTagName("dEmi")[0].InnerText).ToString("dd/MM/yyyy");
                                }
                                catch
                                {
                                    row["emissao"] = Convert.ToDateTime(elementoide.GetElementsByTagName("dhEmi")[0].InnerText).ToString("dd/MM/yyyy");
                                }

                            }

                            System.Xml.XmlNodeList total = elemento.GetElementsByTagName("total");
                            foreach (System.Xml.XmlNode nodetotal in total)
                            {
                                System.Xml.XmlElement elementototal = (System.Xml.XmlElement)nodetotal;
                                // Takes the total from vNF with the decimal point changed to a
                                // comma, so "150.00" becomes "150,00". It is kept as text, because
                                // valor has no data type set.
                                row["valor"] = elementototal.GetElementsByTagName("vNF")[0].InnerText.Replace(".", ",");
                            }

                            System.Xml.XmlNodeList emit = elemento.GetElementsByTagName("emit");
                            foreach (System.Xml.XmlNode nodeemit in emit)
                            {
                                System.Xml.XmlElement elementoemit = (System.Xml.XmlElement)nodeemit;
                                // The emitter CNPJ, upper-cased, decides at the end whether the
                                // row is kept.
                                cnpj = elementoemit.GetElementsByTagName("CNPJ")[0].InnerText.ToUpper();
                                pasta = cnpj;
                            }

                            System.Xml.XmlNodeList dest = elemento.GetElementsByTagName("dest");
                            foreach (System.Xml.XmlNode nodedest in dest)
                            {
                                System.Xml.XmlElement elementodest = (System.Xml.XmlElement)nodedest;
                                // Stores the recipient name upper-cased; a document without dest
                                // leaves cliente unset.
                                row["cliente"] = elementodest.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                            }
                        }
                    }
                    else if (this.cbModelo.Text == "CF-e")
                    {
                        System.Xml.XmlNodeList lstNodeCfe;
                        // CF-e files have either a CFe or a CFeCanc root. The sent view reads CFe,
                        // and every other CF-e view reads CFeCanc.
                        if (cbTipoMonitoracao.Text == "Enviados")
                            lstNodeCfe = xml.GetElementsByTagName("CFe");
                        else
                            lstNodeCfe = xml.GetElementsByTagName("CFeCanc");
                        foreach (System.Xml.XmlNode node in lstNodeCfe)
                        {
                            System.Xml.XmlElement elemento = (System.Xml.XmlElement)node;

                            System.Xml.XmlNodeList ide = elemento.GetElementsByTagName("ide");
                            foreach (System.Xml.XmlNode nodeide in ide)
                            {
                                System.Xml.XmlElement elementoide = (System.Xml.XmlElement)nodeide;
                                try
                                {
                                    hora = elementoide.GetElementsByTagName("hEmi")[0].InnerText;
                                }
                                catch
                                {
                                    try
                                    {
                                        hora = Convert.ToDateTime(elementoide.GetElementsByTagName("dhSaiEnt")[0].InnerText).ToString("HH:mm:ss");
                                    }
                                    catch { hora = DateTime.Now.ToString("HH:mm:ss"); }

                                }

                                // Takes the CF-e number from nCFe; if it is missing, the exception
                                // leaves LeXML.
                                row["nota"] = elementoide.GetElementsByTagName("nCFe")[0].InnerText;

                                try
                                {
                                    // dEmi is yyyyMMdd and is rearranged to day/month/year, so
                                    // "20190315" becomes "15/03/2019". A missing or too short
                                    // value falls back to today's date.
                                    row["emissao"] = elementoide.GetElementsByTagName("dEmi")[0].InnerText.Substring(6, 2) + "/" + elementoide.GetElementsByTagName("dEmi")[0].InnerText.Substring(4, 2) + "/" + elementoide.GetElementsByTagName("dEmi")[0].InnerText.Substring(0, 4);
                                }
                                catch (Exception)
                                {
                                    row["emissao"] = DateTime.Now.ToString("dd/MM/yyyy");
                                }

                            }

                            System.Xml.XmlNodeList emit = elemento.GetElementsByTagName("emit");
                            foreach (System.Xml.XmlNode nodeemit in emit)
                            {
                                System.Xml.XmlElement elementoemit = (System.Xml.XmlElement)nodeemit;
                                try
                                {
                                    // A missing emitter CNPJ sets cnpj to an empty string, which
                                    // then has to match in the final CNPJ comparison.
                                    cnpj = elementoemit.GetElementsByTagName("CNPJ")[0].InnerText.ToUpper();
                                }
                                catch (Exception)
                                {
                                    cnpj = "";
                                }
                            }

                            System.Xml.XmlNodeList dest = elemento.GetElementsByTagName("dest");
                            foreach (System.Xml.XmlNode nodedest in dest)
                            {
                                System.Xml.XmlElement elementodest = (System.Xml.XmlElement)nodedest;
                                try
                                {
                                    // A CF-e without a recipient name is listed as CONSUMIDOR.
                                    row["cliente"] = elementodest.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                                }
                                catch (Exception)
                                {
                                    row["cliente"] = "CONSUMIDOR";
                                }
                            }

                            System.Xml.XmlNodeList total = elemento.GetElementsByTagName("total");
                            foreach (System.Xml.XmlNode nodetotal in total)
                            {
                                System.Xml.XmlElement elementototal = (System.Xml.XmlElement)nodetotal;
                                // Takes the total from vCFe, with the point changed to a comma as
                                // for NF-e.
                                row["valor"] = elementototal.GetElementsByTagName("vCFe")[0].InnerText.Replace(".", ",");
                            }
                        }
                    }
                    // Keeps only documents whose emitter CNPJ equals the settings CNPJ or the
                    // fixed 14-character literal. A file from any other CNPJ is parsed but not
                    // listed.
                    if ((cnpj_empresa == cnpj) || cnpj == "11111111111111")
                        dtArquivos.Rows.Add(row);
                }
            }
            catch (System.Xml.XmlException)
            {
            }
        }

        /// <summary>
        /// Handles clicks on data cells; header clicks, with index −1, are ignored. In the sent
        /// view it first loads the clicked number into the companion form and enables the print
        /// buttons. In the CF-e cancelled view it first finds the matching stored number through
        /// SQL. It then runs the action of the clicked column, reading the values from CurrentRow.
        /// </summary>
        private void gridArquivos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {

                if (this.cbTipoMonitoracao.Text == "Enviados")
                {
                    try
                    {
                        // Loads the number into Nt_02_00 only when it differs from the one already
                        // in its txtNota, where an empty box counts as 0. It then simulates Enter
                        // on txtNota so that form loads the document, switches that form to its
                        // monitoring tab and enables the layout buttons here.
                        if (Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value) != Convert.ToInt32(string.IsNullOrEmpty(Nt_02_00.nt_02_00.txtNota.Text.Trim()) ? "0" : Nt_02_00.nt_02_00.txtNota.Text.Trim()))
                        {
                            Nt_02_00.nt_02_00.txtNota.Text = gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString();

                            Nt_02_00.nt_02_00.txtNota_PreviewKeyDown("txtNota", new PreviewKeyDownEventArgs(Keys.Return));
                            Nt_02_00.nt_02_00.tabMae.SelectedTab = Nt_02_00.nt_02_00.tabMonitoracao;
                            this.crArquivos.ShowPrintButton = true;
                            this.crArquivos.ShowExportButton = true;
                            this.rbRetratoArquivos.Enabled = true;
                            this.rbPaisagemArquivos.Enabled = true;
                            this.tbrNFCeA4.Enabled = true;
                            this.tbrNFCeContinuo.Enabled = true;
                            if (cbModelo.Text == "NFC-e")
                            {
                                tbrNFCeA4.Enabled = true;
                                tbrNFCeContinuo.Enabled = true;
                            }
                        }
                        else
                        {
                            this.crArquivos.ShowPrintButton = false;
                            this.crArquivos.ShowExportButton = false;
                        }
                    }
                    catch
                    {
                        // Any exception in the Nt_02_00 path, including a null Nt_02_00.nt_02_00
                        // or non-numeric text in its txtNota, lands here, and the same steps are
                        // repeated against Nt_08_00.
                        if (Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value) != Convert.ToInt32(string.IsNullOrEmpty(Nt_08_00.nt_08_00.txtNota.Text.Trim()) ? "0" : Nt_08_00.nt_08_00.txtNota.Text.Trim()))
                        {
                            Nt_08_00.nt_08_00.txtNota.Text = gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString();

                            Nt_08_00.nt_08_00.txtNota_PreviewKeyDown("txtNota", new PreviewKeyDownEventArgs(Keys.Return));
                            Nt_08_00.nt_08_00.tabMae.SelectedTab = Nt_08_00.nt_08_00.tabMonitoracao;
                            this.crArquivos.ShowPrintButton = true;
                            this.crArquivos.ShowExportButton = true;
                            this.rbRetratoArquivos.Enabled = true;
                            this.rbPaisagemArquivos.Enabled = true;
                            this.tbrNFCeA4.Enabled = true;
                            this.tbrNFCeContinuo.Enabled = true;
                            if (cbModelo.Text == "NFC-e")
                            {
                                tbrNFCeA4.Enabled = true;
                                tbrNFCeContinuo.Enabled = true;
                            }
                        }
                        else
                        {
                            this.crArquivos.ShowPrintButton = false;
                            this.crArquivos.ShowExportButton = false;
                        }

                    }
                    if (this.cbTipoMonitoracao.Text == "Notas com erro")
                        gridArquivos.CurrentRow.Cells["justificativa"].Value =
                            Nt_02_00.nt_02_00.dtNota.Rows[0]["motivo_erro_retorno_nfe"].ToString();

                    // Whichever branch ran above, the sent view ends with the viewer's print and
                    // export buttons shown.
                    if (this.cbTipoMonitoracao.Text == "Enviados")
                    {
                        this.crArquivos.ShowPrintButton = true;
                        this.crArquivos.ShowExportButton = true;
                    }
                }
                else if (this.cbTipoMonitoracao.Text == "Cancelados")
                {
                    // CF-e cancelled view. The grid number is matched against numero of a nota row
                    // with uso 22 for this company, and that row's nota value is what Nt_02_00
                    // loads; if nothing matches, nothing happens.
                    int nota_ = 0;
                    DataTable dt = ConsultaSQL.RetornaDataSet("SELECT numero,nota FROM nota WHERE uso = 22 and numero = " + Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value) + " and empresa_id = " + Empresa).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        nota_ = Convert.ToInt32(dt.Rows[0]["nota"]);
                        if (nota_ != Convert.ToInt32(string.IsNullOrEmpty(Nt_02_00.nt_02_00.txtNota.Text.Trim()) ? "0" : Nt_02_00.nt_02_00.txtNota.Text.Trim()))
                        {
                            Nt_02_00.nt_02_00.txtNota.Text = nota_.ToString();

                            Nt_02_00.nt_02_00.txtNota_PreviewKeyDown("txtNota", new PreviewKeyDownEventArgs(Keys.Return));
                            Nt_02_00.nt_02_00.tabMae.SelectedTab = Nt_02_00.nt_02_00.tabMonitoracao;
                            this.crArquivos.ShowPrintButton = true;
                            this.crArquivos.ShowExportButton = true;
                            this.rbRetratoArquivos.Enabled = true;
                            this.rbPaisagemArquivos.Enabled = true;
                            this.tbrNFCeA4.Enabled = true;
                            this.tbrNFCeContinuo.Enabled = true;
                        }
                        else
                        {
                            this.crArquivos.ShowPrintButton = false;
                            this.crArquivos.ShowExportButton = false;
                        }
                    }
                }

                // Runs the action of the clicked column, chosen by the column's Name.
                switch (this.gridArquivos.Columns[e.ColumnIndex].Name)
                {
                    // Send. After confirmation it sets the number and key on the companion form's
                    // MontaNFe, calls EnviarNotaSefaz and reloads the document there. It then
                    // selects index 1, Enviados in the NF-e and NFC-e lists, which reloads this
                    // view. Unlike the other actions, it picks the form by whether
                    // Nt_02_00.nt_02_00 is null, not by Chamando.
                    case "colEnviar":
                        if (DialogResult.Yes == MessageBox.Show("Deseja enviar a nota " + this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString() + " para o sefaz?",
                                                                "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            Cursor = Cursors.WaitCursor;
                            if (Nt_02_00.nt_02_00 != null)
                            {
                                Nt_02_00.nt_02_00.MontaNFe.nota_gerando = Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value);
                                Nt_02_00.nt_02_00.MontaNFe.chave_acesso = gridArquivos.CurrentRow.Cells["chave"].Value.ToString();
                                Nt_02_00.nt_02_00.MontaNFe.EnviarNotaSefaz();
                                Nt_02_00.nt_02_00.txtNota.Text = gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString();
                                Nt_02_00.nt_02_00.txtNota_PreviewKeyDown("txtNota", new PreviewKeyDownEventArgs(Keys.Return));
                            }
                            else
                            {
                                Nt_08_00.nt_08_00.MontaNFe.nota_gerando = Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value);
                                Nt_08_00.nt_08_00.MontaNFe.chave_acesso = gridArquivos.CurrentRow.Cells["chave"].Value.ToString();
                                Nt_08_00.nt_08_00.MontaNFe.EnviarNotaSefaz();
                                Nt_08_00.nt_08_00.txtNota.Text = gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString();
                                Nt_08_00.nt_08_00.txtNota_PreviewKeyDown("txtNota", new PreviewKeyDownEventArgs(Keys.Return));
                            }

                            this.cbTipoMonitoracao.SelectedIndex = 1;
                            this.crArquivos.ShowPrintButton = true;
                            this.crArquivos.ShowExportButton = true;
                            Cursor = Cursors.Default;
                        }
                        break;
                    case "ColPesquisar":
                        if (!String.IsNullOrEmpty(gridArquivos.CurrentRow.Cells["chave"].Value.ToString()))
                        {
                            System.Diagnostics.Process IE = new System.Diagnostics.Process();
                            try
                            {
                                // For Nt_02_00 the key is put on the clipboard for pasting, and
                                // one of two query pages is opened, depending on whether
                                // Ambiente_nota is 1. On the other side, or if anything in the try
                                // throws, the QR code address read into consultaNFCe is opened
                                // instead.
                                if (this.Chamando == "Nt_02_00")
                                {
                                    Clipboard.Clear();
                                    Clipboard.SetText(gridArquivos.CurrentRow.Cells["chave"].Value.ToString());
                                    MessageBox.Show("PRESSIONE Ctrl + V ná página da SEFAZ para colar a chave de acesso !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    if (Nt_02_00.nt_02_00.Configuracoes.Ambiente_nota == 1)
                                        IE.StartInfo = new System.Diagnostics.ProcessStartInfo(@"http://www.nfe.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=");
                                    else
                                        IE.StartInfo = new System.Diagnostics.ProcessStartInfo(@"http://hom.nfe.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=");

                                }
                                else
                                {

                                    IE.StartInfo = new System.Diagnostics.ProcessStartInfo(gridArquivos.CurrentRow.Cells["consultaNFCe"].Value.ToString());
                                }
                            }
                            catch
                            {
                                IE.StartInfo = new System.Diagnostics.ProcessStartInfo(gridArquivos.CurrentRow.Cells["consultaNFCe"].Value.ToString());
                            }
                            IE.Start();
                        }
                        break;
                    // PDF, skipped for red rows. The user picks a folder, and the file is named
                    // after the row's key. CriaPDF exports whatever report crArquivos currently
                    // shows, so the companion form must already have loaded this document, as the
                    // sent-view sync above does.
                    case "colPDF":
                        if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja gerar o PDF da nota " + this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                try
                                {
                                    FolderBrowserDialog flg = new FolderBrowserDialog();
                                    if (flg.ShowDialog() == DialogResult.OK)
                                    {
                                        String caminho = flg.SelectedPath + "\\" + gridArquivos.CurrentRow.Cells["chave"].Value.ToString() + ".pdf";
                                        CriaPDF(caminho);
                                        if (DialogResult.Yes == MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?", "Criar PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) System.Diagnostics.Process.Start(caminho);
                                    }
                                }
                                catch (IOException erro)
                                {
                                    MessageBox.Show(erro.Message, "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        break;
                    // E-mail. Exports the current report to CommonAppDataPath followed directly by
                    // the key and .pdf. It then asks the companion form's MontaNFe.EnviarEmail to
                    // send that file and the row's XML to the email_nfe address in drCliente. The
                    // subject, body and address come from the document loaded in the companion
                    // form, not from the grid row.
                    case "colEmail":
                        if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja enviar um e-mail da nota " + this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                string p = System.Windows.Forms.Application.CommonAppDataPath + gridArquivos.CurrentRow.Cells["chave"].Value.ToString() + ".pdf";
                                CriaPDF(p);

                                string assunto;
                                if (this.Chamando == "Nt_02_00")
                                {
                                    string mensagem = "Segue em anexo o arquivo digital da Nota Fiscal Eletrônica gerada pela empresa " + Nt_02_00.nt_02_00.drCliente[0]["nome"] + " CNPJ: " + Nt_02_00.nt_02_00.drCliente[0]["cgc_cic"];
                                    assunto = "NF-e Chave Acesso: " + Nt_02_00.nt_02_00.chave_acesso;
                                    Boolean bRetorno = Nt_02_00.nt_02_00.MontaNFe.EnviarEmail(Nt_02_00.nt_02_00.ConfigEmail.Email, Nt_02_00.nt_02_00.drCliente[0]["email_nfe"].ToString(), assunto, Nt_02_00.nt_02_00.MontaNFe.MontaMensagem(mensagem), new string[] { p, gridArquivos.CurrentRow.Cells["arquivoDataGridViewTextBoxColumn"].Value.ToString() }, "Nt_02_00");
                                    if (bRetorno)
                                        MessageBox.Show("E-Mail enviado com suscesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    string mensagem = "Segue em anexo o arquivo digital da Nota Fiscal de Consumidor Eletrônica gerada pela empresa " + Nt_08_00.nt_08_00.drCliente[0]["nome"] + " CPF/CNPJ: " + Nt_08_00.nt_08_00.drCliente[0]["cgc_cic"];
                                    assunto = "NF-e Chave Acesso: " + Nt_08_00.nt_08_00.chave_acesso;
                                    bool bRetorno = Nt_08_00.nt_08_00.MontaNFe.EnviarEmail(Nt_08_00.nt_08_00.ConfigEmail.Email, Nt_08_00.nt_08_00.drCliente[0]["email_nfe"].ToString(), assunto, Nt_08_00.nt_08_00.MontaNFe.MontaMensagem(mensagem), new string[] { p, gridArquivos.CurrentRow.Cells["arquivoDataGridViewTextBoxColumn"].Value.ToString() }, "Nt_08_00");
                                    if (bRetorno)
                                        MessageBox.Show("E-Mail enviado com suscesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                            }
                        }
                        break;
                    // Cancel. Needs a justification in the row, skips red rows, may warn about the
                    // time limit and then asks for a last confirmation before calling the
                    // companion form.
                    case "colCancelar":
                        if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                        {
                            if (gridArquivos.CurrentRow.Cells["justificativa"].Value != null)
                            {
                                bool cancelar = true;
                                // Warns only when the day difference from emissao to today is more
                                // than 1; a note 3 days old asks whether to try anyway, while one
                                // from yesterday goes straight to the final question.
                                if (utilitarios.dateDiff('d', Convert.ToDateTime(gridArquivos.CurrentRow.Cells["emissao"].Value), DateTime.Now.Date) > 1)
                                    cancelar = DialogResult.Yes == MessageBox.Show("O prazo máximo para cancelamento de notas é 24 horas, deseja tentar cancelá-la mesmo assim?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (cancelar)
                                {
                                    if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar a nota? Não é possível desfazer esta ação!", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                    {
                                        // Cash check. When primeira_entrada_caixa is empty, the
                                        // Pa_08_00 dialog is shown first and then verifica_caixa
                                        // is called; otherwise only verifica_caixa runs. Nothing
                                        // is cancelled unless it returns an id above zero.
                                        padrao.Pa_08_00 pa_08_00 = new padrao.Pa_08_00(this.Name);
                                        if (String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                                        {
                                            pa_08_00.ShowDialog();
                                            caixa_id = pa_08_00.verifica_caixa();
                                            if (caixa_id > 0)
                                            {
                                                Cursor = Cursors.WaitCursor;
                                                if (this.Chamando == "Nt_02_00")
                                                {
                                                    // The emission type is the first character of
                                                    // cbTipoEmissao's text parsed as a number, so text
                                                    // starting with "1" gives 1; a non-digit first
                                                    // character throws.
                                                    int valor_tipo = Convert.ToInt32(Nt_02_00.nt_02_00.cbTipoEmissao.Text.Substring(0, 1));
                                                    // The Nt_02_00 side cancels through cancelar_nota
                                                    // with the number, key, protocol and justification
                                                    // taken from the row, plus the cash id.
                                                    Nt_02_00.nt_02_00.MontaNFe.cancelar_nota(valor_tipo, Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value), gridArquivos.CurrentRow.Cells["chave"].Value.ToString(), gridArquivos.CurrentRow.Cells["protocoloDataGridViewTextBoxColumn"].Value.ToString(), gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString(), caixa_id);
                                                }
                                                else
                                                {
                                                    int valor_tipo = Convert.ToInt32(Nt_08_00.nt_08_00.cbTipoEmissao.Text.Substring(0, 1));
                                                    // The other side calls cancelar_nfce with the same
                                                    // arguments.
                                                    Nt_08_00.nt_08_00.MontaNFe.cancelar_nfce(valor_tipo, Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value), gridArquivos.CurrentRow.Cells["chave"].Value.ToString(), gridArquivos.CurrentRow.Cells["protocoloDataGridViewTextBoxColumn"].Value.ToString(), gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString(), caixa_id);
                                                }
                                                Cursor = Cursors.Default;
                                            }
                                        }
                                        else
                                        {
                                            caixa_id = pa_08_00.verifica_caixa();
                                            if (caixa_id > 0)
                                            {
                                                Cursor = Cursors.WaitCursor;
                                                if (this.Chamando == "Nt_02_00")
                                                {
                                                    int valor_tipo = Convert.ToInt32(Nt_02_00.nt_02_00.cbTipoEmissao.Text.Substring(0, 1));
                                                    Nt_02_00.nt_02_00.MontaNFe.cancelar_nota(valor_tipo, Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value), gridArquivos.CurrentRow.Cells["chave"].Value.ToString(), gridArquivos.CurrentRow.Cells["protocoloDataGridViewTextBoxColumn"].Value.ToString(), gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString(), caixa_id);
                                                }
                                                else
                                                {
                                                    int valor_tipo = Convert.ToInt32(Nt_08_00.nt_08_00.cbTipoEmissao.Text.Substring(0, 1));
                                                    Nt_08_00.nt_08_00.MontaNFe.cancelar_nfce(valor_tipo, Convert.ToInt32(gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value), gridArquivos.CurrentRow.Cells["chave"].Value.ToString(), gridArquivos.CurrentRow.Cells["protocoloDataGridViewTextBoxColumn"].Value.ToString(), gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString(), caixa_id);
                                                }
                                                Cursor = Cursors.Default;
                                            }
                                        }

                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("Digite a justificativa!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    // Voiding of a single number. Like cancelling, it needs a justification and a
                    // cash id. It builds the request id, calls nfe.inutilizacao and then reads the
                    // reply from the retorno folder in a file named after that id.
                    case "colInutilizar":
                        if (gridArquivos.CurrentRow.Cells["justificativa"].Value != null)
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja inutilizar a nota " + this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString() + " no sefaz? Não será possível recuperar este número depois!",
                                                                        "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                padrao.Pa_08_00 pa_08_00 = new padrao.Pa_08_00(this.Name);
                                if (String.IsNullOrEmpty(Ge_00_00.mestre.primeira_entrada_caixa))
                                {
                                    pa_08_00.ShowDialog();
                                }
                                // Unlike in cancelling, verifica_caixa runs whether or not the
                                // dialog was shown.
                                caixa_id = pa_08_00.verifica_caixa();
                                if (caixa_id > 0)
                                {
                                    Cursor = Cursors.WaitCursor;
                                    if (this.Chamando == "Nt_02_00")
                                    {
                                        int valor_tipo = Convert.ToInt32(Nt_02_00.nt_02_00.cbTipoEmissao.Text.Substring(0, 1));

                                        // vUF is the first two characters of the value that
                                        // codigo_municipio returns for the emitter's state.
                                        Nt_02_00.nt_02_00.nfe.vAmbiente = Nt_02_00.nt_02_00.Configuracoes.Ambiente_nota;
                                        Nt_02_00.nt_02_00.nfe.vUF = Convert.ToInt32(Nt_02_00.nt_02_00.nfe.codigo_municipio(Nt_02_00.nt_02_00.drEmitente[0]["estado"].ToString()).ToString().Substring(0, 2));

                                        // Builds the request id by concatenation: vUF, two-digit
                                        // year, settings CNPJ, "55" when that form's cbModelo
                                        // reads NF-e and "65" otherwise, the series padded to 3,
                                        // then the number padded to 9 twice as start and end of
                                        // the range. With vUF 12, series "1" and number 123 it
                                        // reads 12, yy, CNPJ, 55, 001, 000000123, 000000123, which
                                        // is 41 characters for a 14-character CNPJ.
                                        StringBuilder _idInut = new StringBuilder();
                                        _idInut.Append(Nt_02_00.nt_02_00.nfe.vUF);
                                        _idInut.Append(DateTime.Now.ToString("yy"));
                                        _idInut.Append(Mestre.Properties.Settings.Default.SettingCnpj.Trim());
                                        _idInut.Append(Nt_02_00.nt_02_00.cbModelo.Text == "NF-e" ? "55" : "65");

                                        _idInut.Append(Nt_02_00.nt_02_00.Configuracoes.Serie_nota.PadLeft(3, '0'));
                                        _idInut.Append(this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString().PadLeft(9, '0'));
                                        _idInut.Append(this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString().PadLeft(9, '0'));

                                        Nt_02_00.nt_02_00.nfe.inutilizacao(_idInut.ToString(), Nt_02_00.nt_02_00.Configuracoes.Serie_nota.PadLeft(3, '0'), this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString(), this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString(), this.gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString());

                                        string mensagem = string.Empty;
                                        bool bInutilizado = false;
                                        string protocolo = "";
                                        try
                                        {
                                            string pathArquivo = AppDomain.CurrentDomain.BaseDirectory.ToString();
                                            string caminhoRetorno = @"nota_eletronica\retorno\";
                                            // The reply file name repeats the request id, so the
                                            // id built above must match the one inutilizacao used
                                            // when it wrote the reply.
                                            string path = pathArquivo + caminhoRetorno + _idInut + "-inu.xml";
                                            System.Xml.XmlDocument xmld = new System.Xml.XmlDocument();
                                            xmld.Load(path);

                                            System.Xml.XmlNodeList lista = xmld.GetElementsByTagName("retInutNFe");
                                            foreach (System.Xml.XmlNode node in lista)
                                            {
                                                System.Xml.XmlElement elemento = (System.Xml.XmlElement)node;

                                                System.Xml.XmlNodeList inutInf = elemento.GetElementsByTagName("infInut");
                                                foreach (System.Xml.XmlNode nodeinf in inutInf)
                                                {
                                                    System.Xml.XmlElement elementoinf = (System.Xml.XmlElement)nodeinf;
                                                    mensagem = elementoinf.GetElementsByTagName("xMotivo")[0].InnerText;
                                                    // cStat 102 is the only status treated as success;
                                                    // xMotivo is shown either way.
                                                    if (Convert.ToInt32(elementoinf.GetElementsByTagName("cStat")[0].InnerText) == 102) bInutilizado = true;
                                                }
                                            }

                                            // Deletes the reply file after reading, whatever the
                                            // outcome, so a later attempt with the same id cannot
                                            // pick up this reply.
                                            FileInfo fi = new FileInfo(path);
                                            fi.Delete();

                                            if (bInutilizado)
                                            {
                                                // On success it builds an estorno object for the
                                                // number with code 9 and the cash id. It then marks
                                                // the nota row with status false and the
                                                // justification, doubling single quotes for the SQL
                                                // literal.
                                                Mestre.classes.estorno objEst = new Mestre.classes.estorno(this.Name, this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString(),
                                                                                             9, Empresa, caixa_id);
                                                ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false, motivo_cancelamento = '" + this.gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString().Replace("'", "''") + "' WHERE nota = " + this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString() + " and uso = 6 and empresa_id = " + Empresa + " and modelo_nota = 9");
                                            }

                                            // An empty message means no infInut element was found
                                            // in the reply.
                                            if (mensagem == string.Empty)
                                                MessageBox.Show("Não foi possíver ler o retorno da inutilização !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            else
                                            {
                                                MessageBox.Show(mensagem, "SITUAÇÃO DA INUTILIZAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Mestre.classes.sql_padrao1 relatar = new Mestre.classes.sql_padrao1();
                                            relatar.relata_erros(this.Name, ex.Message, "gridArquivos_CellClick()", ex.StackTrace);
                                            MessageBox.Show("Problemas na recepção do arquivo retorno !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }

                                    }
                                    else
                                    {
                                        // NFC-e side. It also loads the certificate through
                                        // MontaNFe.pega_certificado before the request, always
                                        // uses 65 in the id and reads the reply from the nfce
                                        // retorno folder.
                                        int valor_tipo = Convert.ToInt32(Nt_08_00.nt_08_00.cbTipoEmissao.Text.Substring(0, 1));
                                        Nt_08_00.nt_08_00.nfe.oCertificado = Nt_08_00.nt_08_00.MontaNFe.pega_certificado();

                                        Nt_08_00.nt_08_00.nfe.vAmbiente = Nt_08_00.nt_08_00.Configuracoes.Ambiente_nota;
                                        Nt_08_00.nt_08_00.nfe.vUF = Convert.ToInt32(Nt_08_00.nt_08_00.nfe.codigo_municipio(Nt_08_00.nt_08_00.drEmitente[0]["estado"].ToString()).ToString().Substring(0, 2));

                                        StringBuilder _idInut = new StringBuilder();
                                        _idInut.Append(Nt_08_00.nt_08_00.nfe.vUF);
                                        _idInut.Append(DateTime.Now.ToString("yy"));
                                        _idInut.Append(Mestre.Properties.Settings.Default.SettingCnpj.Trim());
                                        _idInut.Append("65");

                                        _idInut.Append(Nt_08_00.nt_08_00.Configuracoes.Serie_nota.PadLeft(3, '0'));
                                        _idInut.Append(this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString().PadLeft(9, '0'));
                                        _idInut.Append(this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString().PadLeft(9, '0'));

                                        Nt_08_00.nt_08_00.nfe.inutilizacao(_idInut.ToString(), Nt_08_00.nt_08_00.Configuracoes.Serie_nota.PadLeft(3, '0'), this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString(), this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString(), this.gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString());

                                        string mensagem = string.Empty;
                                        bool bInutilizado = false;
                                        string protocolo = "";
                                        try
                                        {
                                            string pathArquivo = AppDomain.CurrentDomain.BaseDirectory.ToString();
                                            string caminhoRetorno = @"nfce\retorno\";
                                            string path = pathArquivo + caminhoRetorno + _idInut + "-inu.xml";
                                            System.Xml.XmlDocument xmld = new System.Xml.XmlDocument();
                                            xmld.Load(path);

                                            System.Xml.XmlNodeList lista = xmld.GetElementsByTagName("retInutNFe");
                                            foreach (System.Xml.XmlNode node in lista)
                                            {
                                                System.Xml.XmlElement elemento = (System.Xml.XmlElement)node;

                                                System.Xml.XmlNodeList inutInf = elemento.GetElementsByTagName("infInut");
                                                foreach (System.Xml.XmlNode nodeinf in inutInf)
                                                {
                                                    System.Xml.XmlElement elementoinf = (System.Xml.XmlElement)nodeinf;
                                                    mensagem = elementoinf.GetElementsByTagName("xMotivo")[0].InnerText;
                                                    if (Convert.ToInt32(elementoinf.GetElementsByTagName("cStat")[0].InnerText) == 102) bInutilizado = true;
                                                }
                                            }

                                            FileInfo fi = new FileInfo(path);
                                            fi.Delete();

                                            if (bInutilizado)
                                            {
                                                // Same success steps as the NF-e branch, with code
                                                // 21 and with uso and modelo_nota 21.
                                                Mestre.classes.estorno objEst = new Mestre.classes.estorno(this.Name, this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString(),
                                                                                             21, Empresa, caixa_id);
                                                ConsultaSQL.RetornaUpdate("UPDATE nota SET status = false, motivo_cancelamento = '" + this.gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString().Replace("'", "''") + "' WHERE nota = " + this.gridArquivos.CurrentRow.Cells["notaDataGridViewTextBoxColumn"].Value.ToString() + " and uso = 21 and empresa_id = " + Empresa + " and modelo_nota = 21");
                                            }

                                            if (mensagem == string.Empty)
                                                MessageBox.Show("Não foi possíver ler o retorno da inutilização !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            else
                                            {
                                                MessageBox.Show(mensagem, "SITUAÇÃO DA INUTILIZAÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Mestre.classes.sql_padrao1 relatar = new Mestre.classes.sql_padrao1();
                                            relatar.relata_erros(this.Name, ex.Message, "gridArquivos_CellClick()", ex.StackTrace);
                                            MessageBox.Show("Problemas na recepção do arquivo retorno !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    Cursor = Cursors.Default;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Digite a justificativa!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    // Reversal is left to Nt_02_00's btnGerarNFe, and only while that button is
                    // enabled and reads "Estornar NFe"; otherwise the order is reported as already
                    // reversed. It always uses Nt_02_00.nt_02_00, whatever Chamando holds.
                    case "colEstornar":
                        if (Nt_02_00.nt_02_00.btnGerarNFe.Enabled && Nt_02_00.nt_02_00.btnGerarNFe.Text == "Estornar NFe")
                        {
                            Nt_02_00.nt_02_00.btnGerarNFe_Click(new object(), new EventArgs());
                        }
                        else
                        {
                            MessageBox.Show("O pedido já foi estornado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    // Justification. Outside the error view and for rows not painted red, it opens
                    // Pa_15_00 as a plain text editor preloaded with the current text and a
                    // minimum-length label; this method does not read the edited text back itself.
                    case "justificativa":
                        if (this.cbTipoMonitoracao.Text != "Notas com erro")
                        {
                            if (gridArquivos.CurrentRow.DefaultCellStyle.BackColor != Color.Red)
                            {
                                padrao.Pa_15_00 pa_15_00 = new padrao.Pa_15_00();
                                pa_15_00.Chamado = this.Name;
                                pa_15_00.pnDocs.Visible = false;
                                pa_15_00.tbrFecharPnDocs.Visible = false;
                                pa_15_00.txt.Enabled = true;
                                pa_15_00.tbrAbrir.Visible = false;
                                pa_15_00.tbrFecharPnCampos.Visible = false;
                                pa_15_00.tbrFonte.Visible = false;
                                pa_15_00.tbrSalvar.Enabled = true;
                                pa_15_00.tbrVisualizar.Visible = false;
                                pa_15_00.tipo = 2;
                                pa_15_00.tbrNovo.Visible = false;
                                pa_15_00.tbrAlinhar.Visible = false;
                                pa_15_00.Size = new Size(800, 400);
                                pa_15_00.txt.Font = new Font("Arial", 10, FontStyle.Bold);
                                pa_15_00.txt.Text = gridArquivos.CurrentRow.Cells["justificativa"].Value == null ? "" : gridArquivos.CurrentRow.Cells["justificativa"].Value.ToString();
                                pa_15_00.txt.ForeColor = Color.Navy;
                                pa_15_00.panel2.Visible = false;
                                pa_15_00.label_Controles.Text = "MENSAGEM DE JUSTIFICATIVA DA NOTA(MÍNIMO 15 CARACTERES)";
                                pa_15_00.txt.Focus();
                                pa_15_00.ShowDialog();
                            }
                        }
                        break;
                }
            }

        }
        /// <summary>
        /// Exports the report in crArquivos to a PDF at caminho; an empty caminho does nothing.
        /// ReportSource is cast to the report type that matches the companion form's Orientacao: 0
        /// or other for Nt_02_00, 2 or other for the other side. The same cast sets the options and
        /// exports, so the report must have been built with the orientation now stored. A wrong
        /// type is logged and shown, and IO errors suggest a retry.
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
                    if (this.Chamando == "Nt_02_00")
                    {
                        if (Nt_02_00.nt_02_00.Configuracoes.Orientacao == 0)
                            CrExportOptions = ((Ge_81_11)(crArquivos.ReportSource)).ExportOptions;
                        else
                            CrExportOptions = ((Ge_79_21)(crArquivos.ReportSource)).ExportOptions;
                    }
                    else
                    {
                        if (Nt_08_00.nt_08_00.Configuracoes.Orientacao == 2)
                            CrExportOptions = ((Ge_79_31)(crArquivos.ReportSource)).ExportOptions;
                        else
                            CrExportOptions = ((Ge_79_32)(crArquivos.ReportSource)).ExportOptions;
                    }
                    {
                        // Sets a disk file as destination, PDF as format and default PDF format
                        // options.
                        CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                        CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                        CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                        CrExportOptions.FormatOptions = CrFormatTypeOptions;
                    }
                    if (this.Chamando == "Nt_02_00")
                    {
                        if (Nt_02_00.nt_02_00.Configuracoes.Orientacao == 0)
                            ((Ge_81_11)(crArquivos.ReportSource)).Export();
                        else
                            ((Ge_79_21)(crArquivos.ReportSource)).Export();
                    }
                    else
                    {
                        if (Nt_08_00.nt_08_00.Configuracoes.Orientacao == 2)
                            ((Ge_79_31)(crArquivos.ReportSource)).Export();
                        else
                            ((Ge_79_32)(crArquivos.ReportSource)).Export();
                    }
                }
                catch (IOException erro)
                {
                    MessageBox.Show(erro.Message + " Aguarde alguns minutos e tente novamente!", "Erro de entrada e saída!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    Mestre.classes.sql_padrao1 relatar = new Mestre.classes.sql_padrao1();
                    relatar.relata_erros(this.Name, ex.Message, "CriaPDF()", ex.StackTrace);
                    MessageBox.Show(ex.Message, "Erro!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Zips the selected month folder and mails it to the Email_contador address from the
        /// companion form's settings, through that form's ConfigEmail account. A selected year
        /// node, which has no Parent, does nothing. With no selection, the Parent access throws and
        /// the outer catch asks the user to pick a folder.
        /// </summary>
        private void tbrEmailContador_Click(object sender, EventArgs e)
        {
            try
            {
                if (tvMesAno.SelectedNode.Parent != null)
                {
                    if (DialogResult.Yes == MessageBox.Show("Deseja enviar um e-mail para o contador do mês de " + this.tvMesAno.SelectedNode.Text + " do ano de " + this.tvMesAno.SelectedNode.Parent.Text + "?",
                                                            "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        Cursor = Cursors.WaitCursor;
                        bool retorno = false;
                        bool emailvalido = false;
                        string email = "";
                        if (this.Chamando == "Nt_02_00")
                        {
                            emailvalido = utilitarios.ValidaEmail(Nt_02_00.nt_02_00.Configuracoes.Email_contador);
                            email = Nt_02_00.nt_02_00.Configuracoes.Email_contador;
                        }
                        else
                        {
                            emailvalido = utilitarios.ValidaEmail(Nt_08_00.nt_08_00.Configuracoes.Email_contador);
                            email = Nt_08_00.nt_08_00.Configuracoes.Email_contador;
                        }
                        // An address rejected by utilitarios.ValidaEmail stops here with a message
                        // that shows it.
                        if (!emailvalido)
                        {
                            MessageBox.Show("E-mail do contador inválido!(" + email + ")\nFavor entre com um e-mail válido nas configurações da nota!",
                                            "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The zip is written next to the month folder as the Tag path plus
                            // .zip; an older zip at that path is deleted first.
                            string _caminho = tvMesAno.SelectedNode.Tag.ToString();

                            string sPastaArquivo = "";
                            string path_temp = "";
                            // The model decides which sent folder is searched, recursively, for
                            // files of the selected month.
                            if (cbModelo.Text == "NF-e")
                            {
                                sPastaArquivo = enviado_nfe;
                                path_temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), @"nota_eletronica\integradas\temp");
                            }
                            else if (cbModelo.Text == "NFC-e")
                            {
                                sPastaArquivo = enviado_nfce;
                                path_temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), @"nfce\integradas\temp");
                            }
                            else if (cbModelo.Text == "CF-e")
                            {
                                sPastaArquivo = enviados_cfe;
                                path_temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), @"cfe\integradas\temp");
                            }
                            if (!Directory.Exists(path_temp))
                                Directory.CreateDirectory(path_temp);
                            if (File.Exists(_caminho + ".zip"))
                                File.Delete(_caminho + ".zip");
                            DirectoryInfo di = new DirectoryInfo(sPastaArquivo);
                            // Every file whose folder name equals the selected month's folder name
                            // rebuilds and saves the same zip from sPastaArquivo plus that folder
                            // name, stored inside the archive under the month folder's name.
                            // retorno ends up with the result of the last attempt, and stays false
                            // when no file matched.
                            foreach (FileInfo fi in di.GetFiles("*.*", SearchOption.AllDirectories))
                            {
                                if (fi.Directory.Name == Path.GetFileName(tvMesAno.SelectedNode.Tag.ToString()))
                                {
                                    try
                                    {
                                        // Ionic.Zip writes the archive on Save, and the using
                                        // block releases it before the attachment opens the file.
                                        using (ZipFile zip = new ZipFile())
                                        {
                                            zip.AddDirectory(sPastaArquivo + "\\" + fi.Directory.Name, Path.GetFileName(_caminho));
                                            zip.Save(_caminho + ".zip");
                                        }
                                        retorno = true;
                                    }
                                    catch (Exception err)
                                    {
                                        Mestre.classes.sql_padrao1 relatar = new Mestre.classes.sql_padrao1();
                                        relatar.relata_erros(this.Name, err.Message, "tbrEmailContador_Click()", err.StackTrace);
                                        MessageBox.Show("Problemas ao compactar arquivos: \n\n" + err);
                                        retorno = false;
                                    }
                                }
                            }
                            // The sender address and SMTP login come from ConfigEmail, and the
                            // recipient is lower-cased. The subject and body name the month and
                            // year from the tree nodes and the company name from Ge_00_00.mestre.
                            if (retorno)
                            {
                                try
                                {
                                    bool bRetorno = false;
                                    if (this.Chamando == "Nt_02_00")
                                    {
                                        MailAddress De = new MailAddress(Nt_02_00.nt_02_00.ConfigEmail.Email);
                                        MailAddress Para = new MailAddress(Nt_02_00.nt_02_00.Configuracoes.Email_contador.ToLower());
                                        MailMessage nota = new MailMessage(De, Para);
                                        nota.Subject = "Arquivos de XML do mês de " + this.tvMesAno.SelectedNode.Text + " de " + this.tvMesAno.SelectedNode.Parent.Text + " da empresa " + Ge_00_00.mestre.nome_empresa;
                                        nota.Body = "Segue em anexo os arquivos XML relativos ao mês de " + this.tvMesAno.SelectedNode.Text + " do ano de " + this.tvMesAno.SelectedNode.Parent.Text + ".\n\nAtenciosamente,\n\n" + Ge_00_00.mestre.nome_empresa;
                                        nota.Attachments.Add(new Attachment(_caminho + ".zip"));
                                        SmtpClient cliente = new SmtpClient(Nt_02_00.nt_02_00.ConfigEmail.Smtp);
                                        cliente.EnableSsl = Nt_02_00.nt_02_00.ConfigEmail.Ssl.ToString().ToLower() == "true";
                                        // An empty Porta keeps the default port. Ssl is compared as text,
                                        // case-insensitively, with "true".
                                        cliente.Port = Nt_02_00.nt_02_00.ConfigEmail.Porta.ToString().Trim() != String.Empty ? Convert.ToInt32(Nt_02_00.nt_02_00.ConfigEmail.Porta.ToString().Trim()) : cliente.Port;
                                        // Logs in with the sender address and Senha from
                                        // ConfigEmail.
                                        cliente.Credentials = new System.Net.NetworkCredential(Nt_02_00.nt_02_00.ConfigEmail.Email, Nt_02_00.nt_02_00.ConfigEmail.Senha);
                                        cliente.Send(nota);
                                    }
                                    else
                                    {
                                        // Same construction as the Nt_02_00 branch, using
                                        // Nt_08_00's settings.
                                        MailAddress De = new MailAddress(Nt_08_00.nt_08_00.ConfigEmail.Email);
                                        MailAddress Para = new MailAddress(Nt_08_00.nt_08_00.Configuracoes.Email_contador.ToLower());
                                        MailMessage nota = new MailMessage(De, Para);
                                        nota.Subject = "Arquivos de XML do mês de " + this.tvMesAno.SelectedNode.Text + " de " + this.tvMesAno.SelectedNode.Parent.Text + " da empresa " + Ge_00_00.mestre.nome_empresa;
                                        nota.Body = "Segue em anexo os arquivos XML relativos ao mês de " + this.tvMesAno.SelectedNode.Text + " do ano de " + this.tvMesAno.SelectedNode.Parent.Text + ".\n\nAtenciosamente,\n\n" + Ge_00_00.mestre.nome_empresa;
                                        nota.Attachments.Add(new Attachment(_caminho + ".zip"));
                                        SmtpClient cliente = new SmtpClient(Nt_08_00.nt_08_00.ConfigEmail.Smtp);
                                        cliente.EnableSsl = Nt_08_00.nt_08_00.ConfigEmail.Ssl.ToString().ToLower() == "true";
                                        cliente.Port = Nt_08_00.nt_08_00.ConfigEmail.Porta.ToString().Trim() != String.Empty ? Convert.ToInt32(Nt_08_00.nt_08_00.ConfigEmail.Porta.ToString().Trim()) : cliente.Port;
                                        cliente.Credentials = new System.Net.NetworkCredential(Nt_08_00.nt_08_00.ConfigEmail.Email, Nt_08_00.nt_08_00.ConfigEmail.Senha);
                                        cliente.Send(nota);
                                    }
                                    // Any failure while building or sending the message is logged
                                    // under the "tbrEmailContador_Click()2" marker and shown.
                                    MessageBox.Show("E-mail dos arquivos XML enviado com sucesso!", "Sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                catch (Exception err)
                                {
                                    Mestre.classes.sql_padrao1 relatar = new Mestre.classes.sql_padrao1();
                                    relatar.relata_erros(this.Name, err.Message, "tbrEmailContador_Click()2", err.StackTrace);
                                    MessageBox.Show("Problemas ao tentar enviar E-mail !!!\n\n" + err.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            catch (Exception)
            {
                MessageBox.Show("Selecine uma pasta primeiro!", "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.AppStarting;
        }

        /// <summary>
        /// Rebuilds the sent-file folders for the chosen year from XML stored in the database, then
        /// reloads the tree. For each document of that year not yet on disk, the stored XML is
        /// written into a yyyyMM folder under the model's sent folder; existing files are never
        /// overwritten. The year range is passed as day-first text from 01/01 to 31/12. Any
        /// exception resets the cursor and shows its message.
        /// </summary>
        private void cbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string _caminho = "";
                DataTable dt = new DataTable();
                switch (this.cbModelo.Text)
                {
                    case "NF-e":
                        _caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), @"nota_eletronica\enviados\");
                        // Joins the atividade_economica XML with nota and diversos for this
                        // company's NF-e rows (uso 6, modelo_nota 9) emitted in that year; the
                        // file contents come from ae.xml.
                        dt = ConsultaSQL.RetornaDataSet("SELECT ae.nota, ae.xml, n.data_emissao as emissao, n.total as valor, n.nfe_chave_acesso as chave, d.nome as cliente, n.protocolo_nfe as protocolo " +
                                                                             " FROM atividade_economica ae, nota n, diversos d " +
                                                                            " WHERE d.record_id = n.cliente_id AND n.nota = ae.nota AND n.empresa_id = ae.empresa_id AND n.uso = 6 and " +
                                                                              " n.modelo_nota = 9 AND n.empresa_id = " + Empresa + " AND n.data_emissao between '01/01/" + this.cbAno.Text + "' and '31/12/" + this.cbAno.Text + "'").Tables[0];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The file name is the key plus -procNFe.xml, and the folder comes
                            // from emissao. A note from 15/03/2019 goes to 201903, which
                            // CarregarArquivos later parses back as year 2019 and month 3.
                            string _pasta_zip = dt.Rows[i]["chave"].ToString() + "-procNFe.xml";
                            string path = Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"), _pasta_zip);
                            if (!Directory.Exists(Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"))))
                                Directory.CreateDirectory(Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM")));
                            if (!File.Exists(path))
                            {
                                using (FileStream fs = File.Create(path))
                                {
                                    // A StreamWriter with Encoding.UTF8 writes a byte order mark
                                    // before the XML text.
                                    StreamWriter strwriter = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                    strwriter.Write(dt.Rows[i]["xml"].ToString());
                                    strwriter.Flush();
                                    strwriter.Close();
                                    fs.Close();
                                }
                            }
                        }
                        // The tree reload reads enviado, which for NF-e is the same folder written
                        // here.
                        CarregarArquivos(2);
                        Cursor = Cursors.Default;
                        if (dt.Rows.Count > 0)
                            MessageBox.Show("Arquivos carregados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "NFC-e":
                        // NFC-e files go under the CNPJ folder, matching enviado_nfce, with
                        // -procNFCe.xml names; the query uses uso and modelo_nota 21.
                        _caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), @"nfce\enviados\" + Mestre.Properties.Settings.Default.SettingCnpj);
                        dt = ConsultaSQL.RetornaDataSet("SELECT ae.nota, ae.xml, n.data_emissao as emissao, n.total as valor, n.nfe_chave_acesso as chave, d.nome as cliente, n.protocolo_nfe as protocolo " +
                                                                              " FROM atividade_economica ae, nota n, diversos d " +
                                                                             " WHERE d.record_id = n.cliente_id AND n.nota = ae.nota AND n.empresa_id = ae.empresa_id AND n.uso = 21 and " +
                                                                               " n.modelo_nota = 21 AND n.empresa_id = " + Empresa + " AND n.data_emissao between '01/01/" + this.cbAno.Text + "' and '31/12/" + this.cbAno.Text + "'").Tables[0];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string _pasta_zip = dt.Rows[i]["chave"].ToString() + "-procNFCe.xml";
                            string path = Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"), _pasta_zip);
                            if (!Directory.Exists(Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"))))
                                Directory.CreateDirectory(Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM")));
                            if (!File.Exists(path))
                            {
                                using (FileStream fs = File.Create(path))
                                {
                                    StreamWriter strwriter = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                    strwriter.Write(dt.Rows[i]["xml"].ToString());
                                    strwriter.Flush();
                                    strwriter.Close();
                                    fs.Close();
                                }
                            }
                        }
                        CarregarArquivos(2);
                        Cursor = Cursors.Default;

                        if (dt.Rows.Count > 0)

                            MessageBox.Show("Arquivos carregados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case "CF-e":
                        // CF-e rows come from nota_calculos entries whose description contains the
                        // access key. Files are named CFe plus the key, a prefix that
                        // tvMesAno_NodeMouseClick strips again.
                        _caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.ToString(), @"cfe\enviados\" + Mestre.Properties.Settings.Default.SettingCnpj + "\\");
                        CaminhoExiste(_caminho);

                        dt = ConsultaSQL.RetornaDataSet("SELECT nc.numero AS nota,  nc.nome_calculo, nc.descricao as xml, n.data_emissao as emissao, n.total as valor, n.nfe_chave_acesso as chave, d.nome as cliente, n.protocolo_nfe as protocolo " +
                                                                                    " FROM nota_calculos nc, nota n, diversos d " +
                                                                                    " WHERE d.record_id = n.cliente_id AND n.nota = nc.numero AND n.empresa_id = nc.empresa_id AND n.uso = 22 and " +
                                                                                    " n.modelo_nota in(22,99) AND nc.tipo_nota = 24 AND n.empresa_id = " + Empresa + " AND n.data_emissao between '01/01/" + this.cbAno.Text + "' and '31/12/" + this.cbAno.Text + "' and nc.descricao ilike '%' || n.nfe_chave_acesso || '%'").Tables[0];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string _pasta_zip = "CFe" + dt.Rows[i]["chave"].ToString() + ".xml";
                            string path = Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"), _pasta_zip);
                            // The cancelled copy uses the relative cancelados_cfe folder, resolved
                            // against the working directory.
                            string path2 = Path.Combine(cancelados_cfe, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"), _pasta_zip);
                            if (!Directory.Exists(Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"))))
                                Directory.CreateDirectory(Path.Combine(_caminho, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM")));
                            if (!Directory.Exists(Path.Combine(cancelados_cfe, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM"))))
                                Directory.CreateDirectory(Path.Combine(cancelados_cfe, Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("yyyyMM")));
                            // nome_calculo "BACKUP SAT" writes to the sent folder and "BACKUP SAT
                            // CANC" to the cancelled folder; any other value writes nothing.
                            if (dt.Rows[i]["nome_calculo"].ToString() == "BACKUP SAT")
                            {
                                if (!File.Exists(path))
                                {

                                    using (FileStream fs = File.Create(path))
                                    {
                                        StreamWriter strwriter = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                        strwriter.Write(dt.Rows[i]["xml"].ToString());
                                        strwriter.Flush();
                                        strwriter.Close();
                                        fs.Close();
                                    }
                                }
                            }
                            else if (dt.Rows[i]["nome_calculo"].ToString() == "BACKUP SAT CANC")
                            {
                                if (!File.Exists(path2))
                                {
                                    using (FileStream fs = File.Create(path2))
                                    {
                                        StreamWriter strwriter = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                        strwriter.Write(dt.Rows[i]["xml"].ToString());
                                        strwriter.Flush();
                                        strwriter.Close();
                                        fs.Close();
                                    }
                                }
                            }
                        }
                        CarregarArquivos(2);
                        Cursor = Cursors.Default;
                        // Selecting index 0, Enviados in the CF-e list, leaves the On-line view
                        // and reloads through cbTipoMonitoracao_SelectedIndexChanged.
                        cbTipoMonitoracao.SelectedIndex = 0;
                        if (dt.Rows.Count > 0)
                            MessageBox.Show("Arquivos carregados com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }

            }
            catch (Exception err)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(err.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Having a handler, even an empty one, keeps the grid from showing its default error
        /// dialog for cell values it cannot format or convert.
        /// </summary>
        private void gridArquivos_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Opens the active send, sent or error folder in the shell; other views do nothing, and a
        /// failure to start is ignored.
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
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shared Click handler of the four layout buttons; it tells them apart by the sender's
        /// Name. It rebuilds crArquivos.ReportSource through the companion form's MontaNFe and
        /// stores the matching Orientacao, which CriaPDF reads to choose its cast. Nothing happens
        /// while that form's dtPedido has no rows.
        /// </summary>
        private void rbRetratoArquivos_Click(object sender, EventArgs e)
        {
            if (this.Chamando != "Nt_08_00")
            {
                if (Nt_02_00.nt_02_00.dtPedido.Rows.Count > 0)
                {
                    if (((ToolStripButton)sender).Name == "rbRetratoArquivos")
                    {
                        // On the Nt_02_00 side, portrait builds MontaDanfeVenda(0) and stores
                        // Orientacao 0; landscape builds MontaDanfeVenda(1) and stores 1.
                        crArquivos.ReportSource = Nt_02_00.nt_02_00.MontaNFe.MontaDanfeVenda(0);
                        Nt_02_00.nt_02_00.Configuracoes.Orientacao = 0;
                    }
                    else if (((ToolStripButton)sender).Name == "rbPaisagemArquivos")
                    {
                        crArquivos.ReportSource = Nt_02_00.nt_02_00.MontaNFe.MontaDanfeVenda(1);
                        Nt_02_00.nt_02_00.Configuracoes.Orientacao = 1;
                    }
                    else if (((ToolStripButton)sender).Name == "tbrNFCeA4")
                    {
                        // A4 chooses the NFC-e or CF-e layout by def_modelo_nota, 21 or 22; any
                        // other value leaves the report unchanged.
                        if (Nt_02_00.nt_02_00.def_modelo_nota == 21)
                        {
                            crArquivos.ReportSource = Nt_02_00.nt_02_00.MontaNFe.MontaDanfeNFCe(0);
                            Nt_02_00.nt_02_00.Configuracoes.Orientacao = 2;
                        }
                        else if (Nt_02_00.nt_02_00.def_modelo_nota == 22)
                        {
                            crArquivos.ReportSource = Nt_02_00.nt_02_00.MontaNFe.MontaDanfeCFe(0);
                            Nt_02_00.nt_02_00.Configuracoes.Orientacao = 2;
                        }
                    }
                    else if (((ToolStripButton)sender).Name == "tbrNFCeContinuo")
                    {
                        // Continuous prints directly on the non-fiscal printer and leaves the
                        // viewer unchanged.
                        impressora.ImprimeCupomBemaMP4200();
                    }
                }
            }
            else
            {
                // The Nt_08_00 side reacts only to the two NFC-e buttons: A4 builds layout 2 and
                // continuous builds layout 3, and each stores its number as Orientacao.
                if (Nt_08_00.nt_08_00.dtPedido.Rows.Count > 0)
                {
                    if (((ToolStripButton)sender).Name == "tbrNFCeA4")
                    {
                        crArquivos.ReportSource = Nt_08_00.nt_08_00.MontaNFe.MontaDanfeNFCe(2);
                        Nt_08_00.nt_08_00.Configuracoes.Orientacao = 2;
                    }
                    else if (((ToolStripButton)sender).Name == "tbrNFCeContinuo")
                    {
                        crArquivos.ReportSource = Nt_08_00.nt_08_00.MontaNFe.MontaDanfeNFCe(3);
                        Nt_08_00.nt_08_00.Configuracoes.Orientacao = 3;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the active folder pair, refills cbTipoMonitoracao with the views the model
        /// supports and preloads the grid. Setting SelectedIndex to 0 at the end raises
        /// cbTipoMonitoracao_SelectedIndexChanged, which reloads the first view with its own column
        /// layout.
        /// </summary>
        private void cbModelo_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cbModelo.Text)
            {
                case "NF-e":
                    envio = envio_nfe;
                    enviado = enviado_nfe;
                    this.cbTipoMonitoracao.Items.Clear();
                    this.cbTipoMonitoracao.Items.Add("Enviar");
                    this.cbTipoMonitoracao.Items.Add("Enviados");
                    this.cbTipoMonitoracao.Items.Add("Notas com erro");
                    this.cbTipoMonitoracao.Items.Add("On-line");
                    this.colPDF.Visible = true;
                    this.ColPesquisar.Visible = true;
                    this.colEmail.Visible = true;
                    chave.Visible = true;
                    CarregarArquivos(1);
                    break;
                // NFC-e hides the portrait and landscape buttons and shows the A4 and continuous
                // ones in their place.
                case "NFC-e":
                    envio = envio_nfce;
                    enviado = enviado_nfce;
                    this.cbTipoMonitoracao.Items.Clear();
                    this.cbTipoMonitoracao.Items.Add("Enviar");
                    this.cbTipoMonitoracao.Items.Add("Enviados");
                    this.cbTipoMonitoracao.Items.Add("Notas com erro");
                    this.cbTipoMonitoracao.Items.Add("On-line");
                    this.ColPesquisar.Visible = true;
                    this.colEmail.Visible = true;
                    this.chave.Visible = true;
                    CarregarArquivos(1);
                    this.rbPaisagemArquivos.Visible = false;
                    this.rbRetratoArquivos.Visible = false;
                    this.tbrNFCeA4.Visible = true;
                    this.tbrNFCeContinuo.Visible = true;
                    break;
                // CF-e offers no send or error view and loads the sent tree directly.
                case "CF-e":
                    envio = envio_cfe;
                    enviado = enviados_cfe;
                    this.cbTipoMonitoracao.Items.Clear();
                    this.cbTipoMonitoracao.Items.Add("Enviados");
                    this.cbTipoMonitoracao.Items.Add("Cancelados");
                    this.cbTipoMonitoracao.Items.Add("On-line");
                    this.ColPesquisar.Visible = false;
                    this.colEmail.Visible = false;
                    chave.Visible = false;
                    CarregarArquivos(2);
                    break;
            }
            this.cbTipoMonitoracao.SelectedIndex = 0;
        }

        private void Nt_04_00_Activated(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }
    }
}
