using System;
using System.Windows.Forms;

namespace estoque
{
    partial class Op_06_00
    {
        void btnPDF_Click(Object sender, EventArgs e)
        {
            // Report mode 2 with an empty filter argument.
            CriaRelatorio(2, "");
        }
    } // end partial class Op_06_00
} // end namespace estoque
