/*
 * Handles several purchase-order actions of the Oc_02_00 form: e-mailing a generated PDF of the
 * order to the supplier, reversing (estorno) a closed order, opening the product or service
 * invoice entry screens with the current order loaded, keyboard shortcuts, and grid input
 * handlers. The reversal works as a batch: btnEstornarPedido_Click clears the shared strInsert
 * list, queues the order and item updates, lets EstornaFinanceiro append the financial statements
 * to the same list, adds the log statements, and only then runs everything with one call to
 * Consulta_SQL.RetornaUpdate. Both reversal methods read the current order from the first row of
 * Oc_01_00.oc_01_00.dts4.pedido and share strInsert, log_ and NumeroComum.
 */
namespace compras
{
    using Meus_Controles;
    using Mestre;
    using Mestre.classes;
    using nota;
    using padrao;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Mail;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using utilitarios = padrao.utilitarios;
    using static Mestre.Ge_00_00;

    public partial class Oc_02_00 : Form_pai2
    {
        /// <summary>
        /// Asks for confirmation, checks that the SMTP settings are filled, finds the supplier's
        /// address in diversos_contatos, writes the order PDF with CriaPDF into the startup folder,
        /// sends it with EnviarEmail and deletes the PDF only after a successful send.
        /// ProcessCmdKey also calls this method for F7.
        /// </summary>
        public void enviarEMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja enviar um E-mail do pdf para o fornecedor " + txtFornecedor.Text + "?", "Enviar E-Mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                try
                {
                    // The checks run in order and each one throws, so only the first empty field
                    // is reported, through the catch at the end.
                    if (String.IsNullOrEmpty(txtSmtp.Text)) throw new Exception("Coloque o SMTP do seu E-mail!");
                    if (String.IsNullOrEmpty(txtEmail.Text)) throw new Exception("Coloque o endereco do seu E-mail!");
                    if (String.IsNullOrEmpty(txtUsuario.Text)) throw new Exception("Coloque o nome de usuário de seu E-mail!");
                    if (String.IsNullOrEmpty(txtSenha.Text)) throw new Exception("Coloque a senha do seu E-mail!");
                    if (string.IsNullOrEmpty(txtPorta.Text)) throw new Exception("Coloque a porta do seu E-mail!");
                    DataTable dt1 = new DataTable();
                    dt1.Rows.Clear();
                    // txtCgcCic.Tag must hold a numeric id; if it is not numeric, long.Parse
                    // throws and the catch below shows the error. When several contact rows match,
                    // only the first one is used as the recipient.
                    dt1.Merge(Consulta_SQL.RetornaDataSet("SELECT descricao FROM diversos_contatos WHERE empresa_id = " + long.Parse(txtCgcCic.Tag.ToString()).ToString() + " and tipo = 3").Tables[0], true, MissingSchemaAction.Add);
                    // Both a missing row and a row with an empty descricao stop the send with the
                    // same message.
                    if (dt1.Rows.Count == 0) throw new Exception("Não é possível enviar e-mail pois este fornecedor não possui um endereço de E-mail cadastrado!");
                    if (String.IsNullOrEmpty(dt1.Rows[0]["descricao"].ToString())) throw new Exception("Não é possível enviar e-mail pois este fornecedor não possui um endereço de E-mail cadastrado!");
                    // The file name is built from the order number and the supplier name run
                    // through RemoverCaracteresEspeciais and RemoverAcentos. For order 15 the name
                    // starts with "Pedido 15 - FORNECEDOR " and ends with ".pdf".
                    string arquivo = Application.StartupPath + "\\" + "Pedido " + txtNumero.Text + " - FORNECEDOR " + utilitarios.RemoverAcentos(utilitarios.RemoverCaracteresEspeciais(txtFornecedor.Text)) + ".pdf";
                    string mensagem = "Prezado fornecedor " + txtFornecedor.Text + "\n\nSegue em anexo o pedido de compras " + txtNumero.Text + " da empresa " + mestre.nome_empresa + ".\n\nSem mais,\n\nSetor de Compras";
                    CriaPDF(arquivo);
                    // File.Exists confirms that CriaPDF actually wrote the file. If it did not,
                    // nothing is sent and only a message is shown.
                    if (File.Exists(arquivo))
                    {
                        bool ok = EnviarEmail(txtEmail.Text, dt1.Rows[0]["descricao"].ToString(), "Pedido de Compra " + txtNumero.Text + " - " + mestre.nome_empresa, mensagem, arquivo);
                        if (ok)
                        {
                            // When sending fails, EnviarEmail has already shown and logged the
                            // error and returned false, so the PDF stays in the startup folder.
                            File.Delete(arquivo);
                            MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Problemas ao gerar arquivo! Tente novamente!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The error is shown first and then recorded with relata_erros, together with
                    // the form name, method name and stack trace.
                    sql_padrao_.relata_erros(this.Name, erro.Message, utilitarios.GetCurrentMethod(), erro.StackTrace.ToString());
                }
            }
        }

