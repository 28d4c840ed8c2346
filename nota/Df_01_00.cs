using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Meus_Controles;
using Mestre.classes;
using Mestre;
using padrao;

namespace nota
{
    /// <summary>
    /// Lists the invoice XML files in the folder stored as company parameter item 45. Rows go red
    /// when the issuer is not registered and blue when the file was already imported. Checked rows
    /// are imported into the nota table and their files are moved to a month folder.
    /// </summary>
    public class Df_01_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set on Shown rather than in the constructor, so it refers to the form instance that is
        /// actually on screen.
        /// </summary>
        public static Df_01_00 frmDf_01_00;

        /// <summary>
        /// Runs every SELECT in this form and, in btn_integrar_Click, the update statements; only
        /// the first table of each returned DataSet is merged into the typed tables.
        /// </summary>
        private Mestre.classes.comandos_sql sql_ = new comandos_sql();
        /// <summary>
        /// Logs caught exceptions through relata_erros and builds the SQL for the pending changes
        /// in dts3.nota through UpdateNota.
        /// </summary>
        private Mestre.classes.sql_padrao1 sqlPadrao_ = new sql_padrao1();
        /// <summary>
        /// Assigned only by carrega_xml_entrada when the configured folder exists;
        /// btn_integrar_Click and grid31_CellDoubleClick call GetFiles on it, so they depend on a
        /// load having succeeded first.
        /// </summary>
        private DirectoryInfo pasta_entrada;
        /// <summary>
        /// Row under construction in le_xml; each call replaces it with a fresh NewRow, so its
        /// value is only meaningful during one file read.
        /// </summary>
        private DataRow drow;
        /// <summary>
        /// Company id read once from the application settings when the form is created; it filters
        /// the parameter and nota queries and is written into every new nota row.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Filled in the Shown handler only; the other methods read the path straight from
        /// dts3.empresa_parametro instead of this field.
        /// </summary>
        public string path_entrada = string.Empty;

        private Meus_Controles.Grid3 grid31;
        /// <summary>
        /// Holds only the entrada table; its rows are built for this screen and never saved, and
        /// the import copies their values into nota rows.
        /// </summary>
        private DataSet ds;
        private DataTable entrada;
        private DataColumn emissao;
        private DataColumn serie;
        private DataColumn numero;
        private DataColumn emitente;
        private DataColumn destinatario;
        private DataColumn valor;
        /// <summary>
        /// Boolean bound to the grid's checkbox column; true means the row will be imported when
        /// the button is pressed.
        /// </summary>
        private DataColumn integra;
        private PictureBox pictureBox_configuracoes;
        private ToolTip toolTip1;
        private Meus_Controles.Button_2 btn_integrar;
        private DataColumn nome_arquivo;
        private CheckBox checkBox_selecionarTodos;
        private DataColumn cnpj_emitente;
        private DataColumn emitente_cadastrado;
        private DataColumn cliente_id;
        private PictureBox pictureBox_consultas;
        private PictureBox pictureBox_backup;
        private SaveFileDialog saveFileDialog;
        private Label label1;
        private Label label2;
        /// <summary>
        /// True when a nota row with uso 10 already carries this file name, as decided in le_xml.
        /// </summary>
        private DataColumn ja_integrada;
        private DataColumn chave;
        private DataColumn protocolo_nfe;
        private PictureBox pictureBox_contabilidade;
        /// <summary>
        /// Bound to dts3.nota; le_xml searches it for file names and btn_integrar_Click uses AddNew
        /// on it to create the imported rows.
        /// </summary>
        public BindingSource notaBindingSource;
        public BindingSource empresa_parametroBindingSource;
        private BindingSource diversosBindingSource;
        /// <summary>
        /// Receives the diversos lookup by CNPJ for each file read in le_xml.
        /// </summary>
        private dataset.dts2 dts2;
        public dataset.dts3 dts3;
        private DataGridViewTextBoxColumn emissao1;
        private DataGridViewTextBoxColumn serie1;
        private DataGridViewTextBoxColumn numero1;
        private DataGridViewTextBoxColumn valor1;
        private DataGridViewTextBoxColumn emitente1;
        private DataGridViewTextBoxColumn destinatario1;
        private DataGridViewCheckBoxColumn integra1;
        private DataGridViewTextBoxColumn nome_arquivo1;
        /// <summary>
        /// Hidden grid column bound to emitente_cadastrado, grid index 8; with Column2 (index 9,
        /// ja_integrada) it lets the grid handlers read these flags from the current grid row.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// Owns the tooltip and the three binding sources, which are released in Dispose.
        /// </summary>
        private IContainer components = null;

