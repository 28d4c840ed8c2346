/*
 * Event handlers for a form built around grid_estorno: radio buttons choose which one search field
 * can be edited, a "selecionar" checkbox column marks rows, a header checkbox selects or clears
 * every row, and a client picked in a dialog is added to dt_lista_titular. A row's LightSalmon
 * back color means the row may not be selected: both select all and the click check honour it. The
 * baixas flag only decides which message a blocked row shows. Dispose releases the form's
 * components.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using Meus_Controles;
using financeiro2;
namespace financeiro
{
    public partial class Fi_04_00 : Form_pai2
    {

        /// <summary>
        /// Turns on, focuses and selects the text of the field paired with the first checked radio
        /// button. The else-if order sets which field wins, and if no button is checked all six
        /// fields stay disabled.
        /// </summary>
        public void rb_complemento_Click(object sender, EventArgs e)
        {
            #region DESATIVA HELP
            // Disabling all six fields first leaves only one editable, whatever field was active
            // before the click.
            this.txt_complemento.textbox_help.Enabled = false ;
            this.txt_cheque.textbox_help.Enabled = false ;
            this.txt_pedido.textbox_help.Enabled = false ;
            this.txt_nota.textbox_help.Enabled = false ;
            this.txt_valor.textbox_help.Enabled = false ;
            this.txt_numero_titulo.textbox_help.Enabled = false;
            #endregion DESATIVA HELP
            if (this.rb_complemento.Checked)
            {
                this.txt_complemento.textbox_help.Enabled = true;
                this.txt_complemento.textbox_help.Focus();
                this.txt_complemento.textbox_help.SelectAll();
            }
            else if (this.rb_cheque.Checked)
            {
                this.txt_cheque.textbox_help.Enabled = true;
                this.txt_cheque.textbox_help.Focus();
                this.txt_cheque.textbox_help.SelectAll();
            }
            else if (this.rb_pedido.Checked)
            {
                this.txt_pedido.textbox_help.Enabled = true;
                this.txt_pedido.textbox_help.Focus();
                this.txt_pedido.textbox_help.SelectAll();
            }
            else if (this.rb_nota.Checked)
            {
                this.txt_nota.textbox_help.Enabled = true;
                this.txt_nota.textbox_help.Focus();
                this.txt_nota.textbox_help.SelectAll();
            }
            else if (this.rb_valor.Checked)
            {
                this.txt_valor.textbox_help.Enabled = true;
                this.txt_valor.textbox_help.Focus();
                this.txt_valor.textbox_help.SelectAll();
            }
            else if (this.rbNumeroTitulo.Checked)
            {
                this.txt_numero_titulo.textbox_help.Enabled = true;
                this.txt_numero_titulo.textbox_help.Focus();
                this.txt_numero_titulo.textbox_help.SelectAll();
            }
        }


        public void ck_selecionar_Click(object sender, EventArgs e)
        {
            if (ck_selecionar.Checked)
            {
                // Select all sets the flag directly and leaves out the rows marked salmon as
                // blocked, as the check done on click does.
                for (int i = 0; i < this.grid_estorno.Rows.Count; i++)
                {
                    if (this.grid_estorno.Rows[i].DefaultCellStyle.BackColor != Color.LightSalmon)
                        this.grid_estorno.Rows[i].Cells["selecionar"].Value = true;
                }
               
            }
            else
            {
                // Clearing takes no notice of color, so LightSalmon rows are set to false as well.
                for (int i = 0; i < this.grid_estorno.Rows.Count; i++)
                {
                    this.grid_estorno.Rows[i].Cells["selecionar"].Value =false;                    
                }
            }
        }


        private void panel_baixas_Paint(object sender, PaintEventArgs e)
        {
            
        }


        /// <summary>
        /// Clearing a blocked row's checkbox and showing why. It works on CurrentRow, the row just
        /// clicked, and reads the same "selecionar" cell in both branches.
        /// </summary>
        private void grid_estorno_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.baixas == false)
            {
                // EndEdit commits the pending checkbox toggle, so Value holds the new state and
                // not the old one.
                this.grid_estorno.EndEdit();
                if (Convert.ToBoolean(this.grid_estorno.CurrentRow.Cells["selecionar"].Value) == true)
                {
                    if (this.grid_estorno.CurrentRow.DefaultCellStyle.BackColor == Color.LightSalmon)
                    {
                        // Only a row that has just been checked and is LightSalmon is reset to
                        // false. Unchecking a blocked row goes through with no message.
                        this.grid_estorno.CurrentRow.Cells["selecionar"].Value = false;
                        // When baixas is false, the reason shown is the row's own "erro" cell
                        // text.
                        MessageBox.Show(this.grid_estorno.CurrentRow.Cells["erro"].Value.ToString(), "Não pode ser estornado!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // A second EndEdit commits the value that was reset to false, so the grid
                        // shows the box unchecked.
                        this.grid_estorno.EndEdit();
                    }
                }
            }
            else
            {
                this.grid_estorno.EndEdit();
                if (Convert.ToBoolean(this.grid_estorno.CurrentRow.Cells["selecionar"].Value) == true)
                {
                    if (this.grid_estorno.CurrentRow.DefaultCellStyle.BackColor == Color.LightSalmon)
                    {
                        this.grid_estorno.CurrentRow.Cells["selecionar"].Value = false;
                        // When baixas is true, every blocked row shows this one fixed message
                        // instead of a reason stored in the row.
                        MessageBox.Show("Esta baixa não pode ser estornada pois o caixa ao qual foi destinada já foi fechado!\n\nPara estorná-la reabra o caixa do dia desta baixa na tela de fechamento do caixa.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.grid_estorno.EndEdit();

                    }
                }
            }
        }


        private void btn_pesquisa_cliente_Click(object sender, EventArgs e)
        {
            // Opens the picker as a modal dialog and passes this form's trimmed Name. drRetorno
            // holds the chosen row, or null if nothing was chosen.
            padrao.Ge_63_00 ge = new padrao.Ge_63_00(this.Name.Trim());
            ge.ShowDialog();
            if (ge.drRetorno != null)
            {
                // The pick is kept only when cb_clientes has text. Otherwise the chosen client is
                // dropped.
                if (this.cb_clientes.Text.Length > 0)
                {
                    // Looks for a duplicate by record_id. For example, if 42 is picked and a row
                    // with record_id 42 already exists, Select returns that row and nothing is
                    // added.
                    DataRow[] ct = this.dt_lista_titular.Select("record_id =" + ge.drRetorno["record_id"].ToString());
                    if (ct.Count() == 0)
                    {

                        DataRow ln = this.dt_lista_titular.NewRow();
                        ln["record_id"] = ge.drRetorno["record_id"];
                        ln["nome"] = ge.drRetorno["nome"];
                        ln["cgc_cic"] = ge.drRetorno["cgc_cic"];
                        this.dt_lista_titular.Rows.Add(ln);
                    }
                }
                
            }
            ge.Close();

        }


        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true. The base class is still called
            // in both cases.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
