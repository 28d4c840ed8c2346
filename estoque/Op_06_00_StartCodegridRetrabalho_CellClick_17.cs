/*
 * Handles clicks in the rework grid. The delete column removes a row after confirmation, deleting
 * it from pedido_item first when it has a stored id, and then recomputes totals. Each quantity
 * column opens an Op_06_03 dialog with its own table: colRetr1 with dtEstruturaRetrabalho1,
 * colRetr2 with dtEstruturaRetrabalho2, colSuc1 with dtSucataMont and colSuc2 with dtSucataBR.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre;

namespace estoque
{
    partial class Op_06_00
    {
        void gridRetrabalho_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row (-1) and the row header column (-1) are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // The case comes from the current cell's column name, while deletion also requires
                // the clicked column index to be 0.
                switch (gridRetrabalho.Columns[gridRetrabalho.CurrentCell.ColumnIndex].Name)
                {
                    case "colExcluir":
                        if (e.ColumnIndex == 0)
                        {
                            DialogResult dialogResult = MessageBox.Show("Deseja excluir o registro da grade?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                // A positive colIDRetr means the row is stored. The grid row is
                                // then deleted only when the database delete affects rows; unsaved
                                // rows are deleted directly.
                                if (Convert.ToInt32( gridRetrabalho.CurrentRow.Cells["colIDRetr"].Value) > 0)
                                {
                                    String SqlExclui = "DELETE FROM pedido_item WHERE record_id = "+Convert.ToInt32(gridRetrabalho.CurrentRow.Cells["colIDRetr"].Value);
                                    long retorno = ConsultaSQL.RetornaUpdate(SqlExclui);

                                    if (retorno == 0)
                                    {
                                        MessageBox.Show("Ocorreu um erro ao tentar excluir o produto! Tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        ((DataRowView)bsRetrabalho.Current).Delete();
                                    }
                                }
                                else
                                {
                                    ((System.Data.DataRowView)bsRetrabalho.Current).Delete();
                                }
                                // Totals are recomputed after any confirmed delete, even when the
                                // database delete failed and the row stayed.
                                CalculaTotais();
                            }
                        }
                        break;
                    case "colRetr1":
                        if (gridRetrabalho.CurrentRow.Cells["colRetr1"].Value == DBNull.Value)
                            gridRetrabalho.CurrentRow.Cells["colRetr1"].Value = "0,00";
                        if (String.IsNullOrEmpty(gridRetrabalho.CurrentRow.Cells["colRetr1"].Value.ToString()))
                            gridRetrabalho.CurrentRow.Cells["colRetr1"].Value = "0,00";
                        // The arguments are the matching table, the cell's quantity, a mode from 1
                        // to 4 following the column order, the row's colIDRetr, and a quoted type
                        // list as text: "'2'" for both rework columns, "'4'" for colSuc1 and "'2',
                        // '4'" for colSuc2.
                        Op_06_03 f_06_03_colRetr1 = new Op_06_03(dtEstruturaRetrabalho1, Convert.ToDouble(gridRetrabalho.CurrentRow.Cells["colRetr1"].Value), 1, Convert.ToInt32(gridRetrabalho.CurrentRow.Cells["colIDRetr"].Value), "'2'");
                        f_06_03_colRetr1.label_Controles.Text = "PEÇAS UTILIZADAS RETRABALHO 1";
                        // ShowDialog blocks until the dialog closes; the dialog object is not kept
                        // afterwards.
                        f_06_03_colRetr1.ShowDialog();
                        break;
                    case "colRetr2":
                        if (gridRetrabalho.CurrentRow.Cells["colRetr2"].Value == DBNull.Value)
                            gridRetrabalho.CurrentRow.Cells["colRetr2"].Value = "0,00";
                        if (String.IsNullOrEmpty(gridRetrabalho.CurrentRow.Cells["colRetr2"].Value.ToString()))
                            gridRetrabalho.CurrentRow.Cells["colRetr2"].Value = "0,00";
                        Op_06_03 f_06_03_colRetr2 = new Op_06_03(dtEstruturaRetrabalho2, Convert.ToDouble(gridRetrabalho.CurrentRow.Cells["colRetr2"].Value), 2, Convert.ToInt32(gridRetrabalho.CurrentRow.Cells["colIDRetr"].Value), "'2'");
                        f_06_03_colRetr2.label_Controles.Text = "PEÇAS UTILIZADAS RETRABALHO 2";
                        f_06_03_colRetr2.ShowDialog();
                        break;
                    case "colSuc1":
                        if (gridRetrabalho.CurrentRow.Cells["colSuc1"].Value == DBNull.Value)
                            gridRetrabalho.CurrentRow.Cells["colSuc1"].Value = "0,00";
                        if (String.IsNullOrEmpty(gridRetrabalho.CurrentRow.Cells["colSuc1"].Value.ToString()))
                            gridRetrabalho.CurrentRow.Cells["colSuc1"].Value = "0,00";
                        Op_06_03 f_06_03_SuMont = new Op_06_03(dtSucataMont, Convert.ToDouble(gridRetrabalho.CurrentRow.Cells["colSuc1"].Value), 3, Convert.ToInt32(gridRetrabalho.CurrentRow.Cells["colIDRetr"].Value), "'4'");
                        f_06_03_SuMont.label_Controles.Text = "PEÇAS UTILIZADAS SUCATA DE MONTAGEM";
                        f_06_03_SuMont.ShowDialog();
                        break;
                    case "colSuc2":
                        if (gridRetrabalho.CurrentRow.Cells["colSuc2"].Value == DBNull.Value)
                            gridRetrabalho.CurrentRow.Cells["colSuc2"].Value = "0,00";
                        if (String.IsNullOrEmpty(gridRetrabalho.CurrentRow.Cells["colSuc2"].Value.ToString()))
                            gridRetrabalho.CurrentRow.Cells["colSuc2"].Value = "0,00";
                        Op_06_03 f_06_03_SucBr = new Op_06_03(dtSucataBR, Convert.ToDouble(gridRetrabalho.CurrentRow.Cells["colSuc2"].Value), 4, Convert.ToInt32(gridRetrabalho.CurrentRow.Cells["colIDRetr"].Value), "'2', '4'");
                        f_06_03_SucBr.label_Controles.Text = "PEÇAS UTILIZADAS SUCATA BR";
                        f_06_03_SucBr.ShowDialog();
                        break;
                    // Clicks in any other column do nothing.
                    default:
                        break;
                }
            }
        }
    } // end partial class Op_06_00
} // end namespace estoque
