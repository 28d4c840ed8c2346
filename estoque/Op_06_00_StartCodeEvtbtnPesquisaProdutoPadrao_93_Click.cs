using System;
using System.Windows.Forms;
using padrao;

namespace estoque
{
    partial class Op_06_00
    {
        void btnPesquisaProdutoPadrao_Click(Object sender, EventArgs e)
        {
            // The result goes to the standard process code field, handled in the double-click.
            ControlePesquisar = this.txtCodigoProcessoPadrao;
            ChamaPesquisaProdutos();
        }
    } // end partial class Op_06_00
} // end namespace estoque
