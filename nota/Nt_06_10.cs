/*
 * Lists the company's invoice notes (uso 20) issued within a date range, filtered by client name
 * or note number, newest first. Choosing a row hands its note number to the open Nt_06_00 form by
 * filling that form's search box and replaying an Enter key on its search handler.
 */
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace nota
{
    /// <summary>
    /// Localiza Nota Fatura (tabela nota, uso 20) e a abre no Nt_06_00 pelo número da NF
    /// (txtPesqNF).
    /// </summary>
    public class Nt_06_10 : Localiza_Documento
    {
        public Nt_06_10() : base("LOCALIZAR NOTA FATURA")
        {
        }

        protected override string Consulta(out NpgsqlParameter[] parametros)
        {
            // The query uses @empresa, @inicio, @fim and @filtro, so the array returned here must
            // carry all four.
            parametros = ParametrosPadrao();
            return "SELECT n.nota, n.numero AS nfse, n.data_emissao AS emissao, d.nome AS cliente, n.total, n.estornada " +
                   " FROM nota n LEFT JOIN diversos d ON d.record_id = n.cliente_id " +
                   " WHERE n.empresa_id = @empresa AND n.uso = 20 AND n.data_emissao BETWEEN @inicio AND @fim " +
                   " AND (d.nome ILIKE @filtro OR CAST(n.nota AS text) LIKE @filtro) ORDER BY n.nota DESC";
        }

        protected override void Escolheu(DataRowView linha)
        {
            // With no open Nt_06_00 the choice is dropped. Otherwise the Enter replay makes that
            // form load the note as if the user had typed it.
            if (Nt_06_00.nt_06_00 == null) return;
            Nt_06_00.nt_06_00.txtPesqNF.Text = linha["nota"].ToString();
            Nt_06_00.nt_06_00.txtPesqPedido_PreviewKeyDown(Nt_06_00.nt_06_00.txtPesqNF, new PreviewKeyDownEventArgs(Keys.Enter));
        }
    }
}
