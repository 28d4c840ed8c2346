/*
 * Declares part of a form derived from Form_pai2, adding one delegate type.
 */
using Meus_Controles;
using System.Windows.Forms;

namespace estoque
{
    public partial class Op_06_00 : Form_pai2
    {
        /// <summary>
        /// Matches any void method that takes a single MaskedTextBox.
        /// </summary>
        delegate void SetMaskedTextBoxSelectAllDelegate(MaskedTextBox txtbox);
    }
}