        /// <summary>
        /// Builds the message with the sender taken from txtEmail.Text and the recipient from
        /// emailPara, both lower-cased. It attaches the file and sends it through an SmtpClient set
        /// up from txtSmtp, ckSSL, txtPorta, txtUsuario and txtSenha. Returns true after Send
        /// completes. Any exception is shown, logged and turned into false.
        /// </summary>
        private bool EnviarEmail(string emailDe, string emailPara, string assunto, string strMensagem, string arquivo)
        {
            try
            {
                // Remetente
                MailAddress De = new MailAddress(txtEmail.Text.ToLower());

                // Destino
                MailAddress Para = new MailAddress(emailPara.ToLower());

                // Criando a Mensagem
                MailMessage Email = new MailMessage(De, Para);

                // The Attachment reads the PDF from disk. Disposing the message at the end
                // releases the attachment, which lets the caller delete the file afterwards.
                Email.Attachments.Add(new Attachment(arquivo));

                // Configura titulo do email
                Email.Subject = assunto;

                // Configura corpo do email
                Email.Body = strMensagem.Trim();

                // Cria objeto com os dados do SMTP
                SmtpClient ObjSmtp = new SmtpClient(txtSmtp.Text.Trim());

                // Configura ssl
                ObjSmtp.EnableSsl = ckSSL.Checked;

                // An empty port becomes 0, and SmtpClient.Port rejects values of zero or less, so
                // both an empty port and a non-numeric port end in the catch below.
                ObjSmtp.Port = txtPorta.Text.Trim() != string.Empty ? Convert.ToInt32(txtPorta.Text.Trim()) : 0;
                // Envia o e-mail
                ObjSmtp.Credentials = new NetworkCredential(txtUsuario.Text.Trim(), txtSenha.Text.Trim());

                // Send is synchronous, so the form waits until the SMTP server answers or the call
                // fails.
                ObjSmtp.Send(Email);

                Email.Dispose();

                return true;
            }
            catch (Exception Erro)
            {
                MessageBox.Show(Erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(Name, Erro.Message, utilitarios.GetCurrentMethod(), Erro.StackTrace.ToString());
                return false;
            }
        }

        /// <summary>
        /// Restricts typing in column 2 of grid35 to digits, backspace and a single comma.
        /// </summary>
        private void grid35_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grid35.CurrentCell.ColumnIndex == 2)
            {
                if ((!char.IsNumber(e.KeyChar)) & (e.KeyChar != (char)Keys.Back) & (e.KeyChar != ','))
                    e.Handled = true;

               int currentIndex = 0;

                // Trace of the second-comma rule: "12" gives IndexOf = -1, so a comma is allowed;
                // "12,5" gives 2, so it is blocked. Text "0,00" keeps currentIndex at 0, so a
                // comma is blocked there as well.
                if (grid35.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                    currentIndex = grid35.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                if ((e.KeyChar == ',') & (currentIndex > -1))
                    e.Handled = true;
            }
        }

        private void grid35_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Hooks the key filter onto the text-box editor, because KeyPress fires on the editing
            // control and not on the grid itself.
            if (e.Control is DataGridViewTextBoxEditingControl)
                e.Control.KeyPress += new KeyPressEventHandler(grid35_KeyPress);
        }

