/*
 * Partial code of the Ge_04_00 form that handles one registration record: it fills the form from
 * an NF-e XML file, controls the seller number and the link type held in cbVinculo, opens related
 * screens, and blocks a client whose oldest open title is overdue. tbrImportaXML_Click asks for a
 * file and hands it to ImportarDeXML. ImportarDeXML compares the emitter CNPJ in the access key
 * with the configured CNPJ. If they differ, the emitter is imported as a supplier (link 2); if
 * they match, the recipient is imported as a client (link 1). A document already on file is loaded
 * through txtCgcCic_Validating and reported by throwing FileNotFoundException, which the method's
 * own catch turns into a plain warning. The handlers share class state such as Empresa,
 * id_diversos, Numero_Vendedor and vendedor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace padrao {
    partial class Ge_04_00 {
        public int CEP;
        public Meus_Controles.TextBox_global txtNome;
        public Meus_Controles.mascara_validar_campos txtCep;
        public System.Windows.Forms.ComboBox cbEstado;
        public Meus_Controles.TextBox_global txtEndereco;
        public Meus_Controles.TextBox_global txtNumero;
        public Meus_Controles.TextBox_global txtBairro;
        public System.Windows.Forms.ComboBox cbCidade;
        public Meus_Controles.TextBox_global txtFone;
        public Meus_Controles.TextBox_global txtComplemento;
        public System.Windows.Forms.ComboBox cbAtividade;
        public Meus_Controles.TextBox_global txtCgcCic;
        public Meus_Controles.TextBox_global txtEmail;
        /// <summary>
        /// Its selected value drives several rules in this code: 4 is checked as the seller link,
        /// 14 switches the label46 caption, and the import sets 2 for an emitter and 1 for a
        /// recipient.
        /// </summary>
        public System.Windows.Forms.ComboBox cbVinculo;
        public Meus_Controles.TextBox_global txtFantasia;
        public System.Windows.Forms.TextBox txtEmailNFe;
        public Meus_Controles.TextBox_global txtInscricaoEstadual;
        public Meus_Controles.TextBox_global txtInscricaoMunicipal;
        public Meus_Controles.mascara_validar_campos txtInsricaoProdRural;
        /// <summary>
        /// pnCPF and pnCNPJ are toggled by the length of the imported document, and pnCPF is also
        /// enabled when activity 9 is chosen.
        /// </summary>
        public System.Windows.Forms.Panel pnCPF;
        public System.Windows.Forms.Panel pnCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimento;
        public Meus_Controles.TextBox_global txtCnaeFiscal;
        public Meus_Controles.TextBox_global txtCRC;
        /// <summary>
        /// Caption next to txtCRC, rewritten by cbVinculo_SelectedIndexChanged according to the
        /// link value.
        /// </summary>
        private System.Windows.Forms.Label label46;
        private Meus_Controles.FlatTabControl tabPrincipal;
        /// <summary>
        /// Shown automatically by VerificarFinanceiro after a client gets blocked.
        /// </summary>
        private System.Windows.Forms.TabPage tabSecundarios;
        public Meus_Controles.BotaoGrad2 btnReceita;
        public Meus_Controles.BotaoGrad2 btnTOP10;
        public Meus_Controles.BotaoGrad2 btnContratos;
        public Meus_Controles.BotaoGrad2 btnPedidos;
        public Meus_Controles.BotaoGrad2 btnFichaFinanceira;
        public Meus_Controles.BotaoGrad2 tbrMapa;
        public Meus_Controles.BotaoGrad2 tbrSalvarDados;
        public Meus_Controles.BotaoGrad2 btnClonar;
        private System.Windows.Forms.DataGridViewTextBoxColumn record_id;

        /// <summary>
        /// The seller number can only be chosen while the record is not yet a seller (vendedor
        /// false) and the link is 4. Otherwise a warning explains why nothing changes. A typed
        /// number is accepted only if no other record of tipo_cadastro 4 in the same company uses
        /// it. For example, typing 12 when no row has numero 12 sets Numero_Vendedor to 12. If a
        /// row exists, the previous number is kept.
        /// </summary>
        private void btnTrocaNumeroVendedor_Click(object sender, EventArgs e) {
            if (!vendedor)
            {
                if (Convert.ToInt32(cbVinculo.SelectedValue) == 4) //Se é um vendedor
                {
                    if (MessageBox.Show("Deseja escolher um número para o vendedor?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The InputBox opens pre-filled with the current Numero_Vendedor, and the
                        // text the user typed is read back from its FileName property.
                        Mestre.classes.InputBox interfaci = new Mestre.classes.InputBox("Digite o número do vendedor", "Número do Vendedor", Numero_Vendedor.ToString(), 8);
                        if (string.IsNullOrEmpty(interfaci.FileName))
                        {
                            // Cancelling or leaving the box empty resets the number to 0 rather
                            // than keeping the previous choice.
                            Numero_Vendedor = 0;
                        }
                        else
                        {
                            try
                            {
                                int num_ver = Convert.ToInt32(interfaci.FileName);
                                // The uniqueness check is scoped to the current company and to
                                // records of tipo_cadastro 4, so the same number may exist in
                                // other companies.
                                DataTable dtb = Consulta_SQL.RetornaDataSet("SELECT numero FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND numero = " + num_ver + " AND tipo_cadastro = 4").Tables[0];
                                if (dtb.Rows.Count == 0)
                                {
                                    Numero_Vendedor = num_ver;
                                    // Zero passes the uniqueness query whenever no seller is
                                    // numbered 0. It is then stored, and the user is only warned
                                    // by the message.
                                    if (Numero_Vendedor == 0)
                                        MessageBox.Show("Não é possível utilizar o número zero para o vendedor, será gerada uma sequência automática.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show("Já existe um vendedor com este número! Verifique!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                            catch
                            {
                                // Text that Convert.ToInt32 cannot parse, such as "12a" or a value
                                // beyond the int range, ends here and clears the number to 0.
                                Numero_Vendedor = 0;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("O vínculo não é de vendedor, somente é possível alterar o número do vendedor quando é um vendedor novo!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Não é possível alterar o Número do Vendedor Atual!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// For a record that is already a seller, leaving link 4 is refused when active orders (uso
        /// = 1) carry its number. Setting SelectedValue back to 4 raises this event again, but on
        /// that pass the value is 4, so the order check is skipped. The CRC caption logic below
        /// runs on every change.
        /// </summary>
        private void cbVinculo_SelectedIndexChanged(object sender, EventArgs e) {
            if (vendedor)
            {
                if (Convert.ToInt32(cbVinculo.SelectedValue) != 4)
                {
                    // Assumes the record exists in empresa_clientes for this company, since
                    // Rows[0] and the int cast of numero are used without a check.
                    DataTable dtum = Consulta_SQL.RetornaDataSet("SELECT *  FROM empresa_clientes WHERE empresa_id = " + Empresa + " AND cliente_id = " + dtDiversos.Rows[0]["record_id"]).Tables[0];
                    Numero_Vendedor = (int)dtum.Rows[0]["numero"];
                    // Both bounds are turned into strings using the current culture's date format
                    // before being placed inside the quoted BETWEEN range.
                    string desde = Convert.ToDateTime("01/01/1009").ToString();
                    string ate = Convert.ToDateTime("01/01/5000").ToString();
                    DataTable dtd = Consulta_SQL.RetornaDataSet("SELECT DISTINCT *  FROM pedido p, diversos d WHERE p.cliente_id=d.record_id AND p.empresa_id = " + Empresa + "  AND p.uso = 1 AND p.vendedor = " + Numero_Vendedor + "  AND p.emissao BETWEEN '" + desde + "' AND '" + ate + "' ORDER BY p.pedido DESC").Tables[0];
                    if (dtd.Rows.Count > 0)
                    {
                        MessageBox.Show("Não é possível alterar o vínculo do vendedor atual pois ele já possui pedidos vinculados a ele!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cbVinculo.SelectedValue = 4;
                    }
                }
            }
            //--------------------------------------------CRC-----------------------------------------------//
            if (cbVinculo.SelectedValue.ToString() == "14")
            {
                txtCRC.Visible = true;
                label46.Text = "CRC(Contador)";
            }
            else
            {
                txtCRC.Visible = true;
                label46.Text = "Outro Documento";
            }
        }

        /// <summary>
        /// One handler shared by several buttons, dispatched on the sender's Name. A Ge_04_10 is
        /// built up front with the record id, the trimmed name and 1. Each case preselects the
        /// radio button for the view to show before opening it modally.
        /// </summary>
        private void btnTOP10_Click(object sender, EventArgs e) {
            Ge_04_10 caminha = new Ge_04_10(id_diversos, txtNome.Text.Trim(), 1);
            switch (((Meus_Controles.BotaoGrad2)sender).Name)
            {
                case "btnTOP10":
                    caminha.rbTOP10.Checked = true;
                    caminha.ShowDialog();
                    break;
                case "btnPedidos":
                    {
                        // Link 1 opens on sales and link 2 on purchases. Any other link opens the
                        // dialog with neither option preselected.
                        if (cbVinculo.SelectedValue.ToString() == "1")
                            caminha.rbVendas.Checked = true;
                        if (cbVinculo.SelectedValue.ToString() == "2")
                            caminha.rbCompras.Checked = true;
                        caminha.ShowDialog();
                    }
                    break;
                case "btnContratos":
                    caminha.rbContratos.Checked = true;
                    caminha.ShowDialog();
                    break;
                case "btnFichaFinanceira":
                    // The financial form is created by reflection from the executing assembly, by
                    // type name financeiro.Fi_01_00.
                    System.Reflection.Assembly executavel = System.Reflection.Assembly.GetExecutingAssembly();
                    financeiro.Fi_01_00 fichaFinanceira = (financeiro.Fi_01_00)executavel.CreateInstance("financeiro.Fi_01_00");
                    // When no Fi_01_00 is open, the new instance becomes an MDI child of the main
                    // form. Otherwise the form already in Application.OpenForms is reused and
                    // receives this record's name and id, so only one ficha exists at a time.
                    abrir = !verifica_form("Fi_01_00");
                    if (abrir)
                    {
                        fichaFinanceira.MdiParent = Mestre.Ge_00_00.mestre;
                        // chamada_fora, nome_fora and id_fora are set before Show so the ficha
                        // opens on this record.
                        fichaFinanceira.chamada_fora = true;
                        fichaFinanceira.nome_fora = txtNome.Text;
                        fichaFinanceira.id_fora = id_diversos.ToString();
                        fichaFinanceira.Show();
                    }
                    else
                    {
                        fichaFinanceira = (financeiro.Fi_01_00)Application.OpenForms["Fi_01_00"];
                        fichaFinanceira.Focus();
                        fichaFinanceira.chamada_fora = true;
                        fichaFinanceira.nome_fora = txtNome.Text;
                        fichaFinanceira.id_fora = id_diversos.ToString();
                        fichaFinanceira.Show();
                    }
                    //-----------------------------------------//
                    break;
            }
        }

        /// <summary>
        /// Activity "9" enables the CPF panel and the rural producer registration and moves focus
        /// there. Any other activity disables that field and clears it. Exceptions, such as a null
        /// SelectedValue, are swallowed and leave the controls unchanged.
        /// </summary>
        private void cbAtividade_SelectedIndexChanged(object sender, EventArgs e) {
            try
            {
                if (cbAtividade.SelectedValue.ToString() == "9")
                {
                    pnCPF.Enabled = true;
                    txtInsricaoProdRural.Focus();
                    txtInsricaoProdRural.Enabled = true;
                }
                else
                {
                    txtInsricaoProdRural.Enabled = false;
                    txtInsricaoProdRural.Clear();
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills the form from an NF-e file. The form is cleared and enabled first, then one
        /// party's data is copied in. A missing required tag, an unreadable file or an invalid key
        /// reaches the general catch, which clears and disables the form. A document already
        /// registered reaches the FileNotFoundException catch, which keeps the loaded record on
        /// screen.
        /// </summary>
        private void ImportarDeXML(string path_) {
            try
            {
                LimparCampos();
                AtivaDesativaTudo(true, true, true, true, true, true, true, true);
                DataTable Dtdiversos = new DataTable();
                string cgc = "";

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(path_);
                // Line breaks are stripped from the whole markup and the document is re-parsed, so
                // the InnerText values copied into the fields carry no embedded newlines.
                doc.InnerXml = doc.InnerXml.Replace("\n", "");
                // Any element named NFe is accepted. A file without one is rejected as invalid
                // through the general catch.
                System.Xml.XmlNodeList lst = doc.GetElementsByTagName("NFe");
                if (lst.Count == 0)
                    throw new Exception("XML Inválido!");
                foreach (System.Xml.XmlNode xn in lst)
                {
                    System.Xml.XmlElement element = (System.Xml.XmlElement)xn;
                    System.Xml.XmlNodeList records = element.GetElementsByTagName("infNFe");
                    // The infNFe Id is "NFe" followed by the 44-digit access key. Characters 9 to
                    // 22 of the Id therefore skip the 3-letter prefix, the 2-digit state code and
                    // the 4-digit year-month, and land on the emitter's 14-digit CNPJ.
                    cgc = records.Item(0).Attributes["Id"].InnerText.Substring(9, 14).Replace(".", "").Replace("/", "").Replace("-", "");
                    try
                    {
                        // Used only as a digits check, and the parsed value is discarded. Any
                        // non-numeric character rejects the file and clears the document field.
                        Convert.ToInt64(cgc);
                    }
                    catch
                    {
                        txtCgcCic.Clear();
                        throw new Exception("XML inválido!");
                    }
                    // A different emitter means the note came from another company, so the emitter
                    // is registered as a supplier. An emitter equal to the configured CNPJ means
                    // the note was issued here, so the recipient is registered instead.
                    if (Mestre.Properties.Settings.Default.SettingCnpj != cgc)
                    {
                        // The key's CNPJ goes into this query unescaped, which is possible only
                        // because the digits check above already passed.
                        Dtdiversos = Consulta_SQL.RetornaDataSet("SELECT record_id FROM diversos WHERE cgc_cic = '" + cgc + "'").Tables[0];
                        if (Dtdiversos.Rows.Count > 0)
                        {
                            txtCgcCic.Text = cgc;
                            // The validating handler is called directly so it loads the existing
                            // record. The link is then set and the exception is thrown to skip the
                            // filling and end in the warning-only catch.
                            txtCgcCic_Validating(txtCgcCic, new System.ComponentModel.CancelEventArgs());
                            cbVinculo.SelectedValue = 2;
                            cbVinculo.Focus();
                            throw new System.IO.FileNotFoundException("Fornecedor já existente, somente verifique o vínculo!");
                        }
                        else
                        {
                            System.Xml.XmlNodeList node = element.GetElementsByTagName("emit");
                            foreach (System.Xml.XmlNode xn2 in node)
                            {
                                System.Xml.XmlElement element2 = (System.Xml.XmlElement)xn2;
                                txtCgcCic.Text = cgc;
                                // xNome is required: a missing tag makes the indexer return null,
                                // the InnerText call throws, and the whole import is undone. The
                                // optional tags below are each wrapped so a missing one simply
                                // leaves its field empty.
                                txtNome.Text = element2.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                                // Unlike the recipient branch, the emitter e-mail is kept in upper
                                // case and is not copied to txtEmailNFe.
                                try { txtInscricaoEstadual.Text = element2.GetElementsByTagName("IE")[0].InnerText.ToUpper(); } catch { }
                                try { txtFantasia.Text = element2.GetElementsByTagName("xFant")[0].InnerText.ToUpper(); } catch { }
                                try { txtInscricaoMunicipal.Text = element2.GetElementsByTagName("IM")[0].InnerText.ToUpper(); } catch { }
                                try { txtCnaeFiscal.Text = element2.GetElementsByTagName("CNAE")[0].InnerText.ToUpper(); } catch { }
                                try { txtEmail.Text = element2.GetElementsByTagName("email")[0].InnerText.ToUpper(); } catch { }
                                // The document is reread from the emit CNPJ tag. An emitter
                                // identified only by CPF has no such tag, so this line throws and
                                // the import is cancelled.
                                cgc = element2.GetElementsByTagName("CNPJ")[0].InnerText;
                                //----------------------------Totalmente diferente no emit é CPF/CGC do dest é CNPJ-----------------//
                                pnCNPJ.Visible = (cgc.Length == 14);
                                pnCPF.Visible = (cgc.Length != 14);
                                //--------------------------------------------------------//	

                                System.Xml.XmlNodeList record = element2.GetElementsByTagName("enderEmit");
                                foreach (System.Xml.XmlNode xn3 in record)
                                {
                                    System.Xml.XmlElement element3 = (System.Xml.XmlElement)xn3;
                                    // Street plus number is written here, then replaced further
                                    // down by the street alone once txtNumero receives the number.
                                    txtEndereco.Text = element3.GetElementsByTagName("xLgr")[0].InnerText.ToUpper() + " " + element3.GetElementsByTagName("nro")[0].InnerText.ToUpper();
                                    txtBairro.Text = element3.GetElementsByTagName("xBairro")[0].InnerText.ToUpper();
                                    //INSERÇÃO DA CIDADE CASO NÃO ESTEJA CADASTRADA NO SISTEMA
                                    string sMunic = element3.GetElementsByTagName("xMun")[0].InnerText.ToUpper();
                                    // Cities are matched by name with accents removed, in upper
                                    // case, and with quotes doubled for the SQL literal.
                                    DataTable dtm = Consulta_SQL.RetornaDataSet("SELECT nome_cidade FROM cidades WHERE nome_cidade = '" + utilitarios.RemoverAcentos(sMunic).ToUpper().Replace("'", "''") + "'").Tables[0];
                                    if (dtm.Rows.Count > 0)
                                    {
                                        // The combo item is added without accents while its text
                                        // keeps the accented upper-case name from the file.
                                        cbCidade.Items.Add(utilitarios.RemoverAcentos(element3.GetElementsByTagName("xMun")[0].InnerText).ToUpper());
                                        cbCidade.Text = element3.GetElementsByTagName("xMun")[0].InnerText.ToUpper();
                                    }
                                    else
                                    {
                                        // For an unknown city the state is looked up by UF. Only
                                        // if the state exists is the city inserted with that
                                        // estado_id and the cMun code. If the state does not
                                        // exist, the city combo is left untouched.
                                        string uf = element3.GetElementsByTagName("UF")[0].InnerText.ToUpper();
                                        DataTable dte = Consulta_SQL.RetornaDataSet("SELECT record_id FROM estados WHERE uf = '" + element3.GetElementsByTagName("UF")[0].InnerText.ToUpper().Replace("'", "''") + "'").Tables[0];
                                        if (dte.Rows.Count > 0)
                                        {
                                            Consulta_SQL.RetornaUpdate("INSERT INTO cidades(nome_cidade, estado_id, codigo_municipio) VALUES('" + utilitarios.RemoverAcentos(element3.GetElementsByTagName("xMun")[0].InnerText).ToUpper().Replace("'", "''") + "'," + dte.Rows[0]["record_id"] + ", '" + element3.GetElementsByTagName("cMun")[0].InnerText.ToUpper().Replace("'", "''") + "')");
                                            cbCidade.Items.Add(utilitarios.RemoverAcentos(element3.GetElementsByTagName("xMun")[0].InnerText).ToUpper());
                                            cbCidade.Text = element3.GetElementsByTagName("xMun")[0].InnerText.ToUpper();
                                        }
                                    }
                                    //FIM DA INSERÇÃO DA CIDADE NO CASO DE NÃO ESTAR CADASTRADA NO SISTEMA
                                    txtCep.Text = element3.GetElementsByTagName("CEP")[0].InnerText;
                                    // A missing complement leaves the field empty, while a missing
                                    // phone is filled with "S/N".
                                    try { txtComplemento.Text = element3.GetElementsByTagName("xCpl")[0].InnerText; } catch { }
                                    try { txtFone.Text = element3.GetElementsByTagName("fone")[0].InnerText.ToUpper(); } catch { txtFone.Text = "S/N"; }
                                    // The state text is capped at three characters, so a normal
                                    // two-letter UF such as "SP" passes unchanged.
                                    cbEstado.Text = (element3.GetElementsByTagName("UF")[0].InnerText.ToUpper().Length > 3 ? element3.GetElementsByTagName("UF")[0].InnerText.ToUpper().Substring(0, 3) : element3.GetElementsByTagName("UF")[0].InnerText.ToUpper());
                                    txtEndereco.Text = element3.GetElementsByTagName("xLgr")[0].InnerText.ToUpper();
                                    txtNumero.Text = element3.GetElementsByTagName("nro")[0].InnerText.ToUpper();
                                }
                            }
                            // Set after the loop so the supplier link holds even when the file has
                            // no emit element.
                            cbVinculo.SelectedValue = 2;
                        }
                    }
                    else
                    {
                        // The recipient may be a company or a person, so CNPJ is read when present
                        // and CPF otherwise. A recipient with neither throws and cancels the
                        // import.
                        System.Xml.XmlNodeList node = element.GetElementsByTagName("dest");
                        foreach (System.Xml.XmlNode xn2 in node)
                        {
                            System.Xml.XmlElement element2 = (System.Xml.XmlElement)xn2;
                            cgc = element2.GetElementsByTagName("CNPJ").Count > 0 ? element2.GetElementsByTagName("CNPJ")[0].InnerText : element2.GetElementsByTagName("CPF")[0].InnerText;
                            // Quotes in the recipient document are doubled before the lookup,
                            // because this value never went through the digits check.
                            Dtdiversos = Consulta_SQL.RetornaDataSet("SELECT record_id FROM diversos WHERE cgc_cic = '" + cgc.Replace("'", "''") + "'").Tables[0];
                            if (Dtdiversos.Rows.Count > 0)
                            {
                                txtCgcCic.Text = cgc;
                                txtCgcCic_Validating(txtCgcCic, new System.ComponentModel.CancelEventArgs());
                                cbVinculo.SelectedValue = 1;
                                cbVinculo.Focus();
                                throw new System.IO.FileNotFoundException("Cliente já existente, somente verifique o vínculo!");
                            }
                            else
                            {
                                try { txtInscricaoEstadual.Text = element2.GetElementsByTagName("IE")[0].InnerText.ToUpper(); } catch { }
                                try { txtFantasia.Text = element2.GetElementsByTagName("xFant")[0].InnerText.ToUpper(); } catch { }
                                try { txtInscricaoMunicipal.Text = element2.GetElementsByTagName("IM")[0].InnerText.ToUpper(); } catch { }
                                try { txtCnaeFiscal.Text = element2.GetElementsByTagName("CNAE")[0].InnerText.ToUpper(); } catch { }
                                // The recipient e-mail is stored in lower case and mirrored into
                                // the NF-e e-mail field. If the tag is missing, both fields stay
                                // empty.
                                try { txtEmail.Text = element2.GetElementsByTagName("email")[0].InnerText.ToLower(); txtEmailNFe.Text = txtEmail.Text; } catch { }
                                txtCgcCic.Text = cgc;
                                txtNome.Text = element2.GetElementsByTagName("xNome")[0].InnerText.ToUpper();
                                //----------------------------Totalmente diferente no emit é CPF/CGC do dest é CNPJ-----------------//
                                pnCNPJ.Visible = (cgc.Length == 14);
                                pnCPF.Visible = (cgc.Length != 14);
                                //--------------------------------------------------------//							
                                System.Xml.XmlNodeList record = element2.GetElementsByTagName("enderDest");
                                foreach (System.Xml.XmlNode xn3 in record)
                                {
                                    System.Xml.XmlElement element3 = (System.Xml.XmlElement)xn3;
                                    txtEndereco.Text = element3.GetElementsByTagName("xLgr")[0].InnerText.ToUpper() + " " + element3.GetElementsByTagName("nro")[0].InnerText.ToUpper();
                                    txtBairro.Text = element3.GetElementsByTagName("xBairro")[0].InnerText.ToUpper();
                                    // In this branch the city is added to the combo as written in
                                    // the file, with no lookup or insert into the cidades table.
                                    cbCidade.Items.Add(element3.GetElementsByTagName("xMun")[0].InnerText.ToUpper());
                                    cbCidade.Text = element3.GetElementsByTagName("xMun")[0].InnerText.ToUpper();
                                    txtCep.Text = element3.GetElementsByTagName("CEP")[0].InnerText;
                                    string cidce = element3.GetElementsByTagName("xMun")[0].InnerText.ToUpper();
                                    try { txtFone.Text = element3.GetElementsByTagName("fone")[0].InnerText.ToUpper(); } catch { txtFone.Text = "S/N"; }
                                    try { txtComplemento.Text = element3.GetElementsByTagName("xCpl")[0].InnerText; } catch { }
                                    cbEstado.Text = element3.GetElementsByTagName("UF")[0].InnerText.ToUpper();
                                    txtEndereco.Text = element3.GetElementsByTagName("xLgr")[0].InnerText.ToUpper();
                                    txtNumero.Text = element3.GetElementsByTagName("nro")[0].InnerText.ToUpper();
                                }
                            }
                        }
                        // Set after the loop, so the client link is applied even if no dest
                        // element was found.
                        cbVinculo.SelectedValue = 1;
                    }
                }
                // Reached only after a successful import. It re-enables every section and the
                // controls that the error path disables.
                AtivaDesativaTudo(true, true, true, true, true, true, true, true);
                txtEmail.Enabled = true;
                txtFone.Enabled = true;
                tbrMapa.Enabled = true;
                txtNome.Focus();
                btnReceita.Enabled = true;
                tbrSalvarDados.Enabled = true;
                btnClonar.Enabled = true;
            }
            catch (System.IO.FileNotFoundException s)
            {
                MessageBox.Show(s.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception s)
            {
                MessageBox.Show(s.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LimparCampos();
                AtivaDesativaTudo(false, false, false, false, false, false, false, false);
                txtCgcCic.Clear();
                txtCgcCic.Focus();
                tbrMapa.Enabled = false;
                tbrSalvarDados.Enabled = false;
                btnClonar.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for confirmation, then lets the user pick an .xml file. RestoreDirectory puts the
        /// working directory back after the dialog closes, and the trimmed path is imported.
        /// </summary>
        private void tbrImportaXML_Click(object sender, EventArgs e) {
            if (DialogResult.Yes == MessageBox.Show("Deseja importar os dados cadastrais a partir de um arquivo XML NF-e?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                OpenFileDialog open = new OpenFileDialog();
                open.FileName = "";
                open.RestoreDirectory = true;
                open.Filter = "Arquivos XML|*.xml";
                if (open.ShowDialog() == DialogResult.OK)
                    if (!string.IsNullOrEmpty(open.FileName.Trim())) ImportarDeXML(open.FileName.Trim());
            }
        }

        /// <summary>
        /// Ctrl+V clears the field before pasting, so the field ends up holding only the clipboard
        /// text. Ctrl+C copies the selection, and clipboard errors are ignored.
        /// </summary>
        private void txtInscricaoEstadual_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyData == (Keys.Control | Keys.V)) {
                txtInscricaoEstadual.Clear();
                (sender as TextBox).Paste();
            }
            else if (e.KeyData == (Keys.Control | Keys.C)) {
                try {
                    (sender as TextBox).Copy();
                }
                catch { }
            }
        }

        /// <summary>
        /// Same paste-replaces and copy behaviour as for the state registration field, applied to
        /// the municipal registration.
        /// </summary>
        private void txtInscricaoMunicipal_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyData == (Keys.Control | Keys.V)) {
                txtInscricaoMunicipal.Clear();
                (sender as TextBox).Paste();
            }
            else if (e.KeyData == (Keys.Control | Keys.C)) {
                try {
                    (sender as TextBox).Copy();
                }
                catch { }
            }
        }

        private void label1_Click(object sender, EventArgs e) {

        }

        private void lblRazaoNome_Click(object sender, EventArgs e) {

        }

        private void txtNome_TextChanged(object sender, EventArgs e) {

        }

        private void flatTabControl1_TabIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Paints the newly selected page Gainsboro.
        /// </summary>
        private void flatTabControl1_Selected(object sender, TabControlEventArgs e) {
            e.TabPage.BackColor = Color.Gainsboro;
        }

        private void flatTabControl1_Deselected(object sender, TabControlEventArgs e) {

        }

        /// <summary>
        /// The selected page turns white and the page being left turns Gainsboro, so only the
        /// active tab stands out. The _1 handlers below repeat this pair.
        /// </summary>
        private void tabPrincipal_Selected(object sender, TabControlEventArgs e) {
            ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = Color.White;
        }

        private void tabPrincipal_Deselected(object sender, TabControlEventArgs e) {
            ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = Color.Gainsboro;
        }

        private void tabPrincipal_Selected_1(object sender, TabControlEventArgs e) {
            ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = Color.White;
        }

        private void tabPrincipal_Deselected_1(object sender, TabControlEventArgs e) {
            ((Meus_Controles.FlatTabControl)sender).TabPages[e.TabPageIndex].BackColor = Color.Gainsboro;
        }

        private void pnDadosAdicionais_Paint(object sender, PaintEventArgs e) {

        }

        private void label41_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Starts a process on the tutorial address, which the operating system opens with its
        /// default handler for that address.
        /// </summary>
        private void btnTutorial_Click(object sender, EventArgs e) {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo = new System.Diagnostics.ProcessStartInfo("https://www.youtube.com/watch?v=A3c8wBfnxdE");
            myProcess.Start();
        }

        /// <summary>
        /// Runs only when verifica_financeiro is on and the client is not already blocked. The
        /// client is blocked when its earliest unpaid due date is at least dias_bloqueio days old.
        /// Example: a title due 10 days ago with dias_bloqueio 7 gives 10 &gt;= 7, so the client is
        /// blocked. A future due date gives a negative count and no block.
        /// </summary>
        public void VerificarFinanceiro(int id) {
            if (verifica_financeiro) {
                // Takes open titles (saldo > 0, active) whose origem matches an active corrente
                // entry of this diversos id in the same company, excluding corrente tipo 1.
                string qr = "SELECT MIN(t.vencimento) AS vencimento FROM titulos t, corrente c "
                    + " WHERE t.empresa_id =" + Empresa + " AND c.empresa_id = t.empresa_Id "
                    + " AND c.numero = t.origem AND c.diversos_id = " + id.ToString()
                    + " AND c.situacao = true AND t.situacao = true AND t.saldo > 0 "
                    + " AND c.tipo not in (1)";

                DataTable dt = Consulta_SQL.RetornaDataSet(qr).Tables[0];
                // The query always runs, but its result is used only when the client has an
                // empty_clientes row loaded in dtEmpresaClientes.
                if(dtEmpresaClientes.Rows.Count > 0)
                {
                    if (dt.Rows.Count > 0 && Convert.ToBoolean(dtEmpresaClientes.Rows[0]["bloqueio"]) == false)
                    {
                        // MIN over no matching titles still returns one row with a null value,
                        // which this empty-string test filters out.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["vencimento"].ToString()))
                        {
                            TimeSpan s = DateTime.Today - Convert.ToDateTime(dt.Rows[0]["vencimento"]);
                            int dias = s.Days;
                            // A title due today gives 0 days, which blocks only when dias_bloqueio
                            // is zero or less.
                            if (dias >= dias_bloqueio)
                            {
                                //AQUI IRÁ ATUALIZAR O ESTADO DO CLIENTE PARA SER CASO SE PRECISE BLOQUEAR
                                Consulta_SQL.RetornaUpdate("UPDATE empresa_clientes " +
                                " SET bloqueio = true, " +
                                " motivo_bloqueio = 'Título Inadimplente com vencimento em " +
                                Convert.ToDateTime(dt.Rows[0]["vencimento"]).ToString("dd/MM/yyyy") + ".'" +
                                " WHERE empresa_id = " + Empresa + " AND cliente_id = " + id.ToString());
                                // After the block is saved, the record is reloaded through the
                                // validating handler and the secondary tab is shown.
                                MessageBox.Show("Cliente com Parcelas vencidas acima do prazo de " + dias_bloqueio + " Dias!\nTítulo vencido há " + dias + " dias!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtCgcCic_Validating(txtCgcCic, new System.ComponentModel.CancelEventArgs());
                                tabPrincipal.SelectedTab = tabSecundarios;
                            }
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base form is always disposed, whether or not the designer components were
            // released above.
            base.Dispose(disposing);
        }
    }
}
