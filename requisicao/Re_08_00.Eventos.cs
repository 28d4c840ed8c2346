/*
 * Handles the purchase requisition screen's user events: the toolbar buttons, the items grid, the
 * barcode or code entry box and report output. Typing a code queries the stock tables, and
 * InsereNovo appends the product to dtRequisicaoItens, which gridItens shows through bsItens.
 * Saving, closing and cancelling all go through SalvaRequisicao with status 1, 2 or 3. The print,
 * PDF and e-mail buttons each set tipo_impressao and then open the shared mnRelatorios menu. The
 * menu items pass that value on to CriaRelatorio, so a button press must always come before the
 * menu click.
 */
using Mestre.classes;
using padrao;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using Mestre.Properties;
using CrystalDecisions.CrystalReports.Engine;

namespace requisicao
{
    public partial class Re_08_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Builds the shortcut help list from scratch on each click, clearing it before adding
        /// entries. The calls with two empty strings sit between groups of shortcuts. The dialog is
        /// modal, so this handler returns only after the user closes it.
        /// </summary>
        private void picAtalhos_Click(object sender, EventArgs e)
        {
            Mestre.Ge_01_10 atalho = new Mestre.Ge_01_10();
            atalho.listView1.Items.Clear();
            atalho.AdicionaAtalho("F1", "Nova Requisição");
            atalho.AdicionaAtalho("F3", "Localiza o Requisitante");
            atalho.AdicionaAtalho("", "");
            atalho.AdicionaAtalho("F5", "Relatório da Requisição Compras");
            atalho.AdicionaAtalho("F6", "Gera o PDF da Requisição Compras");
            atalho.AdicionaAtalho("F7", "Envia e-mail do Relatório do Requisição Compras");
            atalho.AdicionaAtalho("F8", "Novo Produto");
            atalho.AdicionaAtalho("", "");
            atalho.AdicionaAtalho("F9", "Salva a requisição");
            atalho.AdicionaAtalho("F10", "Fecha a Requisição");
            atalho.AdicionaAtalho("F12", "Fecha a Tela");
            atalho.AdicionaAtalho("", "");
            atalho.AdicionaAtalho("Ctrl + F", "Localizar a Requisição");
            atalho.AdicionaAtalho("Alt + Right", "Próxima Requisição");
            atalho.AdicionaAtalho("Alt + Left", "Requisição Anterior");
            atalho.ShowDialog();
        }

