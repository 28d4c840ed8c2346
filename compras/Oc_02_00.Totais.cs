/*
 * Resets payment amounts, colors rows of the payment and invoice grids by their flags, and sums
 * order item, cost and discount values into "n2" strings. Item and discount totals read the
 * pedido_item table of dts4 on the static Oc_01_00.oc_01_00 instance, while costs come from this
 * form's dtCustos table. Rows marked Deleted are skipped throughout, because reading or writing
 * their current values throws.
 */
using Meus_Controles;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace compras
{
    public partial class Oc_02_00 : Form_pai2
    {
        public void LimparFormasPagto()
        {
            // The labels are reset with a comma decimal separator, not through the current
            // culture.
            lblValorTotal.Text = "0,00";
            lblValorDiferenca.Text = "0,00";
            lblValorLancado.Text = "0,00";
            for (int i = 0; i < dsPagamento.Rows.Count; i++)
            {
                if (dsPagamento.Rows[i].RowState != DataRowState.Deleted)
                {
                    dsPagamento.Rows[i]["valor"] = 0;
                    dsPagamento.Rows[i]["saldo"] = 0;
                }
            }
        }
        public void ColorirGridPagamentos()
        {
            for (int i = 0; i < grid33.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid33.Rows[i].Cells["colBx"].Value))
                    grid33.Rows[i].DefaultCellStyle.BackColor = Color.Salmon;
                // A partly paid row (partial above zero but below the full value, e.g. 100 with 40
                // paid) takes panel19's color, overriding the Salmon set just above.
                if (Convert.ToDouble(grid33.Rows[i].Cells["colVParcial"].Value) > 0)
                {
                    if (Convert.ToDouble(grid33.Rows[i].Cells["valorDataGridViewTextBoxColumn"].Value) > Convert.ToDouble(grid33.Rows[i].Cells["colVParcial"].Value))
                        grid33.Rows[i].DefaultCellStyle.BackColor = panel19.BackColor;
                }

            }
        }
        public void ColorirGridNotas()
        {
            for (int i = 0; i < gridNotas.Rows.Count; i++)
            {
                if (Convert.ToBoolean(gridNotas.Rows[i].Cells["colEstornada"].Value))
                {
                    gridNotas.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    // Reversed notes are red, or sandy brown when status is also false.
                    if (!Convert.ToBoolean(gridNotas.Rows[i].Cells["status"].Value))
                        gridNotas.Rows[i].DefaultCellStyle.BackColor = Color.SandyBrown;
                }
            }
        }
        public String TotalGrid()
        {
            // Each item counts unitario × quantidade, e.g. 2 × 10.5 + 1 × 3 = 24.
            var soma = Oc_01_00.oc_01_00.dts4.pedido_item.AsQueryable().Where(total => total.RowState != DataRowState.Deleted).Select(total => total.unitario * total.quantidade).Sum();

            return soma.ToString("n2");

        }
        public String TotalCustos()
        {
            // Commits any edit in progress in grid35 before the sum is read.
            grid35.EndEdit();
            var soma = dtCustos.AsEnumerable().AsQueryable().Where(total => total.RowState != DataRowState.Deleted).Select(total => Convert.ToDouble(total["valor"])).Sum();

            return soma.ToString("n2");

        }
        public String TotalDescontos()
        {
            grid35.EndEdit();
            var soma = Oc_01_00.oc_01_00.dts4.pedido_item.AsQueryable().Where(total => total.RowState != DataRowState.Deleted).Select(total => total.desconto).Sum();

            return soma.ToString("n2");

        }

    }
}
