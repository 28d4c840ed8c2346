/*
 * Search window for MDF-e records. The query ignores the date range, so the pickers are disabled,
 * and the chosen number is fed into the open Md_01_00 screen as if typed and confirmed with Enter.
 */
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace nota
{
    /// <summary>
    /// Localiza MDF-e gravados (nota_calculos, tipo_nota 12) e abre o escolhido no Md_01_00 pelo
    /// número (txtMDFe).
    /// </summary>
    public class Md_01_10 : Localiza_Documento
    {
        public Md_01_10() : base("LOCALIZAR MDF-e")
        {
            dtInicio.Enabled = false;
            dtFim.Enabled = false;
        }

        protected override string Consulta(out NpgsqlParameter[] parametros)
        {
            parametros = ParametrosPadrao();
            // numero is cast to text so that the same %filter% can match digits of the number as
            // well as text in nome_calculo.
            return "SELECT numero, percentual AS situacao, split_part(nome_calculo, '|', 2) AS uf_encerramento, split_part(nome_calculo, '|', 3) AS cidade_encerramento " +
                   " FROM nota_calculos WHERE empresa_id = @empresa AND tipo_nota = 12 " +
                   " AND (CAST(numero AS text) LIKE @filtro OR nome_calculo ILIKE @filtro) ORDER BY numero DESC";
        }

        protected override void Escolheu(DataRowView linha)
        {
            // With no Md_01_00 open, the choice is dropped, yet the window still closes.
            if (Md_01_00.md_01_00 == null) return;
            Md_01_00.md_01_00.txtMDFe.Text = linha["numero"].ToString();
            Md_01_00.md_01_00.txtMDFe_PreviewKeyDown(Md_01_00.md_01_00.txtMDFe, new PreviewKeyDownEventArgs(Keys.Enter));
        }
    }
}