        /// <summary>
        /// Every window handle this form creates gets the extended style below, combined with |= so
        /// the base flags are kept. With that style, Windows paints the form and its child controls
        /// in one double-buffered pass, which cuts flicker when many controls redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // add the WS_EX_COMPOSITED style
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Cancels only after the user answers Yes. Status 3 goes through the same SalvaRequisicao
        /// path that saving (1) and closing (2) use.
        /// </summary>
        private void btnEstornar_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Deseja realmente cancelar esta requisição de compras, ela não poderá ser recuperada!",
                                            "Atenção!",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question))
                this.SalvaRequisicao(3);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // A requisition can be closed only when dtRequisicaoItens has rows. Otherwise the user
            // gets a warning and nothing is saved.
            if (dtRequisicaoItens.Rows.Count > 0)
                this.SalvaRequisicao(2);
            else
            {
                MessageBox.Show("Não é possível fechar requisição que não possui itens!",
                                "Atenção!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// tipo picks the output: 0 opens the report viewer, 1 writes a PDF to a folder the user
        /// picks, and 2 writes a PDF, e-mails it and deletes it. Any other value builds the report
        /// and does nothing with it. A modelo of 0 picks Re_12_10, and any other value picks
        /// Re_12_11. The rows come from dtRequisicaoItens, and the header parameters come from form
        /// controls and dtRequisicao's first row.
        /// </summary>
        public void CriaRelatorio(int tipo, int modelo)
        {
            // Pushes any cell still being edited into bsItens and the table, so the value being
            // typed is not missing from the report.
            gridItens.EndEdit();
            bsItens.EndEdit();

            ReportClass report;
            if (modelo == 0)//Detalhado por empresa
                report = new Re_12_10();
            else//Datelhado Geral
                report = new Re_12_11();

            // Reloads the items and recomputes lblTotal before binding, so the "total" parameter
            // passed below matches the rows the report prints.
            this.CarregarRequisicaoItens();
            lblTotal.Text = TotalGrid();
            // The report's first table is fed straight from the in-memory DataTable rather than
            // from its own database connection.
            report.Database.Tables[0].SetDataSource(dtRequisicaoItens);

            report.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(Settings.Default.SettingUsuario));
            report.DataDefinition.ParameterFields["texto_pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.txtRodapePedido.Text.Trim()));
            report.DataDefinition.ParameterFields["requisitante"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.txtComprador.Text.Trim()));
            // dtRequisicao must hold at least one row here, because Rows[0] throws on an empty
            // table.
            report.DataDefinition.ParameterFields["pedido"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(dtRequisicao.Rows[0]["pedido"]));
            report.DataDefinition.ParameterFields["emissao"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.dtEmissao.Value.Date));
            report.DataDefinition.ParameterFields["total"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.lblTotal.Text));
            report.DataDefinition.ParameterFields["departamento"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.cbDepartamento.Text));
            report.DataDefinition.ParameterFields["campo_quantidade"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.casas_quantidade));
            report.DataDefinition.ParameterFields["autorizante"].ApplyCurrentValues(CrystalFuncoes.DefinirParametros(this.txtAutorizante.Text.Trim()));

            if (tipo == 0)
                relatorios_crystal.AbreTela(report);
            else if (tipo == 1)
            {
                FolderBrowserDialog pasta = new FolderBrowserDialog();
                // If the user cancels the folder dialog, no file is written and nothing is shown.
                if (pasta.ShowDialog() == DialogResult.OK)
                {
                    this.CarregarRequisicaoItens();
                    // The path joins the chosen folder, the requisition number and the
                    // requisitante name after RemoverCaracteresEspeciais. For example, folder
                    // C:\Docs and number 15 give C:\Docs\Requisição 15 - REQUISITANTE <cleaned
                    // name>.pdf.
                    string nomeArquivo = pasta.SelectedPath + @"\" + "Requisição " + txtNumero.Text + " - REQUISITANTE " + padrao.utilitarios.RemoverCaracteresEspeciais(txtComprador.Text) + ".pdf";
                    this.CriaPDF(nomeArquivo, report);
                    // Process.Start on a .pdf path opens it with whatever program Windows has
                    // associated with that extension.
                    if (MessageBox.Show("Arquivo gerado com sucesso! Deseja visualizá-lo?",
                            "Visualizar PDF",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                        System.Diagnostics.Process.Start(nomeArquivo);
                }
            }
            else if (tipo == 2)
            {
                comandos_sql sql = new comandos_sql();

                // Each empty setting throws, and the catch below shows that exception's message.
                // The checks run in this order: SMTP, sender, recipient, user name, password,
                // port. Only the first missing field is reported, and nothing is generated or
                // sent.
                try
                {
                    if (String.IsNullOrEmpty(this.txtSmtp.Text))
                        throw new Exception("Coloque o SMTP do seu E-mail!");

                    if (String.IsNullOrEmpty(this.txtEmail.Text))
                        throw new Exception("Coloque o endereco do seu E-mail!");

                    if (String.IsNullOrEmpty(this.txtEmailDestinatario.Text))
                        throw new Exception("Coloque o endereco do E-mail do destinatário!");

                    if (String.IsNullOrEmpty(this.txtUsuario.Text))
                        throw new Exception("Coloque o nome de usuário de seu E-mail!");

                    if (String.IsNullOrEmpty(this.txtSenha.Text))
                        throw new Exception("Coloque a senha do seu E-mail!");

                    if (String.IsNullOrEmpty(this.txtPorta.Text))
                        throw new Exception("Coloque a porta do seu E-mail!");

                    // The attachment is written to the application's startup folder, named from
                    // the requisition number and the requisitante. It exists only for the send and
                    // is deleted afterwards.
                    string nomeArquivo = Application.StartupPath + @"\" + "Requisição de compras - " + txtNumero.Text.Trim() + " - Requisitante - " + this.txtComprador.Text + ".pdf";

                    // The greeting uses the recipient's address text. The body names the
                    // requisitante, the department and the company held in
                    // Mestre.Ge_00_00.mestre.nome_empresa, and the message is signed with the
                    // requisitante.
                    string msg = @"Prezado " + txtEmailDestinatario.Text.Trim() + "\n\n" +
                    "     Segue em anexo a Requisição de Compras feita por " + txtComprador.Text + " do departamento " + cbDepartamento.Text + "  da empresa " + Mestre.Ge_00_00.mestre.nome_empresa + ".\n\n" +
                    "        Sem mais,\n\n" +
                    txtComprador.Text.Trim();

                    this.CarregarRequisicaoItens();
                    this.CriaPDF(nomeArquivo, report);
                    // EnviarEmail's return value decides only whether the success message appears.
                    // The file deletion runs after EnviarEmail returns, whatever it returns.
                    bool enviar = EnviarEmail(txtEmail.Text.Trim(), txtEmailDestinatario.Text.Trim(), "Requisição de Compras - " + txtNumero.Text.Trim() + " - " + this.txtComprador.Text.Trim() + " Departamento: " + cbDepartamento.Text.ToLower(), msg, nomeArquivo);
                    File.Delete(nomeArquivo);

                    if (enviar)
                        MessageBox.Show("E-mail enviado com sucesso!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                catch (Exception ex)
                {
                    // All validation errors and failures raised in the block above end up here as
                    // a single message box.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the form through Novo, then opens the requisitante search right away so a new
        /// requisition starts with its requester.
        /// </summary>
        private void btnNovaRequisição_Click(object sender, EventArgs e)
        {
            this.Novo();
            this.btnComprador_Click(e, new EventArgs());
        }

        /// <summary>
        /// Opens Re_11_00 modally, so this form waits until the product window is dismissed before
        /// continuing.
        /// </summary>
        private void btnNovoProduto_Click(object sender, EventArgs e)
        {
            Re_11_00 prod = new Re_11_00();
            prod.ShowDialog();
            prod.Close();
        }

        /// <summary>
        /// Opens Ge_14_01 without blocking, passing this form's Name, so both windows stay usable
        /// at the same time.
        /// </summary>
        private void btnColunasGrade_Click(object sender, EventArgs e)
        {
            Ge_14_01 coluna = new Ge_14_01(this.Name);
            coluna.Show();
        }

        /// <summary>
        /// Stores the e-mail settings, the footer text and the authoriser together in one text
        /// field of empresa_parametro.
        /// </summary>
        private void btnSalvarCofig_Click(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            List<string> configuracao = new List<string>();
            string Rodape = "";

            // The order of these adds fixes each setting's position in the ';'-separated section:
            // SMTP, port, sender, recipient, user, password, SSL flag, send flag. Whatever reads
            // the string back must split it in this same order. The two flags are stored as "True"
            // or "False".
            configuracao.Add(txtSmtp.Text.Trim());
            configuracao.Add(txtPorta.Text.Trim());
            configuracao.Add(txtEmail.Text.Trim());
            configuracao.Add(txtEmailDestinatario.Text.Trim());
            configuracao.Add(txtUsuario.Text.Trim());
            configuracao.Add(txtSenha.Text.Trim());
            configuracao.Add(ckSSL.Checked.ToString());
            configuracao.Add(ckEnvEmail.Checked.ToString());

                    // The layout is footer|settings|authoriser, for example
                    // "text|s;587;e;d;u;p;True;False|name". That gives three fields split by '|',
                    // with the middle one split again by ';'.
                    Rodape = txtRodapePedido.Text.Trim() + @"|" + String.Join(";", configuracao.ToArray()) + @"|" + txtAutorizante.Text.Trim();

            // Single quotes are doubled so the value stays inside the SQL string literal. The row
            // updated is the one with item 56 for the current Empresa.
            sql.RetornaUpdate("Update empresa_parametro " +
                              "set campo_string = '" + Rodape.Replace("'", "''") + "'" +
                              " WHERE item = 56 AND empresa_id = " + Empresa);

            MessageBox.Show("Configurações salvas com sucesso !",
                            "Atenção...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Saving with status 1 needs at least one item row, just like closing does.
        /// </summary>
        private void btnSalvarRequisicao_Click(object sender, EventArgs e)
        {
            if (dtRequisicaoItens.Rows.Count > 0)
                this.SalvaRequisicao(1);
            else
            {
                MessageBox.Show("Não é possível salvar requisição que não possui itens!",
                                "Atenção!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The grid reuses one TextBox editing control for its text cells. Attaching
        /// gridItens_KeyPress to it lets keystrokes be filtered while a cell is being typed in.
        /// </summary>
        private void gridItens_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;

            if (tb != null)
            {
                tb.KeyPress += new KeyPressEventHandler(gridItens_KeyPress);
            }
        }

        private void gridItens_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Finds the type of the bound DataTable column through the grid column's
                // DataPropertyName. If any lookup fails, the empty catch swallows the error and
                // the key goes through unfiltered.
                string coluna = dtRequisicaoItens.Columns[gridItens.Columns[gridItens.CurrentCell.ColumnIndex].DataPropertyName].DataType.ToString();

                if ((coluna == "System.Double") | (coluna == "System.Decimal"))
                {
                    // In numeric columns, only digits, Backspace and the comma decimal separator
                    // are allowed. Setting Handled drops any other key before it reaches the cell.
                    if (!(Char.IsNumber(e.KeyChar)) & (e.KeyChar != (char)Keys.Back) & (e.KeyChar != ','))
                        e.Handled = true;

                    // Worked trace: when the text is "0,00", pos stays 0, which still blocks a
                    // comma. Otherwise pos is the comma's index, or -1 if there is none. Only -1
                    // lets a comma through, so a value never gets a second comma.
                    int pos = 0;
                    if (gridItens.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        pos = gridItens.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');


                    if (e.KeyChar == ',' & (pos > -1))
                        e.Handled = true;
                }
            }
            catch
            { }
        }

        private void gridItens_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the total every time a grid cell is validated, which happens when the user
        /// leaves a cell.
        /// </summary>
        private void gridItens_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            CellValidating();
        }

        public void CellValidating()
        {
            gridItens.EndEdit();
            double total = 0.00;
            for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
            {
                // Deleted rows are skipped because reading or writing their fields throws
                // DeletedRowInaccessibleException.
                if (dtRequisicaoItens.Rows[i].RowState != DataRowState.Deleted)
                {
                    dtRequisicaoItens.Rows[i]["quantidade"] = (String.IsNullOrEmpty(dtRequisicaoItens.Rows[i]["quantidade"].ToString()) ? "0" : dtRequisicaoItens.Rows[i]["quantidade"].ToString());
                    total += Convert.ToDouble(dtRequisicaoItens.Rows[i]["quantidade"]);
                }
            }
            lblTotal.Text = total.ToString("n" + casas_unitario);
        }

        /// <summary>
        /// After the unidade cell is edited, the typed abbreviation is looked up in dtUnidade and
        /// its record_id is copied into unidade_nro. An unknown abbreviation leaves unidade_nro and
        /// the total as they were.
        /// </summary>
        private void gridItens_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex >= 0) || (e.RowIndex >= 0))
            {
                if (gridItens.Columns[e.ColumnIndex].Name == "unidade")
                {
                    DataRow[] Unidade = dtUnidade.Select("abreviado = '" + gridItens.CurrentRow.Cells["unidade"].Value.ToString().Trim() + "'");
                    if (Unidade.Length > 0)
                    {
                        gridItens.CurrentRow.Cells["unidade_nro"].Value = Unidade[0]["record_id"];
                        this.CellValidating();
                    }
                    gridItens.EndEdit();
                }
            }
        }

        /// <summary>
        /// Commits the unidade cell as soon as it becomes dirty. That way the CellEndEdit lookup
        /// sees the new value at once, instead of only when the user leaves the cell.
        /// </summary>
        private void gridItens_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridItens.Columns[gridItens.CurrentCell.ColumnIndex].Name == "unidade")
            {
                gridItens.EndEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A click in the colExcluir column removes that item. Removal is only possible while
        /// ckSit.Text reads "Aberta" and the user confirms.
        /// </summary>
        private void gridItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((gridItens.Rows.Count > 0) && (e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                if (gridItens.Columns[gridItens.CurrentCell.ColumnIndex].Name == "colExcluir")
                {
                    try
                    {
                        if (ckSit.Text == "Aberta")
                        {
                            if (DialogResult.Yes == MessageBox.Show("Deseja remover definitivamente o produto " + gridItens.CurrentRow.Cells["codigo"].Value.ToString() + "?",
                                        "Atenção!",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question))
                            {
                                // A positive record_id means the item is already stored in
                                // pedido_item, so it is deleted there and logged. Rows added by
                                // InsereNovo carry a negative id and exist only in memory, so they
                                // skip this step.
                                if (Convert.ToInt32(gridItens.CurrentRow.Cells["record_id"].Value) > 0)
                                {
                                    str_sql = "DELETE FROM pedido_item WHERE record_id =" + gridItens.CurrentRow.Cells["record_id"].Value;
                                    long ret1 = Consulta_SQL.RetornaUpdate(str_sql);
                                    // No affected rows is treated as a failure. The throw jumps to
                                    // the catch, and the row stays in the grid.
                                    if (ret1 == 0)
                                        throw new System.Exception("Erro ao tentar remover itens!");

                                    log_ = new log_empresa();
                                    log_.Inserir("DELETE", "pedido_item", Convert.ToInt32(gridItens.CurrentRow.Cells["record_id"].Value), "", this.Name, txtNumero.Text, "");
                                }
                                // Removes the item from the binding source and, through it, from
                                // dtRequisicaoItens.
                                bsItens.RemoveCurrent();

                                // Renumbers the item column from each row's position in the table
                                // after the removal.
                                for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
                                {
                                    if (dtRequisicaoItens.Rows[i].RowState != DataRowState.Deleted)
                                        dtRequisicaoItens.Rows[i]["item"] = i + 1;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failure is recorded through relata_erros with the form name, the
                        // method name and the stack trace. The user sees the message, and both
                        // save and close are then disabled.
                        sql_padrao1 s = new sql_padrao1();
                        s.relata_erros(this.Name, ex.Message, "gridItens_CellClick()", ex.StackTrace);
                        MessageBox.Show(ex.Message,
                            "Erro",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        btnFechar.Enabled = false;
                        btnSalvarRequisicao.Enabled = false;
                    }
                    finally
                    {
                        // Runs on both success and failure. Once no items remain, save and close
                        // are disabled, in line with the rule that empty requisitions cannot be
                        // saved or closed.
                        if (bsItens.Count == 0)
                        {
                            btnFechar.Enabled = false;
                            btnSalvarRequisicao.Enabled = false;
                        }
                    }
                }
            }
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
        }

        private void btnRequisitante_Click(object sender, EventArgs e)
        {
        }

        private void cbContas_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The simple entry passes modelo 1 (Re_12_11). The output type is whatever tipo_impressao
        /// the opening button set.
        /// </summary>
        private void mnSimples_Click(object sender, EventArgs e)
        {
            this.CriaRelatorio(tipo_impressao, 1);
        }

        /// <summary>
        /// The detailed entry passes modelo 0 (Re_12_10), with the same output type set by the
        /// button.
        /// </summary>
        private void mnDetalhado_Click(object sender, EventArgs e)
        {
            this.CriaRelatorio(tipo_impressao, 0);
        }

        /// <summary>
        /// A left click sets tipo 0 (viewer) and opens the menu near the pointer. Example: panel at
        /// (10,5), button X 200 and click at (12,8) give client point (222,43), 30 pixels below the
        /// click. PointToScreen then converts that point to screen coordinates.
        /// </summary>
        private void btnImprimir_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                tipo_impressao = 0;
                Point local = new Point(pnBarra.Location.X + btnImprimir.Location.X + e.Location.X, pnBarra.Location.Y + e.Location.Y + 30);
                mnRelatorios.Show(PointToScreen(local));
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same menu placement as the print button, but with tipo 1, so the chosen report is saved
        /// as a PDF.
        /// </summary>
        private void btnPDF_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                tipo_impressao = 1;
                Point local = new Point(pnBarra.Location.X + btnPDF.Location.X + e.Location.X, pnBarra.Location.Y + e.Location.Y + 30);
                mnRelatorios.Show(PointToScreen(local));
            }
        }

        /// <summary>
        /// Same menu placement, with tipo 2, so the chosen report is generated as a PDF and
        /// e-mailed.
        /// </summary>
        private void btnEnviarEmail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                tipo_impressao = 2;
                Point local = new Point(pnBarra.Location.X + btnEnviarEmail.Location.X + e.Location.X, pnBarra.Location.Y + e.Location.Y + 30);
                mnRelatorios.Show(PointToScreen(local));
            }
        }

        /// <summary>
        /// The text colour shows the state: Maroon when checked, RoyalBlue when not.
        /// </summary>
        private void ckSit_CheckedChanged(object sender, EventArgs e)
        {
            ((CheckBox)sender).ForeColor = ((CheckBox)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Inverts Checked on every click. When the box also toggles itself (AutoCheck), the two
        /// flips cancel out and the value the code set stays.
        /// </summary>
        private void ckNotaCompras_Click(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = !((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Uses the same colour rule as ckSit: Maroon for the selected option, RoyalBlue otherwise.
        /// </summary>
        private void rbCodBarras_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Maroon : Color.RoyalBlue;
        }

        /// <summary>
        /// Enter looks up the typed text as a barcode or a product code, depending on rbCodBarras,
        /// and adds the product with the quantity from txtQntdBarra. If nothing matches, no row is
        /// added and no message is shown. In every case the box is cleared and refocused, ready for
        /// the next scan.
        /// </summary>
        private void txtCodigoBarras_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!String.IsNullOrEmpty(txtCodigoBarras.Text.Trim()))
                {
                    string busca = "";
                    if (String.IsNullOrEmpty(txtQntdBarra.Text.Trim()))
                    {
                        txtQntdBarra.Text = "1";
                    }
                    double qtdBarra;
                    // Empty, unparsable, zero or negative quantities all become "1". For example,
                    // "abc", "0" and "-2" each reset to 1. TryParse reads the text with the
                    // current culture.
                    if (!Double.TryParse(txtQntdBarra.Text, out qtdBarra) || qtdBarra <= 0)
                        txtQntdBarra.Text = "1";

                    if (rbCodBarras.Checked)
                        busca = " AND e.codigo_barra = '" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";
                    else
                        busca = " AND e.codigo ='" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";

                    // A product is found only if it has an active estoque_venda row with tabela 1
                    // and all three unit joins. u is the base unit, u2 the entry unit and u3 the
                    // exit unit. The LEFT JOIN keeps products that have no matching group.
                    string sql = "SELECT CAST(e.cst_pis AS varchar) AS cst_pis, Cast(e.cst_cofins AS varchar) as cst_cofins,  e.*, v.*,  u.abreviado as unidade_descricao, eg.descricao " +
                                 " AS grupo, u2.abreviado AS unidade_entrada, u3.abreviado AS unidade_saida " +
                                 " FROM estoque_venda v, unidade u, unidade u2, unidade u3, estoque e " +
                                 " LEFT JOIN empresa_grupo eg ON e.empresa_id = eg.empresa_id AND e.codigo1 = CAST(eg.numero as TEXT) " +
                                 " WHERE e.medida_entrada = u2.record_id AND u3.record_id = e.medida_saida AND e.empresa_id=v.empresa_id AND e.codigo=v.codigo   " +
                                 " AND e.empresa_id= " + Empresa + " AND v.tabela=1 AND situacao = true AND u.record_id = e.unidade " +
                                 busca;
                    DataTable Dt = Consulta_SQL.RetornaDataSet(sql).Tables[0];
                    if (Dt.Rows.Count > 0)
                    {
                        // Re-applies the same filter to the result in memory, using plain column
                        // names because DataTable.Select does not know the e. alias.
                        if (rbCodBarras.Checked)
                            busca = " codigo_barra = '" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";
                        else
                            busca = " codigo = '" + txtCodigoBarras.Text.Trim().Replace("'", "''") + "'";

                        DataRow[] Estoque = Dt.Select(busca);
                        // Finds the product's base unit in dtUnidade through its unidade id.
                        DataRow[] Unidade = dtUnidade.Select("record_id='" + Estoque[0]["unidade"].ToString() + "'");
                        // The text was already forced to a valid positive number above, so this
                        // conversion receives a checked value.
                        this.InsereNovo(Estoque, Unidade, Convert.ToDecimal(txtQntdBarra.Text));
                    }
                }

                // Save and close become available as soon as the table holds any row, whether or
                // not this entry found a product.
                if (dtRequisicaoItens.Rows.Count > 0)
                {
                    btnSalvarRequisicao.Enabled = true;
                    btnFechar.Enabled = true;
                }

                txtCodigoBarras.Clear();
                txtCodigoBarras.Focus();
                btnNovoProduto.Enabled = true;
            }
        }

        /// <summary>
        /// Appends one product row. Its item number is the count of live rows plus one: for
        /// example, 3 rows with one Deleted gives item 3. Estoque must hold at least one row.
        /// </summary>
        public void InsereNovo(DataRow[] Estoque, DataRow[] Unidade, decimal qtd)
        {
            int item = 1;
            for (int i = 0; i < dtRequisicaoItens.Rows.Count; i++)
            {
                if ((dtRequisicaoItens.Rows[i].RowState != DataRowState.Deleted) && (dtRequisicaoItens.Rows[i].RowState != DataRowState.Detached))
                {
                    item++;
                }
            }

            DataRow Nova_Linha = dtRequisicaoItens.NewRow();
            Nova_Linha["codigo"] = Estoque[0]["Codigo"].ToString();
            if (Unidade.Length > 0)
                Nova_Linha["unidade"] = Unidade[0]["abreviado"].ToString();
            Nova_Linha["estoque_id"] = (int)Estoque[0]["record_id"];
            Nova_Linha["produto"] = Estoque[0]["nome"].ToString();
            Nova_Linha["quantidade"] = qtd;
            Nova_Linha["item"] = item;
            Nova_Linha["estoque_id"] = (int)Estoque[0]["record_id"];
            Nova_Linha["tipo_produto"] = Convert.ToInt32(Estoque[0]["tipo"].ToString());
            Nova_Linha["unidade"] = Unidade[0]["abreviado"].ToString();
            Nova_Linha["unidade_nro"] = Convert.ToInt32(Unidade[0]["record_id"]);
            Nova_Linha["marca"] = Estoque[0]["marca"].ToString();
            // A negative record_id marks the row as not yet stored in pedido_item, which is the
            // test gridItens_CellClick uses. With 4 rows before the add, the new row gets -4.
            Nova_Linha["record_id"] = re_08_00.dtRequisicaoItens.Rows.Count * -1;
            dtRequisicaoItens.Rows.Add(Nova_Linha);
        }

        /// <summary>
        /// Releases the form's components container when disposing, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
