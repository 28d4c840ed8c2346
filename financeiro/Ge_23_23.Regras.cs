using System;
using System.Data;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    public partial class Ge_23_23
    {
        /// <summary>
        /// Loads the company's tax rules (nota_calculos, tipo_nota 16) into dtRegras and into cbRegras as
        /// "numero-nome" after its first item ("0 - NORMAL"), as the rule screens of nota list them. The
        /// rule text holds the fields separated by ';', number first and name second.
        /// </summary>
        private void CarregarRegras()
        {
            dtRegras = ConsultaSQL.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM nota_calculos WHERE tipo_nota = 16 AND empresa_id = @empresa ORDER BY numero",
                new NpgsqlParameter("empresa", Empresa_id))).Tables[0];
            while (cbRegras.Items.Count > 1) cbRegras.Items.RemoveAt(cbRegras.Items.Count - 1);
            foreach (DataRow regra in dtRegras.Rows)
            {
                string descricao = regra["descricao"].ToString().Trim();
                if (string.IsNullOrEmpty(descricao)) continue;
                string[] campos = descricao.Split(';');
                if (campos.Length < 2) continue;
                cbRegras.Items.Add(campos[0] + "-" + campos[1]);
            }
            if (cbRegras.Items.Count > 0 && cbRegras.SelectedIndex < 0) cbRegras.SelectedIndex = 0;
        }

        /// <summary>
        /// Number of the tax rule chosen in cbRegras (the text before '-'); the first item, or no
        /// choice, is rule 1 (none), as the client's calcula_impostos "1" selects item 0.
        /// </summary>
        private int PegaIDRegra()
        {
            if (cbRegras.SelectedIndex <= 0 || cbRegras.SelectedItem == null) return 1;
            int numero;
            return int.TryParse(cbRegras.SelectedItem.ToString().Split('-')[0].Trim(), out numero) ? numero : 1;
        }
    }
}
