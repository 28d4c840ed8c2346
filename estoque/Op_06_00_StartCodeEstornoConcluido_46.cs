/*
 * Each call counts one finished reversal. When the counter, reset by the approval grid before
 * reversals start, reaches dtPedConsParc's row count, the order is saved, reloaded through the
 * number field's Enter handler, and the count is reported.
 */
using System;
using System.Windows.Forms;

namespace estoque
{
    partial class Op_06_00
    {
        public void EstornoConcluido()
        {
            cont_ped_estorno += 1;
            if (cont_ped_estorno == dtPedConsParc.Rows.Count)
            {
                bool SalvOK = SalvarOrdem(false);
                txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Enter));
                MessageBox.Show("Estorno concluído com sucesso! Foi(Foram) estornado(s) " + cont_ped_estorno + " pedido(s)", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
