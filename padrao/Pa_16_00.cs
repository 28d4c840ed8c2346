/*
 * Shows a Crystal Reports document and either exports it to PDF, Word or Excel and opens the file,
 * or exports it beside the executable, mails it as an attachment and deletes it. One constructor
 * takes sender settings from the caller in a csEmail. The other takes a parameter number, and when
 * the form is shown PegaEmail reads the settings from the empresa_parametro table. The tipo
 * argument of ExportarRelatorio (0 for save and open, otherwise for mail) is separate from the
 * tipo field. Closing the form closes and disposes the report, so the caller cannot use it
 * afterwards.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Mestre.classes;
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
namespace padrao
{
    public partial class Pa_16_00 : Meus_Controles.Form_pai3
    {
        int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// Selects which layout PegaEmail uses to parse the stored settings. The second constructor
        /// overwrites it.
        /// </summary>
        int Parametro = 58;
        /// <summary>
        /// The first constructor replaces this with the caller's object. Otherwise PegaEmail fills
        /// it.
        /// </summary>
        csEmail cs_Email = new csEmail();

        /// <summary>
        /// 1 means the settings must be loaded in the Shown handler. 2 means they came in through
        /// the constructor. Each constructor sets it.
        /// </summary>
        int tipo = 1;
        ReportDocument Relatorio = null;
        public Pa_16_00(string titulo, ReportDocument relatorio, string emailPara, csEmail csMail)
        {
            InitializeComponent();
            label_Controles.Text = titulo;
            // Makes "PDF" the default mail format. Because the combo is a DropDownList, its Text
            // is always one of the three listed formats.
            cbTipo.SelectedIndex = 0;
            Relatorio = relatorio;
            cs_Email = csMail;
            // The recipient box starts out holding the address from csMail.
            txtEmail.Text = cs_Email.Email;
            tipo = 2;
        }
        public Pa_16_00(string titulo, ReportDocument relatorio, string emailPara, int parametro)
        {
            InitializeComponent();
            label_Controles.Text = titulo;
            cbTipo.SelectedIndex = 0;
            Relatorio = relatorio;
            txtEmail.Text = emailPara;
            Parametro = parametro;
            tipo = 1;
        }
        /// <summary>
        /// The export format comes from eft. With tipo 0 the user picks a path, the file is
        /// exported and then opened. With any other tipo the file is written to a fixed path,
        /// mailed and deleted. Validation exceptions are not caught here, so they reach the caller.
        /// </summary>
        protected void ExportarRelatorio(ExportFormatType eft, int tipo)
        {
            SaveFileDialog save = new SaveFileDialog();
            Relatorio.ExportOptions.ExportFormatType = eft;
            // The extension is used only for the mail path, and each case below overwrites it.
            string ext = ".pdf";
            switch (eft)
            {
                case ExportFormatType.PortableDocFormat:

                    save.FileName = utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(txtAssunto.Text.Trim())) + ".pdf";
                    save.Filter = "Portable Document Format(*.pdf)|*.pdf";
                    ext = ".pdf";
                    break;
                case ExportFormatType.WordForWindows:
                    save.FileName = utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(txtAssunto.Text.Trim())) + ".doc";
                    save.FileName = "Contrato.doc";
                    ext = ".doc";
                    break;
                case ExportFormatType.Excel:
                    save.Filter = "Planilha Microsoft Excel(*.xls)|*.xls";
                    save.FileName = utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(txtAssunto.Text.Trim())) + ".xls";
                    ext = ".xls";
                    break;
            }
            if (tipo == 0)
            {
                // If the user cancels the dialog, the method returns before anything is exported.
                if (save.ShowDialog() != DialogResult.OK)
                    return;
            }
            else
            {
                // Builds the mail path from the application base directory plus the subject with
                // special characters removed plus the extension. Accents are not removed on this
                // path.
                save.FileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, utilitarios.RemoverCaracteresEspeciais(txtAssunto.Text) + ext);
            }
            if (!string.IsNullOrEmpty(save.FileName.Trim()))
            {

                DiskFileDestinationOptions buffer = new DiskFileDestinationOptions();
                buffer.DiskFileName = save.FileName;
                Relatorio.ExportOptions.DestinationOptions = buffer;
                Relatorio.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                // The report is written to disk at the file name set just above.
                Relatorio.Export();
                if (tipo == 0)
                {
                    // Opens the exported file with the application associated with its type.
                    System.Diagnostics.Process.Start(save.FileName);
                }
                else
                {
                    // The recipient and subject checks run after the export. The thrown message is
                    // shown by tbrEmai_Click.
                    if (string.IsNullOrEmpty(txtEmail.Text.Trim()))
                        throw new Exception("Digite o e-mail remetente!");
                    if (string.IsNullOrEmpty(txtAssunto.Text.Trim()))
                        throw new Exception("Digite o assunto do e-mail");


                    bool enviado = EnviarEmail(save.FileName.Trim());
                    // The temporary file is deleted after every send attempt that returns, whether
                    // it succeeded or failed.
                    System.IO.File.Delete(save.FileName.Trim());
                    // EnviarEmail has already shown its own error, so this exception produces a
                    // second message box.
                    if (!enviado)
                        throw new Exception("E-mail não enviado!");
                }
            }
        }
        /// <summary>
        /// The three export buttons pass tipo 0, and none of these handlers catch exceptions.
        /// </summary>
        private void tbrWord_Click(object sender, EventArgs e)
        {
            ExportarRelatorio(ExportFormatType.WordForWindows, 0);

        }

        private void tbrExcel_Click(object sender, EventArgs e)
        {
            ExportarRelatorio(ExportFormatType.Excel, 0);
        }

        private void tbrPDF_Click(object sender, EventArgs e)
        {
            ExportarRelatorio(ExportFormatType.PortableDocFormat, 0);
        }

        private void tbrEmai_Click(object sender, EventArgs e)
        {
            try
            {

                // Routes the combo text to the matching export format, using mail mode.
                switch (cbTipo.Text)
                {
                    case "PDF":
                        ExportarRelatorio(ExportFormatType.PortableDocFormat, 1);
                        break;
                    case "WORD":
                        ExportarRelatorio(ExportFormatType.WordForWindows, 1);
                        break;
                    case "EXCEL":
                        ExportarRelatorio(ExportFormatType.Excel, 1);
                        break;
                }
                // This is reached only if ExportarRelatorio did not throw.
                MessageBox.Show("E-Mail enviado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void tbrImprimir_Click(object sender, EventArgs e)
        {
            relatorios_crystal.AbreTela(Relatorio);
        }
        private void Pa_16_00_Shown(object sender, EventArgs e)
        {
            // Only the parameter-number constructor loads the settings from the database.
            if (tipo == 1)
            {
                PegaEmail();
            }

        }
        private void Pa_16_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Errors from closing or disposing the report are ignored so that closing the form
            // always completes.
            try
            {
                Relatorio.Close();
                Relatorio.Dispose();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reads campo_string for this company and parameter item, then splits it by a layout
        /// chosen by Parametro. If no row is found nothing is set and the mail button stays
        /// enabled.
        /// </summary>
        public void PegaEmail()
        {
            try
            {
                comandos_sql csql = new comandos_sql();
                DataTable dt = csql.RetornaDataSet("SELECT campo_string FROM empresa_parametro WHERE empresa_id = " + Empresa.ToString() + " AND item = " + Parametro.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Most layouts first split on '|'. Case 3 re-splits the whole string on ';'
                    // instead.
                    string[] buffer = dt.Rows[0]["campo_string"].ToString().Split('|');
                    switch (Parametro)
                    {
                        // The layout is host after '&' in field 0, then address, port, ssl, user
                        // and password in fields 1 to 5.
                        case 3:
                            buffer = dt.Rows[0]["campo_string"].ToString().Split(';');
                            cs_Email.Email = buffer[1].Trim();
                            cs_Email.Smtp = buffer[0].Split('&')[1];
                            cs_Email.Porta = Convert.ToInt32(buffer[2]);
                            cs_Email.Ssl = Convert.ToBoolean(buffer[3]);
                            cs_Email.Usuario = buffer[4];
                            cs_Email.Senha = buffer[5];
                            break;

                        // This uses the second '|' segment split on ';'. The fields are host,
                        // address, port and ssl, with the password at 5, and the address also
                        // serves as the user.
                        case 48:
                            buffer = buffer[1].Split(';');
                            cs_Email.Email = buffer[1].Trim();
                            cs_Email.Smtp = buffer[0].Trim();
                            cs_Email.Porta = Convert.ToInt32(buffer[2]);
                            cs_Email.Ssl = Convert.ToBoolean(buffer[3]);
                            cs_Email.Usuario = buffer[1].Trim();
                            cs_Email.Senha = buffer[5];
                            break;

                        // Cases 56 and 57 share one layout: host, then port, then the address
                        // (also the user), with the password at 5 and ssl at 6.
                        case 56:
                            buffer = buffer[1].Split(';');
                            cs_Email.Email = buffer[2].Trim();
                            cs_Email.Smtp = buffer[0].Trim();
                            cs_Email.Porta = Convert.ToInt32(buffer[1]);
                            cs_Email.Ssl = Convert.ToBoolean(buffer[6]);
                            cs_Email.Usuario = buffer[2].Trim();
                            cs_Email.Senha = buffer[5];
                            break;

                        case 57:
                            buffer = buffer[1].Split(';');
                            cs_Email.Email = buffer[2].Trim();
                            cs_Email.Smtp = buffer[0].Trim();
                            cs_Email.Porta = Convert.ToInt32(buffer[1]);
                            cs_Email.Ssl = Convert.ToBoolean(buffer[6]);
                            cs_Email.Usuario = buffer[2].Trim();
                            cs_Email.Senha = buffer[5];
                            break;

                        case 58:
                            cs_Email.Email = buffer[3] + "@" + buffer[0].Replace("smtp.", "").Replace("smtps.", "").Trim();
                            cs_Email.Smtp = buffer[0];
                            cs_Email.Porta = Convert.ToInt32(buffer[1]);
                            cs_Email.Ssl = Convert.ToBoolean(buffer[2]);
                            cs_Email.Usuario = buffer[3];
                            cs_Email.Senha = buffer[4];
                            break;

                        default:
                            // An unknown parameter only shows a message and leaves cs_Email
                            // unchanged.
                            MessageBox.Show("Parâmetro de email(" + Parametro.ToString() + ") não existente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing field, bad number or bad boolean lands here and disables mailing for
                // this form.
                tbrEmai.Enabled = false;
                MessageBox.Show(ex.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends one message from cs_Email.Email to the recipient box, with the exported file
        /// attached. It returns false after showing the error instead of throwing.
        /// </summary>
        private bool EnviarEmail(string arquivo)
        {
            try
            {
                // MailAddress throws on a malformed address, and the catch below turns that into a
                // false result.
                MailAddress de = new MailAddress(cs_Email.Email.ToLower());
                MailAddress para = new MailAddress(txtEmail.Text.ToLower());
                MailMessage email = new MailMessage(de, para);
                email.Attachments.Add(new Attachment(arquivo));
                email.Subject = txtAssunto.Text.Trim();
                email.Body = txtMensagem.Text;
                SmtpClient smtp = new SmtpClient(cs_Email.Smtp.Trim());
                smtp.EnableSsl = cs_Email.Ssl;
                smtp.Port = cs_Email.Porta;
                // The login uses the sender address, and Usuario is not read here.
                smtp.Credentials = new NetworkCredential(cs_Email.Email, cs_Email.Senha);
                smtp.Send(email);
                email.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // ExportarRelatorio turns the false result into a second error message.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
