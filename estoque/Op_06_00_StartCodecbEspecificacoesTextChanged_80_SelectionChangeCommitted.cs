using System;
using System.Windows.Forms;

namespace estoque
{
    partial class Op_06_00
    {
        void cbEspecificacoes_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            // Copies the committed selection into the editable text field.
            txtEspecificacao.Text = cbEspecificacoes.Text;
        }
    } // end partial class Op_06_00
} // end namespace estoque
