using System;
using System.Windows.Forms;
using padrao;

namespace estoque
{
    partial class Op_06_00
    {
        void btnAddPar_Click(Object sender, EventArgs e)
        {
            // ControlePesquisar tells the double-click handler where the picked product goes.
            ControlePesquisar = this.gridParametros;
            ChamaPesquisaProdutos();
        }
    } // end partial class Op_06_00
} // end namespace estoque
