/*
 * Builds a correction letter for an electronic transport document (CT-e) that has already been
 * sent, then hands it to `conhecimento_eletronico` for transmission. `CarregarPedido` fetches the
 * stored XML by number for the current company and rejects status 1 and status 3. Otherwise it
 * parses the XML into `dsXML`, and the table names left after an exclusion list become the group
 * choices. A cascade of combo events runs from group to field to item and fills in the current
 * value. `btnSalvaNCM_Click` then records each change as a row of `dtItens`, which `gridCarga`
 * shows through `bs`. `btnEnviar_Click` copies those rows out and sends them with the access key
 * kept in `lblChave`, so `CarregarPedido` must succeed before the panel or the send button can
 * work.
 */
using Ionic.Zip;
using Mestre.Properties;
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;

namespace nota
{
    //3.00 = CT-e
    //0 = validações
    //3 = carta de correção
    public class Cp_03_00 :Form_pai3
    {
        /// <summary>
        /// Runs the lookup in `CarregarPedido`; only the first table of the returned DataSet is
        /// used.
        /// </summary>
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Read once, when the form is constructed; changing the setting later does not affect an
        /// open form, because every query uses this copy.
        /// </summary>
        public int Empresa = Settings.Default.SettingEmpresa;

        private System.Windows.Forms.Panel pnCTe;
        public TextBox_global txtCTe;
        
        private Button_2 btnChave;
        private Label label144;
        public BotaoGrad2 btnEnviar;

        /// <summary>
        /// Designer DataSet that holds `dtCamposAlterar`, `dtItens` and `dtGrupo`. `bs` binds to
        /// its `dtItens` table, so rows added there show up in `gridCarga`.
        /// </summary>
        DataSet ds;
        private DataTable dtCamposAlterar;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        /// <summary>
        /// Pending corrections, one row per group, field and item, built by `btnSalvaNCM_Click` and
        /// copied out whole by `btnEnviar_Click`.
        /// </summary>
        private DataTable dtItens;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        public Meus_Controles.Grid3 gridCarga;
        private BindingSource bs;
        public BotaoGrad2 btnAdicionar;

        private System.Windows.Forms.Label lblChave;
        private Label label1;
        public painel_com_bordas pnAdicionar;
        public Meus_Controles.BotaoGrad2 btnFecharPainel;
        private Label label10;
        public Meus_Controles.BotaoGrad2 btnSalvaNCM;
        private ComboBox comboBox1;
        private Label label2;
        private PictureBox pictureBox1;
        private ComboBox cbCampo;
        private ComboBox cbGrupo;
        private Label label3;
        private Label label4;
        private Label lblDescCampo;
        public TextBox_global txtAlterar;
        private Label label6;
        public TextBox_global txtCampoAtual;
        private DataTable dtGrupo;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private ComboBox cbItens;
        private Label label7;
        private DataGridViewImageColumn colRemover;
        private DataGridViewTextBoxColumn grupoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn campoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn atualDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn item;
        private DataGridViewTextBoxColumn alterarDataGridViewTextBoxColumn;
        /// <summary>
        /// Sits at the same spot as `txtAlterar`. `btnSalvaNCM_Click` decides which of the two to
        /// read purely from `cbAlterar.Visible`, so the field switch must keep exactly one of them
        /// visible.
        /// </summary>
        private ComboBox cbAlterar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Receives the single matching row from the database query; its schema is set in the
        /// constructor and it is cleared on every load.
        /// </summary>
        private DataTable dtConhecimento = new DataTable();
        /// <summary>
        /// Replaced on every load. Each inferred table is named after an XML element, and the
        /// combos look tables up by that name through `cbGrupo.Text`.
        /// </summary>
        DataSet dsXML = new DataSet();

        public Cp_03_00()
        {
            InitializeComponent();

            // The query aliases its columns to these names (`descricao` as XML, `percentual` as
            // `situacao`) so the merged row fills them.
            dtConhecimento.Columns.Add("numero", typeof(int));
            dtConhecimento.Columns.Add("xml", typeof(string));
            dtConhecimento.Columns.Add("situacao", typeof(short));

            // Wipes the designer placeholder text so that `btnChave_Click` sees an empty key until
            // a CT-e has been loaded.
            lblChave.Text = "";
        }

        /// <summary>
        /// Appends a field description to `dtCamposAlterar`, with no check for duplicates.
        /// </summary>
        public void AddItem(string campo, string nome, string grupo)
        {
            DataRow dr = dtCamposAlterar.NewRow();
            dr["campo"] = campo;
            dr["nome"] = nome;
            dr["grupo"] = grupo;

            dtCamposAlterar.Rows.Add(dr);
        }

        /// <summary>
        /// Appends a group row; callers pass the XML group name first and the display text second.
        /// </summary>
        public void AddGrupo(string grupo, string tag)
        {
            DataRow dr = dtGrupo.NewRow();
            dr["grupo"] = grupo;
            dr["tag"] = tag;

            dtGrupo.Rows.Add(dr);
        }

        /// <summary>
        /// Fills the group and field lookup tables once the form appears. `dtGrupo` is what
        /// `cbGrupo_SelectionChangeCommitted` searches.
        /// </summary>
        private void Cp_03_00_Shown(object sender, EventArgs e)
        {
            AddGrupo("ide", "Dados Principais");
            AddGrupo("infCarga", "Carga");

            AddItem("cfop", "CFOP", "ide");
            AddItem("natop", "Natureza Operação", "ide");
            AddItem("ufInicio", "UF Início", "ide");
            AddItem("ufFim", "UF Fim", "ide");
            AddItem("xMunIni", "Cidade Início", "ide");
            AddItem("xMunFim", "Cidade Fim", "ide");
            
            AddItem("vCarga", "Valor da Carga", "infCarga");
            AddItem("prodPred", "Produto Predominante", "infCarga");
        }