        public Df_01_00()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads parameter item 45 for the current company. If there is no row, nothing is loaded
        /// and no message is shown. If the row exists but its path is blank, the user is sent to
        /// the configuration form.
        /// </summary>
        private void Ge_98_00_Shown(object sender, EventArgs e)
        {
            frmDf_01_00 = this;

            // Clearing first leaves the typed table holding only the rows this query returns.
            dts3.empresa_parametro.Clear();
            dts3.empresa_parametro.Merge(sql_.RetornaDataSet(
                "SELECT *" +
                " FROM  empresa_parametro" +
                " WHERE empresa_id=" + Empresa + "" +
                "  AND  item=45").Tables[0]);

            if (dts3.empresa_parametro.Rows.Count > 0)
            {
                // Only the first parameter row is used here and in every later path lookup.
                path_entrada = dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim();
                if (string.IsNullOrEmpty(path_entrada))
                {
                    MessageBox.Show("Caminho padrão das notas de entrada não cadastrado !!! Favor cadastrar !!!",
                        "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The configuration form opens modeless and this form keeps an empty grid;
                    // nothing here reloads the list once the path is saved.
                    Df_01_10 frm1 = new Df_01_10();
                    frm1.Show();
                }
                else
                {
                    carrega_xml_entrada();
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from the folder contents. The caller must clear the entrada table
        /// first, because each file read appends a new row.
        /// </summary>
        public void carrega_xml_entrada()
        {
            // Errors from the folder read or the row colouring are logged under this method's name
            // and shown; le_xml catches its own errors per file, so one bad file does not end the
            // loop.
            try
            {
                // Reads the path from the parameter row again instead of using path_entrada, so
                // this method can run without Shown having set that field.
                if (Directory.Exists(dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim()))
                {
                    pasta_entrada = new DirectoryInfo(dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim());

                    // GetFiles returns every file in the folder, whatever its extension, so each
                    // of them goes through le_xml.
                    FileInfo[] abc = pasta_entrada.GetFiles();
                    // When the folder is empty, the grid and the button keep whatever state they
                    // had before.
                    if (abc.Length > 0)
                    {
                        // Already-imported invoices are the nota rows with uso = 10. le_xml
                        // matches them by file name, which is stored in motivo_erro_retorno_nfe.
                        dts3.nota.Clear();
                        dts3.nota.Merge(sql_.RetornaDataSet(
                            "SELECT * FROM nota WHERE empresa_id = " + Empresa + " AND uso = 10").Tables[0]);

                        foreach (FileInfo teste_arquivo in abc)
                        {
                            // FullName is used to open the file, Name to match it against nota
                            // rows and later to find it again in the folder.
                            le_xml(teste_arquivo.FullName, teste_arquivo.Name);
                        }

                        // Rebinds to the table itself. The designer bound the grid to the whole
                        // DataSet.
                        grid31.DataSource = ds.Tables["entrada"];

                        // Enabled whenever the list has rows, even if none of them is ticked or
                        // eligible; the selection handlers narrow this afterwards.
                        if (ds.Tables["entrada"].Rows.Count > 0)
                            btn_integrar.Enabled = true;
                        else
                            btn_integrar.Enabled = false;

                        if (ds.Tables["entrada"].Rows.Count > 0)
                        {
                            // Assumes grid row w shows table row w, which holds only while the
                            // grid is unsorted.
                            for (int w = 0; w < ds.Tables["entrada"].Rows.Count; w++)
                            {
                                if (!(bool)ds.Tables["entrada"].Rows[w]["emitente_cadastrado"])
                                {
                                    DataGridViewRow row = grid31.Rows[w];
                                    row.DefaultCellStyle.BackColor = Color.Red;
                                }

                                // Applied after the red check, so a row that is both unregistered
                                // and already imported ends up blue.
                                if ((bool)ds.Tables["entrada"].Rows[w]["ja_integrada"])
                                {
                                    DataGridViewRow row = grid31.Rows[w];
                                    row.DefaultCellStyle.BackColor = Color.DeepSkyBlue;
                                }
                            }
                        }
                    }
                }
                else
                    MessageBox.Show("Caminho padrão das notas de entrada não existe !!!\n\n",
                        "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                sqlPadrao_.relata_erros(Name, ex.Message, "carrega_xml_entrada()", ex.StackTrace);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds one entrada row from an invoice file. The row is added only if an access key was
        /// found. Any exception is logged and reported, and the file is then left out of the list.
        /// </summary>
        void le_xml(string path_, string nome_arquivo)
        {
            try
            {
                // NewRow returns a detached row with the entrada schema; it joins the table only
                // through Rows.Add at the end of this method.
                drow = ds.Tables["entrada"].NewRow();

                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(path_);

                // GetElementsByTagName matches by element name at any depth of the document.
                XmlNodeList nota = doc.GetElementsByTagName("NFe");

                // Without nota rows, Current would be null below, so the file is taken as not
                // imported.
                if (dts3.nota.Rows.Count > 0)
                {
                    // Find returns -1 when the name is absent. Current can then still be some
                    // other row, so the next line compares the names again before marking the file
                    // as imported.
                    notaBindingSource.Position = notaBindingSource.Find("motivo_erro_retorno_nfe", nome_arquivo);
                    if (((DataRowView)notaBindingSource.Current)["motivo_erro_retorno_nfe"].ToString().Trim() == nome_arquivo.Trim())
                        drow["ja_integrada"] = true;
                    else
                        drow["ja_integrada"] = false;
                }
                else
                    drow["ja_integrada"] = false;

                // All NFe elements write into the same drow, so if a file held more than one, the
                // values from the last one processed would remain.
                foreach (XmlNode xml in nota)
                {
                    XmlElement elemento = (XmlElement)xml;
                    XmlNodeList NFe = elemento.GetElementsByTagName("infNFe");

                    foreach (XmlNode xml2 in NFe)
                    {
                        XmlElement elemento2 = (XmlElement)xml2;
                        // Drops the first three characters of the Id attribute and keeps the next
                        // 44 as the access key. An Id shorter than 47 characters throws, and the
                        // file is reported through the outer catch.
                        drow["chave"] = elemento2.Attributes["Id"].InnerText.Substring(3, 44);
                    }

                    // The ide block supplies the file name, number, series and emission date.
                    XmlNodeList ide = elemento.GetElementsByTagName("ide");

                    foreach (XmlNode xml3 in ide)
                    {
                        XmlElement elemento2 = (XmlElement)xml3;

                        drow["nome_arquivo"] = nome_arquivo;
                        // Provisional value. It is overwritten in the emit block once the issuer
                        // lookup is known.
                        drow["integra"] = true;

                        // nNF and serie arrive as text and are stored into int and short columns;
                        // the DataRow converts them, and a non-numeric value throws into the outer
                        // catch.
                        drow["numero"] = elemento2.GetElementsByTagName("nNF")[0].InnerText;
                        drow["serie"] = elemento2.GetElementsByTagName("serie")[0].InnerText;
                        // Turns dEmi from yyyy-MM-dd text into dd/MM/yyyy before parsing. Only the
                        // first ten characters matter, so any time part is ignored. For example,
                        // "2020-05-17T10:00" becomes "17/05/2020". Convert.ToDateTime uses the
                        // current culture, so this only parses where the culture is day-first.
                        drow["emissao"] = Convert.ToDateTime(elemento2.GetElementsByTagName("dEmi")[0].InnerText.Substring(8, 2) + "/" +
                                        elemento2.GetElementsByTagName("dEmi")[0].InnerText.Substring(5, 2) + "/" +
                                        elemento2.GetElementsByTagName("dEmi")[0].InnerText.Substring(0, 4));
                    }

                    // The emit block supplies the issuer name and CNPJ and decides whether the row
                    // can be ticked.
                    XmlNodeList emit = elemento.GetElementsByTagName("emit");

                    foreach (XmlNode xml4 in emit)
                    {
                        XmlElement elemento2 = (XmlElement)xml4;

                        drow["emitente"] = elemento2.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                        drow["cnpj_emitente"] = elemento2.GetElementsByTagName("CNPJ")[0].InnerText.ToUpper();

                        // Cleared before each lookup so that Rows[0] below belongs to this file's
                        // CNPJ and not to a file read earlier.
                        dts2.diversos.Clear();
                        // Quotes are doubled because the CNPJ is placed inside a SQL string
                        // literal.
                        dts2.diversos.Merge(sql_.RetornaDataSet("SELECT * FROM diversos " +
                            " WHERE cgc_cic = '" + elemento2.GetElementsByTagName("CNPJ")[0].InnerText.Replace("'", "''") + "'").Tables[0]);

                        // Unregistered issuers get cliente_id 0 and can never be checked for
                        // import.
                        if (dts2.diversos.Rows.Count == 0)
                        {
                            drow["integra"] = false;
                            drow["emitente_cadastrado"] = false;
                            drow["cliente_id"] = 0;
                        }
                        else
                        {
                            // This relies on ja_integrada having been set above, before the XML
                            // loop.
                            if ((bool)drow["ja_integrada"])
                                drow["integra"] = false;
                            else
                                drow["integra"] = true;

                            drow["emitente_cadastrado"] = true;
                            // If several diversos rows share the CNPJ, the record_id of the first
                            // row returned is used.
                            drow["cliente_id"] = Convert.ToInt32(dts2.diversos.Rows[0]["record_id"]);
                        }
                    }

                    // The recipient name is only displayed; it is not copied into the nota row on
                    // import.
                    XmlNodeList dest = elemento.GetElementsByTagName("dest");

                    foreach (XmlNode xml5 in dest)
                    {
                        XmlElement elemento2 = (XmlElement)xml5;

                        drow["destinatario"] = elemento2.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                    }

                    XmlNodeList total = elemento.GetElementsByTagName("total");

                    foreach (XmlNode xml6 in total)
                    {
                        XmlElement elemento2 = (XmlElement)xml6;

                        // Swaps the decimal point for a comma, so "1234.56" becomes "1234,56". The
                        // conversion into the double column then depends on a culture that uses a
                        // comma for decimals.
                        drow["valor"] = elemento2.GetElementsByTagName("vNF")[0].InnerText.Replace(".", ",");
                    }
                }

                // The protocol block is optional. If nProt is missing, protocolo_nfe simply stays
                // empty.
                try
                {
                    XmlNodeList teste_protocolo_nfe = doc.GetElementsByTagName("protNFe");

                    foreach (XmlNode xml7 in teste_protocolo_nfe)
                    {
                        XmlElement elemento2 = (XmlElement)xml7;
                        drow["protocolo_nfe"] = elemento2.GetElementsByTagName("nProt")[0].InnerText;
                    }
                }
                catch
                {
                }

                // An empty key means no infNFe with an Id was found, so the file is treated as
                // invalid.
                if (string.IsNullOrEmpty(drow["chave"].ToString()))
                {
                    if (MessageBox.Show("Arquivo: " + nome_arquivo + " inválido !!!!\n\nDeseja remover este arquivo da pasta de entrada ?", "ATENÇÃO !!!"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The folder path comes from the parameter row, not from path_.
                        FileInfo fi = new FileInfo(dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim() + @"\" + nome_arquivo);
                        fi.Delete();
                    }
                    drow.Delete();
                }
                else
                    ds.Tables["entrada"].Rows.Add(drow);
            }
            catch (Exception ex)
            {
                sqlPadrao_.relata_erros(Name, ex.Message, "le_xml()", ex.StackTrace);
                MessageBox.Show("Problemas ao importar arquivo !!!\n Arquivo: " + nome_arquivo + "\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For each checked row, moves the matching file into
        /// BaseDirectory\nota_eletronica\integradas\yyyyMM and adds a nota row. Nothing is saved
        /// unless at least one file was moved.
        /// </summary>
        private void btn_integrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente integrar os arquivos selecionados ?", "ATENÇÃO !!!"
                ,MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Stays false when no ticked row finds its file, so such a click leaves the
                // database and the list untouched and shows no message at all.
                bool sim = false;

                // Commits a checkbox edit still in progress, so integra reflects what the user
                // last clicked.
                grid31.EndEdit();
                // The table is walked by index and not changed inside the loop; the reload happens
                // only after it.
                for (int t = 0; t < ds.Tables["entrada"].Rows.Count; t++)
                {
                    if ((bool)ds.Tables["entrada"].Rows[t]["integra"])
                    {
                        // The folder is re-read for every checked row. Files moved for earlier
                        // rows are already gone, so they cannot match twice.
                        FileInfo[] abc = pasta_entrada.GetFiles();
                        if (abc.Length > 0)
                        {
                            foreach (FileInfo teste_arquivo in abc)
                            {
                                // File names are compared exactly, case included, with the trimmed
                                // nome_arquivo value.
                                if (teste_arquivo.Name == ds.Tables["entrada"].Rows[t]["nome_arquivo"].ToString().Trim())
                                {
                                    // The folder name is the emission year followed by the
                                    // two-digit month. For example, an emission in May 2020 gives
                                    // "202005".
                                    string caminho = AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\integradas\" +
                                        Convert.ToDateTime(ds.Tables["entrada"].Rows[t]["emissao"]).ToString("yyyy") + Convert.ToDateTime(ds.Tables["entrada"].Rows[t]["emissao"]).ToString("MM");
                                    // CreateDirectory also creates missing parents, so
                                    // nota_eletronica and integradas appear on the first import as
                                    // well.
                                    if (!Directory.Exists(caminho))
                                    {
                                        Directory.CreateDirectory(caminho);
                                    }

                                    if (Directory.Exists(caminho))
                                    {
                                        // MoveTo fails with an IOException when the month folder
                                        // already holds a file with the same name.
                                        teste_arquivo.MoveTo(caminho + @"\" + ds.Tables["entrada"].Rows[t]["nome_arquivo"].ToString().Trim());

                                        // Set right after the move, before the nota row is filled.
                                        // The new row takes the number, the emission date (also
                                        // used as exit date), the total, series, issuer id, access
                                        // key and protocol from the entrada row, uso 10 to mark it
                                        // as imported, and the file name in
                                        // motivo_erro_retorno_nfe so le_xml can match it later;
                                        // every other column gets a fixed default or the current
                                        // time.
                                        sim = true;

                                        // The new nota row stays in edit mode until EndEdit
                                        // further down.
                                        notaBindingSource.AddNew();

                                        ((DataRowView)notaBindingSource.Current)["empresa_id"] = Empresa;
                                        ((DataRowView)notaBindingSource.Current)["nota"] = Convert.ToInt32(ds.Tables["entrada"].Rows[t]["numero"]);
                                        ((DataRowView)notaBindingSource.Current)["data_emissao"] = Convert.ToDateTime(ds.Tables["entrada"].Rows[t]["emissao"]);
                                        ((DataRowView)notaBindingSource.Current)["data_saida"] = Convert.ToDateTime(ds.Tables["entrada"].Rows[t]["emissao"]);
                                        ((DataRowView)notaBindingSource.Current)["hora_saida"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["transportadora"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["frete_por_conta"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["placa_veiculo"] = "";
                                        ((DataRowView)notaBindingSource.Current)["especie"] = "";
                                        ((DataRowView)notaBindingSource.Current)["marca"] = "";
                                        ((DataRowView)notaBindingSource.Current)["numero"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["uso"] = 10;
                                        ((DataRowView)notaBindingSource.Current)["base_icms"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["base_icms_s"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["icms"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["icms_s"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["mercadoria"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["ipi"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["frete"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["financeiro"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["seguro"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["total"] = Convert.ToDouble(ds.Tables["entrada"].Rows[t]["valor"]);
                                        ((DataRowView)notaBindingSource.Current)["quantidade"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["peso_bruto"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["peso_liquido"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["servico"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["iss"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["imposto_renda"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["inss"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["pis"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["cofins"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["csll"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["itens"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["cliente_id"] = Convert.ToInt32(ds.Tables["entrada"].Rows[t]["cliente_id"]);
                                        ((DataRowView)notaBindingSource.Current)["lancamento"] = DateTime.Now;
                                        ((DataRowView)notaBindingSource.Current)["status"] = true;
                                        ((DataRowView)notaBindingSource.Current)["uf_veiculo"] = "";
                                        ((DataRowView)notaBindingSource.Current)["aliquota_inss"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["total_desconto"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["descricao_cfop"] = "";
                                        ((DataRowView)notaBindingSource.Current)["cfop"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["serie"] = Convert.ToInt32(ds.Tables["entrada"].Rows[t]["serie"]);
                                        ((DataRowView)notaBindingSource.Current)["tipo"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["nota_paulista"] = false;
                                        ((DataRowView)notaBindingSource.Current)["tipo_notapaulista"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["telefone"] = "";
                                        ((DataRowView)notaBindingSource.Current)["inscricao_estadual"] = "";
                                        ((DataRowView)notaBindingSource.Current)["inscricao_estadual_t"] = "";
                                        ((DataRowView)notaBindingSource.Current)["motivo_cancelamento"] = "";
                                        ((DataRowView)notaBindingSource.Current)["irrf"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["estornada"] = false;
                                        ((DataRowView)notaBindingSource.Current)["duplicata"] = true;
                                        ((DataRowView)notaBindingSource.Current)["email"] = true;
                                        ((DataRowView)notaBindingSource.Current)["nrocomum"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["ii"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["modelo_nota"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["sequencia_duplicata"] = 0;
                                        ((DataRowView)notaBindingSource.Current)["nfe_chave_acesso"] = ds.Tables["entrada"].Rows[t]["chave"].ToString().Trim();
                                        ((DataRowView)notaBindingSource.Current)["protocolo_nfe"] = ds.Tables["entrada"].Rows[t]["protocolo_nfe"].ToString().Trim();
                                        ((DataRowView)notaBindingSource.Current)["motivo_erro_retorno_nfe"] = ds.Tables["entrada"].Rows[t]["nome_arquivo"].ToString().Trim();
                                    }
                                }
                            }
                        }
                    }
                }

                // Order matters. EndEdit commits the last pending nota row before the changes in
                // dts3.nota are turned into SQL; the list is rebuilt afterwards (it reloads
                // dts3.nota), so moved files drop out of it.
                if (sim)
                {
                    notaBindingSource.EndEdit();

                    List<string> teste_sql = new List<string>();
                    // UpdateNota receives the whole dts3.nota table, both the rows loaded in
                    // carrega_xml_entrada and the ones added above, and returns the statements to
                    // run.
                    teste_sql.AddRange(sqlPadrao_.UpdateNota(dts3.nota));

                    // RetornaUpdate runs the collected statements and returns the count checked
                    // below.
                    long teste_update = sql_.RetornaUpdate(teste_sql);

                    // Cleared because carrega_xml_entrada only appends rows.
                    ds.Tables["entrada"].Clear();
                    carrega_xml_entrada();

                    // Success is judged only by RetornaUpdate returning more than zero.
                    if (teste_update > 0)
                    {
                        MessageBox.Show("Notas integradas com sucesso !!!!", "SUCESSO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Checking the box selects only rows that have a registered issuer and have not been
        /// imported yet. Unchecking the box clears every row. The button is enabled only if at
        /// least one row ended up selected.
        /// </summary>
        private void checkBox_selecionarTodos_Click(object sender, EventArgs e)
        {
            bool teste = false;

            for (int i = 0; i < ds.Tables["entrada"].Rows.Count; i++)
            {
                // Click is raised after the box has toggled, so Checked already holds the new
                // state; the box starts checked, matching le_xml, which sets integra true on
                // eligible rows.
                if (checkBox_selecionarTodos.Checked == true)
                {
                    // For example, a registered, not-yet-imported row becomes true, while a red or
                    // blue row becomes false even when the box is checked.
                    if ((bool)ds.Tables["entrada"].Rows[i]["emitente_cadastrado"] && (!(bool)ds.Tables["entrada"].Rows[i]["ja_integrada"]))
                    {
                        ds.Tables["entrada"].Rows[i]["integra"] = true;
                        teste = true;
                    }
                    else
                        ds.Tables["entrada"].Rows[i]["integra"] = false;
                }
                else
                {
                    ds.Tables["entrada"].Rows[i]["integra"] = false;
                    teste = false;
                }
            }

            if (teste)
                btn_integrar.Enabled = true;
            else
                btn_integrar.Enabled = false;
        }

        /// <summary>
        /// Column index 6 is the integra checkbox, 8 is emitente_cadastrado and 9 is ja_integrada.
        /// These indexes follow the order in Columns.AddRange, so reordering the columns breaks
        /// them.
        /// </summary>
        private void grid31_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool teste = false;

            // These messages only warn the user; the tick itself is undone by the loop further
            // down.
            if (e.ColumnIndex == 6)
            {
                // CurrentRow is the row that was clicked, and Cells[8] is the hidden
                // emitente_cadastrado column.
                if (!(bool)grid31.CurrentRow.Cells[8].Value)
                    MessageBox.Show("Emitente não cadastrado !!! Favor cadastrar para poder integrar !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    if ((bool)grid31.CurrentRow.Cells[9].Value)
                        MessageBox.Show("Nota já integrada !!! Não é possível selecionar !!!", "ATENÇÃO !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // After the edit is committed, integra is reset to false on unregistered or
            // already-imported rows. The button is enabled only if some registered row stays
            // checked.
            grid31.EndEdit();
            for (int t = 0; t < ds.Tables["entrada"].Rows.Count; t++)
            {
                if ((bool)ds.Tables["entrada"].Rows[t]["emitente_cadastrado"])
                {
                    if ((bool)ds.Tables["entrada"].Rows[t]["integra"])
                        teste = true;
                }
                else
                {
                    ds.Tables["entrada"].Rows[t]["integra"] = false;
                }

                if ((bool)ds.Tables["entrada"].Rows[t]["ja_integrada"])
                {
                    ds.Tables["entrada"].Rows[t]["integra"] = false;
                }
            }

            // Validate runs validation on the focused control, the grid, after the table values
            // were changed underneath it.
            Validate();
            grid31.EndEdit();

            if (teste)
                btn_integrar.Enabled = true;
            else
                btn_integrar.Enabled = false;
        }

        /// <summary>
        /// Double-clicking an unregistered row looks up its file by the hidden nome_arquivo column,
        /// index 7, and can open the issuer registration form.
        /// </summary>
        private void grid31_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rows whose issuer is already registered ignore the double-click.
            if (!(bool)grid31.CurrentRow.Cells[8].Value)
            {
                FileInfo[] abc = pasta_entrada.GetFiles();
                if (abc.Length > 0)
                {
                    foreach (FileInfo teste_arquivo in abc)
                    {
                        // The try is per file, so a failure while comparing one file does not end
                        // the search; le_xml_especifico catches its own errors.
                        try
                        {
                            if (teste_arquivo.Name == grid31.CurrentRow.Cells[7].Value.ToString().Trim())
                            {
                                if (MessageBox.Show("Deseja cadastrar o emitente selecionado ?", "ATENÇÃO !!!",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    le_xml_especifico(teste_arquivo.FullName, teste_arquivo.Name);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the registration form, fills it with the issuer data from the XML, and then closes
        /// this screen. The list is therefore rebuilt the next time the screen is opened, with the
        /// issuer already registered.
        /// </summary>
        void le_xml_especifico(string path_, string nome_arquivo)
        {
            try
            {
                // Stays null if the file has no emit element and is passed that way to
                // LigarCampos.
                string nome = null;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path_);

                XmlNodeList nota = doc.GetElementsByTagName("NFe");

                // The registration form is shown as an MDI child before any XML field is read, so
                // if reading fails below, both it and this form stay open.
                Ge_04_00 frm1 = new Ge_04_00();
                frm1.MdiParent = Mestre.Ge_00_00.mestre;
                frm1.Show();
                // Set after Show, so anything the form does while loading sees the default value
                // of externo.
                frm1.externo = true;

                // These empty defaults remain only when emit or enderEmit is absent; a missing
                // child such as IE or fone makes the [0] lookup null and throws into the catch.
                string cpf_cgc = "", inscricao_estadual = "", cep = "",
                endereco = "", num_endereco = "", bairro = "", cidade = "",
                estado = "", telefone = "";

                foreach (XmlNode xml in nota)
                {
                    XmlElement elemento = (XmlElement)xml;

                    XmlNodeList emit = elemento.GetElementsByTagName("emit");

                    foreach (XmlNode xml4 in emit)
                    {
                        XmlElement elemento2 = (XmlElement)xml4;

                        // Truncated to 50 characters, presumably to fit the registration field.
                        // For example, a 60-character name keeps its first 50.
                        nome = elemento2.GetElementsByTagName("xNome")[0].InnerText.Length > 50 ? elemento2.GetElementsByTagName("xNome")[0].InnerText.ToUpper().Substring(0, 50) : elemento2.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                        inscricao_estadual = elemento2.GetElementsByTagName("IE")[0].InnerText.ToUpper();
                        // The CNPJ is trimmed but not uppercased, unlike the other fields.
                        cpf_cgc = elemento2.GetElementsByTagName("CNPJ")[0].InnerText.Trim();

                        // Only the address block inside emit is read; its values overwrite the
                        // defaults above.
                        XmlNodeList xL = elemento2.GetElementsByTagName("enderEmit");

                        foreach (XmlNode xml5 in xL)
                        {
                            XmlElement xEle = (XmlElement)xml5;

                            endereco = xEle.GetElementsByTagName("xLgr")[0].InnerText.ToUpper();
                            bairro = xEle.GetElementsByTagName("xBairro")[0].InnerText.ToUpper();
                            cidade = xEle.GetElementsByTagName("xMun")[0].InnerText.ToUpper();
                            cep = xEle.GetElementsByTagName("CEP")[0].InnerText;
                            telefone = xEle.GetElementsByTagName("fone")[0].InnerText.ToUpper();
                            estado = xEle.GetElementsByTagName("UF")[0].InnerText.ToUpper();
                            // The street number is cut to 6 characters.
                            num_endereco = xEle.GetElementsByTagName("nro")[0].InnerText.Length > 6 ? xEle.GetElementsByTagName("nro")[0].InnerText.ToUpper().Substring(0, 6) : xEle.GetElementsByTagName("nro")[0].InnerText.ToUpper();
                        }
                    }
                }

                // Takes the company from the same setting this form's Empresa field was read from.
                frm1.Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
                frm1.AtivaDesativaTudo(true, true, true, true, true, true, true);
                frm1.txtCgcCic.Text = cpf_cgc;
                // Passes the values gathered above in the order LigarCampos expects, with empty
                // strings and the literal "BRASIL" in the remaining positions.
                frm1.LigarCampos(1, cpf_cgc, nome, telefone, "", cep, endereco, num_endereco, bairro, "", "BRASIL", estado, cidade);
                frm1.txtNome.Focus();
                // Reached only when every step above succeeded, because any exception jumps to the
                // catch first.
                Close();
            }
            catch (Exception ex)
            {
                sqlPadrao_.relata_erros(Name, ex.Message, "le_xml_especifico()", ex.StackTrace);
                MessageBox.Show("Problemas com o arquivo selecionado !!!\n\n" + ex.Message, "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// MouseHover and MouseLeave toggle a thin border to show the icon is clickable; the same
        /// pair is repeated for each toolbar icon.
        /// </summary>
        private void pictureBox_configuracoes_MouseHover(object sender, EventArgs e)
        {
            pictureBox_configuracoes.BorderStyle = BorderStyle.FixedSingle;
        }

        private void pictureBox_configuracoes_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_configuracoes.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// ShowDialog blocks until the configuration form closes, and the list here is not reloaded
        /// afterwards.
        /// </summary>
        private void pictureBox_configuracoes_Click(object sender, EventArgs e)
        {
            Df_01_10 configuracoes = new Df_01_10();
            configuracoes.ShowDialog();
        }

        private void pictureBox_consultas_MouseHover(object sender, EventArgs e)
        {
            pictureBox_consultas.BorderStyle = BorderStyle.FixedSingle;
        }

        private void pictureBox_consultas_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_consultas.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Opened modally; this form does not refresh anything after it closes.
        /// </summary>
        private void pictureBox_consultas_Click(object sender, EventArgs e)
        {
            Df_01_20 consultas = new Df_01_20();
            consultas.ShowDialog();
        }

        private void pictureBox_backup_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja realmente realizar o backup dos arquivos da nota eletrônica ??",
                "ATENÇÃO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    // Slashes and colons from the current date and time are replaced with dashes,
                    // because they are not allowed in a file name.
                    saveFileDialog.FileName = "Backup_nfe_entradas" + DateTime.Now.ToString().Replace("/", "-")
                        .Replace(":", "-");

                    // The suggested name is built from DateTime.Now.ToString, so its exact form
                    // follows the current culture.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The name chosen in the save dialog is created as a folder, not as a
                        // file.
                        Directory.CreateDirectory(saveFileDialog.FileName);

                        // Source is the tree that btn_integrar_Click fills with yyyyMM folders; if
                        // it does not exist, GetFiles throws and the catch reports the failure.
                        DirectoryInfo diretorio_origem = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"nota_eletronica\integradas");
                        DirectoryInfo diretorio_destino = new DirectoryInfo(saveFileDialog.FileName);

                        // The destination was just created, so the copy goes into an empty folder.
                        CopiaDiretorios(diretorio_origem, diretorio_destino);

                        MessageBox.Show("Backup realizado com sucesso !!!", "SUCESSO !!!",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    sqlPadrao_.relata_erros(Name, ex.Message, "pictureBox_backup_Click()", ex.StackTrace);
                    MessageBox.Show("Problemas ao realizar backup !!!\n" + ex.Message,
                        "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Copies the whole tree recursively and overwrites files that already exist at the
        /// destination.
        /// </summary>
        public static void CopiaDiretorios(DirectoryInfo dir_origem, DirectoryInfo dir_destino)
        {
            // Creates the destination when a caller passes one that does not exist yet, which
            // makes the method usable on its own.
            if (!Directory.Exists(dir_destino.FullName))
            {
                Directory.CreateDirectory(dir_destino.FullName);
            }

            foreach (FileInfo fi in dir_origem.GetFiles())
            {
                // The second argument true lets CopyTo replace a file of the same name at the
                // destination.
                fi.CopyTo(Path.Combine(dir_destino.ToString(), fi.Name), true);
            }

            // Each subfolder, such as a month folder, is recreated under the destination and
            // copied by a recursive call, so the depth follows the source tree.
            foreach (DirectoryInfo diretorios in dir_origem.GetDirectories())
            {
                // CreateSubdirectory returns the folder without error when it already exists.
                DirectoryInfo diretorio_destino = dir_destino.CreateSubdirectory(diretorios.Name);
                CopiaDiretorios(diretorios, diretorio_destino);
            }
        }

        private void pictureBox_backup_MouseHover(object sender, EventArgs e)
        {
            pictureBox_backup.BorderStyle = BorderStyle.FixedSingle;
        }

        private void pictureBox_backup_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_backup.BorderStyle = BorderStyle.None;
        }

        private void pictureBox_contabilidade_MouseHover(object sender, EventArgs e)
        {
            pictureBox_contabilidade.BorderStyle = BorderStyle.FixedSingle;
        }

        private void pictureBox_contabilidade_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_contabilidade.BorderStyle = BorderStyle.None;
        }

        private void pictureBox_contabilidade_Click(object sender, EventArgs e)
        {
            // Opened modally, with this form's name passed as the constructor argument.
            Df_02_00 frm1 = new Df_02_00("Df_01_00");
            frm1.ShowDialog();
        }

        private void grid31_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete only acts on rows that are already imported. It removes the file from the
            // entry folder and the row from the grid. The nota table is left untouched.
            if (e.KeyCode == Keys.Delete)
            {
                // Cells[9] is the hidden ja_integrada column, so rows not yet imported ignore the
                // Delete key.
                if ((bool)grid31.CurrentRow.Cells[9].Value)
                {
                    if (MessageBox.Show("Deseja realmente deletar a nota selecionada ?", "ATENÇÃO !!!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The file name comes from the hidden nome_arquivo cell, index 7, and is
                        // joined to the configured folder path.
                        FileInfo fi = new FileInfo(dts3.empresa_parametro.Rows[0]["campo_string"].ToString().Trim() + @"\" + grid31.CurrentRow.Cells[7].Value.ToString());
                        fi.Delete();

                        // After the file is deleted it would not reappear on a reload either, so
                        // removing the grid row keeps the screen in step with the folder.
                        grid31.Rows.Remove(grid31.Rows[grid31.CurrentRow.Index]);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the components container, and with it the tooltip and the binding sources, then
        /// lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, the entrada schema and the bindings. painelGradiente_Controles,
        /// label_Controles, checkBox_controles and pictureBox_helpControles come from the base
        /// form. The order of Columns.AddRange on the grid is what the index-based handlers rely
        /// on, and the grid is first bound to the whole DataSet here, then rebound to the entrada
        /// table after each load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalho = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPadrao = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalhoLinha = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Df_01_00));
            DataGridViewCellStyle estiloValor = new DataGridViewCellStyle();
            grid31 = new Meus_Controles.Grid3();
            ds = new DataSet();
            entrada = new DataTable();
            emissao = new DataColumn();
            serie = new DataColumn();
            numero = new DataColumn();
            emitente = new DataColumn();
            destinatario = new DataColumn();
            valor = new DataColumn();
            integra = new DataColumn();
            nome_arquivo = new DataColumn();
            cnpj_emitente = new DataColumn();
            emitente_cadastrado = new DataColumn();
            cliente_id = new DataColumn();
            ja_integrada = new DataColumn();
            chave = new DataColumn();
            protocolo_nfe = new DataColumn();
            pictureBox_configuracoes = new PictureBox();
            toolTip1 = new ToolTip(components);
            pictureBox_consultas = new PictureBox();
            pictureBox_backup = new PictureBox();
            pictureBox_contabilidade = new PictureBox();
            btn_integrar = new Meus_Controles.Button_2();
            checkBox_selecionarTodos = new CheckBox();
            saveFileDialog = new SaveFileDialog();
            label1 = new Label();
            label2 = new Label();
            empresa_parametroBindingSource = new BindingSource(components);
            dts3 = new dataset.dts3();
            notaBindingSource = new BindingSource(components);
            diversosBindingSource = new BindingSource(components);
            dts2 = new dataset.dts2();
            emissao1 = new DataGridViewTextBoxColumn();
            serie1 = new DataGridViewTextBoxColumn();
            numero1 = new DataGridViewTextBoxColumn();
            valor1 = new DataGridViewTextBoxColumn();
            emitente1 = new DataGridViewTextBoxColumn();
            destinatario1 = new DataGridViewTextBoxColumn();
            integra1 = new DataGridViewCheckBoxColumn();
            nome_arquivo1 = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            painelGradiente_Controles.SuspendLayout();
            ((ISupportInitialize)pictureBox_helpControles).BeginInit();
            ((ISupportInitialize)grid31).BeginInit();
            ((ISupportInitialize)ds).BeginInit();
            ((ISupportInitialize)entrada).BeginInit();
            ((ISupportInitialize)pictureBox_configuracoes).BeginInit();
            ((ISupportInitialize)pictureBox_consultas).BeginInit();
            ((ISupportInitialize)pictureBox_backup).BeginInit();
            ((ISupportInitialize)pictureBox_contabilidade).BeginInit();
            ((ISupportInitialize)empresa_parametroBindingSource).BeginInit();
            ((ISupportInitialize)dts3).BeginInit();
            ((ISupportInitialize)notaBindingSource).BeginInit();
            ((ISupportInitialize)diversosBindingSource).BeginInit();
            ((ISupportInitialize)dts2).BeginInit();
            SuspendLayout();

            painelGradiente_Controles.Controls.Add(pictureBox_contabilidade);
            painelGradiente_Controles.Controls.Add(pictureBox_backup);
            painelGradiente_Controles.Controls.Add(pictureBox_consultas);
            painelGradiente_Controles.Controls.Add(pictureBox_configuracoes);
            painelGradiente_Controles.Size = new Size(1007, 38);
            painelGradiente_Controles.Controls.SetChildIndex(pictureBox_configuracoes, 0);
            painelGradiente_Controles.Controls.SetChildIndex(label_Controles, 0);
            painelGradiente_Controles.Controls.SetChildIndex(checkBox_controles, 0);
            painelGradiente_Controles.Controls.SetChildIndex(pictureBox_helpControles, 0);
            painelGradiente_Controles.Controls.SetChildIndex(pictureBox_consultas, 0);
            painelGradiente_Controles.Controls.SetChildIndex(pictureBox_backup, 0);
            painelGradiente_Controles.Controls.SetChildIndex(pictureBox_contabilidade, 0);

            pictureBox_helpControles.Location = new Point(967, 5);

            label_Controles.Location = new Point(4, -15);
            label_Controles.Size = new Size(155, 18);
            label_Controles.Text = "GERENCIADOR DE NF-E";
            label_Controles.Visible = false;

            checkBox_controles.Location = new Point(912, 14);

            grid31.AllowUserToAddRows = false;
            grid31.AllowUserToDeleteRows = false;
            grid31.AlternateRowColor = Color.AliceBlue;
            estiloAlternado.BackColor = Color.AliceBlue;
            grid31.AlternatingRowsDefaultCellStyle = estiloAlternado;
            grid31.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grid31.AutoGenerateColumns = false;
            grid31.BackgroundColor = Color.White;
            grid31.BorderStyle = BorderStyle.None;
            grid31.ColumnHeaderCor_Final = Color.Lavender;
            grid31.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            grid31.ColumnHeaderForeColor = Color.White;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCabecalho.BackColor = Color.DeepSkyBlue;
            estiloCabecalho.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            estiloCabecalho.ForeColor = Color.White;
            estiloCabecalho.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            grid31.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            grid31.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid31.Columns.AddRange(new DataGridViewColumn[] {
                emissao1,
                serie1,
                numero1,
                valor1,
                emitente1,
                destinatario1,
                integra1,
                nome_arquivo1,
                Column1,
                Column2});
            grid31.DataSource = ds;
            estiloPadrao.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloPadrao.BackColor = Color.White;
            estiloPadrao.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloPadrao.ForeColor = Color.Navy;
            estiloPadrao.SelectionBackColor = Color.DeepSkyBlue;
            estiloPadrao.SelectionForeColor = Color.White;
            estiloPadrao.WrapMode = DataGridViewTriState.False;
            grid31.DefaultCellStyle = estiloPadrao;
            grid31.EnableHeadersVisualStyles = false;
            grid31.GridColor = Color.DodgerBlue;
            grid31.Location = new Point(2, 91);
            grid31.Name = "grid31";
            grid31.RowHeaderCor_Final = Color.DodgerBlue;
            grid31.RowHeaderCor_Inicial = Color.Lavender;
            estiloCabecalhoLinha.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoLinha.BackColor = Color.DeepSkyBlue;
            estiloCabecalhoLinha.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalhoLinha.ForeColor = Color.White;
            estiloCabecalhoLinha.SelectionBackColor = Color.DeepSkyBlue;
            estiloCabecalhoLinha.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalhoLinha.WrapMode = DataGridViewTriState.True;
            grid31.RowHeadersDefaultCellStyle = estiloCabecalhoLinha;
            grid31.RowHeadersWidth = 23;
            grid31.Size = new Size(997, 327);
            grid31.TabIndex = 1;
            grid31.texto_maiusculo = true;
            grid31.CellDoubleClick += new DataGridViewCellEventHandler(grid31_CellDoubleClick);
            grid31.KeyDown += new KeyEventHandler(grid31_KeyDown);
            grid31.CellContentClick += new DataGridViewCellEventHandler(grid31_CellContentClick);

            ds.DataSetName = "ds";
            ds.Tables.AddRange(new DataTable[] { entrada });

            entrada.Columns.AddRange(new DataColumn[] {
                emissao,
                serie,
                numero,
                emitente,
                destinatario,
                valor,
                integra,
                nome_arquivo,
                cnpj_emitente,
                emitente_cadastrado,
                cliente_id,
                ja_integrada,
                chave,
                protocolo_nfe});
            entrada.TableName = "entrada";

            emissao.Caption = "Emissão";
            emissao.ColumnName = "emissao";
            emissao.DataType = typeof(DateTime);

            serie.ColumnName = "serie";
            serie.DataType = typeof(short);

            numero.ColumnName = "numero";
            numero.DataType = typeof(int);

            emitente.ColumnName = "emitente";

            destinatario.ColumnName = "destinatario";

            valor.ColumnName = "valor";
            valor.DataType = typeof(double);

            integra.ColumnName = "integra";
            integra.DataType = typeof(bool);

            nome_arquivo.ColumnName = "nome_arquivo";

            cnpj_emitente.ColumnName = "cnpj_emitente";

            emitente_cadastrado.ColumnName = "emitente_cadastrado";
            emitente_cadastrado.DataType = typeof(bool);

            cliente_id.ColumnName = "cliente_id";
            cliente_id.DataType = typeof(int);

            ja_integrada.ColumnName = "ja_integrada";
            ja_integrada.DataType = typeof(bool);

            chave.ColumnName = "chave";

            protocolo_nfe.ColumnName = "protocolo_nfe";

            pictureBox_configuracoes.BackColor = Color.Transparent;
            pictureBox_configuracoes.Cursor = Cursors.Hand;
            pictureBox_configuracoes.Image = (Image)resources.GetObject("pictureBox_configuracoes.Image");
            pictureBox_configuracoes.Location = new Point(34, 3);
            pictureBox_configuracoes.Name = "pictureBox_configuracoes";
            pictureBox_configuracoes.Size = new Size(32, 32);
            pictureBox_configuracoes.TabIndex = 3;
            pictureBox_configuracoes.TabStop = false;
            toolTip1.SetToolTip(pictureBox_configuracoes, "Configurações");
            pictureBox_configuracoes.MouseLeave += new EventHandler(pictureBox_configuracoes_MouseLeave);
            pictureBox_configuracoes.Click += new EventHandler(pictureBox_configuracoes_Click);
            pictureBox_configuracoes.MouseHover += new EventHandler(pictureBox_configuracoes_MouseHover);

            pictureBox_consultas.BackColor = Color.Transparent;
            pictureBox_consultas.Cursor = Cursors.Hand;
            pictureBox_consultas.Image = (Image)resources.GetObject("pictureBox_consultas.Image");
            pictureBox_consultas.Location = new Point(82, 3);
            pictureBox_consultas.Name = "pictureBox_consultas";
            pictureBox_consultas.Size = new Size(32, 32);
            pictureBox_consultas.TabIndex = 4;
            pictureBox_consultas.TabStop = false;
            toolTip1.SetToolTip(pictureBox_consultas, "Consultar Notas");
            pictureBox_consultas.MouseLeave += new EventHandler(pictureBox_consultas_MouseLeave);
            pictureBox_consultas.Click += new EventHandler(pictureBox_consultas_Click);
            pictureBox_consultas.MouseHover += new EventHandler(pictureBox_consultas_MouseHover);

            pictureBox_backup.BackColor = Color.Transparent;
            pictureBox_backup.Cursor = Cursors.Hand;
            pictureBox_backup.Image = (Image)resources.GetObject("pictureBox_backup.Image");
            pictureBox_backup.Location = new Point(131, 3);
            pictureBox_backup.Name = "pictureBox_backup";
            pictureBox_backup.Size = new Size(32, 32);
            pictureBox_backup.TabIndex = 5;
            pictureBox_backup.TabStop = false;
            toolTip1.SetToolTip(pictureBox_backup, "Fazer Backup dos arquivos");
            pictureBox_backup.MouseLeave += new EventHandler(pictureBox_backup_MouseLeave);
            pictureBox_backup.Click += new EventHandler(pictureBox_backup_Click);
            pictureBox_backup.MouseHover += new EventHandler(pictureBox_backup_MouseHover);

            pictureBox_contabilidade.BackColor = Color.Transparent;
            pictureBox_contabilidade.Cursor = Cursors.Hand;
            pictureBox_contabilidade.Image = (Image)resources.GetObject("pictureBox_contabilidade.Image");
            pictureBox_contabilidade.Location = new Point(179, 3);
            pictureBox_contabilidade.Name = "pictureBox_contabilidade";
            pictureBox_contabilidade.Size = new Size(32, 32);
            pictureBox_contabilidade.TabIndex = 6;
            pictureBox_contabilidade.TabStop = false;
            toolTip1.SetToolTip(pictureBox_contabilidade, "Exportar para Contabilidade");
            pictureBox_contabilidade.MouseLeave += new EventHandler(pictureBox_contabilidade_MouseLeave);
            pictureBox_contabilidade.Click += new EventHandler(pictureBox_contabilidade_Click);
            pictureBox_contabilidade.MouseHover += new EventHandler(pictureBox_contabilidade_MouseHover);

            btn_integrar.AdjustImageLocation = new Point(0, 0);
            btn_integrar.BackColor = Color.Transparent;
            btn_integrar.Enabled = false;
            btn_integrar.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btn_integrar.ForeColor = Color.Navy;
            btn_integrar.Image = (Image)resources.GetObject("btn_integrar.Image");
            btn_integrar.ImageAlign = ContentAlignment.TopCenter;
            btn_integrar.Location = new Point(451, 422);
            btn_integrar.Name = "btn_integrar";
            btn_integrar.PressedButton = false;
            btn_integrar.Size = new Size(105, 68);
            btn_integrar.TabIndex = 2;
            btn_integrar.Text = "Integrar";
            btn_integrar.TextAlign = ContentAlignment.BottomCenter;
            btn_integrar.Click += new EventHandler(btn_integrar_Click);

            checkBox_selecionarTodos.AutoSize = true;
            checkBox_selecionarTodos.BackColor = Color.Transparent;
            checkBox_selecionarTodos.Checked = true;
            checkBox_selecionarTodos.CheckState = CheckState.Checked;
            checkBox_selecionarTodos.ForeColor = Color.RoyalBlue;
            checkBox_selecionarTodos.Location = new Point(894, 70);
            checkBox_selecionarTodos.Name = "checkBox_selecionarTodos";
            checkBox_selecionarTodos.Size = new Size(105, 17);
            checkBox_selecionarTodos.TabIndex = 55;
            checkBox_selecionarTodos.Text = "Selecionar todos";
            checkBox_selecionarTodos.UseVisualStyleBackColor = false;
            checkBox_selecionarTodos.Click += new EventHandler(checkBox_selecionarTodos_Click);

            saveFileDialog.RestoreDirectory = true;

            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.ForeColor = Color.FromArgb(192, 0, 0);
            label1.Location = new Point(3, 46);
            label1.Name = "label1";
            label1.Size = new Size(453, 13);
            label1.TabIndex = 56;
            label1.Text = "Vermelho - Emitente não cadastrado (Para cadastrar de um clique duplo no Emitente desejado)";

            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.FromArgb(128, 128, 255);
            label2.Location = new Point(4, 66);
            label2.Name = "label2";
            label2.Size = new Size(379, 13);
            label2.TabIndex = 57;
            label2.Text = "Azul - Nota já foi integrada (Selecione a nota e clique em DELETE para excluir)";

            empresa_parametroBindingSource.DataMember = "empresa_parametro";
            empresa_parametroBindingSource.DataSource = dts3;

            dts3.DataSetName = "dts3";
            dts3.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            notaBindingSource.DataMember = "nota";
            notaBindingSource.DataSource = dts3;

            diversosBindingSource.DataMember = "diversos";
            diversosBindingSource.DataSource = dts2;

            dts2.DataSetName = "dts2";
            dts2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            emissao1.DataPropertyName = "emissao";
            emissao1.HeaderText = "Emissão";
            emissao1.Name = "emissao1";
            emissao1.ReadOnly = true;

            serie1.DataPropertyName = "serie";
            serie1.HeaderText = "Série";
            serie1.Name = "serie1";
            serie1.ReadOnly = true;
            serie1.Width = 70;

            numero1.DataPropertyName = "numero";
            numero1.HeaderText = "Nota";
            numero1.Name = "numero1";
            numero1.ReadOnly = true;

            valor1.DataPropertyName = "valor";
            estiloValor.Format = "n2";
            valor1.DefaultCellStyle = estiloValor;
            valor1.HeaderText = "Valor Total";
            valor1.Name = "valor1";
            valor1.ReadOnly = true;
            valor1.Width = 150;

            emitente1.DataPropertyName = "emitente";
            emitente1.HeaderText = "Emitente";
            emitente1.Name = "emitente1";
            emitente1.ReadOnly = true;
            emitente1.Width = 250;

            destinatario1.DataPropertyName = "destinatario";
            destinatario1.HeaderText = "Destinatário";
            destinatario1.Name = "destinatario1";
            destinatario1.ReadOnly = true;
            destinatario1.Width = 250;

            integra1.DataPropertyName = "integra";
            integra1.HeaderText = "";
            integra1.Name = "integra1";
            integra1.Width = 50;

            nome_arquivo1.DataPropertyName = "nome_arquivo";
            nome_arquivo1.HeaderText = "nome_arquivo";
            nome_arquivo1.Name = "nome_arquivo1";
            nome_arquivo1.Visible = false;

            Column1.DataPropertyName = "emitente_cadastrado";
            Column1.HeaderText = "emitente_cadastrado";
            Column1.Name = "Column1";
            Column1.Visible = false;

            Column2.DataPropertyName = "ja_integrada";
            Column2.HeaderText = "ja_integrada";
            Column2.Name = "Column2";
            Column2.Visible = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1007, 510);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(checkBox_selecionarTodos);
            Controls.Add(grid31);
            Controls.Add(btn_integrar);
            Name = "Df_01_00";
            Text = "GERENCIADOR DE NF-E";
            Shown += new EventHandler(Ge_98_00_Shown);
            Controls.SetChildIndex(btn_integrar, 0);
            Controls.SetChildIndex(grid31, 0);
            Controls.SetChildIndex(painelGradiente_Controles, 0);
            Controls.SetChildIndex(checkBox_selecionarTodos, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label2, 0);
            painelGradiente_Controles.ResumeLayout(false);
            painelGradiente_Controles.PerformLayout();
            ((ISupportInitialize)pictureBox_helpControles).EndInit();
            ((ISupportInitialize)grid31).EndInit();
            ((ISupportInitialize)ds).EndInit();
            ((ISupportInitialize)entrada).EndInit();
            ((ISupportInitialize)pictureBox_configuracoes).EndInit();
            ((ISupportInitialize)pictureBox_consultas).EndInit();
            ((ISupportInitialize)pictureBox_backup).EndInit();
            ((ISupportInitialize)pictureBox_contabilidade).EndInit();
            ((ISupportInitialize)empresa_parametroBindingSource).EndInit();
            ((ISupportInitialize)dts3).EndInit();
            ((ISupportInitialize)notaBindingSource).EndInit();
            ((ISupportInitialize)diversosBindingSource).EndInit();
            ((ISupportInitialize)dts2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
