using System;
using System.Data;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>Margem de valor agregado (IVA/MVA) da substituição tributária por CNAE (tabela aliquota_cnae).</summary>
    public class busca_aliquota_cnae
    {
        /// <summary>O percentual do CNAE informado (só dígitos); 0 quando o CNAE não está na tabela.</summary>
        public decimal Retorna_Cnae(string cnae)
        {
            string numeros = utilitarios.RetornaNumeros(cnae);
            if (numeros.Length == 0)
                return 0m;
            DataTable dt = new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(
                "SELECT percentual FROM aliquota_cnae WHERE regexp_replace(cnae, '[^0-9]', '', 'g') = @cnae LIMIT 1",
                new NpgsqlParameter("cnae", numeros))).Tables[0];
            return dt.Rows.Count == 0 || dt.Rows[0]["percentual"] == DBNull.Value ? 0m : Convert.ToDecimal(dt.Rows[0]["percentual"]);
        }
    }
}
