/*
 * Imports a protocolled NF-e XML file chosen by the user and turns its duplicates into installment
 * rows on this form. The button handler validates the file step by step and reads the issuer
 * CPF/CNPJ and the invoice number. It looks the issuer up among the current company's linked
 * records and feeds the document into txtCnpjCpf, then adds one row per duplicate to either the
 * general grid or the cheque grid and keeps dtDebitoCredito in step. Every validation failure is
 * thrown as an Exception and shown by a single catch. The remaining handlers filter keystrokes in
 * numeric text boxes and handle copy and paste for the CPF/CNPJ box, and Dispose releases the
 * designer components.
 */
namespace financeiro
{
    using Mestre.classes;
    using Meus_Controles;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using nota;
    using System.Xml.Serialization;
    using System.IO;
    using System.Xml;
    using System.Linq;

    public partial class Fi_03_01 : Form_pai3
    {
        /// <summary>
        /// Método que efetua a importação do arquivo XML da NF-e. 
        /// O arquivo deverá estar protocolado para que seus dados sejam carregados nos campos
        /// automáticamente.
        /// </summary>
        private void btnImportaXml_Click(object sender, EventArgs e)
        {
            // Every check below reports failure by throwing; the catch shows only the message, and
            // rows already added to the grids before a throw are kept.
            try
            {
                #region [Prevenção de erro]
                // Runs before the dialog is shown, so it runs even when the user then cancels the
                // dialog.
                LimpaCampos1();
                #endregion

                #region [Abrir procurador de arquivos]
                // No filter is set, so any file can be picked; the extension check below is what
                // rejects non-XML files.
                OpenFileDialog dialog = new OpenFileDialog();
                #endregion

                // Cancel or closing the dialog skips the whole import and shows nothing.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    #region [Declaração de variáveis]
                    string file = dialog.FileName;
                    string ext = Path.GetExtension(file);
                    string com = ".xml";
                    string texto = "";
                    #endregion

                    #region [Verifica se arquivo é XML]
                    // The comparison is ordinal and case-sensitive, so "nota.XML" yields ".XML",
                    // which differs from ".xml" and is rejected.
                    if (ext != com)
                    {
                        LimpaCampos1();
                        throw new Exception("O arquivo que você está tentando importar não é do tipo XML!");
                    }
                    #endregion

                    #region [Guarda dados XML dentro da variavel xmlDoc]
                    XmlDocument xmlDoc = new XmlDocument();
                    // A file that is not well-formed XML makes Load throw, and that exception's
                    // message is shown by the catch.
                    xmlDoc.Load(dialog.FileName);
                    #endregion
                    #region [Percorre XML até achar as TAGs corretas]
                    // GetElementsByTagName matches the element name at any depth, in document
                    // order, so each list may hold zero or several nodes.
                    XmlNodeList nodeChaveNFe = xmlDoc.GetElementsByTagName("infNFe");
                    XmlNodeList nodeProtocolo = xmlDoc.GetElementsByTagName("infProt");
                    XmlNodeList nodeEmit = xmlDoc.GetElementsByTagName("emit");
                    XmlNodeList nodeCob = xmlDoc.GetElementsByTagName("cobr");
                    XmlNodeList nodeDup = xmlDoc.GetElementsByTagName("dup");
                    XmlNodeList nodeNrNota = xmlDoc.GetElementsByTagName("ide");
                    #endregion
                    #region [Verifica se o XML é de uma NF-e e se está protocolado. Não aceita se não possuir as duas características]
                    // Tested in this order, so a file lacking both infNFe and infProt reports the
                    // non-NF-e message, not the missing protocol.
                    if (nodeChaveNFe.Count <= 0)
                    {
                        LimpaCampos1();
                        throw new Exception("O arquivo XML de NF-e que você está tentando importar não corresponde a um arquivo de NF-e!");
                    }
                    if (nodeProtocolo.Count <= 0)
                    {
                        LimpaCampos1();
                        throw new Exception("O arquivo XML de NF-e que você está tentando importar não está protocolado. Verifique!");
                    }
                    #endregion

                    #region [Carrega variáveis com os dados da NF-e]
                    string nroNota = "";
                    string cpfCnpj = "";
                    DataTable dtTitular;
                    // Each emit node overwrites cpfCnpj, so the last one wins; CNPJ is preferred
                    // over CPF, and if an emit has neither, the null dereference throws and the
                    // catch shows its message.
                    foreach (XmlNode item in nodeEmit)
                    {
                        cpfCnpj = (item["CNPJ"] ?? item["CPF"]).InnerText;
                    }
                    // Same pattern for ide: the last nNF read is the one used in every
                    // installment's complemento; a missing nNF throws a null dereference.
                    foreach (XmlNode item in nodeNrNota)
                    {
                        nroNota = item["nNF"].InnerXml;
                    }
                    #endregion

                    #region [Verifica se o emitente do XML é cadastrado e vinculado a empresa atual]
                    // A new empty table, so the Merge below takes its columns from the query
                    // result through MissingSchemaAction.Add.
                    dtTitular = new DataTable();
                    // The issuer must be linked to the current company (ec.empresa_id = Empresa)
                    // and have address, juridical and regime rows; single quotes in the CPF/CNPJ
                    // are doubled before concatenation.
                    dtTitular.Merge(ConsultaSQL.RetornaDataSet("SELECT d.record_id as idprestador, d.cgc_cic, d.nome, de.endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, de.complemento, dj.inscricao_municipal, ti.descricao as regime, ec.tipo_cadastro as vinculo FROM diversos_enderecos de, diversos d, empresa_clientes ec, diversos_juridica dj, tabelasitens ti WHERE d.record_id = ec.cliente_id AND de.empresa_id = d.record_id AND dj.empresa_id = d.record_id AND ti.item = dj.tipo_empresa AND ti.tabela_id = 9 AND ec.empresa_id = " + Empresa.ToString() + " AND d.cgc_cic = '" + cpfCnpj.Replace("'", "''") + "'").Tables[0], true, MissingSchemaAction.Add);
                    // With no matching row nothing is thrown: the CPF/CNPJ field stays empty, but
                    // the installments are still generated below.
                    if (dtTitular.Rows.Count > 0)
                    {
                        // Only the text "0" is refused; since Convert.ToString turns DBNull into
                        // an empty string, a null vinculo also passes.
                        if (Convert.ToString(dtTitular.Rows[0]["vinculo"]) != "0")
                        {
                            // The box gets focus and its text before the Tab is queued, so the
                            // queued keystroke and the direct handler call both act on txtCnpjCpf
                            // with the XML's CPF/CNPJ.
                            this.txtCnpjCpf.Focus();
                            txtCnpjCpf.Text = cpfCnpj;
                            // SendKeys.Send queues a Tab keystroke to the active window; it is
                            // processed later, not inside this call.
                            SendKeys.Send("{TAB}");
                            // Calls the PreviewKeyDown handler directly with Tab, passing a fresh
                            // object as sender rather than the text box.
                            txtCnpjCpf_PreviewKeyDown_1(new object(), new PreviewKeyDownEventArgs(System.Windows.Forms.Keys.Tab));
                        }
                        else
                        {
                            throw new Exception("Tiular cadastrado, mas não possui vínculo com sua empresa. Acesse o menu CADASTROS - Cliente,fornecedor/diversos, pesquise o titular e, através do campo Vínculo na Empresa, escolha uma das opções, desde que não seja a opção NENHUM!");
                        }
                    }
                    #endregion

                    #region [Verifica se a NF-e possui cobrança(parcelas) para ser gerada]
                    // This check comes after the issuer was already fed into txtCnpjCpf, so a file
                    // without cobr leaves that field filled but adds no installments.
                    if (nodeCob.Count <= 0)
                    {
                        throw new Exception("O arquivo XML de NF-e que você está tentando importar não possui cobrança para que a(s) parcela(s) possa(m) ser gerada(s)!");
                    }
                    #endregion
                    #region [percorre o XML para gerar a(s) parcela(s) com base na(s) duplicata(s) da NF-e]
                    // One installment per dup element in document order; nDup must parse as an
                    // Int32, so "001" becomes 1 and is accepted, while a non-numeric value throws
                    // a FormatException that the catch reports.
                    foreach (XmlNode item in nodeDup)
                    {
                        // Duplicates numbered zero or negative are skipped without any message.
                        if (Convert.ToInt32(item["nDup"].InnerXml) > 0)
                        {
                            // Value 4 sends installments to the cheque grid; a null SelectedValue
                            // converts to 0, so it goes to the general grid.
                            if (Convert.ToInt32(comboFormaLancamento.SelectedValue) != 4)
                            {
                                // Commits any pending cell edit in the grid and binding source
                                // before a row is added underneath them.
                                gridGeral.EndEdit();
                                bsGridGeral.EndEdit();

                                DataRow linha = dtGridGeral.NewRow();
                                // dVenc is stored as the XML text (year-month-day form); any
                                // conversion depends on the column type of dtGridGeral.
                                linha["vencimento"] = item["dVenc"].InnerText;
                                linha["complemento"] = "Nº NF-e: " + nroNota;
                                // vDup uses a dot as decimal separator, so "1500.75" becomes
                                // "1500,75", matching a comma-decimal culture when the column
                                // parses it.
                                linha["valor"] = item["vDup"].InnerXml.Replace(".", ",");
                                // Always uses the first row of dtContaFinanceira; if that table is
                                // empty, Rows[0] throws and the catch shows the message, after
                                // earlier duplicates were already added.
                                linha["conta_contabil"] = dtContaFinanceira.Rows[0]["descricao"].ToString();
                                linha["auxiliar_contabil"] = dtContaFinanceira.Rows[0]["auxiliar"].ToString();
                                dtGridGeral.Rows.Add(linha);

                                gridGeral.EndEdit();
                                bsGridGeral.EndEdit();

                                // Recomputed after every added duplicate, so the title total
                                // tracks the grid as rows arrive.
                                CalculaValorTitulo();
                                btnRatear.Enabled = true;
                                // The tax button is enabled only for "a pagar"; with neither radio
                                // checked its state is left as it was.
                                if (rbCondicaoAPagar.Checked)
                                {
                                    btnLancarImposto.Enabled = true;
                                }
                                else if (rbCondicaoAReceber.Checked)
                                {
                                    btnLancarImposto.Enabled = false;
                                }
                                #region [Débito e Crédito]
                                
                                // For "a receber" the single tipo 1 row is named "<account> -
                                // <name>" as a debit. Traced: empty table, three dups, account
                                // "Vendas", name "X". Dup 1 adds "Vendas - X". Dups 2 and 3 find
                                // "Vendas - X" differs from "Vendas", so the else branch renames
                                // every live tipo 1 row to that same text, leaving one row.
                                if (rbCondicaoAReceber.Checked)
                                {
                                    // Holds the bare account text so a row still named with only
                                    // the account can be told apart from one already suffixed with
                                    // the name.
                                    texto = comboContaFinanceira.Text;
                                    if (dtDebitoCredito.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                                        {
                                            // Deleted rows are skipped because reading a field of
                                            // a deleted row throws.
                                            if (dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[i].RowState == DataRowState.Detached))
                                            {
                                                // A row whose nome_conta equals the bare account
                                                // text and whose tipo is 1 is renamed alone; a
                                                // DBNull tipo would make Convert.ToInt32 throw.
                                                if (texto == dtDebitoCredito.Rows[i]["nome_conta"].ToString() && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                                                {
                                                    dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                                }
                                                else
                                                {
                                                    // Otherwise every live tipo 1 row is renamed; this
                                                    // inner pass repeats for each outer row that fails
                                                    // the test above.
                                                    for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                                    {
                                                        if (dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[j].RowState == DataRowState.Detached))
                                                        {
                                                            if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                                            {
                                                                dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Only when the table has no rows at all, including
                                        // deleted ones still counted, is a new debit row created.
                                        DataRow dRow = dtDebitoCredito.NewRow();
                                        dRow["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                        dRow["tipo"] = 1;
                                        dRow["tipo_conta"] = "(+)DÉBITO";
                                        dtDebitoCredito.Rows.Add(dRow);
                                    }
                                }
                                else if (rbCondicaoAPagar.Checked)
                                {
                                    // Same renaming rules as the receivable branch above; only the
                                    // row created on an empty table differs, being marked as a
                                    // credit.
                                    texto = comboContaFinanceira.Text;
                                    if (dtDebitoCredito.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                                        {
                                            if (dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[i].RowState == DataRowState.Detached))
                                            {
                                                if (texto == dtDebitoCredito.Rows[i]["nome_conta"].ToString() && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                                                {
                                                    dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                                }
                                                else
                                                {
                                                    for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                                    {
                                                        if (dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[j].RowState == DataRowState.Detached))
                                                        {
                                                            if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                                            {
                                                                dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The first duplicate of an "a pagar" import on an empty
                                        // table creates the credit row; later duplicates only
                                        // rename.
                                        DataRow dRow = dtDebitoCredito.NewRow();
                                        dRow["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                        dRow["tipo"] = 1;
                                        dRow["tipo_conta"] = "(-)CRÉDITO";
                                        dtDebitoCredito.Rows.Add(dRow);
                                    }
                                }

                                #endregion
                            }
                            else
                            {
                                // Cheque path: the same commit-edit, add-row, commit-edit order is
                                // kept for the cheque grid and its binding source.
                                gridCheque.EndEdit();
                                bsCheque.EndEdit();

                                DataRow linha = dtGridCheque.NewRow();
                                // Bank, agency, account and cheque number start as empty strings;
                                // the XML carries none of them.
                                linha["banco"] = "";
                                linha["agencia"] = "";
                                linha["conta"] = "";
                                linha["cheque"] = "";
                                // Taken from txtCnpjCpf, which holds the issuer's CPF/CNPJ only
                                // when the lookup above found a linked record.
                                linha["cnpj_cic"] = txtCnpjCpf.Text.Trim();
                                linha["vencimento"] = item["dVenc"].InnerText;
                                // Same dot-to-comma conversion as the general grid, for example
                                // "320.00" becomes "320,00".
                                linha["valor"] = item["vDup"].InnerXml.Replace(".", ",");
                                linha["complemento"] = "Nº NF-e: " + nroNota;
                                // Again the first row of dtContaFinanceira; an empty table throws
                                // here as in the general grid path.
                                linha["auxiliar_contabil"] = dtContaFinanceira.Rows[0]["auxiliar"].ToString();
                                linha["conta_contabil"] = dtContaFinanceira.Rows[0]["descricao"].ToString();
                                dtGridCheque.Rows.Add(linha);

                                gridCheque.EndEdit();
                                bsCheque.EndEdit();

                                // Hides and clears the cheque number entry after each imported
                                // row.
                                pnNroCheque.Visible = false;
                                txtNroCheque.Clear();

                                CalculaValorTitulo();
                                btnRatear.Enabled = true;
                                // Same tax-button rule as the general grid path: enabled only for
                                // "a pagar".
                                if (rbCondicaoAPagar.Checked)
                                {
                                    btnLancarImposto.Enabled = true;
                                }
                                else if (rbCondicaoAReceber.Checked)
                                {
                                    btnLancarImposto.Enabled = false;
                                }
                                #region [Débito e Crédito para cheque]
                               
                                // Same debit and credit renaming as the general grid path,
                                // repeated for the cheque path.
                                if (rbCondicaoAReceber.Checked)
                                {
                                    texto = comboContaFinanceira.Text;
                                    if (dtDebitoCredito.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                                        {
                                            if (dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[i].RowState == DataRowState.Detached))
                                            {
                                                if (texto == dtDebitoCredito.Rows[i]["nome_conta"].ToString() && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                                                {
                                                    dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;

                                                }
                                                else
                                                {
                                                    for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                                    {
                                                        if (dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[j].RowState == DataRowState.Detached))
                                                        {
                                                            if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                                            {
                                                                dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A receivable import on an empty table creates the debit
                                        // row here.
                                        DataRow dRow = dtDebitoCredito.NewRow();
                                        dRow["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                        dRow["tipo"] = 1;
                                        dRow["tipo_conta"] = "(+)DÉBITO";
                                        dtDebitoCredito.Rows.Add(dRow);
                                    }
                                }
                                else if (rbCondicaoAPagar.Checked)
                                {
                                    // Payable side for cheques: same renaming rules, creating a
                                    // credit row on an empty table.
                                    texto = comboContaFinanceira.Text;
                                    if (dtDebitoCredito.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dtDebitoCredito.Rows.Count; i++)
                                        {
                                            if (dtDebitoCredito.Rows[i].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[i].RowState == DataRowState.Detached))
                                            {
                                                if (texto == dtDebitoCredito.Rows[i]["nome_conta"].ToString() && Convert.ToInt32(dtDebitoCredito.Rows[i]["tipo"]) == 1)
                                                {
                                                    dtDebitoCredito.Rows[i]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                                }
                                                else
                                                {
                                                    for (int j = 0; j < dtDebitoCredito.Rows.Count; j++)
                                                    {
                                                        if (dtDebitoCredito.Rows[j].RowState != DataRowState.Deleted && !(dtDebitoCredito.Rows[j].RowState == DataRowState.Detached))
                                                        {
                                                            if (Convert.ToInt32(dtDebitoCredito.Rows[j]["tipo"]) == 1)
                                                            {
                                                                dtDebitoCredito.Rows[j]["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A payable import on an empty table creates the credit
                                        // row here.
                                        DataRow dRow = dtDebitoCredito.NewRow();
                                        dRow["nome_conta"] = comboContaFinanceira.Text + " - " + this.txtRazaoNome.Text;
                                        dRow["tipo"] = 1;
                                        dRow["tipo_conta"] = "(-)CRÉDITO";
                                        dtDebitoCredito.Rows.Add(dRow);
                                    }
                                }

                                #endregion
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception er)
            {
                // Every thrown error, including the validation messages above, ends here as a
                // warning box; nothing is rethrown.
                MessageBox.Show(er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Protegendo campo número cheque para aceitar apenas
        /// números. Essas teclas abaixo estão sendo abordas,
        /// pois não impacta em nada na inserção dos dados
        /// </summary>
        private void txtNroCheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, Enter and Backspace; char.IsNumber also accepts Unicode number
            // characters beyond 0 to 9, such as superscript digits. Pasted text does not pass
            // through this handler.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same keystroke filter for txtTodoDia: digits, Enter and Backspace only.
        /// </summary>
        private void txtTodoDia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Funcionalidade para habilitar CTRL + V no campo numéricos que são string para
        /// colar apenas os números que estão na área de transferência, sem letras e caracteres especias
        /// Funcionalidade para habilitar CTRL + C
        /// </summary>
        private void txtCnpjCpf_KeyUp(object sender, KeyEventArgs e)
        {
            // Matches only exactly Ctrl+V; with Shift or Alt also held, KeyData differs and this
            // branch is skipped.
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                // Runs before the clear and paste, so the Paste below takes whatever clipboard
                // content SomenteNumerosClip leaves.
                this.SomenteNumerosClip();
                // Clear empties the whole box, not just the selection, so any text pasted by the
                // normal Ctrl+V key handling is replaced by the paste that follows.
                this.txtCnpjCpf.Clear();
                (sender as TextBox).Paste();

            }
            else if (e.KeyData == (Keys.C | Keys.Control))
            {
                // Any exception thrown while copying to the clipboard is swallowed, so a failed
                // Ctrl+C is silent.
                try
                {
                    (sender as TextBox).Copy();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Standard form disposal: designer components are released only on explicit disposal,
        /// never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The components container may be null on a form with no designer-created
                // components, hence the check above.
                components.Dispose();
            }
            // Always reached, so the base form releases its own resources whether or not
            // components exist.
            base.Dispose(disposing);
        }
    }
}
