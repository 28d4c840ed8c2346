using System.Collections.Generic;
using System.Data;

namespace Mestre.classes
{
    /// <summary>Códigos de enquadramento legal do IPI (tabela enquadramento_ipi).</summary>
    public class enquadramento_ipi
    {
        /// <summary>
        /// Os códigos em ordem, cada um como "999 - descrição" (os 3 primeiros caracteres são o
        /// código; o último é o 999, tributação normal).
        /// </summary>
        public List<string> MontaEnquadramento()
        {
            List<string> lista = new List<string>();
            DataTable dt = new comandos_sql().RetornaDataSet("SELECT codigo, descricao FROM enquadramento_ipi ORDER BY codigo").Tables[0];
            foreach (DataRow row in dt.Rows)
                lista.Add(row["codigo"].ToString().Trim().PadLeft(3, '0') + " - " + row["descricao"].ToString().Trim());
            return lista;
        }
    }
}
