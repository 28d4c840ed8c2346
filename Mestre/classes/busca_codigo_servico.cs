using System.Data;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// Códigos de serviço: a lista de serviços da LC 116/2003 (tabela servicos_lc116) e a
    /// Nomenclatura Brasileira de Serviços (tabela nbs, carregada em dtNBS).
    /// </summary>
    public class busca_codigo_servico
    {
        /// <summary>Códigos NBS (colunas codigo, descricao), por código.</summary>
        public DataTable dtNBS;

        /// <summary>A lista de serviços (colunas codigo, descricao), depois de carrega_servicos.</summary>
        public DataTable dtServicoes = new DataTable();

        /// <summary>Descrição do último código localizado ("" se não achou).</summary>
        public string Descricao_Servico = "";

        private readonly comandos_sql sql_ = new comandos_sql();

        public busca_codigo_servico()
        {
            dtNBS = sql_.RetornaDataSet("SELECT codigo, descricao FROM nbs ORDER BY codigo").Tables[0];
        }

        /// <summary>Carrega em dtServicoes a lista de serviços da LC 116, por código.</summary>
        public void carrega_servicos()
        {
            dtServicoes = sql_.RetornaDataSet("SELECT codigo, descricao FROM servicos_lc116 ORDER BY codigo").Tables[0];
        }

        /// <summary>
        /// Procura o item da lista de serviços; o código pode vir com ou sem pontos e zeros à
        /// esquerda ("14.01", "1401"). A descrição fica em Descricao_Servico.
        /// </summary>
        public void localiza_codigo(string codigo)
        {
            Descricao_Servico = "";
            string numeros = utilitarios.RetornaNumeros(codigo).TrimStart('0');
            if (numeros.Length == 0)
                return;
            string comando = comandos_sql.ComParametros(
                "SELECT descricao FROM servicos_lc116 WHERE ltrim(regexp_replace(codigo, '[^0-9]', '', 'g'), '0') = @codigo LIMIT 1",
                new NpgsqlParameter("codigo", numeros));
            DataTable dt = sql_.RetornaDataSet(comando).Tables[0];
            if (dt.Rows.Count > 0)
                Descricao_Servico = dt.Rows[0]["descricao"].ToString();
        }
    }
}
