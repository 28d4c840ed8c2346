/*
 * Handles the approval side of a quotation form. A password panel lets a type-2 user of the
 * company authorize or de-authorize the supplier orders listed in dtFornecedores, then logs the
 * change, sends notice e-mails and reloads the quotation. Other handlers send Enter or
 * double-click on re_05_00's grid to its quantity panel, limit key input in two grid columns to
 * digits, backspace and one comma, write supplier term and payment-plan edits straight to the
 * pedido table, open reports, and show a status tooltip built from the coloured step rectangles.
 * The shared state is dtSenha, dtFornecedores, dsPlano, Empresa and lblAutorizar's text, which
 * picks the operation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using Meus_Controles;
using System.Net.Mail;
using Mestre;

namespace compras
{
    public partial class Ct_06_00 : Form_pai2
    {
        /// <summary>
        /// Opens quantity entry only when grid31 has rows, and disables grid31 so the selected row
        /// cannot change while the quantity panel is up.
        /// </summary>
        public void gridbusca_DoubleClick(object sender, EventArgs e)
        {

            if (re_05_00.grid31.Rows.Count > 0)
            {
                re_05_00.PanelQuantidade.Visible = true;
                re_05_00.txtQuantidade.Focus();
                re_05_00.txtQuantidade.SelectAll();
                re_05_00.grid31.Enabled = false;

            }
        }
        /// <summary>
        /// Enter takes the same path as a double-click on grid31, and Escape closes re_05_00.
        /// </summary>
        private void gridbusca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            // referencia o enter do grid
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                gridbusca_DoubleClick(re_05_00.grid31, new EventArgs());

            // se apertou esc
            if (e.KeyCode == Keys.Escape)
            {
                re_05_00.Close();
            }
        }

        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            // Places the panel 20 px from the form's right edge: with a form 800 wide and a panel
            // 300 wide, Left becomes 480.
            pnSenha.Left = this.Width - pnSenha.Width - 20;

            // The query runs only while cbUsuario has no items. It selects the user columns
            // without the password, for type-2 users of this company. Merge with
            // MissingSchemaAction.Add adds any columns dtSenha lacks.
            if (cbUsuario.Items.Count == 0)
            {
                dtSenha.Merge(Consulta_SQL.RetornaDataSet("SELECT " + Mestre.classes.comandos_sql.ColunasUsuarioSemSenha + " FROM empresa_senhas WHERE empresa_id = " + Empresa + " AND tipo_usuario = 2").Tables[0], true, MissingSchemaAction.Add);
            }
            pnSenha.Visible = true;

            // Focus goes to the password box so that pressing Enter there (txtSenha_KeyDown)
            // confirms the panel.
            txtSenha.Focus();
        }

        private void btnOKpnSenha_Click(object sender, EventArgs e)
        {
            // Checks the typed password against the user chosen in cbUsuario. On a mismatch the
            // box is cleared and an error is shown.
            if (Consulta_SQL.SenhaConfere(cbUsuario.SelectedValue, txtSenha.Text))
            {
                List<int> pedidosID = new List<int>();

                // Skips Deleted and Detached rows, because reading a field of a deleted DataRow's
                // current version throws.
                for (int i = 0; i < dtFornecedores.Rows.Count; i++)
                {
                    if (dtFornecedores.Rows[i].RowState != DataRowState.Deleted && dtFornecedores.Rows[i].RowState != DataRowState.Detached)
                    {
                        pedidosID.Add(Convert.ToInt32(dtFornecedores.Rows[i]["pedido"]));
                    }
                }
                long pv = 0;
                string altera = "";
            

                log_ = new Mestre.classes.log_empresa();


                // The label's text decides the direction. Any text other than the two expected
                // ones runs no update, leaves pv at 0 and shows the failure message.
                if (lblAutorizar.Text == "Autorizar")
                {
                    // "Autorizar" sets transferencia = 1 on the company's uso = 8 orders whose
                    // pedido is in the list, e.g. "pedido in (15,16)".
                    pv = Consulta_SQL.RetornaUpdate("UPDATE pedido SET transferencia = 1 WHERE empresa_id = " + Empresa + " AND uso = 8 AND pedido in (" + string.Join(",", pedidosID) + ")");
                    altera = "autorizada";

                    // The log entry uses record id -1 and the quotation number, because the update
                    // covers several rows.
                    log_.Inserir("UPDATE", "pedido", -1, "", this.Name, txtNumero.Text, "updataAll=>transferencia =1");
                    padrao.utilitarios.EnviarEmail("Autorização de Cotação: ", "<b>Cotação Autorizada: </b>" + txtNumero.Text + "<br><br> ", true);

                }
                else if (lblAutorizar.Text == "Desautorizar")
                {
                    pv = Consulta_SQL.RetornaUpdate("UPDATE pedido SET transferencia = 0 WHERE empresa_id = " + Empresa + " AND uso = 8 AND pedido in (" + string.Join(",", pedidosID) + ")");
                    altera = "desautorizada";

                    log_.Inserir("UPDATE", "pedido", -1, "", this.Name, txtNumero.Text, "updataAll=>transferencia =0");
                    padrao.utilitarios.EnviarEmail("Autorização de Cotação: ", "<b>Cotação Desautorizada: </b> " + txtNumero.Text + "<br><br> ", true);
                }

                // A positive value from RetornaUpdate counts as success, and only then does the
                // second notice e-mail go out.
                if (pv > 0)
                {
                    MessageBox.Show("Cotação " + altera + " com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 padrao.utilitarios.EnviarEmail("Cotação de Materiais", "A cotação "+txtNumero.Text+" foi "+altera+"!", true);
                }
                else
                    MessageBox.Show("Houve um problema ao salvar dados! Tente novamente", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                pnSenha.Visible = false;
                // Calls the number field's Validating handler with a dummy sender to reload the
                // quotation, so its status shows the new state. The password is cleared
                // afterwards.
                txtNumero_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                txtSenha.Text = "";
            }
            else
            {
                txtSenha.Text = "";
                MessageBox.Show("Senha incorreta!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            CriaRelatorio(2);
        }

        private void cotacaoGrid3_Scroll(object sender, ScrollEventArgs e)
        {
            // Turns on double buffering for cotacaoGrid3 on every scroll event.
            padrao.utilitarios.DoubleBufferedGrid(cotacaoGrid3, true);
          
        }

        /// <summary>
        /// Closing the panel also drops the typed password, so it does not stay in the box.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            pnSenha.Visible = false;
            txtSenha.Text = "";
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOKpnSenha_Click(btnOKpnSenha, new EventArgs());
            }
        }

        private void gridCusto_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The key filter is attached only to text-box editors, so other cell editor types get
            // no filtering.
            if (e.Control is DataGridViewTextBoxEditingControl)
                e.Control.KeyPress += new KeyPressEventHandler(gridCusto_KeyPress);
        }
        private void gridCusto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only column 2 is filtered. Keys other than digits, backspace and comma are rejected,
            // and so is a second comma. With "12" IndexOf gives -1 and a comma passes. With "12,5"
            // it gives 2 and the comma is blocked. With "0,00" i stays 0 and the comma is blocked.
            // Any exception is swallowed, so the key then goes through unfiltered.
            if (gridCusto.CurrentCell.ColumnIndex == 2)
            {
                try
                {

                    if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                        e.Handled = true;
                    int i = 0;
                    if (gridCusto.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        i = gridCusto.CurrentCell.EditedFormattedValue.ToString().IndexOf(",");

                    if (e.KeyChar == ',' & (i > -1))
                        e.Handled = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Puts the quotation number into the static RelCotacao instance's txtNCot, builds the
        /// report with false and shows the form modally.
        /// </summary>
        private void btnRelOpc_Click(object sender, EventArgs e)
        {
            Ct_05_20 rc_cot = new Ct_05_20();
            Ct_05_20.RelCotacao.txtNCot.Text = txtNumero.Text;

            Ct_05_20.RelCotacao.cria_relatorio(false);

            rc_cot.ShowDialog();
        }

        /// <summary>
        /// Nothing is shown unless rectAberta has CorConcluida. After that, each later rectangle
        /// (Aguarda, Aut, Fechada) with CorConcluida overwrites the message, so the last finished
        /// step wins. With Aberta and Aguarda done and the rest not done, the tooltip reads
        /// "Aguardando Autorização".
        /// </summary>
        private void rectAberta_MouseHover(object sender, EventArgs e)
        {
            bool temp = false;
            string Mensagem = "";

            if (rectAberta.BackColor == CorConcluida)
            {
                temp = true;
                Mensagem = "Cotação Aberta.";
                temp = true;
            }

            if (temp)
            {
                if (rectAguarda.BackColor == CorConcluida)
                {
                    temp = true;
                    Mensagem = "Aguardando Autorização";
                    temp = true;
                }

                if (temp)
                {
                    if (rectAut.BackColor == CorConcluida)
                    {
                        temp = true;
                        Mensagem = "Cotação Autorizada.";
                        temp = true;
                    }

                    if (temp)
                    {
                        if (rectFechada.BackColor == CorConcluida)
                        {
                            temp = true;
                            Mensagem = "Cotação Fechada.";
                            temp = true;
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(Mensagem))
            {
                toolTip2.ToolTipTitle = "Status";
                toolTip2.Active = true;
                // Shows the tooltip over label22 twice, first with duration 0 and then for 3000
                // ms.
                toolTip2.Show(Mensagem, label22, 0);
                toolTip2.Show(Mensagem, label22, 3000);
            }
        }

        /// <summary>
        /// Commits the grid edit and the binding source before reading the cell, so the database
        /// gets the new value and not the old one.
        /// </summary>
        private void gridFornecedores_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (gridFornecedores.Rows.Count > 0)
            {
                gridFornecedores.EndEdit();
                fornecedoresBindingSource.EndEdit();
                switch (gridFornecedores.Columns[gridFornecedores.CurrentCell.ColumnIndex].Name)
                {
                    case ("Prazo"):
                        // Parses the term with the current culture and writes it with the
                        // invariant one: "2,5" under a comma-decimal culture is saved as 2.5. If
                        // parsing fails, nothing is saved.
                        decimal prazo;
                        if (decimal.TryParse(gridFornecedores.CurrentRow.Cells["Prazo"].Value?.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out prazo))
                            Consulta_SQL.RetornaUpdate("UPDATE pedido SET venda_dia = " + prazo.ToString(CultureInfo.InvariantCulture) + " WHERE record_id = " + gridFornecedores.CurrentRow.Cells["colRIDForn"].Value?.ToString());
                        break;
                    case ("Condicoes"):
                        // Looks up the plan id by the condition's text, with single quotes doubled
                        // for the Select filter. If no row matches, plan 0 is stored. The text
                        // itself goes into pedido_original on the row keyed by colRIDForn.
                        DataRow[] linhasPlano = dsPlano.Select("condicao ='" + gridFornecedores.CurrentRow.Cells["Condicoes"].Value?.ToString().Replace("'", "''") + "'");
                        int plano = 0;
                        if (linhasPlano.Length > 0)
                            plano = Convert.ToInt32(linhasPlano[0]["idPlano"].ToString());
                        else
                            plano = 0;


                        gridFornecedores.EndEdit();
                        fornecedoresBindingSource.EndEdit();
                        long pv = Consulta_SQL.RetornaUpdate("UPDATE pedido SET plano_pagamento_id =" + plano + ",   pedido_original = '" + gridFornecedores.CurrentRow.Cells["Condicoes"].Value?.ToString().Replace("'", "''") + "' WHERE record_id = " + gridFornecedores.CurrentRow.Cells["colRIDForn"].Value?.ToString());

                        break;


                }
            }
        }

        private void gridFornecedores_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Applies the same digit-and-single-comma filter as gridCusto, but to column 5 and
            // without a try block.
            if (gridFornecedores.CurrentCell.ColumnIndex == 5)
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                    e.Handled = true;
                int i = 0;
                if (gridFornecedores.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                    i = gridFornecedores.CurrentCell.EditedFormattedValue.ToString().IndexOf(",");

                if (e.KeyChar == ',' & (i > -1))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// The request needs a configured approver address and the user's confirmation. The success
        /// message appears only if enviou_email is true after EnviarEmail returns.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(email_autorizante))
            {
                MessageBox.Show("Não é possível enviar e-mail ao autorizante, pois este não está configurado. Vá para a tela de configuração de e-mail e cadastre no campo de e-mail do destinatário.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja enviar um e-mail para o autorizante?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    string texto = "O usuário " + Mestre.Properties.Settings.Default.SettingUsuario + " solicita uma autorização da cotação nº " + txtNumero.Text + ". Entre com esse número na tela de cotação e autorize-a.";
                    EnviarEmail("", email_autorizante, "SOLICITAÇÃO DE AUTORIZAÇÃO DA COTAÇÃO Nº " + txtNumero.Text, texto);
                    if (enviou_email)
                    {
                        MessageBox.Show("Autorização da cotação enviada com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                    }
                }
            }


        }

        private void lblTotItens_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Places the menu at the click point: X adds pnBarra's and btnImprimir's offsets, Y adds
        /// only pnBarra's, then the point is converted to screen coordinates.
        /// </summary>
        private void btnImprimir_MouseClick(object sender, MouseEventArgs e)
        {
            ctxRelatorio.Visible = true;
            Point pos = new Point(pnBarra.Location.X + btnImprimir.Location.X + e.Location.X, pnBarra.Location.Y + e.Location.Y);
            ctxRelatorio.Show(this.PointToScreen(pos)); 
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then passes the call to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
