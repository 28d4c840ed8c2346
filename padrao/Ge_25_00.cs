/*
 * Builds and prints a movement report for a date range, from either orders (pedido) or invoices
 * (nota), narrowed by optional client, product, seller, carrier, company-link type, CFOP list and
 * status filters. Lookup boxes resolve typed codes through the database in their Validating
 * handlers and store the results in public fields (Cliente_id, NumeroVendedor, transporte_id,
 * codigoProduto), which btnFiltrar_Click later reads. The CFOP list is held twice, as comma text
 * in txtCfo_ and as rows in the cfo table: it is loaded from empresa_parametro item 8 when the
 * form is shown and written back by btnSalvar_Click. btnFiltrar_Click concatenates SQL fragments
 * into one query per mode, adjusts the returned rows and passes them with parameters to a Crystal
 * report form. Search dialogs are opened modally, and a sent TAB then moves focus off the lookup
 * box so its Validating handler runs.
 */
using dataset;
using static dataset.dts1;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre;
using System.ComponentModel;
using Mestre.classes;
using financeiro;

namespace padrao
{
    public partial class Ge_25_00 : Meus_Controles.Form_pai3
    {
        /// <summary>
        /// Public static handle to this form. It is assigned just before the CFOP, product and
        /// seller search dialogs open, and gridbusca_DoubleClick writes the chosen product through
        /// it. Because it is static, it holds whichever instance assigned it last.
        /// </summary>
        public static padrao.Ge_25_00 ge_25_00;
        /// <summary>
        /// Company id, read once from settings when the form is built. Every lookup, the report
        /// queries and the parameter save filter by it.
        /// </summary>
        public Int32 Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>
        /// record_id of the client resolved by txtCnjpCliente_Validating. Zero means no client is
        /// resolved, and btnFiltrar_Click refuses to print while the client filter is checked and
        /// this is still zero.
        /// </summary>
        public Int32 Cliente_id = 0;
        /// <summary>
        /// Seller number resolved by txtNumeroVendedorP_Validating. Zero means unresolved, which
        /// blocks printing when the seller filter is checked.
        /// </summary>
        public Int32 NumeroVendedor = 0;
        /// <summary>
        /// record_id resolved from txtCnjpForncedor. It is used only as the n.transportadora filter
        /// in the invoice branch, and only when ckTransp is checked.
        /// </summary>
        public Int32 transporte_id = 0;
        /// <summary>
        /// Product code as returned by the database, not as typed. It stays empty until
        /// txtCodigoProduto_Validating finds an active product, so unvalidated text never reaches
        /// the filter.
        /// </summary>
        public string codigoProduto = String.Empty;
        /// <summary>
        /// Scratch string that btnRemover_Click rebuilds from the remaining cfo rows before copying
        /// it into txtCfo_.
        /// </summary>
        public string Cfos = string.Empty;
        /// <summary>
        /// Product search dialog. A new one is created on each btnPesquisaProduto_Click, and the
        /// grid handlers below read its grid31 and close it.
        /// </summary>
        private Re_05_00 re_05_00;
        /// <summary>
        /// Registration type of the resolved client. It is cleared whenever Cliente_id is reset.
        /// </summary>
        public string tipo_cadastro_cliente = String.Empty;

        /// <summary>
        /// Set by WndProc and never cleared. While it is true, txtCfo_Validating adds nothing.
        /// </summary>
        Boolean Fechar = false;
        /// <summary>
        /// True when the current btnRemover_Click deleted at least one row.
        /// </summary>
        Boolean Apagou = false;

        /// <summary>
        /// Shared database helper. Its RetornaDataSet results are always read through Tables[0].
        /// </summary>
        Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
        /// <summary>
        /// Full CFOP catalogue. Ge_25_00_Shown replaces it and binds it to cfoBindingSource, and
        /// pesquisaCfo searches it to confirm that a typed code exists.
        /// </summary>
        DataTable dtCFO = new DataTable();
        /// <summary>
        /// The selected CFOPs, one row per code. This table is used for duplicate checks and for
        /// rebuilding txtCfo_ after a removal, so it must stay in step with that text box.
        /// </summary>
        DataTable cfo = new cfoDataTable();

        public Ge_25_00()
        {
            // Creates the controls and wires every handler below. The designer defaults (rbPedido,
            // rbSaidaP, rbTodosP, radioNfe, rbSaida, rbDescartar and rbCompletoP checked) are the
            // state the handlers start from.
            InitializeComponent();
        }

        /// <summary>
        /// Shared CheckedChanged handler for the order radios. It fires for the button being
        /// checked and for the one being unchecked, so the selected option turns Firebrick and the
        /// previous one goes back to DodgerBlue.
        /// </summary>
        private void rbTodosP_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Firebrick : Color.DodgerBlue;
        }
        /// <summary>
        /// Fills the combo's designer table with the link types used by the company-link filter.
        /// The combo shows descricao and returns item as its SelectedValue.
        /// </summary>
        private void CarregaVinculoEmpresa()
        {
            // dtVinculoEmpresa has no primary key, so Merge appends rather than matching rows;
            // clearing first keeps a second call from duplicating entries. MissingSchemaAction.Add
            // adds any result column the designer table lacks.
            dtVinculoEmpresa.Rows.Clear();
            dtVinculoEmpresa.Merge(sql_.RetornaDataSet("SELECT descricao, item FROM tabelasitens WHERE tabela_id = 17 ORDER BY descricao").Tables[0], true, MissingSchemaAction.Add);
        }
                
