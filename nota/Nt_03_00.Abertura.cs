/*
 * Sets up a fiscal configuration form whose tabs and controls depend on
 * Mestre.Ge_00_00.mestre.Tipo: 0 gives the SAT layout, 2 the NFC-e layout, and any other value the
 * NF-e layout. The constructor hides or removes controls and sets the field numbers
 * campo_NCtipo_nota and campo_NCnumero for that type. Nt_03_00_Shown then loads the stored
 * settings, queues the CFOP and state loads, reads the certificate and fills the e-mail fields.
 * The e-mail settings are kept as one pipe-separated string in empresa_parametro item 58.
 * CarregaConfigEmail splits that string into the text boxes, and SalvarEmailEnvio joins them back
 * into an UPDATE statement for the caller to run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Meus_Controles;
using System.Xml.Serialization;
using Mestre.classes;
using Mestre;
using Mestre.Properties;

namespace nota
{
    public partial class Nt_03_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Query helper used for every database read in this file.
        /// </summary>
        Mestre.classes.comandos_sql ConsultaSQL = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Company id read from settings and appended to each empresa_id filter below, except the
        /// SAT equipment query.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        DataTable dtConfiguracoes = new DataTable();
        /// <summary>
        /// Filled by CarregaCapmosNotaCalculoAntigo with this company's nota_calculos rows where
        /// tipo_nota is 9.
        /// </summary>
        private DataTable dtNotaCalculosAntigo = new DataTable();
        /// <summary>
        /// Holds the optional sixth segment of the item 58 string. SalvarEmailEnvio writes it back
        /// as the last segment, so this value is kept when the visible e-mail fields are edited and
        /// saved.
        /// </summary>
        private string email_destinatario = "";
        public DataTable dtCfo = new DataTable();
        public AutoCompleteStringCollection colecao_cfop = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection autoNCM = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection autoCodProduto = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection autoNCMOrigem = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection autoUFOrigem = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection autoCFOPOrigem = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection autoProdutoOrigem = new AutoCompleteStringCollection();
        public DataTable dtEstados = new DataTable();
        private string versaoXML = "1";
        /// <summary>
        /// Copy of the document type taken in the constructor.
        /// </summary>
        private int tipo_documento_gravar = 0;
        /// <summary>
        /// These defaults equal the type 0 values. The constructor sets them to 22 and 53 for type
        /// 2, and to 21 and 52 for any other type.
        /// </summary>
        int campo_NCtipo_nota = 10;
        int campo_NCnumero = 50;
        /// <summary>
        /// Stays empty except for type 0, where it becomes "CONFIG_SAT" and is then replaced by the
        /// stored sat_padrao property if that read succeeds.
        /// </summary>
        private string nome_configuracao = "";
        /// <summary>
        /// Set to true by SalvarEmailEnvio when validation fails, so a caller can tell that the
        /// returned string is an error message and not SQL.
        /// </summary>
        private bool erro_email = false;
        private System.ComponentModel.IContainer components = null;

        public Nt_03_00()
        {
            // Every control used below is created here, so this call must come first.
            InitializeComponent();
            nt_03_00 = this;
            // Runs the handler once so the controls tied to rbSimples start in the state that
            // matches its designer value.
            this.rbSimples_CheckedChanged(this.rbSimples, new System.EventArgs());
            cbTipoImpressoraSAT.SelectedIndex = 0;
            cbPortaImpressora.Text = "USB";
            lblConfiguracao.Text = "";

            // Per-machine settings keyed by the form's Name; the sat_padrao lookups read from it.
            configPC = new Mestre.classes.custom_settings(base.Name);

            // The empty first entry lets the user leave the printer unset; installed printers
            // follow in system order.
            cbImpressoras.Items.Add("");
            foreach (string Impressora in PrinterSettings.InstalledPrinters)
            {
                cbImpressoras.Items.Add(Impressora);
            }
            percpisDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            perccofinsDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            percsubstDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            mVADataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            reducaoDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            icmsvendaDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            redbaseicmsvendaDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            valorDataGridViewTextBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            reducaoDataGridViewTextBoxColumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            perSobRed.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            cbTipoNotaPadrao.SelectedIndex = 0;
            cbOrientacao.SelectedIndex = 0;
            cbEnderecoPadrao.SelectedIndex = 0;
            cbExigINSS.SelectedIndex = 0;
            cbISSRetido.SelectedIndex = 0;
            cbIncentivoFiscal.SelectedIndex = 0;
            cbCodRegTribISSQN.SelectedIndex = 5;
            // dtConfiguracoes gets a single Int16 column named numero.
            dtConfiguracoes.Columns.Add("numero", Type.GetType("System.Int16"));
            gridICMSporCFO.Max_de_linhas = 14;
            tipo_documento_gravar = Mestre.Ge_00_00.mestre.Tipo;
            // Type 0 removes the financial, CST, formula, other, message and e-mail tabs, along
            // with the IPI, substitution, ISSQN and PIS/COFINS sub-tabs.
            if (Mestre.Ge_00_00.mestre.Tipo == 0)
            {
                tabControl1.Controls.Remove(tabFinanceiro);
                tabControl1.Controls.Remove(tabCSTs);
                tabControl1.Controls.Remove(tabFormulas);
                tabControl1.Controls.Remove(tabOutros);
                tabControl1.Controls.Remove(tabMsg);
                tabControl1.Controls.Remove(tabEmail);

                tabControl2.Controls.Remove(tabIPI);
                tabControl2.Controls.Remove(tabSubst);
                tabControl2.Controls.Remove(tabISSQN);
                tabControl2.Controls.Remove(tabPISCOFINS);

                label93.Visible = false;
                cbOrientacao.Visible = false;

                label23.Visible = false;
                cbTipoNotaPadrao.Visible = false;
                ckEndRetirada.Visible = false;
                ckEndEntrega.Visible = false;
                ckImprimirEndDadosAdic.Checked = false;

                label27.Visible = false;
                cbEnderecoPadrao.Visible = false;


                label22.Visible = false;
                lblValidadeCertificado.Visible = false;
                btnLocCert.Visible = false;
                pnCNPJAut.Visible = false;

                label92.Visible = false;
                label38.Visible = false;
                label42.Visible = false;
                txtSerie.Visible = false;
                txtSerieNFCe.Visible = false;
                ckMonitoracao.Visible = false;
                ckGerarFinanceiro.Visible = false;
                ckImprimirVencimentos.Visible = false;
                ckDesabilitarEspCFOP.Visible = false;
                ckImprimirDataSaida.Visible = false;
                ckEnviarXMLPDF.Visible = true;
                txtCertificado.Visible = false;
                ckImprimeMsgCliente.Visible = false;
                ckNMostrarMsgCFOP.Visible = false;
                ckImprimirEndEntrega.Visible = false;
                ckFCI.Visible = false;

                // Moves visible controls into the spots left by the hidden ones, so the layout has
                // no gaps.
                label4.Location = label38.Location;
                txtCFOP.Location = txtSerie.Location;
                tabControl3.Visible = false;
                label_Controles.Text = "CONFIGURAÇÕES FISCAIS SAT";
                campo_NCtipo_nota = 10;
                campo_NCnumero = 50;
                tabNFe.Text = "Parâmetros";
                this.nome_configuracao = "CONFIG_SAT";

                rbICMSPers.Visible = false;
                panel38.Visible = false;
                btnICMSporCFOP.Visible = false;
                gridICMSporCFO.Visible = false;
                label21.Visible = false;
                label67.Visible = false; 
                txtCSC.Visible = false;

                btnConfiguracoes.Visible = true;
                lblConfiguracao.Visible = true;

                label25.Location = ckMonitoracao.Location;
                txtEmailContador.Location = ckGerarFinanceiro.Location;
                // If the property is missing or its read throws, the empty catch leaves
                // nome_configuracao as "CONFIG_SAT".
                try
                {
                    this.nome_configuracao = configPC.RetornaPropriedade("sat_padrao").ToString();
                }
                catch
                {
                }
            }
            else if ((Mestre.Ge_00_00.mestre.Tipo == 2))
            {

                tabControl1.Controls.Remove(tabFinanceiro);
                tabControl1.Controls.Remove(tabCSTs);
                tabControl1.Controls.Remove(tabFormulas);
                tabControl1.Controls.Remove(tabOutros);
                tabControl1.Controls.Remove(tabMsg);
                tabControl1.Controls.Remove(tabEmail);
                tabControl1.Controls.Remove(tabSAT);

                tabControl2.Controls.Remove(tabIPI);
                tabControl2.Controls.Remove(tabSubst);
                tabControl2.Controls.Remove(tabISSQN);
                label93.Visible = true;
                cbOrientacao.Visible = true;
                label23.Visible = false;
                cbTipoNotaPadrao.Visible = false;
                ckEndRetirada.Visible = false;
                ckEndEntrega.Visible = false;
                ckImprimirEndDadosAdic.Checked = false;
                label27.Visible = false;
                cbEnderecoPadrao.Visible = false;


                label22.Visible = true;
                lblValidadeCertificado.Visible = true;
                btnLocCert.Visible = true;
                pnCNPJAut.Visible = false;

                label92.Visible = false;
                label38.Visible = false;
                label42.Visible = false;
                txtSerie.Visible = false;
                txtSerieNFCe.Visible = false;
                ckMonitoracao.Visible = true;
                ckGerarFinanceiro.Visible = false;
                ckImprimirVencimentos.Visible = false;
                ckDesabilitarEspCFOP.Visible = false;
                ckImprimirDataSaida.Visible = false;
                ckEnviarXMLPDF.Visible = true;
                txtCertificado.Visible = true;
                ckImprimeMsgCliente.Visible = false;
                ckNMostrarMsgCFOP.Visible = false;
                ckImprimirEndEntrega.Visible = false;
                ckFCI.Visible = false;

                label4.Location = label38.Location;
                txtCFOP.Location = txtSerie.Location;
                tabControl3.Visible = false;
                label_Controles.Text = "CONFIGURAÇÕES FISCAIS NFC-e";
                campo_NCtipo_nota = 22;
                campo_NCnumero = 53;
                tabNFe.Text = "Parâmetros";
                rbICMSPers.Visible = false;
                panel38.Visible = false;
                btnICMSporCFOP.Visible = false;
                gridICMSporCFO.Visible = false;
                label21.Visible = false;
                label67.Visible = true; 
                txtCSC.Visible = true;

                btnConfiguracoes.Visible = false;
                lblConfiguracao.Visible = false;

                label25.Location = ckGerarFinanceiro.Location;
                txtEmailContador.Location = ckImprimirVencimentos.Location;

            }
            else
            {
                // Every other type keeps most tabs and removes only SAT, formulas, others and the
                // fiscal message sub-tab. It also checks ckImprimirEndDadosAdic, which both other
                // branches clear.
                label_Controles.Text = "CONFIGURAÇÕES FISCAIS NF-e";
                campo_NCtipo_nota = 21;
                campo_NCnumero = 52;
                tabControl1.Controls.Remove(tabSAT);

                tabControl1.Controls.Remove(tabFormulas);
                tabControl1.Controls.Remove(tabOutros);

                label23.Visible = false;
                cbTipoNotaPadrao.Visible = false;

                label27.Visible = false;
                cbEnderecoPadrao.Visible = false;

                label42.Visible = false;
                txtSerieNFCe.Visible = false;
                tabControl3.Controls.Remove(tabMsgFisco);

                label67.Visible = false; 
                txtCSC.Visible = false;
                ckImprimirEndDadosAdic.Checked = true;
                btnConfiguracoes.Visible = false;
                lblConfiguracao.Visible = false;
            }
        }
        public void Nt_03_00_Shown(object sender, System.EventArgs e)
        {
            // Stored settings load first. The two BeginInvoke calls queue CarregaCfo and then
            // CarregarUF on the UI thread, so they run after this handler returns.
            CarregarConfiguracoes();
            this.BeginInvoke((MethodInvoker)delegate()
            {
                this.CarregaCfo();
            });
            this.BeginInvoke((MethodInvoker)delegate()
            {
                this.CarregarUF();
            });
            txtCertificado.Text = Mestre.Properties.Settings.Default.certificado_nfe;
            // The open-form check runs after the settings load, so any disabling applies to
            // controls that already hold their loaded values.
            VerificaNotaAberta();
            CarregaCapmosNotaCalculoAntigo();
            this.CarregaCodEnqIPI();
            this.CarregaConfigEmail();
            carregaAparelhos();
            // If sat_padrao is absent, the empty catch leaves the combo text unchanged.
            try
            {
                cbConfigPadrao.Text = configPC.RetornaPropriedade("sat_padrao").ToString();
            }
            catch
            {

            }
            // If the certificate path or its date cannot be read, the validity label keeps its
            // previous text.
            try
            {
                nota_eletronica nt = new nota_eletronica();
                string data = Convert.ToDateTime(nt.retorna_data_validade_certificado(Mestre.Properties.Settings.Default.certificado_nfe)).ToString("dd/MM/yyyy");
                lblValidadeCertificado.Text = "Validade: " + data;
            }
            catch
            {
            }

        }

        public void CarregaConfigEmail()
        {
            DataTable dtParametro = new DataTable();
            // Reads items 58 (e-mail settings) and 35 in one query. Merging with
            // MissingSchemaAction.Add gives the new table the query's columns.
            dtParametro.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id = " + Empresa.ToString() + " AND item in(58,35)").Tables[0], true, MissingSchemaAction.Add);
            if (dtParametro.Rows.Count > 0)
            {
                // Rows.Count > 0 may be true with only item 35 present; then dr is empty and the
                // e-mail fields are left as they are.
                DataRow[] dr = dtParametro.Select("item = 58");
                // The string must have at least five segments; a sixth is optional. For example,
                // "host|587|True|user|pw" sets SMTP to host, port to 587, SSL to checked, user to
                // user and password to pw.
                if (dr.Length > 0 && !string.IsNullOrEmpty(dr[0]["campo_string"].ToString().Trim()))
                {
                    string[] configuracoes = dr[0]["campo_string"].ToString().Split(new char[] { '|' });
                    txtPorta.Text = configuracoes[1];
                    txtSenhaEmail.Text = configuracoes[4];
                    txtUsuarioEmail.Text = configuracoes[3];
                    // Convert.ToBoolean accepts the "True" or "False" text that SalvarEmailEnvio
                    // writes from ckSSL.Checked.
                    ckSSL.Checked = Convert.ToBoolean(configuracoes[2]);
                    txtSMTP.Text = configuracoes[0];
                    if (configuracoes.Length > 5) this.email_destinatario = configuracoes[5];
                }
                dr = dtParametro.Select("item = 35");
                if (dr.Length > 0)
                {
                    // The meaning is inverted: the box is checked when item 35's status is false.
                    ckContabilImpostos.Checked = !Convert.ToBoolean(dr[0]["status"]);
                }


            }
        }

        public string SalvarEmailEnvio()
        {
            string retorno = "";
            this.erro_email = false;
            try
            {
                // Validation starts when SMTP, port or user has text, or when the password has
                // text. For example, with only the port filled, the first check throws "Digite o
                // SMTP!". Only when all four fields are blank does the else branch clear item 58.
                if (!(string.IsNullOrEmpty(txtSMTP.Text.Trim()) && string.IsNullOrEmpty(txtPorta.Text.Trim()) && string.IsNullOrEmpty(txtUsuarioEmail.Text.Trim())) || !string.IsNullOrEmpty(txtSenhaEmail.Text.Trim()))
                {
                    if (string.IsNullOrEmpty(txtSMTP.Text.Trim())) throw new Exception("Digite o SMTP!");
                    if (string.IsNullOrEmpty(txtPorta.Text.Trim())) throw new Exception("Digite o número da porta!");
                    if (string.IsNullOrEmpty(txtUsuarioEmail.Text.Trim())) throw new Exception("Digite o usuário!");
                    if (string.IsNullOrEmpty(txtSenhaEmail.Text.Trim())) throw new Exception("Digite a senha!");

                    // Single quotes in the joined value are doubled so the value stays inside the
                    // SQL string literal. The statement is returned, not executed.
                    retorno = "UPDATE empresa_parametro set campo_string ='" + (txtSMTP.Text.Trim() + "|" + txtPorta.Text.Trim() + "|" + ckSSL.Checked + "|" + txtUsuarioEmail.Text.Trim() + "|" + txtSenhaEmail.Text.Trim() + "|" + email_destinatario).Replace("'", "''") + "'" + " WHERE item = 58 AND empresa_id = " + Empresa.ToString();
                    erro_email = false;
                    return retorno;
                }
                else
                    return "UPDATE empresa_parametro set campo_string ='' WHERE item = 58 AND empresa_id = " + Empresa.ToString() + "";

            }
            catch (Exception er)
            {
                // The catch returns the message text in place of SQL. erro_email is the only flag
                // that separates the two results.
                erro_email = true;
                MessageBox.Show(er.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return er.Message;
            }
        }

        public void CarregaCapmosNotaCalculoAntigo()
        {
            // Clearing first makes a reload replace the earlier rows instead of appending to them.
            dtNotaCalculosAntigo.Rows.Clear();
            dtNotaCalculosAntigo.Merge(ConsultaSQL.RetornaDataSet("SELECT * FROM nota_calculos WHERE empresa_id = " + Empresa.ToString() + " and tipo_nota = 9").Tables[0], true, MissingSchemaAction.Add);

        }

        public void VerificaNotaAberta()
        {
            // When either check reports Nt_02_00 or Ge_79_00 as open, editing is turned off.
            // Disabling each top-level control on a page also disables the controls nested inside
            // it, and the save button is disabled too.
            if (Verifica_Aberto("Nt_02_00") || (Verifica_AbertoAntigo("Ge_79_00")))
            {
                foreach (TabPage Tab in tabControl1.TabPages)
                {
                    foreach (Control ctrl in Tab.Controls)
                    {
                        ctrl.Enabled = false;
                    }
                }
                btnSalvaConfig.Enabled = false;
            }
        }
        
        public void CarregaEquipamentosSAT()
        {
            // Loads only when the table is empty, so later calls keep the first result and the
            // combo entries.
            if (dsConfig.EquipSAT.Count == 0)
            {
                cbModeloSAT.Items.Clear(); 
                // Constraints are turned off before the rows are cleared and merged. Each row's
                // dllFTP is then filled in by the loop.
                dsConfig.EnforceConstraints = false;
                dsConfig.EquipSAT.Rows.Clear(); 
                // This query filters on company 1, not on Empresa, and sorts by the full descricao
                // text.
                dsConfig.EquipSAT.Merge(ConsultaSQL.RetornaDataSet("SELECT CAST(numero as text) as numero, descricao as modelo FROM mensagens WHERE tipo = '21' AND empresa_id = 1 ORDER BY modelo").Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < dsConfig.EquipSAT.Rows.Count; i++)
                {
                    // Each descricao is split on '|'. For example, "ModelA|lib.dll" gives the row
                    // modelo "ModelA", the combo entry "ModelA" and dllFTP "lib.dll". Each entry
                    // needs at least two segments.
                    string[] modelo = dsConfig.EquipSAT.Rows[i]["modelo"].ToString().Split(new char[] { '|' });
                    dsConfig.EquipSAT.Rows[i]["modelo"] = modelo[0];
                    dsConfig.EquipSAT.Rows[i]["dllFTP"] = modelo[1];
                    cbModeloSAT.Items.Add(modelo[0]);
                }
            }
        }
        private void CarregarUF()
        {
            Mestre.classes.monta_nfe mtNfe = new Mestre.classes.monta_nfe();
            // Merge adds the returned state rows to the public dtEstados. It runs through
            // BeginInvoke from Nt_03_00_Shown.
            dtEstados.Merge(mtNfe.CarregaUFAliquota(), true, MissingSchemaAction.Add);
        }
    }
}
