using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace nota
{
    /// <summary>
    /// Localiza RPS / Nota Fatura de serviço (tabela nota, uso da tela que abriu) e carrega a
    /// escolhida na tela de origem (FORMULARIO; hoje o Ns_01_00).
    /// </summary>
    public class Ns_04_30 : Localiza_Documento
    {
        /// <summary>Nome da tela que abriu a pesquisa.</summary>
        public string FORMULARIO = string.Empty;

        public Ns_04_30() : base("LOCALIZAR NOTA DE SERVIÇO")
        {
        }

        protected override string Consulta(out NpgsqlParameter[] parametros)
        {
            int uso = Ns_01_00.ns_01_00 != null ? Ns_01_00.ns_01_00.uso_master : 12;
            NpgsqlParameter[] p = ParametrosPadrao();
            parametros = new[] { p[0], p[1], p[2], p[3], new NpgsqlParameter("@uso", uso) };
            return "SELECT n.nota, n.numero AS nfse, n.data_emissao AS emissao, d.nome AS tomador, n.total, n.estornada " +
                   " FROM nota n LEFT JOIN diversos d ON d.record_id = n.cliente_id " +
                   " WHERE n.empresa_id = @empresa AND n.uso = @uso AND n.data_emissao BETWEEN @inicio AND @fim " +
                   " AND (d.nome ILIKE @filtro OR CAST(n.nota AS text) LIKE @filtro) ORDER BY n.nota DESC";
        }

        protected override void Escolheu(DataRowView linha)
        {
            if (FORMULARIO == "Ns_01_00" && Ns_01_00.ns_01_00 != null)
            {
                Ns_01_00.ns_01_00.txt_nota.Text = linha["nota"].ToString();
                Ns_01_00.ns_01_00.txt_nota_Validating(Ns_01_00.ns_01_00.txt_nota, new System.ComponentModel.CancelEventArgs());
            }
        }
    }
}
