/*
 * Appends one blank row to dtEspecificacoes, with every column at the table's default.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace estoque
{
    partial class Op_06_00
    {
        void btnAddMsg_Click(Object sender, EventArgs e)
        {
            DataRow especificacao = dtEspecificacoes.NewRow();
            dtEspecificacoes.Rows.Add(especificacao);
        }
    }
}