        /// <summary>
        /// Enter or Tab triggers the load, and blank or whitespace-only text is skipped. A
        /// ten-digit number above 2,147,483,647 makes `Convert.ToInt32` throw an
        /// `OverflowException`, which this handler does not catch.
        /// </summary>
        private void txtCTe_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!String.IsNullOrEmpty(txtCTe.Text.Trim()))
                    CarregarPedido(Convert.ToInt32(txtCTe.Text));
            }
        }

        /// <summary>
        /// Loads one CT-e by number and resets every piece of per-document state. It either refuses
        /// the document, closing the form, or prepares the groups and opens the edit panel with the
        /// first group selected.
        /// </summary>
        public void CarregarPedido(int num_nota)
        {
            // Clearing the old XML, pending items and groups first keeps data from a previously
            // loaded CT-e from mixing with the new one.
            dsXML = new DataSet();
            dtItens.Rows.Clear();
            cbGrupo.Items.Clear();

            dtConhecimento.Rows.Clear();
            // Because of `numero > 0`, a number of 0 or below never matches and falls through to
            // the "not found" branch. `tipo_nota` 14 limits the search to these records.
            dtConhecimento.Merge(ConsultaSQL.RetornaDataSet("SELECT numero, descricao as XML,  CAST(percentual AS smallint) as situacao FROM nota_calculos WHERE empresa_id = " + Empresa.ToString() +
                " and tipo_nota = 14 and numero > 0 AND numero = " + num_nota.ToString()).Tables[0]);

            if (dtConhecimento.Rows.Count > 0)
            {
                // A status of 3 produces the cancelled message and closes the form; after `Close`
                // the if/else ends, so nothing below runs.
                if (Convert.ToInt32(dtConhecimento.Rows[0]["situacao"]) == 3)
                {
                    MessageBox.Show("Este CT-e já foi cancelado! Não é possível fazer correções!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }

                else if (Convert.ToInt32(dtConhecimento.Rows[0]["situacao"]) == 1)//se não foi enviado
                {
                    // A status of 1 is refused as not yet sent; every other status value goes on
                    // to the correction flow.
                    MessageBox.Show("Este CT-e não foi enviado! Não é possível fazer correções!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    btnAdicionar.Enabled = true;
                    pnAdicionar.Visible = false;

                    // Setting `XmlResolver` to null stops the reader from fetching external DTDs
                    // or entities named in the stored XML.
                    XmlTextReader reader = new XmlTextReader(new System.IO.StringReader(dtConhecimento.Rows[0]["xml"].ToString()));
                    reader.XmlResolver = null;
                    // `ReadXml` infers one table per repeating or nested element and links parent
                    // and child tables with generated columns whose names end in `_Id`. That is
                    // why the field list filters them out.
                    dsXML.ReadXml(reader);

                    // Tables whose names appear in this list are never offered as groups. It
                    // covers signature, tax, protocol and wrapper elements.
                    List<string> fora = new List<string>();
                    fora.AddRange(new string[]
                             {
                                     "infCte", "ICMS00", "ICMS45", "ICMS90", "ICMSOutraUF", "ICMSSN", "vPrest",
                                "Signature", "SignedInfo", "CanonicalizationMethod", "SignatureMethod", "Reference", "Transform", "Transforms", "DigestMethod",
                                "KeyInfo", "X509Data",  "ICMS", "imp", "infCTeNorm", "infDoc", "infModal", "infNFe", "cteProc",
                                 "CTe", "toma03", "protCTe", "infProt"
                                 });

                    // Groups appear in the order in which `ReadXml` created the tables.
                    for (int i = 0; i < dsXML.Tables.Count; i++)
                    {
                        if (!fora.Contains(dsXML.Tables[i].TableName))
                            cbGrupo.Items.Add(dsXML.Tables[i].TableName);
                    }

                    // Reads the `id` attribute of the first `infCTe` row and removes every
                    // occurrence of "CTe", so "CTe123" becomes "123". `btnChave_Click` and
                    // `btnEnviar_Click` both rely on this text.
                    lblChave.Text = dsXML.Tables["infCTe"].Rows[0]["id"].ToString().Replace("CTe", "");
                    btnChave.Enabled = true;

                    // Calling the click handler directly opens the panel. Because `cbGrupo` was
                    // cleared above, setting index 0 changes the selection and sets off the group,
                    // field and item cascade.
                    btnAdicionar_Click(new object(), new EventArgs());

                    cbGrupo.Focus();
                }
            }
            else
            {
                btnAdicionar.Enabled = false;
                MessageBox.Show("Número de conhecimento não encontrado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Copies the trimmed key to the clipboard and opens the portal query page. The
        /// homologation or production address is chosen from `rbHomo` on the static
        /// `Cp_01_00.cp_01_00` instance, which must exist when this runs.
        /// </summary>
        private void btnChave_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lblChave.Text))
            {
                Clipboard.Clear();
                Clipboard.SetText(lblChave.Text.Trim());

                if (Cp_01_00.cp_01_00.rbHomo.Checked)
                    System.Diagnostics.Process.Start("http://hom.cte.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=mCK/KoCqru0=");
                else
                    System.Diagnostics.Process.Start("http://www.cte.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa&tipoConteudo=mCK/KoCqru0=");
            }
        }

        private void btnFecharPainel_Click(object sender, EventArgs e)
        {
            pnAdicionar.Visible = false;
        }
        
        /// <summary>
        /// Enables and shows the entry panel. Setting `SelectedIndex` to 0 reloads the fields only
        /// if the selection actually changes from its previous index.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            pnAdicionar.Visible = true;
            cbGrupo.Enabled = true;
            cbAlterar.Enabled = true;

            if (cbGrupo.Items.Count > 0)
                cbGrupo.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds one correction row. Free-text input must be non-blank, and a repeat of the same
        /// group, field and item is rejected with a message. Exceptions thrown here, including the
        /// validation one and any from `Select`, end up as a message box.
        /// </summary>
        private void btnSalvaNCM_Click(object sender, EventArgs e)
        {
            try
            {
                if (!cbAlterar.Visible)
                {
                    if (String.IsNullOrEmpty(txtAlterar.Text.Trim()))
                        throw new Exception("Digite o valor do campo que será alterado!");
                }

                // Example filter: grupo = 'ide' AND campo = 'CFOP' AND item = 1. The item is
                // unquoted because the `item` column is an int, so an empty `cbItens` leaves "item
                // = " and `Select` throws into the catch below.
                DataRow[] rows = dtItens.Select("grupo = '" + cbGrupo.Text + "' AND campo = '" + cbCampo.Text + "' AND item = " + cbItens.Text);

                if (rows.Length == 0)
                {
                    DataRow dr = dtItens.NewRow();

                    dr["grupo"] = cbGrupo.Text;
                    dr["campo"] = cbCampo.Text;
                    dr["atual"] = txtCampoAtual.Text.Trim();
                    if (!cbAlterar.Visible)
                        dr["alterar"] = txtAlterar.Text;
                    else
                        dr["alterar"] = cbAlterar.Text.Split('-')[0].Trim();
                    dr["item"] = cbItens.Text;

                    dtItens.Rows.Add(dr);

                    // Sending becomes possible only once at least one correction row exists.
                    btnEnviar.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Esse grupo já foi adicionado!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Runs on both the add and the duplicate path, so the next value always starts
                // from an empty box.
                txtAlterar.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cbGrupo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbGrupo.SelectedIndex > 0)
            {
                DataRow[] dr = dtGrupo.Select("grupo = '" + cbGrupo.Text +"'");

                if (dr.Length > 0)
                {
                }
            }
        }

        /// <summary>
        /// Refills the item list and decides how the new value is entered and labelled for the
        /// chosen field. It reads `dsXML` by the current group name, so it depends on
        /// `cbGrupo_SelectedIndexChanged` having filled `cbCampo` from the same table.
        /// </summary>
        private void cbCampo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbItens.Items.Clear();
            int total = 0;
            // Column names inside one DataTable are unique, so a field picked from `cbCampo`
            // counts 1, and the only item offered is 1.
            for (int i = 0; i < dsXML.Tables[cbGrupo.Text].Columns.Count; i++)
            {
                if (dsXML.Tables[cbGrupo.Text].Columns[i].ColumnName == cbCampo.Text)
                    total++;
            }
            cbItens.Items.Add(total);

            if (cbItens.Items.Count > 0)
            {
                // Setting the item selects XML row 1, which is row index 0, and
                // `cbItens_SelectedIndexChanged` shows its current value before the switch below
                // runs.
                cbItens.SelectedIndex = 0;
            }

            txtAlterar.Visible = false;
            cbAlterar.Visible = false;
            cbAlterar.Items.Clear();
            // Suffix naming the party the field belongs to. For example, group "enderDest" with
            // field "xLgr" gives "Endereço  do Destinatário", with a double space because the
            // suffix starts with a space.
            string emi_dest = "";

            if (cbGrupo.Text == "emit" || cbGrupo.Text == "enderEmit")
                emi_dest = " do Emitente";
            else if (cbGrupo.Text == "dest" || cbGrupo.Text == "enderDest")
                emi_dest = " do Destinatário";
            else if (cbGrupo.Text == "rem" || cbGrupo.Text == "enderReme")
                emi_dest = " do Remetente";
            else if (cbGrupo.Text == "exped" || cbGrupo.Text == "enderExped")
                emi_dest = " do Expedidor";
            else if (cbGrupo.Text == "receb" || cbGrupo.Text == "enderReceb")
                emi_dest = " do Recebedor";
            else if (cbGrupo.Text == "toma" || cbGrupo.Text == "enderToma")
                emi_dest = " do Tomador";

            // Fields with fixed codes (`forPag`, `tpServ`, `retira`) get `cbAlterar` filled with
            // "code-label" entries. Every other field is typed into `txtAlterar`, under a label
            // specific to the field or the generic default.
            switch (cbCampo.Text)
            {
                case ("CFOP"):
                    lblDescCampo.Text = "CFOP";
                    txtAlterar.Visible = true;
                    break;
                case ("natOp"):
                    lblDescCampo.Text = "Nat. Operação";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("forPag"):
                    lblDescCampo.Text = "Forma de pagto";
                    txtAlterar.Visible = false;
                    cbAlterar.Visible = true;
                    cbAlterar.Items.AddRange(new object[] {
                                    "0-Pago",
                                    "1-A pagar",
                                    "2-Outro"});
                    break;
                case ("cMunEnv"):
                    lblDescCampo.Text = "Cód. Município Envio ";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("xMunEnv"):
                    lblDescCampo.Text = "Município Envio";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("UFEnv"):
                    lblDescCampo.Text = "Estado Envio";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("cMunIni"):
                    lblDescCampo.Text = "Cód. Município Início";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("xMunIni"):
                    lblDescCampo.Text = "Município Início";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("UFIni"):
                    lblDescCampo.Text = "Estado Início";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("cMunFim"):
                    lblDescCampo.Text = "Cód. Município Fim";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("xMunFim"):
                    lblDescCampo.Text = "Município Fim";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("UFFim"):
                    lblDescCampo.Text = "Estado Fim";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("tpServ"):
                    lblDescCampo.Text = "Tipo Serviço";
                    txtAlterar.Visible = false;
                    cbAlterar.Visible = true;
                    cbAlterar.Items.AddRange(new object[] {
                                    "0-Normal",
                                    "1-Subcontratação",
                                    "2-Redespacho",
                                    "3-Redespacho Intermediário"});
                    break;
                case ("retira"):
                    lblDescCampo.Text = "Retira";
                    txtAlterar.Visible = false;
                    cbAlterar.Visible = true;
                    cbAlterar.Items.AddRange(new object[] {
                                    "0-sim",
                                    "1-não"});
                    break;

                //destinatário ou emitente 1
                case ("xNome"):
                    lblDescCampo.Text = "Nome " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("xLgr"):
                    lblDescCampo.Text = "Endereço " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("nro"):
                    lblDescCampo.Text = "Número do Imóvel " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("xCpl"):
                    lblDescCampo.Text = "Complemento " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("xBairro"):
                    lblDescCampo.Text = "Bairro " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("cMun"):
                    lblDescCampo.Text = "Código do Município " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("xMun"):
                    lblDescCampo.Text = "Município " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("CEP"):
                    lblDescCampo.Text = "CEP " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("UF"):
                    lblDescCampo.Text = "Estado " + emi_dest;
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("vCarga"):
                    lblDescCampo.Text = "Valor da Carga";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("proPred"):
                    lblDescCampo.Text = "Produto Predominante";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                case ("RNTRC"):
                    lblDescCampo.Text = "RNTRC";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
                // Any field not listed above still gets free-text entry, under a generic label.
                default:
                    lblDescCampo.Text = "Valor atual";
                    txtAlterar.Visible = true;
                    cbAlterar.Visible = false;
                    break;
            }

            // Preselects the first code so that `btnSalvaNCM_Click` always has text to split.
            if (cbAlterar.Items.Count > 0) cbAlterar.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the chosen group's columns as fields, skipping repeats, generated relation columns
        /// containing `_Id`, and the identifiers in `campos`. Selecting the first field then
        /// triggers `cbCampo_SelectedIndexChanged`; a group with nothing left leaves `cbCampo`
        /// empty and stops the cascade.
        /// </summary>
        private void cbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbCampo.Enabled = true;
            cbItens.Enabled = true;

            cbCampo.Items.Clear();
            cbItens.Items.Clear();
            List<string> campos = new List<string>();
            campos.AddRange(new string[] {"cUF", "cCT", "mod", "serie", "nCT",
                    "tpEmis", "cDV", "tpAmb", "dhEmi", "modal", "CNPJ", "IE",
                    "CPF", "verProc", "xDetRetira", "tpImp", "tpCTe", "procEmi", "toma"});

            for (int i = 0; i < dsXML.Tables[cbGrupo.Text].Columns.Count; i++)
            {
                if (!cbCampo.Items.Contains(dsXML.Tables[cbGrupo.Text].Columns[i].ColumnName))
                    if (!dsXML.Tables[cbGrupo.Text].Columns[i].ColumnName.ToString().Contains("_Id"))
                        if (!campos.Contains(dsXML.Tables[cbGrupo.Text].Columns[i].ColumnName.ToString()))
                            cbCampo.Items.Add(dsXML.Tables[cbGrupo.Text].Columns[i].ColumnName);
            }
            
            if (cbCampo.Items.Count > 0) cbCampo.SelectedIndex = 0;
        }

        /// <summary>
        /// The item number is 1-based, so it is reduced by one to get the row index. If the table,
        /// row or column cannot be found, the empty catch leaves `txtCampoAtual` showing whatever
        /// it held before.
        /// </summary>
        private void cbItens_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAlterar.Clear();
            try
            {
                txtCampoAtual.Text = dsXML.Tables[cbGrupo.Text].Rows[Convert.ToInt32(cbItens.Text) - 1][cbCampo.Text].ToString();
            }
            catch { }
        }

        /// <summary>
        /// Sends every collected row in a single event using a fresh `conhecimento_eletronico`. The
        /// form closes only when `sucesso_carta_correcao` is set; otherwise it stays open with its
        /// rows intact. If `evento` throws, the exception leaves this handler while the wait cursor
        /// is still set.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Mestre.classes.conhecimento_eletronico ss = new Mestre.classes.conhecimento_eletronico();
            ss.dtItensCorrecao.Rows.Clear();

            // `preserveChanges` is true and `MissingSchemaAction.Add` creates any `dtItens` column
            // that `dtItensCorrecao` lacks.
            ss.dtItensCorrecao.Merge(dtItens, true, MissingSchemaAction.Add);
            ss.evento(lblChave.Text, 1, "110110", "", Settings.Default.SettingCnpj, "");

            this.Cursor = Cursors.AppStarting;

            if (ss.sucesso_carta_correcao)
            {
                MessageBox.Show("Carta de correção vinculada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns `bs` and the custom buttons and panel
        /// created with it, before the base form disposes itself.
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
        /// Builds the controls and the typed tables. `dtItens.item` is declared int, which is what
        /// the unquoted filter in `btnSalvaNCM_Click` relies on. The `tag` and `tagGrupo` columns
        /// are never set by `btnSalvaNCM_Click`, so they stay empty in the rows it adds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cp_03_00));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.pnCTe = new System.Windows.Forms.Panel();
            this.txtCTe = new TextBox_global();
            this.btnChave = new Button_2();
            this.label144 = new Label();
            this.btnEnviar = new BotaoGrad2(this.components);
            this.ds = new DataSet();
            this.dtCamposAlterar = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dtItens = new DataTable();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.dataColumn6 = new DataColumn();
            this.dataColumn7 = new DataColumn();
            this.dataColumn8 = new DataColumn();
            this.dataColumn11 = new DataColumn();
            this.dataColumn12 = new DataColumn();
            this.dtGrupo = new DataTable();
            this.dataColumn9 = new DataColumn();
            this.dataColumn10 = new DataColumn();
            this.gridCarga = new Meus_Controles.Grid3();
            this.bs = new BindingSource(this.components);
            this.btnAdicionar = new BotaoGrad2(this.components);
            this.lblChave = new System.Windows.Forms.Label();
            this.label1 = new Label();
            this.pnAdicionar = new painel_com_bordas(this.components);
            this.txtAlterar = new TextBox_global();
            this.txtCampoAtual = new TextBox_global();
            this.cbItens = new ComboBox();
            this.cbCampo = new ComboBox();
            this.cbGrupo = new ComboBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.lblDescCampo = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnFecharPainel = new Meus_Controles.BotaoGrad2(this.components);
            this.label10 = new Label();
            this.btnSalvaNCM = new Meus_Controles.BotaoGrad2(this.components);
            this.comboBox1 = new ComboBox();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            this.colRemover = new DataGridViewImageColumn();
            this.grupoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.campoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.atualDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.item = new DataGridViewTextBoxColumn();
            this.alterarDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.cbAlterar = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnCTe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCamposAlterar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.pnAdicionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Controles
            // 
            this.label_Controles.Size = new Size(284, 18);
            this.label_Controles.Text = "CARTA DE CORREÇÃO ELETRONICA DO CT-E";
            // 
            // panel1
            // 
            this.panel1.Size = new Size(671, 45);
            // 
            // pnCTe
            // 
            this.pnCTe.BackColor = Color.DodgerBlue;
            this.pnCTe.Controls.Add(this.txtCTe);
            this.pnCTe.Controls.Add(this.btnChave);
            this.pnCTe.Controls.Add(this.label144);
            this.pnCTe.Location = new Point(245, 51);
            this.pnCTe.Name = "pnCTe";
            this.pnCTe.Size = new Size(180, 40);
            this.pnCTe.TabIndex = 216;
            // 
            // txtCTe
            // 
            this.txtCTe.BackColor = Color.White;
            this.txtCTe.BorderStyle = BorderStyle.FixedSingle;
            this.txtCTe.CharacterCasing = CharacterCasing.Upper;
            this.txtCTe.Cor_padrao = SystemColors.Window;
            this.txtCTe.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCTe.ForeColor = Color.Navy;
            this.txtCTe.Location = new Point(19, 14);
            this.txtCTe.MaxLength = 10;
            this.txtCTe.Name = "txtCTe";
            this.txtCTe.Size = new Size(111, 21);
            this.txtCTe.TabIndex = 1;
            this.txtCTe.Tipo = TextBox_global.TipoValida.Inteiro;
            this.txtCTe.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtCTe_PreviewKeyDown);
            // 
            // btnChave
            // 
            this.btnChave.AdjustImageLocation = new Point(0, 0);
            this.btnChave.BackColor = Color.Transparent;
            this.btnChave.Enabled = false;
            this.btnChave.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnChave.ForeColor = Color.Navy;
            this.btnChave.Image = ((Image)(resources.GetObject("btnChave.Image")));
            this.btnChave.Location = new Point(146, 8);
            this.btnChave.Name = "btnChave";
            this.btnChave.PressedButton = false;
            this.btnChave.Size = new Size(31, 27);
            this.btnChave.TabIndex = 203;
            this.btnChave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnChave.Click += new EventHandler(this.btnChave_Click);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label144.ForeColor = Color.White;
            this.label144.Location = new Point(44, 0);
            this.label144.Name = "label144";
            this.label144.Size = new Size(37, 13);
            this.label144.TabIndex = 200;
            this.label144.Text = "CT-e";
            // 
            // btnEnviar
            // 
            this.btnEnviar.BackColor = Color.DodgerBlue;
            this.btnEnviar.BackgroundImage = ((Image)(resources.GetObject("btnEnviar.BackgroundImage")));
            this.btnEnviar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnEnviar.CorClique = Color.LightYellow;
            this.btnEnviar.CorFim = Color.DodgerBlue;
            this.btnEnviar.CorFocus = Color.DodgerBlue;
            this.btnEnviar.CorHover = Color.LightGreen;
            this.btnEnviar.CorInicio = Color.DodgerBlue;
            this.btnEnviar.CorPadrao = Color.DodgerBlue;
            this.btnEnviar.Degrade = true;
            this.btnEnviar.Enabled = false;
            this.btnEnviar.FlatAppearance.BorderColor = Color.White;
            this.btnEnviar.FlatAppearance.BorderSize = 0;
            this.btnEnviar.FlatStyle = FlatStyle.Flat;
            this.btnEnviar.Font = new Font("Verdana", 8.25F);
            this.btnEnviar.ForeColor = Color.White;
            this.btnEnviar.Image = ((Image)(resources.GetObject("btnEnviar.Image")));
            this.btnEnviar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnEnviar.Location = new Point(292, 302);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new Size(83, 45);
            this.btnEnviar.TabIndex = 477;
            this.btnEnviar.Text = "Enviar";
            this.btnEnviar.TextAlign = ContentAlignment.MiddleRight;
            this.btnEnviar.UseVisualStyleBackColor = false;
            this.btnEnviar.Click += new EventHandler(this.btnEnviar_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Tables.AddRange(new DataTable[] {
            this.dtCamposAlterar,
            this.dtItens,
            this.dtGrupo});
            // 
            // dtCamposAlterar
            // 
            this.dtCamposAlterar.Columns.AddRange(new DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dtCamposAlterar.TableName = "dtCamposAlterar";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "campo";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "nome";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "grupo";
            // 
            // dtItens
            // 
            this.dtItens.Columns.AddRange(new DataColumn[] {
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn11,
            this.dataColumn12});
            this.dtItens.TableName = "dtItens";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "grupo";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "campo";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "tag";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "atual";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "alterar";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "item";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "tagGrupo";
            // 
            // dtGrupo
            // 
            this.dtGrupo.Columns.AddRange(new DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.dtGrupo.TableName = "dtGrupo";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "grupo";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "tag";
            // 
            // gridCarga
            // 
            this.gridCarga.AllowUserToAddRows = false;
            this.gridCarga.AllowUserToDeleteRows = false;
            this.gridCarga.AlternateRowColor = Color.AliceBlue;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.gridCarga.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCarga.AutoGenerateColumns = false;
            this.gridCarga.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCarga.BackgroundColor = Color.Gainsboro;
            this.gridCarga.BorderStyle = BorderStyle.None;
            this.gridCarga.ColumnHeaderCor_Final = Color.Lavender;
            this.gridCarga.ColumnHeaderCor_Inicial = Color.DodgerBlue;
            this.gridCarga.ColumnHeaderForeColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridCarga.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCarga.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCarga.Columns.AddRange(new DataGridViewColumn[] {
            this.colRemover,
            this.grupoDataGridViewTextBoxColumn,
            this.campoDataGridViewTextBoxColumn,
            this.atualDataGridViewTextBoxColumn,
            this.item,
            this.alterarDataGridViewTextBoxColumn});
            this.gridCarga.colunas_decimais = null;
            this.gridCarga.colunas_numerico = null;
            this.gridCarga.DataSource = this.bs;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.gridCarga.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridCarga.EnableHeadersVisualStyles = false;
            this.gridCarga.GridColor = Color.DodgerBlue;
            this.gridCarga.Location = new Point(12, 128);
            this.gridCarga.Max_de_linhas = 10;
            this.gridCarga.Name = "gridCarga";
            this.gridCarga.ReadOnly = true;
            this.gridCarga.RowHeaderCor_Final = Color.DodgerBlue;
            this.gridCarga.RowHeaderCor_Inicial = Color.Lavender;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.DeepSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridCarga.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridCarga.RowHeadersWidth = 23;
            this.gridCarga.Size = new Size(652, 168);
            this.gridCarga.TabIndex = 512;
            this.gridCarga.texto_maiusculo = true;
            // 
            // bs
            // 
            this.bs.DataMember = "dtItens";
            this.bs.DataSource = this.ds;
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.BackColor = Color.DodgerBlue;
            this.btnAdicionar.BackgroundImage = ((Image)(resources.GetObject("btnAdicionar.BackgroundImage")));
            this.btnAdicionar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAdicionar.CorClique = Color.LightYellow;
            this.btnAdicionar.CorFim = Color.DodgerBlue;
            this.btnAdicionar.CorFocus = Color.DodgerBlue;
            this.btnAdicionar.CorHover = Color.LightGreen;
            this.btnAdicionar.CorInicio = Color.DodgerBlue;
            this.btnAdicionar.CorPadrao = Color.DodgerBlue;
            this.btnAdicionar.Degrade = true;
            this.btnAdicionar.Enabled = false;
            this.btnAdicionar.FlatAppearance.BorderColor = Color.White;
            this.btnAdicionar.FlatAppearance.BorderSize = 0;
            this.btnAdicionar.FlatStyle = FlatStyle.Flat;
            this.btnAdicionar.Font = new Font("Verdana", 8.25F);
            this.btnAdicionar.ForeColor = Color.White;
            this.btnAdicionar.Image = ((Image)(resources.GetObject("btnAdicionar.Image")));
            this.btnAdicionar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAdicionar.Location = new Point(540, 96);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new Size(124, 26);
            this.btnAdicionar.TabIndex = 513;
            this.btnAdicionar.Text = "Adicionar Item";
            this.btnAdicionar.TextAlign = ContentAlignment.MiddleRight;
            this.btnAdicionar.UseVisualStyleBackColor = false;
            this.btnAdicionar.Click += new EventHandler(this.btnAdicionar_Click);
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblChave.ForeColor = Color.RoyalBlue;
            this.lblChave.Location = new Point(139, 103);
            this.lblChave.Name = "lblChave";
            this.lblChave.Size = new Size(39, 13);
            this.lblChave.TabIndex = 514;
            this.lblChave.Text = "9999";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.RoyalBlue;
            this.label1.Location = new Point(12, 103);
            this.label1.Name = "label1";
            this.label1.Size = new Size(121, 13);
            this.label1.TabIndex = 515;
            this.label1.Text = "Chave de Acesso:";
            // 
            // pnAdicionar
            // 
            this.pnAdicionar.Arredondamento_borda = 5;
            this.pnAdicionar.BackColor = Color.White;
            this.pnAdicionar.Controls.Add(this.cbAlterar);
            this.pnAdicionar.Controls.Add(this.txtAlterar);
            this.pnAdicionar.Controls.Add(this.txtCampoAtual);
            this.pnAdicionar.Controls.Add(this.cbItens);
            this.pnAdicionar.Controls.Add(this.cbCampo);
            this.pnAdicionar.Controls.Add(this.cbGrupo);
            this.pnAdicionar.Controls.Add(this.label7);
            this.pnAdicionar.Controls.Add(this.label6);
            this.pnAdicionar.Controls.Add(this.lblDescCampo);
            this.pnAdicionar.Controls.Add(this.label3);
            this.pnAdicionar.Controls.Add(this.label4);
            this.pnAdicionar.Controls.Add(this.btnFecharPainel);
            this.pnAdicionar.Controls.Add(this.label10);
            this.pnAdicionar.Controls.Add(this.btnSalvaNCM);
            this.pnAdicionar.Controls.Add(this.comboBox1);
            this.pnAdicionar.Controls.Add(this.label2);
            this.pnAdicionar.Controls.Add(this.pictureBox1);
            this.pnAdicionar.Cor_borda = Color.DodgerBlue;
            this.pnAdicionar.Cor_fundo = Color.Gainsboro;
            this.pnAdicionar.Font = new Font("Verdana", 8.25F);
            this.pnAdicionar.ForeColor = Color.Navy;
            this.pnAdicionar.largura_borda = 1;
            this.pnAdicionar.Location = new Point(175, 103);
            this.pnAdicionar.Name = "pnAdicionar";
            this.pnAdicionar.Size = new Size(312, 204);
            this.pnAdicionar.TabIndex = 4013;
            this.pnAdicionar.Visible = false;
            // 
            // txtAlterar
            // 
            this.txtAlterar.BorderStyle = BorderStyle.FixedSingle;
            this.txtAlterar.CharacterCasing = CharacterCasing.Upper;
            this.txtAlterar.Cor_padrao = SystemColors.Window;
            this.txtAlterar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtAlterar.ForeColor = Color.DodgerBlue;
            this.txtAlterar.Location = new Point(9, 137);
            this.txtAlterar.MaxLength = 2000;
            this.txtAlterar.Name = "txtAlterar";
            this.txtAlterar.Size = new Size(289, 21);
            this.txtAlterar.TabIndex = 4046;
            // 
            // txtCampoAtual
            // 
            this.txtCampoAtual.BackColor = Color.White;
            this.txtCampoAtual.BorderStyle = BorderStyle.FixedSingle;
            this.txtCampoAtual.CharacterCasing = CharacterCasing.Upper;
            this.txtCampoAtual.Cor_padrao = SystemColors.Window;
            this.txtCampoAtual.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCampoAtual.ForeColor = Color.DodgerBlue;
            this.txtCampoAtual.Location = new Point(9, 95);
            this.txtCampoAtual.MaxLength = 8;
            this.txtCampoAtual.Name = "txtCampoAtual";
            this.txtCampoAtual.ReadOnly = true;
            this.txtCampoAtual.Size = new Size(289, 21);
            this.txtCampoAtual.TabIndex = 4044;
            // 
            // cbItens
            // 
            this.cbItens.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbItens.Enabled = false;
            this.cbItens.FlatStyle = FlatStyle.Flat;
            this.cbItens.ForeColor = Color.RoyalBlue;
            this.cbItens.FormattingEnabled = true;
            this.cbItens.Location = new Point(251, 45);
            this.cbItens.Name = "cbItens";
            this.cbItens.Size = new Size(54, 21);
            this.cbItens.TabIndex = 4047;
            this.cbItens.SelectedIndexChanged += new EventHandler(this.cbItens_SelectedIndexChanged);
            // 
            // cbCampo
            // 
            this.cbCampo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCampo.Enabled = false;
            this.cbCampo.FlatStyle = FlatStyle.Flat;
            this.cbCampo.ForeColor = Color.RoyalBlue;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.Location = new Point(130, 45);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.Size = new Size(115, 21);
            this.cbCampo.TabIndex = 4041;
            this.cbCampo.SelectedIndexChanged += new EventHandler(this.cbCampo_SelectedIndexChanged);
            // 
            // cbGrupo
            // 
            this.cbGrupo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrupo.Enabled = false;
            this.cbGrupo.FlatStyle = FlatStyle.Flat;
            this.cbGrupo.ForeColor = Color.RoyalBlue;
            this.cbGrupo.FormattingEnabled = true;
            this.cbGrupo.Location = new Point(9, 45);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.Size = new Size(115, 21);
            this.cbGrupo.TabIndex = 4039;
            this.cbGrupo.SelectedIndexChanged += new EventHandler(this.cbGrupo_SelectedIndexChanged);
            this.cbGrupo.SelectionChangeCommitted += new EventHandler(this.cbGrupo_SelectionChangeCommitted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.RoyalBlue;
            this.label7.Location = new Point(248, 28);
            this.label7.Name = "label7";
            this.label7.Size = new Size(38, 13);
            this.label7.TabIndex = 4048;
            this.label7.Text = "Item";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.RoyalBlue;
            this.label6.Location = new Point(6, 121);
            this.label6.Name = "label6";
            this.label6.Size = new Size(87, 13);
            this.label6.TabIndex = 4045;
            this.label6.Text = "Alterar para";
            // 
            // lblDescCampo
            // 
            this.lblDescCampo.AutoSize = true;
            this.lblDescCampo.BackColor = Color.Transparent;
            this.lblDescCampo.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCampo.ForeColor = Color.RoyalBlue;
            this.lblDescCampo.Location = new Point(6, 79);
            this.lblDescCampo.Name = "lblDescCampo";
            this.lblDescCampo.Size = new Size(79, 13);
            this.lblDescCampo.TabIndex = 4043;
            this.lblDescCampo.Text = "Valor Atual";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.RoyalBlue;
            this.label3.Location = new Point(127, 28);
            this.label3.Name = "label3";
            this.label3.Size = new Size(51, 13);
            this.label3.TabIndex = 4042;
            this.label3.Text = "Campo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.RoyalBlue;
            this.label4.Location = new Point(6, 28);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 13);
            this.label4.TabIndex = 4040;
            this.label4.Text = "Grupo";
            // 
            // btnFecharPainel
            // 
            this.btnFecharPainel.BackColor = Color.DodgerBlue;
            this.btnFecharPainel.BackgroundImage = ((Image)(resources.GetObject("btnFecharPainel.BackgroundImage")));
            this.btnFecharPainel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnFecharPainel.CorClique = Color.LightYellow;
            this.btnFecharPainel.CorFim = Color.DodgerBlue;
            this.btnFecharPainel.CorFocus = Color.DodgerBlue;
            this.btnFecharPainel.CorHover = Color.LightSkyBlue;
            this.btnFecharPainel.CorInicio = Color.DodgerBlue;
            this.btnFecharPainel.CorPadrao = Color.DodgerBlue;
            this.btnFecharPainel.Degrade = true;
            this.btnFecharPainel.FlatStyle = FlatStyle.Flat;
            this.btnFecharPainel.Font = new Font("Verdana", 8.25F);
            this.btnFecharPainel.ForeColor = Color.White;
            this.btnFecharPainel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFecharPainel.Location = new Point(291, 0);
            this.btnFecharPainel.Name = "btnFecharPainel";
            this.btnFecharPainel.Size = new Size(21, 22);
            this.btnFecharPainel.TabIndex = 4038;
            this.btnFecharPainel.Text = "X";
            this.btnFecharPainel.UseVisualStyleBackColor = false;
            this.btnFecharPainel.Click += new EventHandler(this.btnFecharPainel_Click);
            // 
            // label10
            // 
            this.label10.BackColor = Color.DodgerBlue;
            this.label10.Dock = DockStyle.Top;
            this.label10.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.White;
            this.label10.Location = new Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(312, 22);
            this.label10.TabIndex = 4037;
            this.label10.Text = "Adicionar novo campo";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSalvaNCM
            // 
            this.btnSalvaNCM.BackColor = Color.DodgerBlue;
            this.btnSalvaNCM.BackgroundImage = ((Image)(resources.GetObject("btnSalvaNCM.BackgroundImage")));
            this.btnSalvaNCM.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSalvaNCM.CorClique = Color.LightYellow;
            this.btnSalvaNCM.CorFim = Color.DodgerBlue;
            this.btnSalvaNCM.CorFocus = Color.DodgerBlue;
            this.btnSalvaNCM.CorHover = Color.LightSkyBlue;
            this.btnSalvaNCM.CorInicio = Color.DodgerBlue;
            this.btnSalvaNCM.CorPadrao = Color.DodgerBlue;
            this.btnSalvaNCM.Degrade = true;
            this.btnSalvaNCM.FlatStyle = FlatStyle.Flat;
            this.btnSalvaNCM.Font = new Font("Verdana", 8.25F);
            this.btnSalvaNCM.ForeColor = Color.White;
            this.btnSalvaNCM.Image = ((Image)(resources.GetObject("btnSalvaNCM.Image")));
            this.btnSalvaNCM.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSalvaNCM.Location = new Point(104, 164);
            this.btnSalvaNCM.Name = "btnSalvaNCM";
            this.btnSalvaNCM.Size = new Size(121, 29);
            this.btnSalvaNCM.TabIndex = 4023;
            this.btnSalvaNCM.Text = "Salvar Campo";
            this.btnSalvaNCM.TextAlign = ContentAlignment.MiddleRight;
            this.btnSalvaNCM.UseVisualStyleBackColor = false;
            this.btnSalvaNCM.Click += new EventHandler(this.btnSalvaNCM_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DisplayMember = "dtTipoCFOPs2.nome";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.ForeColor = Color.RoyalBlue;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "GO",
            "ES",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.comboBox1.Location = new Point(745, 23);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 21);
            this.comboBox1.TabIndex = 1065;
            this.comboBox1.ValueMember = "dtTipoCFOPs.tipo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DodgerBlue;
            this.label2.Location = new Point(742, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(51, 13);
            this.label2.TabIndex = 1066;
            this.label2.Text = "Estado";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.DodgerBlue;
            this.pictureBox1.Location = new Point(0, 410);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(252, 22);
            this.pictureBox1.TabIndex = 1064;
            this.pictureBox1.TabStop = false;
            // 
            // colRemover
            // 
            this.colRemover.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colRemover.FillWeight = 20F;
            this.colRemover.HeaderText = "";
            this.colRemover.Image = ((Image)(resources.GetObject("colRemover.Image")));
            this.colRemover.Name = "colRemover";
            this.colRemover.ReadOnly = true;
            this.colRemover.Width = 5;
            // 
            // grupoDataGridViewTextBoxColumn
            // 
            this.grupoDataGridViewTextBoxColumn.DataPropertyName = "grupo";
            this.grupoDataGridViewTextBoxColumn.HeaderText = "Grupo";
            this.grupoDataGridViewTextBoxColumn.Name = "grupoDataGridViewTextBoxColumn";
            this.grupoDataGridViewTextBoxColumn.ReadOnly = true;
            this.grupoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // campoDataGridViewTextBoxColumn
            // 
            this.campoDataGridViewTextBoxColumn.DataPropertyName = "campo";
            this.campoDataGridViewTextBoxColumn.HeaderText = "Campo";
            this.campoDataGridViewTextBoxColumn.Name = "campoDataGridViewTextBoxColumn";
            this.campoDataGridViewTextBoxColumn.ReadOnly = true;
            this.campoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            // 
            // atualDataGridViewTextBoxColumn
            // 
            this.atualDataGridViewTextBoxColumn.DataPropertyName = "atual";
            this.atualDataGridViewTextBoxColumn.HeaderText = "Atual";
            this.atualDataGridViewTextBoxColumn.Name = "atualDataGridViewTextBoxColumn";
            this.atualDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // item
            // 
            this.item.DataPropertyName = "item";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            this.item.DefaultCellStyle = dataGridViewCellStyle5;
            this.item.HeaderText = "Item";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            // 
            // alterarDataGridViewTextBoxColumn
            // 
            this.alterarDataGridViewTextBoxColumn.DataPropertyName = "alterar";
            this.alterarDataGridViewTextBoxColumn.HeaderText = "Alterar";
            this.alterarDataGridViewTextBoxColumn.Name = "alterarDataGridViewTextBoxColumn";
            this.alterarDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cbAlterar
            // 
            this.cbAlterar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAlterar.Enabled = false;
            this.cbAlterar.FlatStyle = FlatStyle.Flat;
            this.cbAlterar.ForeColor = Color.RoyalBlue;
            this.cbAlterar.FormattingEnabled = true;
            this.cbAlterar.Location = new Point(9, 137);
            this.cbAlterar.Name = "cbAlterar";
            this.cbAlterar.Size = new Size(289, 21);
            this.cbAlterar.TabIndex = 4049;
            this.cbAlterar.Visible = false;
            // 
            // Cp_03_00
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(671, 359);
            this.Controls.Add(this.pnAdicionar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.gridCarga);
            this.Controls.Add(this.btnEnviar);
            this.Controls.Add(this.pnCTe);
            this.Name = "Cp_03_00";
            this.Shown += new EventHandler(this.Cp_03_00_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pic_info, 0);
            this.Controls.SetChildIndex(this.pnCTe, 0);
            this.Controls.SetChildIndex(this.btnEnviar, 0);
            this.Controls.SetChildIndex(this.gridCarga, 0);
            this.Controls.SetChildIndex(this.btnAdicionar, 0);
            this.Controls.SetChildIndex(this.lblChave, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.pnAdicionar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnCTe.ResumeLayout(false);
            this.pnCTe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCamposAlterar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.pnAdicionar.ResumeLayout(false);
            this.pnAdicionar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
