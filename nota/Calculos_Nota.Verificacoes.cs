/*
 * Checks item rows of the form's note dataset for a field value, and sorts IPI tax situation codes
 * by a fixed list.
 */
using padrao;
using System;
using System.Collections.Generic;

namespace nota
{
    public partial class Calculos_Nota
    {
        public bool VerificaItensNota(string campo, string dado)
        {
            // Returns true at the first matching row; the CRT box's first character decides
            // whether tax situation is compared exactly.
            for (int i = 0; i < Ge_79_00.frmGe_79_00.dts3.nota_item.Rows.Count; i++)
                if (Ge_79_00.frmGe_79_00.comboBox_crt.Text.Substring(0, 1) != "1")
                {
                    if (campo == "situacao_tributaria")
                    {
                        // Skips the row's first character: stored "040" matches dado "40", since
                        // "0" + "40" rebuilds it.
                        if (Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i][campo].ToString() == Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i][campo].ToString().Substring(0, 1) + dado)
                            return true;
                    }
                    else if (Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i][campo].ToString() == dado)
                        return true;
                }
                else if (Ge_79_00.frmGe_79_00.dts3.nota_item.Rows[i][campo].ToString() == dado)
                    return true;
            return false;
        }
        public bool VerificaCSTIPI(string cst_ipi)
        {
            List<string> csts = new List<string>() { "01", "02", "03", "04", "51", "52", "53", "54", "55" };
            // Listed codes give false; others, such as "50", give true.
            if (csts.Contains(cst_ipi))
                return false;

            return true;
        }
    }
}