        private void grid33_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks can reorder the rows, so the row colouring is applied again.
            ColorirGridPagamentos();
        }

        private void gridNotas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColorirGridNotas();
        }

        /// <summary>
        /// Opens Oc_05_00 with the argument 3 as a separate, non-modal window.
        /// </summary>
        private void posiçãoDoPedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Oc_05_00 grid = new Oc_05_00(3);
            grid.Show();
        }

        private void grid35_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // On entering column 1, ColCusto is locked when the row's colcusto value is FRETE or
            // SEGURO. The comparison ignores case because of ToUpper.
            if (e.ColumnIndex == 1)
            {
                if (grid35.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "FRETE" && grid35.CurrentRow.Cells["colcusto"].Value.ToString().ToUpper() != "SEGURO")
                    ColCusto.ReadOnly = false;
                else
                    ColCusto.ReadOnly = true;
            }
        }

        private void tabPagePedido_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabCusto_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabFinanceiro_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabForma_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabLocNota_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reverses the current order after an optional permission check and confirmation. Every
        /// change is queued in strInsert, and RetornaUpdate runs the queue only at the end. An
        /// exception thrown before that point skips the run, and the catch logs and shows the
        /// message.
        /// </summary>
        private void btnEstornarPedido_Click(object sender, EventArgs e)
        {
            // libera starts as true, so when TipoUsuario is 2 the Pa_20_00 dialog is skipped. For
            // any other value, the dialog's libera flag decides whether the reversal continues.
            bool libera = true;
            // Cleared here because EstornaFinanceiro appends to the same list, and leftovers from
            // an earlier attempt would otherwise run again.
            strInsert.Clear();

            if (mestre.TipoUsuario != 2)
            {
                Pa_20_00 pa_20_00 = new Pa_20_00();
                pa_20_00.ShowDialog();

                libera = pa_20_00.libera;
            }

            if (libera)
            {
                // The order number comes from the first row of the parent form's dts4.pedido, so
                // that row must hold the order currently shown.
                int pedido = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"].ToString());
                if (DialogResult.Yes == MessageBox.Show("Deseja estornar o pedido " + pedido.ToString() + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    DataTable dtTitulos = new DataTable();
                    DataTable dtTitulosVerifica = new DataTable();
                    long rows = 0;

                    try
                    {
                        int nroComum = 0;
                        // When gera_log is on, a new log_empresa collects this reversal's log
                        // lines. They are pulled into the batch at the ExecutaLoteDadosGetSQL
                        // step.
                        if (gera_log)
                            log_ = new log_empresa();

                        nroComum = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["nrocomum"]);
                        DateTime emissao = Convert.ToDateTime(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["emissao"]);

                        dtTitulosVerifica.Rows.Clear();
                        // A title counts as paid when saldo differs from valor and baixas is above
                        // zero. For example, valor 100, saldo 40 and baixas 1 blocks the reversal,
                        // while valor 100 and saldo 100 lets it go on. EstornaFinanceiro repeats
                        // this check on titles joined with corrente.
                        dtTitulosVerifica.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM titulos WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + nroComum.ToString()).Tables[0], true, MissingSchemaAction.Add);
                        for (int i = 0; i < dtTitulosVerifica.Rows.Count; i++)
                        {
                            if (Convert.ToDouble(dtTitulosVerifica.Rows[i]["saldo"]) != Convert.ToDouble(dtTitulosVerifica.Rows[i]["valor"]) && Convert.ToDouble(dtTitulosVerifica.Rows[i]["baixas"]) > 0)
                                throw new Exception("Já existem títulos baixados desta nota! Para resolver esse problema, estorne o título baixado primeiro e tente novamente!");
                        }

                        //SQL para UPDATE na tabela pedido
                        string sqlPedido = "UPDATE pedido SET situacao = false, caixa = false, lancamento = '" + DateTime.Now.Date.ToString() + "', hora = '" +
                                            DateTime.Now.ToString("HH:mm") + "', em_uso = false, atualizou_estoque = false WHERE pedido = " + pedido.ToString() +
                                            " and empresa_id = " + Empresa.ToString() + " and uso = 7";

                        // The order update clears situacao, caixa, em_uso and atualizou_estoque
                        // and stamps lancamento and hora with the current date and time. It only
                        // touches rows with uso = 7 of this empresa.
                        strInsert.Add(sqlPedido);

                        // Records the change to the pedido row, using its record_id, in the log
                        // batch.
                        log_.CriaLinhaLotesLog(sqlPedido, Oc_01_00.oc_01_00.dts4.pedido, 0, 1, Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["record_id"]), pedido.ToString(), "pedido");

                        //SQL para update na tabela pedido_item
                        strInsert.Add("UPDATE pedido_item SET atualizou_estoque = false, recebido = false ,custo = false WHERE empresa_id = " + Empresa.ToString() + " and pedido =" + pedido.ToString() + " and uso = 7");

                        if (gera_log)
                        {
                            // When logging is on, one identical log statement is queued for each
                            // row in dts4.pedido_item.
                            for (int i = 0; i < Oc_01_00.oc_01_00.dts4.pedido_item.Rows.Count; i++)
                            {
                                strInsert.Add(log_.InserirGetSQL("UPDATE", "pedido_item", -1, "atualizou_estoque = false, custo = false", Name, pedido.ToString(), ""));
                            }
                        }

                        // The financial reversal only runs when caixa_movimento has rows. A
                        // non-empty return value is an error text, and throwing it here keeps the
                        // queued batch from running.
                        if (dts1.caixa_movimento.Rows.Count > 0)
                        {
                            string rt = EstornaFinanceiro();
                            if (!String.IsNullOrEmpty(rt))
                            {
                                throw new Exception(rt);
                            }
                        }

                        // Stock is only reversed when ckAtualizaEstoque is checked. A false result
                        // from AtualizaEstoque(2) aborts the reversal.
                        if (ckAtualizaEstoque.Checked)
                        {
                            if (!AtualizaEstoque(2))
                                throw new Exception("Erro ao atualizar estoque!");
                        }

                        // The log statements go to the end of the list, so they run in the same
                        // RetornaUpdate call as the data changes.
                        strInsert.AddRange(log_.ExecutaLoteDadosGetSQL(Name));

                        // Success is judged by the affected row count. A result of zero is treated
                        // as a failure and reported through the catch.
                        rows = Consulta_SQL.RetornaUpdate(strInsert);
                        if (rows > 0)
                        {
                            // PedidoemUso is zeroed while txtNumero_Validating reloads the order,
                            // then set to the number shown in txtNumero.
                            PedidoemUso = 0;
                            txtNumero_Validating(txtNumero, new System.ComponentModel.CancelEventArgs());
                            PedidoemUso = Convert.ToInt32(txtNumero.Text);
                            MessageBox.Show("Estorno realizado com sucesso!","Informação",MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The pieces form a notice such as "* Pedido de compras 15  estornado
                            // em <dd/MM/yyyy> às <HH:mm:ss>". It is sent through
                            // utilitarios.EnviarEmail.
                            string []enviarEmail;
                            enviarEmail = new string[6];
                            enviarEmail[0] = "* Pedido de compras ";
                            enviarEmail[1] = pedido.ToString();
                            enviarEmail[2] = "  estornado em ";
                            enviarEmail[3] = DateTime.Now.ToString("dd/MM/yyyy");
                            enviarEmail[4] = " às ";
                            enviarEmail[5] = DateTime.Now.ToString("HH:mm:ss");
                            utilitarios.EnviarEmail("Pedido de compras", String.Concat(enviarEmail), true);
                        }
                        else
                        {
                            throw new Exception("Erro ao atualizar dados!");
                        }
                    }
                    catch (Exception erro)
                    {
                        // Only errors reach this point, so statements left in strInsert are not
                        // run until the next attempt clears the list.
                        sql_padrao_.relata_erros(Name, erro.Message, "btnEstornarPedido_Click()", erro.StackTrace.ToString());
                        MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Works in two phases. The first phase validates: it loads the order's titles through
        /// corrente, rejects paid ones, collects their record_ids, and requires an open CAIXA cash
        /// register when a movement row needs one. Any failure shows a message and returns "Erro ao
        /// atualizar financeiro!". The second phase only appends DELETE and UPDATE statements to
        /// strInsert and returns "" when they are queued. Nothing is executed here; the caller runs
        /// the batch.
        /// </summary>
        public string EstornaFinanceiro()
        {
            bool ok = true;
                        
            List<int> idTitulos = new List<int>();
            int pedido = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["pedido"]);
            try
            {
                // NumeroComum is a shared field, and the statements queued below read it.
                NumeroComum = Convert.ToInt32(Oc_01_00.oc_01_00.dts4.pedido.Rows[0]["nrocomum"].ToString());

                //Verifica se os títulos foram baixados
                DataTable titulos = new DataTable();
                titulos.Rows.Clear();
                titulos.Merge(Consulta_SQL.RetornaDataSet("SELECT t.* FROM titulos t, corrente c WHERE t.empresa_id = c.empresa_id AND t.origem = c.numero AND t.empresa_id = " + Empresa.ToString() + " AND t.nrocomum = " + NumeroComum.ToString() + " and c.pedido = " + pedido.ToString()).Tables[0], true, MissingSchemaAction.Add);
                for (int i = 0; i < titulos.Rows.Count; i++)
                {
                    if (Convert.ToDouble(titulos.Rows[i]["saldo"]) != Convert.ToDouble(titulos.Rows[i]["valor"]) && Convert.ToDouble(titulos.Rows[i]["baixas"]) > 0)
                        throw new Exception("Já existem títulos baixados desta nota! Para resolver esse problema, estorne o título baixado primeiro e tente novamente!");
                }

                for (int i = 0; i < titulos.Rows.Count; i++)
                {
                    idTitulos.Add(Convert.ToInt32(titulos.Rows[i]["record_id"]));
                }

                //Verifica se o caixa está aberto
                bool vai = false;
                for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                {
                    // Deleted DataRows throw when their fields are read, so they are skipped.
                    if (dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // The register check is needed when at least one row has tipo "1" and a
                        // nota other than "0".
                        if (dts1.caixa_movimento.Rows[i]["tipo"].ToString() == "1" && dts1.caixa_movimento.Rows[i]["nota"].ToString() != "0")
                            vai = true;
                    }
                }

                if (vai)
                {
                    DataTable dtCaixa = new DataTable();
                    dtCaixa.Rows.Clear();
                    // The register row is looked up by the date in the form's dtEmissao picker and
                    // the user 'CAIXA'. A status of false means that day's register is closed.
                    dtCaixa.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM caixa WHERE empresa_id = " + Empresa.ToString() + " AND (usuario = 'CAIXA') AND (abertura_dia = '" + dtEmissao.Value.Date.ToString() + "')").Tables[0], true, MissingSchemaAction.Add);

                    if (dtCaixa.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(dtCaixa.Rows[0]["status"]))
                        {
                            throw new Exception("Não é possível estornar pois o caixa do dia " + dtEmissao.Value.Date.ToShortDateString() + " foi fechado!");
                        }
                    }
                    else
                    {
                        throw new Exception("O caixa do dia " + dtEmissao.Value.Date.ToShortDateString() + " não foi encontrado ou não foi aberto!");
                    }
                }
                ok = true;
            }
            catch (Exception err)
            {
                ok = false;
                MessageBox.Show("Ocorreu um erro durante o estorno!\n" + err.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (ok)
            {
                try
                {
                    List<int> idMovimento = new List<int>();
                    //Insere o lançamento del no caixa movimento
                    for (int i = 0; i < dts1.caixa_movimento.Rows.Count; i++)
                    {
                        if (dts1.caixa_movimento.Rows[i].RowState != DataRowState.Deleted)
                        {
                            // Every live movement row with a non-zero nota is removed, whatever
                            // its tipo.
                            if (Convert.ToInt32(dts1.caixa_movimento.Rows[i]["nota"]) != 0)
                                idMovimento.Add(Convert.ToInt32(dts1.caixa_movimento.Rows[i]["record_id"]));
                        }
                    }
                    if (idMovimento.Count > 0)
                    {
                        // With ids 10 and 11, this produces "DELETE FROM caixa_movimento WHERE
                        // record_id in (10,11)".
                        strInsert.Add(String.Concat("DELETE FROM caixa_movimento WHERE record_id in (", String.Join(",", idMovimento.ToArray()), ")"));
                        if (gera_log)
                            strInsert.Add(log_.InserirGetSQL("DELETE", "caixa_movimento", -1, "record_id in " + String.Join(",", idMovimento.ToArray()), Name, pedido.ToString(), ""));

                    }
                    // The corrente entry for this nrocomum and order is deactivated rather than
                    // deleted.
                    strInsert.Add("UPDATE corrente SET situacao = false WHERE empresa_id = " + Empresa.ToString() + " AND nroComum = " + NumeroComum.ToString() + " AND pedido = " + pedido.ToString());
                    if (gera_log)
                        strInsert.Add(log_.InserirGetSQL("UPDATE", "corrente", -1, "situacao = false", Name, txtNumero.Text.Trim(), "WHERE empresa_id = " + Empresa.ToString() + " AND nroComum = " + NumeroComum.ToString() + " AND pedido = " + pedido.ToString()));

                    // Titles are only updated when the validation phase found some, which avoids
                    // an empty "in ()" list.
                    if (idTitulos.Count > 0)
                    {
                        strInsert.Add("UPDATE titulos SET situacao = false WHERE record_id in (" + string.Join(",", idTitulos.ToArray()) + ")");
                        if (gera_log)
                            strInsert.Add(log_.InserirGetSQL("UPDATE", "titulo", -1, "situacao = false", Name, txtNumero.Text.Trim(), "WHERE record_id in " + String.Join(",", idTitulos.ToArray())));
                    }
                    // contrapartida rows are deleted by empresa and nrocomum alone, without a
                    // filter on the order.
                    strInsert.Add("DELETE FROM contrapartida WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + NumeroComum.ToString());
                    if (gera_log)
                        strInsert.Add(log_.InserirGetSQL("DELETE", "contrapartida", -1, "WHERE empresa_id = " + Empresa.ToString() + " AND nrocomum = " + NumeroComum.ToString(), Name, pedido.ToString(), ""));
                    return "";
                }
                catch (Exception err)
                {
                    // Errors while building the statements come back as text, and the caller
                    // throws that text, which stops the batch.
                    return "Ocorreu um erro durante o estorno!\n" + err.Message;
                }
            }
            else
                return "Erro ao atualizar financeiro!";

        }

        private void btnImprimir2_Click(object sender, EventArgs e)
        {
            // Opens Oc_05_00 with the argument 4, non-modally.
            Oc_05_00 grid = new Oc_05_00(4);
            grid.Show();
        }

        /// <summary>
        /// Abre a tela de entrada de nft do módulo de compras direto em 'entrada de nota de produtos'
        /// com o pedido atual carregado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void entradaDeNFeComprasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // When Co_07_00 is not open yet, an instance is created by reflection and its lists
            // are loaded before Show. The order number is then typed in, and
            // txtPedido_PreviewKeyDown is invoked with Enter so the order loads as if the user had
            // pressed Enter.
            if (!Verifica_Aberto("Co_07_00"))
            {
                Assembly NotasDLL = Assembly.GetExecutingAssembly();
                co_07_00 = (Co_07_00)NotasDLL.CreateInstance("compras.Co_07_00"); //Cria o objeto.
                // pedido_abriu tells Co_07_00 that it was opened from this order screen.
                co_07_00.pedido_abriu = true;

                co_07_00.MdiParent = mestre;
                co_07_00.CarregaCFO(new object());
                co_07_00.CarregaVerificaLote();
                co_07_00.monta_grade(new object());
                co_07_00.CarregaContasCredito(new object());
                co_07_00.CarregaFormaPagto(new object());
                co_07_00.CarregarContas(new object());
                co_07_00.CarregaUnidades(new object());
                co_07_00.Show();
                co_07_00.txtPedido.Text = txtNumero.Text;
                co_07_00.txtPedido_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
                co_07_00.txtNumeroNota.Enabled = true;
                co_07_00.txtNumeroNota.Focus();
            }
            else
            {
                try
                {
                    co_07_00.Activate();
                    co_07_00.WindowState = FormWindowState.Normal;
                    co_07_00.TopMost = true;
                }
                catch (NullReferenceException)
                {
                    MessageBox.Show("Falha de sincronização! A tela de notas foi aberta pelo menu! Feche-a e tente novamente.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Abre a tela de entrada de nota do módulo de compras direto em 'entrada de nota de serviços'
        /// com o pedido atual carregado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void entradaDeNFeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow for the service invoice screen. Ns_05_00_Shown is called after
            // Show so the screen is set up before the order number is entered.
            if (!Verifica_Aberto("Ns_05_00"))
            {
                Assembly NotasDLL = Assembly.GetExecutingAssembly();
                // The type is created from the executing assembly by its full name, nota.Ns_05_00.
                ns_05_00 = (Ns_05_00)NotasDLL.CreateInstance("nota.Ns_05_00"); //Cria o objeto.

                ns_05_00.MdiParent = mestre;
                ns_05_00.Show();
                ns_05_00.Ns_05_00_Shown(new object(), new EventArgs());
                ns_05_00.txtPedido.Text = txtNumero.Text;
                ns_05_00.txtPedido_PreviewKeyDown(new object(), new PreviewKeyDownEventArgs(Keys.Enter));
            }
            else
            {
                try
                {
                    ns_05_00.Activate();
                    ns_05_00.WindowState = FormWindowState.Normal;
                    ns_05_00.TopMost = true;
                }
                catch (NullReferenceException)
                {
                    MessageBox.Show("Falha de sincronização! A tela de notas foi aberta pelo menu! Feche-a e tente novamente.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                }
            }
        }

        private void tbrExportar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.Location is relative to tbrExportar, so its Location is added before
                // converting to screen coordinates. For example, a button at (200,10) clicked at
                // (5,8) shows the menu at form point (205,18).
                Point point = new Point(tbrExportar.Location.X + e.Location.X, tbrExportar.Location.Y + e.Location.Y);
                contextMenuStrip1.Show(PointToScreen(point));
            }
        }

        private void tabPedido_TabIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any error while hiding colNID is ignored.
                colNID.Visible = false;
            }
            catch { }
        }

        private void btnImportarPedidoFilial_Click(object sender, EventArgs e)
        {
            // After VerificaPedidoFilial, the rows in dtPedidosFiliais decide the outcome: they
            // are merged into Oc_02_10's table and shown modally, and when there are none a
            // message is shown.
            oc_02_00.VerificaPedidoFilial();

            if (dtPedidosFiliais.Rows.Count > 0)
            {
                Oc_02_10 tela = new Oc_02_10();

                tela.dtPedidoFiliais.Merge(dtPedidosFiliais, true, MissingSchemaAction.Add);
                // se existem pedidos para serem importados
                tela.ShowDialog();
            }
            else
            {
                // informando que não há mais pedidos para serem importados
                MessageBox.Show("Não há mais pedidos a serem importados!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tabSaldo_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPageNota_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Handled shortcuts return true so the focused control never receives them. Most of them
        /// call handlers on oc_02_00 or Oc_01_00.oc_01_00 only when the matching button is enabled,
        /// so they follow the toolbar state. F1, F12, Ctrl+A and Ctrl+F run without that check.
        /// Other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            switch (keyData)
            {
                case Keys.F1: // Novo pedido
                    Oc_01_00.oc_01_00.tbrNovo_Click(new object(), new EventArgs());
                    return true;
                case Keys.F3://Localiza Fornecedor
                    if (oc_02_00.btnFornecedor.Enabled)
                        oc_02_00.btnFornecedor_Click(new object(), new EventArgs());
                    return true;
                case Keys.F4://Localiza Comprador
                    if (oc_02_00.btnComprador.Enabled)
                        oc_02_00.btnComprador_Click(new object(), new EventArgs());
                    return true;

                case Keys.F5:// relatório do pedido de compras
                    if (oc_02_00.tbrRelatorio.Enabled)
                        oc_02_00.tbrRelatorio_ButtonClick(new object(), new EventArgs());
                    return true;

                case Keys.F6:// criar pdf do pedido de compras
                    // F6 and F7 are gated by tbrRelatorio.Enabled, not by a button of their own.
                    if (oc_02_00.tbrRelatorio.Enabled)
                        oc_02_00.gerarPDFToolStripMenuItem_Click(new object(), new EventArgs());
                    return true;

                case Keys.F7: // enviar e-mail do pedido de compras
                    if (oc_02_00.tbrRelatorio.Enabled)
                        oc_02_00.enviarEMailToolStripMenuItem_Click(new object(), new EventArgs());
                    return true;

                case Keys.F8://Novo produto
                    if (Oc_01_00.oc_01_00.tbrNovoProduto.Enabled)
                        Oc_01_00.oc_01_00.tbrNovoProduto_Click(new object(), new EventArgs());
                    return true;

                case Keys.F10://Encerra pedido de compras
                    if (oc_02_00.tbrFechar.Enabled)
                        oc_02_00.tbrFechar_Click(new object(), new EventArgs());
                    return true;

                case Keys.F11://visualizar histório do pedido
                    if (oc_02_00.tbrExportar.Enabled)
                        oc_02_00.tbrExportar_Click(new object(), new EventArgs());
                    return true;

                case Keys.F12://Fecha a tela
                    // F12 runs the parent form's closing handler with UserClosing and then closes
                    // that form.
                    Oc_01_00.oc_01_00.Oc_01_00_FormClosing(new object(), new FormClosingEventArgs(CloseReason.UserClosing, false));
                    Oc_01_00.oc_01_00.Close();
                    return true;

                case Keys.Control | Keys.A:
                    oc_02_00.tbrAgrupar_Click(new object(), new EventArgs());
                    return true;

                case Keys.Control | Keys.F:
                    oc_02_00.btnLocOC_Click(new object(), new EventArgs());
                    return true;

                case Keys.Alt | Keys.Right:
                    if (oc_02_00.btnAvancarP.Enabled)
                        oc_02_00.btnAvancarP_Click(new object(), new EventArgs());
                    return true;

                case Keys.Alt | Keys.Left:
                    if (oc_02_00.btnVoltarP.Enabled)
                        oc_02_00.btnVoltarP_Click(new object(), new EventArgs());
                    return true;
                default:
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void picAtalhos_Click(object sender, EventArgs e)
        {
            // Fills the shortcut help list in the order shown, where the empty pairs act as
            // separators, and opens it modally.
            Ge_01_10 tela = new Ge_01_10();
            tela.listView1.Items.Clear();
            tela.AdicionaAtalho("F1", "Novo Pedido");
            tela.AdicionaAtalho("F3", "Localiza Fornecedor");
            tela.AdicionaAtalho("F4", "Localiza Comprador");
            tela.AdicionaAtalho("", "");
            tela.AdicionaAtalho("F5", "Relatório do Pedido Compras");
            tela.AdicionaAtalho("F6", "Cria PDF do Pedido Compras");
            tela.AdicionaAtalho("F7", "Envia o e-mail DO Pedido Compras");
            tela.AdicionaAtalho("F8", "Novo Produto");
            tela.AdicionaAtalho("", "");
            tela.AdicionaAtalho("F9", "Exporta o pedido para a nota");
            tela.AdicionaAtalho("F10", "Fecha o Pedido");
            tela.AdicionaAtalho("F11", "Visualizar histórico");
            tela.AdicionaAtalho("F12", "Fecha a Tela");
            tela.AdicionaAtalho("", "");
            tela.AdicionaAtalho("Ctrl + A", "Agrupa um Pedido");
            tela.AdicionaAtalho("Ctrl + F", "Localizar Pedido");
            tela.AdicionaAtalho("Alt + Right", "Próximo Pedido");
            tela.AdicionaAtalho("Alt + Left", "Pedido Anterior");
            tela.ShowDialog();
        }
    }
}