        /// <summary>
        /// Watches window messages only to record one event before normal processing continues.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Once this message number arrives, Fechar becomes true and stays true, so later
            // Validating events on txtCfo no longer look up or add codes.
            if (m.Msg == 0x00000010) Fechar = true;
            base.WndProc(ref m);
        }

        /// <summary>
        /// Handles the product grid's DoubleClick, which btnPesquisaProduto_Click attaches, and the
        /// Enter key, through gridbusca_PreviewKeyDown. It copies the first cell (code) and second
        /// cell (name) of the current row into this form.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {
            // Writes through the static ge_25_00, which btnPesquisaProduto_Click set to this
            // instance before opening the dialog.
            ge_25_00.txtCodigoProduto.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[0].Value.ToString();
            ge_25_00.txtNomeProduto.Text = re_05_00.grid31.Rows[re_05_00.grid31.CurrentRow.Index].Cells[1].Value.ToString();
            // The modal dialog is still open here, so this TAB goes to it.
            SendKeys.Send("{TAB}");
            // Closing the dialog returns ShowDialog in btnPesquisaProduto_Click, which then sends
            // its own TAB off txtCodigoProduto so that txtCodigoProduto_Validating resolves
            // codigoProduto.
            re_05_00.Close();
        }
        /// <summary>
        /// Keyboard path for the product grid: Enter picks the current row through
        /// gridbusca_DoubleClick, and Escape closes the dialog without changing the code box.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) gridbusca_DoubleClick(re_05_00.grid31, new System.EventArgs());
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }
        /// <summary>
        /// Checks the typed CFOP against the catalogue. On a match it adds the code to both the
        /// display list and the cfo table and returns true. int.Parse normalises the text, so
        /// "05102" is looked up as "5102". Non-numeric input is reported as not found.
        /// </summary>
        private Boolean pesquisaCfo()
        {
            Int32 codigoDigitado;
            // Text that is not numeric, including blank padding around letters, gets the same
            // not-found message as a code missing from the catalogue.
            if (!Int32.TryParse(txtCfo.Text, out codigoDigitado))
            {
                MessageBox.Show("Código de CFOP não localizado.\nInforme um código existente!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The filter is built from the parsed integer's text, so the comparison uses no
            // leading zeros. Only the first matching row is used.
            DataRow[] dr = dtCFO.Select("codigo='" + codigoDigitado.ToString() + "'");
            if (dr.Length > 0)
            {
                // Moves cfoBindingSource to the catalogue row found, so Current supplies the
                // codigo that is appended to the display text.
                cfoBindingSource.Position = cfoBindingSource.Find("codigo", dr[0].ItemArray[1]);
                // Keeps txtCfo_ as a bare comma list, for example "5102" then "5102,6102".
                // Ge_25_00_Shown and btnFiltrar_Click both split on that comma.
                if (txtCfo_.Text.Length > 0)
                {
                    txtCfo_.Text = txtCfo_.Text + "," + ((DataRowView)cfoBindingSource.Current)["codigo"];
                }
                else
                {
                    txtCfo_.Text = ((DataRowView)cfoBindingSource.Current)["codigo"].ToString();
                }
                DataRow drCFO = cfo.NewRow();
                // Stores the code as a number parsed from the trimmed text, so the cfo row holds
                // "5102" even if "05102" was typed.
                drCFO["codigo"] = Int16.Parse(txtCfo.Text.Trim());
                cfo.Rows.Add(drCFO);
                // Clearing and refocusing lets the next code be typed straight away.
                txtCfo.Clear();
                txtCfo.Focus();
                // A code now exists, so removing, clearing and saving become possible.
                btnRemover.Enabled = true;
                btnSalvar.Enabled = true;
                btnRemoveTodos.Enabled = true;
                return true;
            }
            else
            {
                MessageBox.Show("Código de CFOP não localizado.\nInforme um código existente!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
        /// <summary>
        /// Click handler for the order Entrada radio. Seller filtering is offered only for Saída
        /// orders, so Entrada hides the seller controls and unchecks ckVendedorP, which keeps a
        /// hidden filter from reaching btnFiltrar_Click.
        /// </summary>
        private void rbEntradaP_Click(object sender, EventArgs e)
        {
            if (rbEntradaP.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = false;
                btnPesquisaVendedor.Visible = false;
                label14.Visible = false;
                txtNumeroVendedorP.Visible = false;
                label13.Visible = false;
                txtNomeVendedorP.Visible = false;
                lblCliente.Text = "Razão Social/Nome do Fornecedor";
            }
            // The two radios share a group, so only one of these blocks runs. Saída shows
            // rbOrcamentosP again because btnFiltrar_Click hides it after an Entrada run.
            if (rbSaidaP.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = true;
                btnPesquisaVendedor.Visible = true;
                label14.Visible = true;
                txtNumeroVendedorP.Visible = true;
                label13.Visible = true;
                txtNomeVendedorP.Visible = true;
                lblCliente.Text = "Razão Social/Nome do Cliente";
                rbOrcamentosP.Visible = true;
            }
        }
        /// <summary>
        /// Same switch as rbEntradaP_Click, but this one also blanks both seller text boxes.
        /// NumeroVendedor keeps its value, but ckVendedorP is unchecked, so it is ignored.
        /// </summary>
        private void rbSaidaP_Click(object sender, EventArgs e)
        {
            if (rbEntradaP.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = false;
                btnPesquisaVendedor.Visible = false;
                label14.Visible = false;
                txtNumeroVendedorP.Visible = false;
                txtNumeroVendedorP.Text = "";
                txtNomeVendedorP.Text = "";
                label13.Visible = false;
                txtNomeVendedorP.Visible = false;
                lblCliente.Text = "Razão Social/Nome do Fornecedor";
            }
            if (rbSaidaP.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = true;
                btnPesquisaVendedor.Visible = true;
                label14.Visible = true;
                txtNumeroVendedorP.Visible = true;
                txtNumeroVendedorP.Text = "";
                txtNomeVendedorP.Text = "";
                label13.Visible = true;
                txtNomeVendedorP.Visible = true;
                lblCliente.Text = "Razão Social/Nome do Cliente";
                rbOrcamentosP.Visible = true;
            }
        }

        /// <summary>
        /// Focuses txtCfo first, so the TAB sent after the modal CFOP dialog closes leaves that box
        /// and fires txtCfo_Validating, which adds the code. The dialog gets this form through
        /// ge_25_00 and its name in formulario.
        /// </summary>
        private void btnPesquisaCfo_Click(object sender, EventArgs e)
        {
            txtCfo.Focus();
            ge_25_00 = this;
            padrao.Ge_74_00 fTabela = new Ge_74_00();
            fTabela.formulario = "Ge_25_00";
            fTabela.ShowDialog();
            SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// Adds the typed CFOP when focus leaves txtCfo. Existing rows are compared as trimmed
        /// text: with cfo holding 5102, typing "5102" shows "já adicionada" and adds nothing, while
        /// "5103" goes on to pesquisaCfo.
        /// </summary>
        private void txtCfo_Validating(object sender, CancelEventArgs e)
        {
            // Skips all work once WndProc has seen the message it watches for.
            if (Fechar == false)
            {
                // Leaving the box empty is a no-op, with no message.
                if (txtCfo.Text.Length > 0)
                {
                    Boolean Adiciona = true;
                    if (cfo.Rows.Count > 0)
                    {
                        for (Int32 i = 0; i < cfo.Rows.Count; i++)
                        {
                            if (cfo.Rows[i]["codigo"].ToString().Trim() == txtCfo.Text.Trim())
                            {
                                Adiciona = false;
                                MessageBox.Show("CFOP já adicionada!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    if (Adiciona) pesquisaCfo();
                }
            }
        }
        /// <summary>
        /// Saves the current comma list into the company's empresa_parametro item 8, the same row
        /// Ge_25_00_Shown reads, with single quotes doubled. An empty list saves an empty string.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // UPDATE changes nothing when the row is absent, which is why Ge_25_00_Shown
                // disables this button when it finds no row.
                sql_.RetornaUpdate("UPDATE empresa_parametro SET " +
                    " campo_string = '" + txtCfo_.Text.Replace("'", "''") + "'" +
                    " WHERE " +
                    " empresa_id = " + Empresa.ToString() +
                    " AND item = 8");
                MessageBox.Show("Banco de dados atualizado com sucesso!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure is shown and swallowed, and the on-screen list is left as it is.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Removes the code typed in txtCfo from the list. Matching rows are deleted from cfo, and
        /// txtCfo_ is then rebuilt from the rows that remain.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            Cfos = "";
            Apagou = false;
            txtCfo_.Clear();
            for (int i = 0; i < cfo.Rows.Count; i++)
            {
                // Rows already marked Deleted cannot be read, so they are skipped.
                if (cfo.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (cfo.Rows[i]["codigo"].ToString().Trim() == txtCfo.Text.Trim())
                    {
                        // Every row in cfo was added with Rows.Add and never accepted, so Delete
                        // removes it from the collection outright. The rebuild loop below
                        // therefore sees only surviving codes.
                        cfo.Rows[i].Delete();
                        Apagou = true;
                    }
                }
            }
            if (!Apagou)
            {
                MessageBox.Show("CFOP não encontrada na Lista!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Rebuilds the comma text. Example: with "5102,6102,5405", removing 6102 gives
            // "5102,5405".
            for (int i = 0; i < cfo.Rows.Count; i++)
            {
                if (Cfos.Trim().Length == 0)
                {
                    Cfos = cfo.Rows[i]["codigo"].ToString();
                }
                else
                {
                    Cfos = Cfos + "," + cfo.Rows[i]["codigo"].ToString();
                }
            }
            txtCfo_.Text = Cfos;
            // Remover is disabled only when nothing remains. Salvar is enabled so that the change
            // can be saved.
            if (txtCfo_.Text.Length == 0)
            {
                btnRemover.Enabled = false;
            }
            btnSalvar.Enabled = true;
            txtCfo.Clear();
        }
        /// <summary>
        /// After a Yes confirmation, clears both the text and the table. Salvar is enabled so the
        /// empty list can be saved as well.
        /// </summary>
        private void btnRemoveTodos_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja remover todas as CFOP's adicionadas?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                txtCfo_.Clear();
                cfo.Rows.Clear();
                btnSalvar.Enabled = true;
            }
        }
        /// <summary>
        /// Colours the CFOP include/exclude pair the same way as rbTodosP_CheckedChanged.
        /// </summary>
        private void rbDescartar_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Firebrick : Color.DodgerBlue;
        }
        /// <summary>
        /// Same colour toggle for the Exibir option.
        /// </summary>
        private void rbExibir_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Firebrick : Color.DodgerBlue;
        }
        /// <summary>
        /// Colour toggle shared by the invoice-status radios and the invoice Entrada/Saída radios.
        /// </summary>
        private void rbTodasNotas_CheckedChanged(object sender, EventArgs e)
        {
            ((RadioButton)sender).ForeColor = ((RadioButton)sender).Checked ? Color.Firebrick : Color.DodgerBlue;
        }
        /// <summary>
        /// Wired to both Click and CheckedChanged of all four invoice-type radios, so it runs for
        /// the newly checked and the unchecked button; the final run reflects the current
        /// selection. RPS and Fatura force Saída, lock the Entrada/Saída group and turn off the
        /// carrier and link controls, which that branch of btnFiltrar_Click does not use.
        /// </summary>
        private void radioNfA1_Click(object sender, EventArgs e)
        {
            if (radioRps.Checked || radioFatura.Checked)
            {
                // Forcing Saída means the service-invoice query normally gets the n.nota = cx.nota
                // condition.
                rbSaida.Checked = true;
                grNotaEntradaSaida.Enabled = false;
                // Unchecking ckTransp is enough to drop the carrier filter, because transporte_id
                // is read only while it is checked.
                ckTransp.Checked = false;
                ckTransp.Enabled = false;
               
                button_23.Enabled = false;
                label16.Enabled = false;
                txtCnjpForncedor.Enabled = false;
                txtCnjpForncedor.Text = "";
                label15.Enabled = false;
                txtFornecedor.Enabled = false;

                lblVinculoEmpresa.Visible = false;
                cbVinculoEmpresa.Visible = false;
                txtFornecedor.Text = "";
            }
            else
            {
                // The other invoice types re-enable the controls but leave ckTransp unchecked and
                // the CNPJ box empty, so any carrier filter must be chosen again.
                grNotaEntradaSaida.Enabled = true;
                ckTransp.Checked = false;
                ckTransp.Enabled = true;

                button_23.Enabled = true;
                label16.Enabled = true;
                txtCnjpForncedor.Enabled = true;
                txtCnjpForncedor.Text = "";
                label15.Enabled = true;
                lblVinculoEmpresa.Visible = true;
                cbVinculoEmpresa.Visible = true;
                txtFornecedor.Enabled = true;
                txtFornecedor.Text = "";
            }
        }
        /// <summary>
        /// Enables the client lookup to match the checkbox. The client filter and the link-type
        /// filter exclude each other: picking either one clears the other (see
        /// ckVinculoEmpresa_Click).
        /// </summary>
        private void ckClienteP_Click(object sender, EventArgs e)
        {
            btnPesquisaCliente.Enabled = ckClienteP.Checked;
            txtCnjpCliente.Enabled = ckClienteP.Checked;
            cbVinculoEmpresa.Enabled = false;
            ckVinculoEmpresa.Checked = false;
        }
        /// <summary>
        /// Enables the seller lookup controls to match the checkbox.
        /// </summary>
        private void ckVendedorP_Click(object sender, EventArgs e)
        {
            btnPesquisaVendedor.Enabled = ckVendedorP.Checked;
            txtNumeroVendedorP.Enabled = ckVendedorP.Checked;
        }
        /// <summary>
        /// Enables the product lookup controls to match the checkbox.
        /// </summary>
        private void ckProdutoP_Click(object sender, EventArgs e)
        {
            btnPesquisaProduto.Enabled = ckProdutoP.Checked;
            txtCodigoProduto.Enabled = ckProdutoP.Checked;
        }
        /// <summary>
        /// Enables the carrier lookup controls to match the checkbox.
        /// </summary>
        private void ckTransp_Click(object sender, EventArgs e)
        {
            button_23.Enabled = ckTransp.Checked;
            txtFornecedor.Enabled = ckTransp.Checked;
        }

        /// <summary>
        /// Resolves the typed CNPJ/CPF to a client of this company, excluding registrations with
        /// tipo_cadastro 7. The fields are reset first, so a failed or empty lookup always leaves
        /// Cliente_id at 0. The event is never cancelled; on a miss, focus is put back and the text
        /// selected instead.
        /// </summary>
        private void txtCnjpCliente_Validating(object sender, CancelEventArgs e)
        {
            Cliente_id = 0;
            tipo_cadastro_cliente = "";
            if (txtCnjpCliente.Text.Trim().Length > 0)
            {
                DataTable dtr = sql_.RetornaDataSet("SELECT d.cgc_cic,d.nome,d.record_id, ec.tipo_cadastro FROM diversos d, empresa_clientes ec " +
                                                    " WHERE d.cgc_cic = '" + txtCnjpCliente.Text.Trim().Replace("'", "''") + "' AND d.record_id = ec.cliente_id " +
                                                    " AND ec.tipo_cadastro not in (7) " +
                                                    " AND ec.empresa_id =" + Empresa.ToString()).Tables[0];
                if (dtr.Rows.Count > 0)
                {
                    // Takes the first matching row. The cast requires record_id to come back as a
                    // 32-bit integer.
                    Cliente_id = (Int32)dtr.Rows[0]["record_id"];
                    tipo_cadastro_cliente = dtr.Rows[0]["tipo_cadastro"].ToString();
                    txtNomeClienteP.Text = dtr.Rows[0]["nome"].ToString();
                }
                else
                {
                    Cliente_id = 0;
                    tipo_cadastro_cliente = "";
                    txtNomeClienteP.Clear();
                    MessageBox.Show("Cliente não encontrado!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCnjpCliente.Focus();
                    txtCnjpCliente.SelectAll();
                }
            }
        }
        /// <summary>
        /// Looks up an active (situacao = true) product of this company by exact code. On a hit,
        /// the stored code and the displayed name both come from the database row.
        /// </summary>
        private void txtCodigoProduto_Validating(object sender, CancelEventArgs e)
        {
            codigoProduto = string.Empty;
            if (txtCodigoProduto.Text.Trim().Length > 0)
            {
                DataTable dtr = sql_.RetornaDataSet("SELECT codigo,nome FROM estoque " +
                                                    " WHERE empresa_id =" + Empresa.ToString() +
                                                    " AND codigo = '" + txtCodigoProduto.Text.Trim().Replace("'", "''") + "'" +
                                                    " AND situacao = true").Tables[0];
                if (dtr.Rows.Count > 0)
                {
                    codigoProduto = dtr.Rows[0]["codigo"].ToString();
                    txtNomeProduto.Text = dtr.Rows[0]["nome"].ToString();
                }
                else
                {
                    codigoProduto = string.Empty;
                    txtNomeProduto.Clear();
                    MessageBox.Show("Produto não encontrado!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCodigoProduto.Focus();
                    txtCodigoProduto.SelectAll();
                }
            }
        }
        /// <summary>
        /// Resolves a seller by number among tipo_cadastro 4 registrations. Text that does not
        /// parse leaves numeroDigitado at 0, so "abc" searches for numero = 0.
        /// </summary>
        private void txtNumeroVendedorP_Validating(object sender, CancelEventArgs e)
        {
            NumeroVendedor = 0;
            txtNomeVendedorP.Clear();
            if (txtNumeroVendedorP.Text.Length > 0)
            {
                Int32 numeroDigitado;
                Int32.TryParse(txtNumeroVendedorP.Text.Trim(), out numeroDigitado);
                DataTable dtr = sql_.RetornaDataSet("SELECT ec.numero, d.nome FROM diversos d, empresa_clientes ec " +
                                                    " WHERE ec.empresa_id =" + Empresa.ToString() +
                                                    " AND ec.cliente_id = d.record_id " +
                                                    " AND ec.tipo_cadastro = 4 " +
                                                    " AND ec.numero =" + numeroDigitado.ToString()).Tables[0];
                if (dtr.Rows.Count > 0)
                {
                    // numero must come back as a 32-bit integer for this cast to succeed.
                    NumeroVendedor = (Int32)dtr.Rows[0]["numero"];
                    txtNomeVendedorP.Text = dtr.Rows[0]["nome"].ToString();
                }
                else
                {
                    NumeroVendedor = 0;
                    txtNomeVendedorP.Clear();
                    MessageBox.Show("Vendedor não encontrado!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroVendedorP.Focus();
                    txtNumeroVendedorP.SelectAll();
                }
            }
        }
        /// <summary>
        /// Uses the same query shape as the client lookup, but fills transporte_id and the carrier
        /// name box. A miss resets both and returns focus to the CNPJ box.
        /// </summary>
        private void txtCnjpForncedor_Validating(object sender, CancelEventArgs e)
        {
            transporte_id = 0;
            if (txtCnjpForncedor.Text.Trim().Length > 0)
            {
                DataTable dtr = sql_.RetornaDataSet("SELECT d.cgc_cic,d.nome,d.record_id FROM diversos d, empresa_clientes ec " +
                                                    " WHERE d.cgc_cic = '" + txtCnjpForncedor.Text.Trim().Replace("'", "''") + "' AND d.record_id = ec.cliente_id " +
                                                    " AND ec.tipo_cadastro not in (7) " +
                                                    " AND ec.empresa_id =" + Empresa.ToString()).Tables[0];
                if (dtr.Rows.Count > 0)
                {
                    transporte_id = (Int32)dtr.Rows[0]["record_id"];
                    txtFornecedor.Text = dtr.Rows[0]["nome"].ToString();
                }
                else
                {
                    transporte_id = 0;
                    txtFornecedor.Clear();
                    MessageBox.Show("Transportadora não encontrada!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCnjpForncedor.Focus();
                    txtCnjpForncedor.SelectAll();
                }
            }
        }
        /// <summary>
        /// Opens the client search modally. If it returns a row, the CNPJ is placed in the box, and
        /// the TAB moves focus off it so txtCnjpCliente_Validating sets Cliente_id. The Tag copy is
        /// not what the report filter reads.
        /// </summary>
        private void btnPesquisaCliente_Click(object sender, EventArgs e)
        {
            txtCnjpCliente.Focus();
            padrao.Ge_63_00 fCliente = new Ge_63_00(Name.Trim());
            fCliente.ShowDialog();
            if (fCliente.drRetorno != null)
            {
                txtCnjpCliente.Text = fCliente.drRetorno["cgc_cic"].ToString();
                txtCnjpCliente.Tag = fCliente.drRetorno["record_id"].ToString();
                SendKeys.Send("{TAB}");
            }
            fCliente.Close();
        }
        /// <summary>
        /// Creates a new product dialog each time and attaches this form's grid handlers before
        /// showing it. Those handlers copy the choice back and close the dialog.
        /// </summary>
        private void btnPesquisaProduto_Click(object sender, EventArgs e)
        {
            ge_25_00 = this;
            txtCodigoProduto.Focus();
            re_05_00 = new Re_05_00(this.Name);
            re_05_00.grid31.PreviewKeyDown += new PreviewKeyDownEventHandler(gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new System.EventHandler(gridbusca_DoubleClick);
            re_05_00.ShowDialog();
            // Focus was put on txtCodigoProduto before the dialog opened, so this TAB leaves that
            // box and runs its Validating handler.
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Runs once the form is shown. It loads the CFOP catalogue, the link types and the saved
        /// CFOP selection. pesquisaCfo and the link combo depend on this data, so CFOP entry before
        /// this point finds nothing.
        /// </summary>
        private void Ge_25_00_Shown(object sender, EventArgs e)
        {
            dtCFO.Clear();
            dtCFO = sql_.RetornaDataSet("SELECT * FROM cfo").Tables[0];
            // Binding the catalogue lets pesquisaCfo use Find and Current on cfoBindingSource.
            cfoBindingSource.DataSource = dtCFO;
            CarregaVinculoEmpresa();

            // Reads the same company parameter row (item 8) that btnSalvar_Click updates.
            DataTable dt = sql_.RetornaDataSet("SELECT * FROM empresa_parametro WHERE empresa_id= " + Empresa.ToString() + " AND item = 8").Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (!String.IsNullOrEmpty(dt.Rows[0]["campo_string"].ToString()))
                {
                    txtCfo_.Text = dt.Rows[0]["campo_string"].ToString();
                    // Splits the saved comma text into one cfo row per code. "5102,6102" gives two
                    // rows, while the display keeps the saved text unchanged.
                    string[] partes = dt.Rows[0]["campo_string"].ToString().Split(new[] { ',' });
                    foreach (string part in partes)
                    {
                        DataRow drCFO = cfo.NewRow();
                        drCFO["codigo"] = part;
                        cfo.Rows.Add(drCFO);
                    }
                    // Only Remover is enabled here. Remove-all keeps its designer state until a
                    // code is added through pesquisaCfo.
                    btnRemover.Enabled = true;
                }
            }
            else
            {
                // Without the row, saving would update nothing, so Salvar is disabled for the rest
                // of the session.
                MessageBox.Show("Parâmetro 8 não encontrado!", "Erro", MessageBoxButtons.OK);
                btnSalvar.Enabled = false;
            }
        }

        private void ckClienteP_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns on the link-type filter and clears and disables the client filter. It runs the
        /// same steps whether the box is being checked or unchecked. Cliente_id is not reset, but
        /// ckClienteP is now unchecked, so btnFiltrar_Click ignores it.
        /// </summary>
        private void ckVinculoEmpresa_Click(object sender, EventArgs e)
        {
            cbVinculoEmpresa.Enabled = true;
            ckClienteP.Checked = false;
            btnPesquisaCliente.Enabled = false;
            txtCnjpCliente.Text = "";
            txtCnjpCliente.Tag = "0";
            txtCnjpCliente.Enabled = false;
            txtNomeClienteP.Text = "";
            txtNomeClienteP.Enabled = false;
        }

        /// <summary>
        /// Click handler for the invoice Entrada/Saída radios. Both branches hide and uncheck the
        /// seller controls, so invoices are never filtered by seller from here; only the label text
        /// changes.
        /// </summary>
        private void rbEntrada_Click(object sender, EventArgs e)
        {
            if (rbEntrada.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = false;
                btnPesquisaVendedor.Visible = false;
                label14.Visible = false;
                txtNumeroVendedorP.Visible = false;
                label13.Visible = false;
                txtNomeVendedorP.Visible = false;
                txtNumeroVendedorP.Text = "";
                txtNomeVendedorP.Text = "";
                lblCliente.Text = "Razão Social/Nome do Fornecedor";
            }
            if (rbSaida.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = false;
                btnPesquisaVendedor.Visible = false;
                label14.Visible = false;
                txtNumeroVendedorP.Visible = false;
                label13.Visible = false;
                txtNomeVendedorP.Visible = false;
                txtNumeroVendedorP.Text = "";
                txtNomeVendedorP.Text = "";
                lblCliente.Text = "Razão Social/Nome do Cliente";
            }
        }

        /// <summary>
        /// Opens the seller search with this form registered in ge_25_00. Unlike the other
        /// searches, no TAB follows, so NumeroVendedor is set only when txtNumeroVendedorP later
        /// loses focus.
        /// </summary>
        private void btnPesquisaVendedor_Click(object sender, EventArgs e)
        {
            ge_25_00 = this;
            txtNumeroVendedorP.Focus();
            Fa_18_00 fClientes = new Fa_18_00("Ge_25_00");
            fClientes.ShowDialog();
        }

        /// <summary>
        /// Carrier search. A returned CNPJ is placed in the box, and the TAB fires
        /// txtCnjpForncedor_Validating to set transporte_id.
        /// </summary>
        private void button_23_Click(object sender, EventArgs e)
        {
            txtCnjpForncedor.Focus();
            padrao.Ge_63_00 fCliente = new Ge_63_00(this.Name.Trim());
            fCliente.ShowDialog();
            if (fCliente.drRetorno != null)
            {
                txtCnjpForncedor.Text = fCliente.drRetorno["cgc_cic"].ToString();
                SendKeys.Send("{TAB}");
            }
            fCliente.Close();
        }
        /// <summary>
        /// Prints the report for whichever mode panel is visible. rbPedido_Click and rbNota_Click
        /// keep exactly one of the two panels visible.
        /// </summary>
        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            if (panelPedidos.Visible)
            {
                // imprime becomes false when any checked filter lacks a resolved value. Every
                // check still runs, so several messages can appear in one click.
                Boolean imprime = true;
                Boolean saida = true;
                Int32 tipo = 0;
                String nomeRelatorio = String.Empty;
                String vCliente = String.Empty;
                String ckCliente = String.Empty;
                String ckProduto = String.Empty;
                String ckVendedor = String.Empty;
                String catSituacao = String.Empty;
                String filtProduto = String.Empty;
                String filtCfo = String.Empty;
                string joinVinculoEmpresa = string.Empty;
                string wheretVinculoEmpresa = string.Empty;
                string join = string.Empty;
                string where = string.Empty;

                if (ckVendedorP.Checked)
                {
                    if (NumeroVendedor > 0) ckVendedor = " AND p.vendedor =" + NumeroVendedor.ToString();
                    else { MessageBox.Show("Selecione o vendedor!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                }
                // The link-type filter adds a second empresa_clientes alias joined on the order's
                // client and company, restricted to the item chosen in the combo.
                if (ckVinculoEmpresa.Checked)
                {
                    join = ", empresa_clientes ec1";
                    where = " AND p.cliente_id = ec1.cliente_id AND p.empresa_id = ec1.empresa_id";
                    vCliente = ckVinculoEmpresa.Checked ? " AND ec1.tipo_cadastro=" + cbVinculoEmpresa.SelectedValue?.ToString() : "";
                }
                // Clicking Imprimir moves focus off the lookup box and so raises its Validating
                // event, which can resolve Cliente_id before this check runs.
                if (ckClienteP.Checked)
                {
                    if (Cliente_id > 0)
                    {
                        ckCliente = " AND p.cliente_id =" + Cliente_id.ToString();
                    }
                    else { MessageBox.Show("Selecione o cliente!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                }
                if (ckProdutoP.Checked)
                {
                    if (codigoProduto.Length > 0) ckProduto = " AND pi.codigo = '" + codigoProduto.Replace("'", "''") + "'";
                    else { MessageBox.Show("Selecione o produto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                }

                if (imprime)
                {
                    if (!rbTodosP.Checked)
                    {
                        if (rbFaturadosP.Checked) catSituacao = " AND p.caixa = true AND p.situacao = true";
                        if (rbFechadosP.Checked) catSituacao = " AND p.caixa = false AND p.situacao = true";
                        if (rbOrcamentosP.Checked) catSituacao = " AND p.caixa = false AND p.situacao = false";
                    }
                    // Entrada orders link the seller through ec.cliente_id and keep only cash rows
                    // with nota = 0. Saída orders link through ec.numero with tipo_cadastro 4.
                    // Each side also sets the report title and the saida parameter.
                    if (rbEntradaP.Checked)
                    {
                        wheretVinculoEmpresa = " AND ec.empresa_id = p.empresa_id AND ec.cliente_id = p.vendedor AND d2.record_id = ec.cliente_id " +
                                               " AND cx.nota = 0";
                        saida = false;
                        nomeRelatorio = " PEDIDOS(Entradas)";
                        if (rbOrcamentosP.Checked) rbTodosP.Checked = true;
                        rbOrcamentosP.Visible = false;
                    }
                    if (rbSaidaP.Checked)
                    {
                        wheretVinculoEmpresa = " AND ec.empresa_id = p.empresa_id AND ec.numero = p.vendedor " +
                                               " AND ec.tipo_cadastro = 4 AND d2.record_id = ec.cliente_id";
                        saida = true;
                        nomeRelatorio = " PEDIDOS(Saidas)";
                    }
                    // This fragment restricts p.uso to 1 for Saída and 7 otherwise.
                    filtProduto = rbSaidaP.Checked ? " AND p.uso = 1" : " AND p.uso = 7";
                    // The coupon-only option is carried in joinVinculoEmpresa and appended to the
                    // WHERE text.
                    if (ckCupom.Checked) joinVinculoEmpresa = " AND p.possui_cupom = true ";
                    // Turns the comma list into a quoted SQL list, for example "5102,6102" into
                    // "'5102','6102'". Descartar excludes those item CFOPs and Exibir keeps only
                    // them; an empty list adds no CFOP condition.
                    if (txtCfo_.Text.Length > 0)
                    {
                        String cfos = String.Empty;
                        String[] partesCfo = txtCfo_.Text.Split(new[] { ',' });
                        for (int i = 0; i < partesCfo.Length; i++)
                        {
                            cfos = cfos.Length == 0 ? "'" + partesCfo[i].Replace("'", "''") + "'" : cfos + ",'" + partesCfo[i].Replace("'", "''") + "'";
                        }
                        if (rbDescartar.Checked) filtCfo = " AND pi.cfo not in (" + cfos + ")";
                        if (rbExibir.Checked) filtCfo = " AND pi.cfo in (" + cfos + ")";
                    }
                    else filtCfo = string.Empty;
                    // Comma joins link item, order, client (d), seller (d2) and company link (ec),
                    // with caixa_movimento left-joined on order, uso and company. Dates are
                    // inserted with DateTime.ToString(), so their text follows the current culture
                    // and includes each picker's time part; BETWEEN includes both ends.
                    DataTable dt = sql_.RetornaDataSet("SELECT DISTINCT " +
                    " CASE WHEN p.caixa = true AND p.situacao = true then 'FATURADOS' " +
                    " WHEN p.caixa = false AND p.situacao = true then 'FECHADOS' " +
                    " WHEN p.caixa = False AND p.situacao = False then 'ORÇAMENTOS' " +
                    " END AS situacao, p.caixa,p.situacao, CASE WHEN p.entregue = false then 'Não' else 'Sim' END as entregue,p.possui_cupom," +
                    " p.emissao AS lotes,d2.nome AS nome_vendedor,p.vendedor,cx.nota,cx.cupom,d.cgc_cic,d.nome,p.entrega,p.n_os," +
                    " p.pedido_original,p.emissao, p.entregue, p.hora," +
                    " pi.* FROM pedido_item pi, diversos d,diversos d2 " + join + ",empresa_clientes ec" +
                    ", pedido p   LEFT JOIN caixa_movimento cx ON cx.pedido = p.pedido AND p.uso = cx.uso " +
                    " AND cx.empresa_id = p.empresa_id " +
                    " WHERE pi.empresa_id =" + Empresa.ToString() + " AND p.empresa_id =pi.empresa_Id AND p.pedido = pi.pedido " +
                    " AND p.uso = pi.uso" + filtProduto + ckProduto + ckCliente + ckVendedor + catSituacao + filtCfo + wheretVinculoEmpresa +
                    joinVinculoEmpresa + where +
                   " AND p.emissao BETWEEN '" + this.dataInicial.Value.ToString() + "' AND '" + this.dataFinal.Value.ToString() + "'" + vCliente + " AND p.cliente_id = d.record_id" +
                    " ORDER BY pi.pedido,pi.item").Tables[0];

                    // Row fixes are made in memory before binding. The database is not changed.
                    if (dt.Rows.Count > 0)
                    {
                        padrao.Ge_25_01 fRelatorioMov = new padrao.Ge_25_01();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // When hora is present, emissao becomes the emission day plus the time
                            // from hora; hora 14:30 yields "dd/MM/yyyy 14:30".
                            if (!String.IsNullOrEmpty(dt.Rows[i]["hora"].ToString()))
                                dt.Rows[i]["emissao"] = Convert.ToDateTime(dt.Rows[i]["emissao"]).ToString("dd/MM/yyyy") + " " + Convert.ToDateTime(dt.Rows[i]["hora"]).ToString("HH:mm");
                            // Items of tipo 2 have their unit price negated, so 10.50 becomes
                            // -10.50 in the report data.
                            if (Convert.ToDouble(dt.Rows[i]["tipo"]) == 2.00)
                            {
                                dt.Rows[i]["unitario"] = Convert.ToDecimal(dt.Rows[i]["unitario"]) * -1;
                            }
                        }

                        // The first report table takes the adjusted rows. Print mode maps Completo
                        // to 0, Produtos to 1 and Cabeçalho to 2.
                        fRelatorioMov.Database.Tables[0].SetDataSource(dt);
                        if (rbCompletoP.Checked) tipo = 0;
                        if (rbProdutosP.Checked) tipo = 1;
                        if (rbCabecalhoP.Checked) tipo = 2;
                        fRelatorioMov.DataDefinition.ParameterFields["descricao_relat"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(nomeRelatorio));
                        fRelatorioMov.DataDefinition.ParameterFields["saida"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(saida));
                        fRelatorioMov.DataDefinition.ParameterFields["tipo_relat"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(tipo));
                        fRelatorioMov.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                        fRelatorioMov.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dataInicial.Value.ToShortDateString()));
                        fRelatorioMov.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dataFinal.Value.ToShortDateString()));
                        fRelatorioMov.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                        // Opens the report screen with the data and parameters applied above.
                        Mestre.classes.relatorios_crystal.AbreTela(fRelatorioMov, true, true);
                    }
                    else
                    {
                        MessageBox.Show("Sem movimentação para o período escolhido!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            // Invoice mode. RPS and Fatura take the service-invoice branch below; NF-A1 and NF-e
            // take the goods-invoice branch.
            if (panelNota.Visible)
            {
                if (!radioRps.Checked && !radioFatura.Checked)
                {
                    String uso = String.Empty;
                    String usoType = String.Empty;
                    String vendedor = String.Empty;
                    String catSituacao = String.Empty;
                    String modelo = String.Empty;
                    String modelo2 = String.Empty;
                    String codigo = String.Empty;
                    String ckTransporte = String.Empty;
                    String itemCfo = String.Empty;
                    String vinculoEmpresa = string.Empty;
                    String wheretVinculoEmpresa = string.Empty;
                    String tipoVinculo = string.Empty;
                    string join = string.Empty;
                    Boolean imprime = true; Boolean saida = true;
                    if (ckVendedorP.Checked)
                    {
                        if (NumeroVendedor > 0) vendedor = " AND p.vendedor =" + NumeroVendedor.ToString();
                        else { MessageBox.Show("Selecione o vendedor!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                    }
                    // Carrier filter on n.transportadora, blocked when no carrier was resolved.
                    if (ckTransp.Checked)
                    {
                        if (transporte_id > 0)
                        {
                            ckTransporte = " AND n.transportadora =" + transporte_id.ToString();
                        }
                        else { MessageBox.Show("Selecione a Transportadora!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                    }
                    // The client filter on n.cliente_id is stored in vinculoEmpresa and appended
                    // with the other fragments.
                    if (ckClienteP.Checked)
                    {
                        if (Cliente_id > 0)
                        {
                            vinculoEmpresa = " AND n.cliente_id =" + Cliente_id.ToString();
                        }
                        else { MessageBox.Show("Selecione o cliente!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                    }
                    if (ckVinculoEmpresa.Checked)
                    {
                        join = ", empresa_clientes ec1";
                        wheretVinculoEmpresa = " AND p.cliente_id = ec1.cliente_id AND p.empresa_id = ec1.empresa_id";
                        tipoVinculo = ckVinculoEmpresa.Checked ? " AND ec1.tipo_cadastro=" + cbVinculoEmpresa.SelectedValue?.ToString() : "";
                    }

                    if (ckProdutoP.Checked)
                    {
                        if (codigoProduto.Length > 0) codigo = " AND ni.codigo = '" + codigoProduto.Replace("'", "''") + "'"; else { MessageBox.Show("Selecione o produto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                    }
                    // The order side is filtered separately from the invoice side: p.uso is 1 for
                    // Saída and 7 for Entrada.
                    usoType = rbSaida.Checked ? " AND p.uso = 1 " : " AND p.uso = 7";
                    // NF-A1 uses uso 1 and model 1 for Saída, 7 and 7 for Entrada. NF-e uses uso 6
                    // for Saída and 7 for Entrada, always with model 9.
                    if (radioNfA1.Checked)
                    {
                        uso = rbSaida.Checked ? "1" : "7";
                        modelo = rbSaida.Checked ? "1" : "7";
                    }
                    if (radioNfe.Checked)
                    {
                        uso = rbSaida.Checked ? "6" : "7";
                        modelo = rbSaida.Checked ? "9" : "9";
                    }
                    // Canceled means status false; Estornadas means status true with estornada
                    // true; Fechadas means status true with estornada false. Todas adds nothing.
                    if (rbNotasCanceladas.Checked)
                    {
                        catSituacao = " AND n.status= false";
                    }
                    if (rbNotasEstornadas.Checked)
                    {
                        catSituacao = " AND n.status = true AND n.estornada = true ";
                    }
                    if (rbNotasFechadas.Checked)
                    {
                        catSituacao = " AND n.status = true AND n.estornada = false ";
                    }
                    // Same quoted-list conversion as the order branch, applied to the invoice item
                    // CFOP (ni.cfo).
                    if (txtCfo_.Text.Length > 0)
                    {
                        String cfos = String.Empty;
                        String[] arrayCFOS = txtCfo_.Text.Split(new[] { ',' });
                        for (int i = 0; i < arrayCFOS.Length; i++)
                        {
                            cfos = cfos.Length == 0 ? "'" + arrayCFOS[i].Replace("'", "''") + "'" : cfos + ",'" + arrayCFOS[i].Replace("'", "''") + "'";
                        }
                        if (rbDescartar.Checked) itemCfo = " AND ni.cfo not in (" + cfos + ")";
                        if (rbExibir.Checked) itemCfo = " AND ni.cfo in (" + cfos + ")";
                    }
                    else itemCfo = string.Empty;
                    // Links the invoice to its cash movement through cx.cupom for Entrada and
                    // through cx.nota for Saída.
                    if (rbEntrada.Checked)
                    {
                        modelo2 = " AND n.nota = cx.cupom";
                    }
                    if (rbSaida.Checked)
                    {
                        modelo2 = " AND n.nota = cx.nota";
                    }
                    if (imprime)
                    {
                        // DISTINCT rows of invoice items joined to invoice, client, cash movement
                        // and order, with the carrier left-joined so invoices without one are
                        // kept.
                        DataTable dt = sql_.RetornaDataSet(" SELECT DISTINCT p.vendedor,n.total,n.motivo_cancelamento,n.nfe_chave_acesso,n.protocolo_nfe,n.mercadoria, " +
                        " n.estornada,n.data_emissao,n.data_saida,n.ipi,n.base_icms_s,n.base_icms,n.icms,n.icms_s,n.status AS ativa," +
                        " n.outras,n.frete,n.seguro, cx.pedido,ni.*,d.nome,d.cgc_cic,d2.nome AS nome_transportadora, " +
                        " d2.cgc_cic AS cnpj_transportadora " +
                        " FROM nota n LEFT JOIN diversos d2 ON n.transportadora = d2.record_id ,diversos d, nota_item ni,caixa_movimento cx,pedido p " + join + "  WHERE  n.empresa_id = " + Empresa.ToString() + " AND ni.empresa_id = n.empresa_id" +
                        " AND n.data_emissao between '" + dataInicial.Value.ToString() + "' and '" + dataFinal.Value.ToString() + "' " +
                        "  AND n.uso=  " + uso + " AND ni.uso = n.uso " +
                        " AND ni.cliente_id = n.cliente_id " +
                        " AND n.cliente_id = p.cliente_id " +
                        " AND ni.modelo_nota = n.modelo_nota " +
                        " AND n.modelo_nota in ( " + modelo + ")" + catSituacao + itemCfo + vinculoEmpresa + codigo + ckTransporte +
                        modelo2 + vendedor +
                        wheretVinculoEmpresa
                        + " AND d.record_id = n.cliente_id " +
                        " AND n.nota = ni.nota AND cx.modelo_nota = n.modelo_nota AND cx.empresa_id = ni.empresa_id " + tipoVinculo +
                        " AND p.empresa_id =n.empresa_id " +
                        " AND cx.pedido = p.pedido " + usoType + "  ORDER BY ni.item ").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            padrao.Ge_25_02 fRelatorioMov = new padrao.Ge_25_02();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Each row is labelled in marca with the same status rules as the
                                // filter: inactive means CANCELADA, otherwise an estornada row is
                                // ESTORNADA and any other is FECHADA.
                                if (!(Boolean)dt.Rows[i]["ativa"])
                                {
                                    dt.Rows[i]["marca"] = "CANCELADA";
                                }
                                else
                                {
                                    if ((Boolean)dt.Rows[i]["estornada"]) dt.Rows[i]["marca"] = "ESTORNADA";
                                    else dt.Rows[i]["marca"] = "FECHADA";
                                }
                            }
                            // libera_grupo is false only when Todas is selected.
                            if (rbTodasNotas.Checked) saida = false; else saida = true;
                            fRelatorioMov.Database.Tables[0].SetDataSource(dt);
                            // RPS is excluded from this branch, so tipo ends as 1 for NF-A1 or 2
                            // for NF-e.
                            int tipo = 0;
                            if (radioNfA1.Checked) tipo = 1;
                            if (radioNfe.Checked) tipo = 2;
                            if (radioRps.Checked) tipo = 3;
                            // Sends "0" when the seller filter is off.
                            string nomeVendedor = ckVendedorP.Checked ? txtNomeVendedorP.Text : "0";

                            fRelatorioMov.DataDefinition.ParameterFields["tipoNota"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(tipo));
                            fRelatorioMov.DataDefinition.ParameterFields["libera_grupo"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(saida));
                            fRelatorioMov.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                            fRelatorioMov.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dataInicial.Value.ToShortDateString()));
                            fRelatorioMov.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dataFinal.Value.ToShortDateString()));
                            fRelatorioMov.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                            fRelatorioMov.DataDefinition.ParameterFields["nomeVendedor"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(nomeVendedor));
                            Mestre.classes.relatorios_crystal.AbreTela(fRelatorioMov, true, true);
                        }
                        else
                        {
                            MessageBox.Show("Sem movimentação para o período escolhido!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    // Service invoices (RPS or Fatura). Only the client, product and status
                    // filters apply here; carrier, seller, link type and CFOP are not used.
                    String codigo = String.Empty;
                    String cFat = String.Empty;
                    String catSituacao = String.Empty;
                    String vCliente = String.Empty;
                    bool imprime = true; bool saida = true;
                    if (ckClienteP.Checked)
                    {
                        if (Cliente_id > 0) vCliente = " AND n.cliente_id =" + Cliente_id.ToString();
                        else { MessageBox.Show("Selecione o cliente!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                    }
                    if (ckProdutoP.Checked)
                    {
                        if (codigoProduto.Length > 0) codigo = " AND ni.codigo = '" + codigoProduto.Replace("'", "''") + "'";
                        else { MessageBox.Show("Selecione o produto!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information); imprime = false; }
                    }
                    if (rbNotasCanceladas.Checked)
                    {
                        catSituacao = " AND n.status= false";
                    }
                    if (rbNotasEstornadas.Checked)
                    {
                        catSituacao = " AND n.status = true AND n.estornada = true ";
                    }
                    if (rbNotasFechadas.Checked)
                    {
                        catSituacao = " AND n.status = true AND n.estornada = false ";
                    }
                    // radioNfA1_Click forces rbSaida for these types, so the invoice is normally
                    // matched to cx.nota.
                    if (rbSaida.Checked) cFat = " AND n.nota = cx.nota";
                    if (imprime)
                    {
                        // RPS uses 12 and Fatura 20, and that one value is used for both n.uso and
                        // n.modelo_nota.
                        int modeloEscolhido = radioRps.Checked ? 12 : 20;
                        DataTable dt = sql_.RetornaDataSet(" SELECT DISTINCT n.iss,n.aliquota_iss,n.servico,n.numero,n.inss,n.csll,n.pis,n.cofins,n.imposto_renda,n.iss,n.nota_paulista,n.total,n.motivo_cancelamento,n.nfe_chave_acesso,n.protocolo_nfe,n.mercadoria, " +
                        " n.estornada,n.data_emissao,n.data_saida,n.ipi,n.base_icms_s,n.base_icms,n.icms,n.icms_s,n.status AS ativa," +
                        " n.outras,n.frete,n.seguro, cx.pedido,ni.*,d.nome,d.cgc_cic,d2.nome AS nome_transportadora, " +
                        " d2.cgc_cic AS cnpj_transportadora " +
                        " FROM nota n LEFT JOIN diversos d2 ON n.transportadora = d2.record_id ,diversos d, nota_item ni,caixa_movimento cx " +
                        " WHERE  n.empresa_id = " + Empresa.ToString() + " AND ni.empresa_id = n.empresa_id " +
                        " AND n.data_emissao between '" + dataInicial.Value.ToString() + "' and '" + dataFinal.Value.ToString() + "' " +
                        "  AND n.uso =  " + modeloEscolhido.ToString() + " AND n.modelo_nota =  " + modeloEscolhido.ToString() + " AND ni.uso = n.uso " +
                        " AND ni.modelo_nota = n.modelo_nota " + catSituacao + vCliente + codigo + cFat +
                        " AND d.record_id = n.cliente_id " +
                        " AND n.nota = ni.nota AND cx.modelo_nota = n.modelo_nota AND cx.empresa_id = ni.empresa_id " +
                        " ORDER BY ni.item ").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            padrao.Ge_25_03 fRelatorioServ = new padrao.Ge_25_03();
                            // One lookup helper is reused for every row. Each call replaces its
                            // Descricao_Servico.
                            Mestre.classes.busca_codigo_servico buscacodigoservico = new Mestre.classes.busca_codigo_servico();


                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Looks up the row's service code. Its description is written into
                                // the cf column for the report.
                                buscacodigoservico.localiza_codigo(dt.Rows[i]["codigo_servico"].ToString());

                                dt.Rows[i]["cf"] = buscacodigoservico.Descricao_Servico;
                                if (!(Boolean)dt.Rows[i]["ativa"])
                                {
                                    dt.Rows[i]["marca"] = "CANCELADA";
                                }
                                else
                                {
                                    if ((Boolean)dt.Rows[i]["estornada"]) dt.Rows[i]["marca"] = "ESTORNADA";
                                    else dt.Rows[i]["marca"] = "FECHADA";
                                }
                            }
                            if (rbTodasNotas.Checked) saida = false; else saida = true;
                            fRelatorioServ.Database.Tables[0].SetDataSource(dt);
                            int tipo = 0;
                            if (radioNfA1.Checked) tipo = 1;
                            if (radioNfe.Checked) tipo = 2;
                            // Fatura matches none of these checks, so tipo stays 0 for it.
                            if (radioRps.Checked) tipo = 3;
                            fRelatorioServ.DataDefinition.ParameterFields["tipoNota"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(tipo));
                            fRelatorioServ.DataDefinition.ParameterFields["libera_grupo"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(saida));
                            fRelatorioServ.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Ge_00_00.mestre.nome_empresa));
                            fRelatorioServ.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dataInicial.Value.ToShortDateString()));
                            fRelatorioServ.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(dataFinal.Value.ToShortDateString()));
                            fRelatorioServ.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(Mestre.classes.CrystalFuncoes.DefinirParametros(Mestre.Properties.Settings.Default.SettingUsuario));
                            // Shows the service report with the adjusted rows.
                            Mestre.classes.relatorios_crystal.AbreTela(fRelatorioServ, true, true);
                        }
                        else
                        {
                            MessageBox.Show("Sem movimentação para o período escolhido!", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to Click and CheckedChanged, so it can run more than once per switch. Every
        /// property is set to a fixed value, so repeated runs give the same layout. It shows the
        /// order panels and hides the invoice panels and carrier controls.
        /// </summary>
        private void rbPedido_Click(object sender, EventArgs e)
        {
            grPedidoEntradaSaida.Visible = true;
            panelPedidos.Visible = true;
            panelCabecaPedido.Visible = true;

            grNotaEntradaSaida.Visible = false;
            panelNota.Visible = false;
            panelCabecaNota.Visible = false;

            ckTransp.Visible = false;
            button_23.Visible = false;
            label16.Visible = false;
            txtCnjpForncedor.Visible = false;
            txtCnjpForncedor.Text = "";
            label15.Visible = false;
            txtFornecedor.Visible = false;
            txtFornecedor.Text = "";

            // The invoice panels start at x 620 in the designer, beyond the 601-wide client area.
            // Moving them onto the order panels' spots (0,171 and 0,213) lets the two modes share
            // space, with Visible deciding which one shows.
            panelNota.Location = new System.Drawing.Point(0, 213);
            panelCabecaNota.Location = new System.Drawing.Point(0, 171);
            // Restores the seller controls according to the order Entrada/Saída choice, as
            // rbEntradaP_Click does.
            if (rbEntradaP.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = false;
                btnPesquisaVendedor.Visible = false;
                label14.Visible = false;
                txtNumeroVendedorP.Visible = false;
                label13.Visible = false;
                txtNomeVendedorP.Visible = false;
                lblCliente.Text = "Razão Social/Nome do Fornecedor";
            }
            if (rbSaidaP.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = true;
                btnPesquisaVendedor.Visible = true;
                label14.Visible = true;
                txtNumeroVendedorP.Visible = true;
                label13.Visible = true;
                txtNomeVendedorP.Visible = true;
                lblCliente.Text = "Razão Social/Nome do Cliente";
            }

        }

        /// <summary>
        /// Invoice counterpart of rbPedido_Click, also wired to Click and CheckedChanged. It shows
        /// the invoice panels and carrier controls and hides the order ones.
        /// </summary>
        private void rbNota_Click(object sender, EventArgs e)
        {
            grNotaEntradaSaida.Visible = true;
            panelNota.Visible = true;
            panelCabecaNota.Visible = true;

            grPedidoEntradaSaida.Visible = false;
            panelPedidos.Visible = false;
            panelCabecaPedido.Visible = false;

            ckTransp.Visible = true;
            button_23.Visible = true;
            label16.Visible = true;
            txtCnjpForncedor.Visible = true;
            txtCnjpForncedor.Text = "";
            label15.Visible = true;
            txtFornecedor.Visible = true;
            txtFornecedor.Text = "";

            btnPesquisaVendedor.Visible = false;
            label14.Visible = false;
            txtNumeroVendedorP.Visible = false;
            label13.Visible = false;
            txtNomeVendedorP.Visible = false;
            lblCliente.Text = "Razão Social/Nome do Cliente";

            // Puts the invoice panels where the order panels sit.
            panelNota.Location = new System.Drawing.Point(0, 213);
            panelCabecaNota.Location = new System.Drawing.Point(0, 171);

            // Both branches uncheck and hide ckVendedorP, so no seller filter carries over into
            // invoice mode.
            if (rbEntrada.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = false;
                btnPesquisaVendedor.Visible = false;
                label14.Visible = false;
                txtNumeroVendedorP.Visible = false;
                label13.Visible = false;
                txtNomeVendedorP.Visible = false;
                lblCliente.Text = "Razão Social/Nome do Fornecedor";
            }
            if (rbSaida.Checked)
            {
                ckVendedorP.Checked = false;
                ckVendedorP.Visible = false;
                btnPesquisaVendedor.Visible = false;
                label14.Visible = false;
                txtNumeroVendedorP.Visible = false;
                label13.Visible = false;
                txtNomeVendedorP.Visible = false;
                lblCliente.Text = "Razão Social/Nome do Cliente";
            }
        }
    }
}
