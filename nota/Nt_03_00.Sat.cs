/*
 * Event handlers for the SAT setup screen and a few tax-tab controls of this form. The log and DLL
 * buttons both look up the selected model in dsConfig.EquipSAT to get its device number, then pass
 * it to the SAT communication or download helpers. SAT configurations are rows of nota_calculos
 * with tipo_nota 10 and numero 50: they are created, edited or deleted here, and carregaAparelhos
 * reloads dtConfigSat and cbConfigPadrao after each change. Handlers that open a configuration set
 * nome_configuracao before calling CarregarConfiguracoes, and the combo's choice is saved when the
 * form closes.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using System.Diagnostics;
using Ionic.Zip;
using System.Drawing;
using Mestre;
using Mestre.Properties;
using padrao;

using System.Text;

using System.Security.Cryptography.X509Certificates;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security.Cryptography;
using Mestre.classes;
using utilitarios = Mestre.classes.utilitarios;
namespace nota
{
    public partial class Nt_03_00 : Meus_Controles.Form_pai2
    {
        #region SAT
        private void btnLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The number stays 0 when no EquipSAT row matches the model text, and 0 is still
                // passed on to ComunicacaoSAT.
                int numSerie = 0;
                System.Data.DataRow[] rw = dsConfig.EquipSAT.Select("modelo = '" + cbModeloSAT.Text + "'");
                if (rw.Length > 0)
                {
                    numSerie = Convert.ToInt32(rw[0]["numero"]);
                }
                Mestre.classes.ComunicacaoSAT sat = new ComunicacaoSAT(numSerie,txtCodAtivacaoSAT.Text.Trim());
                string[] plogs = new string[0];
                // ExtrairLogs returns one pipe-separated string, and only its sixth field (index
                // 5) is written to the file.
                plogs = sat.ExtrairLogs().Split('|');

                // The folder is relative to the process working directory, so the log lands
                // wherever the program was started from.
                if (!Directory.Exists(@"cfe\logs"))
                    Directory.CreateDirectory(@"cfe\logs");
                    

                // The timestamp has second resolution, so each click gets its own file unless two
                // clicks fall in the same second.
                string arquivo = Path.Combine(@"cfe\logs", "log do Aparelho " + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
                // Two fields or fewer are treated as a short status reply and shown as text
                // instead of being written to a file.
                if (plogs.Length > 2)
                {
                    try
                    {
                        StreamWriter objReader = File.CreateText(arquivo);
                        try
                        {
                            // Field 5 is Base64-decoded before writing; if decoding throws, the
                            // catch below writes the field exactly as received.
                            objReader.WriteLine(padrao.utilitarios.Base64Decode(plogs[5]));
                        }
                        catch
                        {
                            objReader.WriteLine(string.Join("|", new string[] {plogs[5]}));
                        }
                        objReader.WriteLine();
                        objReader.Close();

                        // Quoting the path keeps its spaces from splitting it into several
                        // arguments for the viewer.
                        System.Diagnostics.Process.Start("wordpad.exe", "\"" + arquivo + "\"");
                    }
                    catch
                    {
                        // Any failure while creating the file, writing it or starting the viewer
                        // ends here and shows the raw fields one per line.
                        MessageBox.Show(string.Join("\r\n",plogs),
                        "Atenção!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(string.Join("\r\n",plogs),
                        "Atenção!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                
            }
            catch(Exception ex)
            {
                // Errors from the lookup, the device call or folder creation are only reported,
                // never rethrown.
                MessageBox.Show(ex.Message,
                        "Atenção!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Casting sender lets the same colour rule serve any checkbox wired to it: Maroon when
        /// checked, RoyalBlue when not.
        /// </summary>
        private void ckMonitoracao_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void ckICMSIPI_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        private void ckCNAEMT_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }   
        #endregion
        /// <summary>
        /// Same colour rule as the checkbox handlers, for radio buttons.
        /// </summary>
        private void ckFinNada_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }
    
        #region IPI
        /// <summary>
        /// Fills cbCodEnq with the first three characters of each entry from MontaEnquadramento, so
        /// each entry needs at least three characters.
        /// </summary>
        public void CarregaCodEnqIPI()
        {
            Mestre.classes.enquadramento_ipi enq = new Mestre.classes.enquadramento_ipi();

            System.Collections.Generic.List<string> lst = enq.MontaEnquadramento();

            // Items are appended without clearing, so a second call lists every code again.
            for (int i = 0; i < lst.Count; i++)
            {
                cbCodEnq.Items.Add(lst[i].Substring(0,3));
            }
        }
        #endregion

        private void tabImpostos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Maroon/RoyalBlue rule as the other radio-button handler.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Writes a Base64 RSA signature into txtAssinaturaACSat. The text box works both as input
        /// and output: empty means the default certificate file, four characters choose an
        /// alternative certificate file, and after a success the box holds the signature. A second
        /// click then matches neither case and shows the not-found message.
        /// </summary>
        private void btnAtualizarAssinatura_Click(object sender, EventArgs e)
        {
            if (File.Exists(@"\\fileserver.example\compartilhamento\usuario\Meus Dados\SAT\welnozo.pfx") && string.IsNullOrEmpty(txtAssinaturaACSat.Text.Trim()))
            {
                // The Exportable flag is required because ExportParameters(true) below must read
                // the private key.
                var cert = new X509Certificate2(@"\\fileserver.example\compartilhamento\usuario\Meus Dados\SAT\welnozo.pfx", "<PFX_PASSWORD>", X509KeyStorageFlags.Exportable);
                var privateKey = (RSACryptoServiceProvider)cert.PrivateKey;
                var publicKeyParameters = new RSACryptoServiceProvider();
                // The key is copied into a new RSACryptoServiceProvider, and that copy does the
                // signing.
                publicKeyParameters.ImportParameters(privateKey.ExportParameters(true));

                // The signed text is fourteen zeros followed directly by the CNPJ in settings,
                // with no separator.
                var messageBytes = Encoding.UTF8.GetBytes("00000000000000" + Settings.Default.SettingCnpj);
                // SignData with "SHA256" hashes the bytes with SHA-256 and signs the hash with the
                // private key.
                var signedBytes = publicKeyParameters.SignData(messageBytes, "SHA256");
                txtAssinaturaACSat.Text = Convert.ToBase64String(signedBytes);
            }
            else if (txtAssinaturaACSat.Text.Trim().Length == 4)
            {
                try
                {
                    X509Certificate2 cert = null;
                    // The value "2015" selects a certificate with its own password; any other four
                    // characters are put into the file name and use the default password.
                    if (txtAssinaturaACSat.Text.Trim() == "2015")
                        cert = new X509Certificate2(@"\\fileserver.example\compartilhamento\usuario\Meus Dados\SAT\welnozo2015.pfx", "<PFX_PASSWORD_2015>", X509KeyStorageFlags.Exportable);
                    else
                        cert = new X509Certificate2(@"\\fileserver.example\compartilhamento\usuario\Meus Dados\SAT\welnozo" + txtAssinaturaACSat.Text.Trim() + ".pfx", "<PFX_PASSWORD>", X509KeyStorageFlags.Exportable);
                    var privateKey = (RSACryptoServiceProvider)cert.PrivateKey;
                    var publicKeyParameters = new RSACryptoServiceProvider();
                    publicKeyParameters.ImportParameters(privateKey.ExportParameters(true));

                    var messageBytes = Encoding.UTF8.GetBytes("00000000000000" + Settings.Default.SettingCnpj);
                    var signedBytes = publicKeyParameters.SignData(messageBytes, "SHA256");
                    txtAssinaturaACSat.Text = Convert.ToBase64String(signedBytes);
                }
                catch (Exception ex)
                {
                    // Errors such as a missing file, a wrong password or a key that is not RSA are
                    // shown and leave the text box unchanged.
                    MessageBox.Show(ex.Message,
                        "Atenção!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }

            }
            else
                MessageBox.Show("O sistema precisa ser homologado primeiro pela Welnozo. Esse procedimento deverá ser feito dentro da empresa. Certificado não encontrado!",
                        "Atenção!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
        }

        private void cbTipoImpressoraSAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the only printer type that shows the default-printer label and list.
            lblImpressoraPadrao.Visible = cbTipoImpressoraSAT.SelectedIndex == 0;
            cbImpressoras.Visible = cbTipoImpressoraSAT.SelectedIndex == 0;
        }

        private void cbTipoCFOFin_Click(object sender, EventArgs e)
        {
            // The list is loaded on the first click only; afterwards the items already present are
            // kept.
            if (cbTipoCFOFin.Items.Count == 0)
            {
                DataTable dt = new DataTable();
                dt.Merge(ConsultaSQL.RetornaDataSet("SELECT item as tipo, descricao as nome FROM tabelasitens WHERE tabela_id = 43 AND item <> 0 ORDER BY item").Tables[0], true, MissingSchemaAction.Add);

                // The blank first entry lets the user choose no type.
                cbTipoCFOFin.Items.Add("");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Codes are zero-padded to two digits, so item 5 named "X" becomes "05-X".
                    cbTipoCFOFin.Items.Add(dt.Rows[i]["tipo"].ToString().PadLeft(2, '0') + "-" + dt.Rows[i]["nome"].ToString());
                }
            }
        }

        private void btnAtualizaDlls_Click(object sender, EventArgs e)
        {
            // If no device row matches the selected model, the click does nothing.
            System.Data.DataRow[] rw = dsConfig.EquipSAT.Select("modelo = '" + cbModeloSAT.Text + "'");
            if (rw.Length > 0)
            {
                Mestre.classes.monta_nfe nfe = new Mestre.classes.monta_nfe();
                // The device number and the dllFTP value of the matched row go to the download
                // check.
                nfe.VerificaDownloadDLLSAT(rw[0]["numero"].ToString(), rw[0]["dllFTP"].ToString(), true);
            }
        }

        private void btnConfiguracoes_Click(object sender, EventArgs e)
        {
            pnAparelhosSat.Visible = true;

            // The list is reloaded each time the panel opens, so it shows the current database
            // rows.
            carregaAparelhos();
        }

        private void btnAddNewSat_Click(object sender, EventArgs e)
        {
            //Criar nova nota_calculo
            Mestre.classes.InputBox ib = new Mestre.classes.InputBox("Novo SAT", "Digite o nome da configuração do SAT", "");

            // Cancelling the prompt or entering an empty name ends without any change.
            if(ib.dialogResult == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(ib.FileName))
                {
                    if(DialogResult.Yes == MessageBox.Show("Deseja criar uma nova configuração para o SAT?",
                        "Atenção!",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question))
                    {
                        DataTable dt = new DataTable();
                        // Reads the description of the calculation that matches the form's current
                        // type, number and company; the new row copies it.
                        dt.Merge(ConsultaSQL.RetornaDataSet("SELECT descricao FROM nota_calculos WHERE tipo_nota = " + campo_NCtipo_nota.ToString() + " AND numero = " + campo_NCnumero.ToString() + " AND empresa_id = " + Empresa.ToString()).Tables[0], true, MissingSchemaAction.Add);

                        // If that calculation does not exist, nothing is inserted and no message
                        // is shown.
                        if (dt.Rows.Count > 0)
                        {
                            // The name is upper-cased and single quotes are doubled in both text
                            // values; the row is saved active, selected and at 0 percent. It
                            // appears in carregaAparelhos only if campo_NCtipo_nota and
                            // campo_NCnumero are 10 and 50.
                            string query = "INSERT INTO nota_calculos(empresa_id,tipo_nota,nome_calculo,ativo,percentual,numero,selecionado, descricao) VALUES( "
                        + Empresa.ToString() + ", " + campo_NCtipo_nota.ToString() + ", '" + ib.FileName.ToUpper().Replace("'", "''") + "',true,0," + campo_NCnumero.ToString() + ",true, '" + dt.Rows[0]["descricao"]?.ToString().Replace("'", "''") + "')";
                            long residx = ConsultaSQL.RetornaUpdate(query);
                            if (residx > 0)
                            {
                                // Setting the name before CarregarConfiguracoes makes it load the
                                // configuration just created.
                                nome_configuracao = ib.FileName.ToUpper();
                                CarregarConfiguracoes();
                                carregaAparelhos();

                                MessageBox.Show("Nova configuração criada com sucesso!",
                                    "Atenção!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
        }

        private void btnExcluiCFOPFin_Click(object sender, EventArgs e)
        {
            // Clears every row of dtCFOPFinanceiro in the dataset, not just the selected one; the
            // database is not touched here.
            dsConfig.dtCFOPFinanceiro.Rows.Clear();
        }

        private void grid31_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row used is grid31.CurrentRow, not the row index carried by the event.
            if (e.ColumnIndex == colEditarCalc.Index)
            {
                // Setting nome_configuracao before CarregarConfiguracoes decides which
                // configuration gets loaded.
                nome_configuracao = grid31.CurrentRow.Cells["nomecalculoDataGridViewTextBoxColumn"].Value.ToString();
                CarregarConfiguracoes();
            }

            if (colExcluiSat.Index == e.ColumnIndex)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja excluir a configuração selecionada: " + grid31.CurrentRow.Cells["nomecalculoDataGridViewTextBoxColumn"].Value.ToString() + "?",
                    "Atenção!",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information))
                {
                    //delete
                    long result = ConsultaSQL.RetornaUpdate("DELETE FROM nota_calculos WHERE empresa_id = " + Empresa.ToString() + " AND tipo_nota = 10 " +
                        " and numero = 50 AND nome_calculo = '" + grid31.CurrentRow.Cells["nomecalculoDataGridViewTextBoxColumn"].Value.ToString().Replace("'", "''") + "'");                    
                    // The delete matches on name, so every SAT row of the company with that name
                    // is removed; a result of 0 shows no message.
                    if (result > 0)
                    {
                        carregaAparelhos();
                        MessageBox.Show("Excluído com sucesso!",
                            "Atenção!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            }
        }

        private void btnFecharPnSat_Click(object sender, EventArgs e)
        {
            pnAparelhosSat.Visible = false;
        }

        private void cbConfigPadrao_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Nt_03_00_FormClosing(object sender, FormClosingEventArgs e)
        {
            List<System.Collections.DictionaryEntry> cc = new List<System.Collections.DictionaryEntry>();
            // The combo's text is saved under "sat_padrao" on every close, even when it is empty.
            cc.Add(new System.Collections.DictionaryEntry("sat_padrao", cbConfigPadrao.Text));

            configPC.SalvarCofig(cc);
        }

        /// <summary>
        /// Reloads the SAT configurations of the company into dtConfigSat, then rebuilds
        /// cbConfigPadrao from them and keeps the user's choice where it can.
        /// </summary>
        public void carregaAparelhos()
        {
            dtConfigSat.Rows.Clear();
            dtConfigSat.Merge(ConsultaSQL.RetornaDataSet("SELECT record_id, nome_calculo FROM nota_calculos WHERE empresa_id = " + Empresa.ToString() + " and tipo_nota = 10 and numero = 50").Tables[0],
                true,
                MissingSchemaAction.Add);
            // The previous choice is read only when the combo already had items, so the first load
            // always picks index 0.
            string atual = "";
            if(cbConfigPadrao.Items.Count > 0)
            {
                atual = cbConfigPadrao.Text;
            }
            cbConfigPadrao.Items.Clear();
            for (int i = 0; i < dtConfigSat.Rows.Count; i++)
            {
                cbConfigPadrao.Items.Add(dtConfigSat.Rows[i]["nome_calculo"].ToString());
            }
            if (cbConfigPadrao.Items.Count > 0)
            {
                // A non-empty previous choice is restored by text; otherwise the first
                // configuration is selected, and with no rows nothing is selected.
                if (!string.IsNullOrEmpty(atual))
                {
                    cbConfigPadrao.Text = atual;
                }
                else
                {
                    cbConfigPadrao.SelectedIndex = 0;
                }
            }
        }

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
