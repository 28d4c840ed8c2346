/*
 * Sends the titles ticked in the grid to a modal Fi_02_20 dialog, or shows a tooltip hint when
 * there are none. The button handler copies dt_titulos into dt_selecionados, deletes unticked
 * rows, copies each kept row's total into saldo, and sets dividir when the kept rows carry more
 * than one diversos_id. A detached, change-accepted copy then goes to the dialog. The remaining
 * handlers show or hide helper controls and dispose the designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Fi_02_00 : Meus_Controles.Form_pai2
    {
        private void btn_para_caixa_Click(object sender, EventArgs e)
        {
            bool dividir = false;
            bool permite_baixa = false;
            int codigo_banco = 0;
            int baixas = 0;
            if (grid_titulos.Rows.Count > 0)
            {
                // Commit any cell edit still open in the grid and its binding source before the
                // data is copied.
                grid_titulos.EndEdit();
                titulos_gridBindingSource.EndEdit();

                // Clearing first keeps rows from an earlier click out of the new selection.
                dt_selecionados.Clear();
                dt_selecionados.Merge(dt_titulos);

                // A row that is not ticked is marked Deleted and skipped on later passes by the
                // RowState check.
                for (int t = 0; t < dt_selecionados.Rows.Count; t++)
                {
                    if (dt_selecionados.Rows[t].RowState != DataRowState.Deleted)
                    {
                        if (!(bool)dt_selecionados.Rows[t]["opcao"])
                        {
                            dt_selecionados.Rows[t].Delete();
                            t = 0;
                        }
                        else
                        {
                            permite_baixa = true;
                            // baixas counts changes of diversos_id between kept rows, starting
                            // from 0. For ids 3, 3, 5 it goes 1 then 2, so dividir becomes true.
                            // For 3, 3 it stays at 1.
                            if (codigo_banco != (int)dt_selecionados.Rows[t]["diversos_id"])
                            {
                                codigo_banco = (int)dt_selecionados.Rows[t]["diversos_id"];
                                baixas++;
                                if (baixas > 1) dividir = true;
                            }
                            // Each kept title starts with its full total as its balance.
                            dt_selecionados.Rows[t]["saldo"] = dt_selecionados.Rows[t]["total"];
                        }
                    }
                }

                // verificar em qual banco sera a baixa
                for (int s = 0; s < dt_selecionados.Rows.Count; s++)
                {
                    // A second pass with the same rules. codigo_banco and baixas carry over from
                    // the first pass, so a kept row whose id differs from the last one seen counts
                    // again.
                    if (dt_selecionados.Rows[s].RowState != DataRowState.Deleted)
                    {
                        if (!(bool)dt_selecionados.Rows[s]["opcao"])
                        {
                            dt_selecionados.Rows[s].Delete();
                            s = 0;
                        }
                        else
                        {
                            permite_baixa = true;
                            if (codigo_banco != (int)dt_selecionados.Rows[s]["diversos_id"])
                            {
                                codigo_banco = (int)dt_selecionados.Rows[s]["diversos_id"];
                                baixas++;
                                if (baixas > 1) dividir = true;
                            }
                            dt_selecionados.Rows[s]["saldo"] = dt_selecionados.Rows[s]["total"];
                        }
                    }
                }

                if (permite_baixa)
                {
                    DataTable interna = new DataTable();
                    // AcceptChanges on the copy drops the rows marked Deleted and leaves the rest
                    // Unchanged, so the dialog gets only the ticked titles.
                    interna.Merge(dt_selecionados);
                    interna.AcceptChanges();
                    Fi_02_20 fi_02_20 = new Fi_02_20(interna, dividir);
                    fi_02_20.ShowDialog();
                }
                else
                {
                    toolTip1.ToolTipTitle = "NENHUM TÍTULO SELECIONADO!";
                    this.toolTip1.Active = true;
                    this.toolTip1.Show("Selecione o(s) título(s) que deseja baixar clicando na coluna Bx!", this.pic_info, 0);
                    // The hint stays up for up to 60000 ms, one minute.
                    this.toolTip1.Show("Selecione o(s) título(s) que deseja baixar clicando na coluna Bx!", this.pic_info, 60000);
                }
            }
            else
            {
                // Reached when the grid has no rows at all, so nothing has been filtered yet.
                toolTip1.ToolTipTitle = "NENHUM TÍTULO SELECIONADO!";
                this.toolTip1.Active = true;
                this.toolTip1.Show("Primeiro filtre e selecione os títulos que deseja baixar!", this.pic_info, 0);
                this.toolTip1.Show("Primeiro filtre e selecione os títulos que deseja baixar!", this.pic_info, 60000);
            }
        }

        private void grid_titulos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == titular.Index)
            {
            }
        }

        private void rb_sem_filtro_Enter(object sender, EventArgs e)
        {
            // The picture is shown only while the no-filter option has focus.
            pic_sem_filtros.Visible = true;
        }

        private void rb_sem_filtro_Leave(object sender, EventArgs e)
        {
            pic_sem_filtros.Visible = false;
        }

        private void btn_ordem_Click(object sender, EventArgs e)
        {
            // Each click flips the ordering panel between shown and hidden.
            panel_ordem.Visible = panel_ordem.Visible ? false : true;
        }

        private void lbl_fecha_ordem_Click(object sender, EventArgs e)
        {
            panel_ordem.Visible = false;
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created objects; it is disposed only on an explicit
            // Dispose and when it exists, and the base form is disposed after.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
