using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// Acesso ao banco PostgreSQL do sistema. A conexão vem de Mestre.Properties.Settings.Default.Conexao.
    /// RetornaDataSet lê, RetornaScalar lê um número, RetornaUpdate grava: uma lista de comandos é
    /// executada numa única transação, desfeita por inteiro se algum comando falhar (a exceção segue
    /// para quem chamou).
    /// Comandos montados pelas classes do Mestre (sql_padrao1, log_empresa …) levam os valores como
    /// NpgsqlParameter: o texto do comando é guardado junto com os seus parâmetros (ComParametros) e,
    /// ao ser executado aqui, os parâmetros voltam ao comando.
    /// </summary>
    public class comandos_sql
    {
        // Parâmetros de cada texto de comando montado por ComParametros, pela própria instância da string.
        private static readonly ConditionalWeakTable<string, NpgsqlParameter[]> parametros_comando =
            new ConditionalWeakTable<string, NpgsqlParameter[]>();

        private readonly string nome_conexao;

        /// <summary>Tempo limite dos comandos, em segundos (0 = o padrão do Npgsql).</summary>
        public int Timeout { get; set; }

        /// <summary>A última conexão usada (já fechada ao fim de cada chamada); quem chama pode fechá-la de novo.</summary>
        public NpgsqlConnection con;

        /// <summary>A última transação de RetornaUpdate; Rollback sobre ela não faz nada se já terminou.</summary>
        public Transacao transaction = new Transacao();

        public comandos_sql()
        {
            con = new NpgsqlConnection(TextoConexao());
        }

        /// <param name="nome">Nome da conexão, visto no servidor como application_name.</param>
        public comandos_sql(string nome)
        {
            nome_conexao = nome;
            con = new NpgsqlConnection(TextoConexao());
        }

        /// <summary>Transação de um lote de RetornaUpdate.</summary>
        public class Transacao
        {
            internal NpgsqlTransaction atual;
            internal bool pendente;

            /// <summary>Desfaz o lote se ele ainda estiver aberto; um lote já concluído ou desfeito fica como está.</summary>
            public void Rollback()
            {
                if (pendente && atual != null)
                {
                    pendente = false;
                    atual.Rollback();
                }
            }
        }

        /// <summary>
        /// Devolve um texto de comando ligado aos seus parâmetros. O texto devolvido é uma instância
        /// nova; é ela que deve chegar a RetornaUpdate / RetornaDataSet (numa List&lt;string&gt; ou só).
        /// </summary>
        public static string ComParametros(string sql, params NpgsqlParameter[] parametros)
        {
            string comando = new string(sql.ToCharArray());
            parametros_comando.Add(comando, parametros ?? new NpgsqlParameter[0]);
            return comando;
        }

        private string TextoConexao()
        {
            string cs = Mestre.Properties.Settings.Default.Conexao;
            if (!string.IsNullOrEmpty(nome_conexao))
            {
                NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(cs);
                b.ApplicationName = nome_conexao;
                cs = b.ConnectionString;
            }
            return cs;
        }

        /// <summary>Abre uma conexão nova (guardada em con).</summary>
        public NpgsqlConnection AbreConexao()
        {
            NpgsqlConnection nova = new NpgsqlConnection(TextoConexao());
            nova.Open();
            con = nova;
            return nova;
        }

        public NpgsqlCommand NovoComando(string sql, NpgsqlConnection con, NpgsqlTransaction tr)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(NumeroSeparado(sql), con, tr);
            if (Timeout > 0)
                cmd.CommandTimeout = Timeout;
            NpgsqlParameter[] p;
            if (parametros_comando.TryGetValue(sql, out p))
                foreach (NpgsqlParameter par in p)
                    cmd.Parameters.Add(par.Clone());
            return cmd;
        }

        /// <summary>
        /// O PostgreSQL 15 recusa um número colado a uma palavra ("1AND", "250AS"), que os servidores
        /// anteriores liam como o número seguido da palavra. Devolve o comando com um espaço entre o número
        /// e a letra que o segue, como eles liam; o que está entre aspas (literais, identificadores) e em
        /// comentários fica como está, e um número faz parte de um nome (t1, int4) quando segue uma letra.
        /// </summary>
        public static string NumeroSeparado(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            System.Text.StringBuilder sb = null;
            int n = sql.Length, i = 0, copiado = 0;
            while (i < n)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    // E'...' aceita \' como escape
                    bool escape = c == '\'' && i > 0 && (sql[i - 1] == 'E' || sql[i - 1] == 'e') && (i < 2 || !ParteDeNome(sql[i - 2]));
                    i++;
                    while (i < n)
                    {
                        if (escape && sql[i] == '\\') { i += 2; continue; }
                        if (sql[i] == c)
                        {
                            if (i + 1 < n && sql[i + 1] == c) { i += 2; continue; }
                            break;
                        }
                        i++;
                    }
                    i++;
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int fim = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = fim < 0 ? n : fim + 2;
                }
                else if (ParteDeNome(c) && !char.IsDigit(c))
                {
                    while (i < n && ParteDeNome(sql[i])) i++;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && char.IsDigit(sql[i])) i++;
                    if (i < n && sql[i] == '.' && !(i + 1 < n && sql[i + 1] == '.'))
                    {
                        i++;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    if (i + 1 < n && (sql[i] == 'e' || sql[i] == 'E'))
                    {
                        int j = i + 1;
                        if (j < n && (sql[j] == '+' || sql[j] == '-')) j++;
                        if (j < n && char.IsDigit(sql[j]))
                        {
                            i = j;
                            while (i < n && char.IsDigit(sql[i])) i++;
                        }
                    }
                    if (i < n && (char.IsLetter(sql[i]) || sql[i] == '_'))
                    {
                        if (sb == null) sb = new System.Text.StringBuilder(n + 8);
                        sb.Append(sql, copiado, i - copiado).Append(' ');
                        copiado = i;
                    }
                }
                else
                    i++;
            }
            if (sb == null)
                return sql;
            return sb.Append(sql, copiado, n - copiado).ToString();
        }

        private static bool ParteDeNome(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$';
        }

        /// <summary>Executa a consulta e devolve o resultado em Tables[0].</summary>
        public DataSet RetornaDataSet(string sql)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection con = AbreConexao())
            using (NpgsqlCommand cmd = NovoComando(sql, con, null))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
            {
                da.Fill(ds);
            }
            if (ds.Tables.Count == 0)
                ds.Tables.Add(new DataTable());
            return ds;
        }

        /// <summary>Executa as consultas, na ordem, e devolve uma tabela por consulta (Tables[0], Tables[1] …).</summary>
        public DataSet RetornaDataSet(List<string> consultas)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection con = AbreConexao())
            {
                for (int i = 0; i < consultas.Count; i++)
                {
                    DataTable dt = new DataTable(i == 0 ? "Table" : "Table" + i.ToString());
                    using (NpgsqlCommand cmd = NovoComando(consultas[i], con, null))
                    using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
                        da.Fill(dt);
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }

        /// <summary>Executa um comando e devolve o número de registros afetados.</summary>
        public long RetornaUpdate(string sql)
        {
            return RetornaUpdate(new List<string> { sql });
        }

        /// <summary>
        /// Executa todos os comandos, na ordem, numa única transação e devolve a soma dos registros
        /// afetados. Se um falhar, nada é gravado (rollback) e a exceção segue para quem chamou.
        /// </summary>
        public long RetornaUpdate(List<string> comandos)
        {
            long total = 0;
            using (NpgsqlConnection con = AbreConexao())
            using (NpgsqlTransaction tr = con.BeginTransaction())
            {
                Transacao t = new Transacao { atual = tr, pendente = true };
                transaction = t;
                try
                {
                    foreach (string sql in comandos)
                    {
                        if (string.IsNullOrWhiteSpace(sql))
                            continue;
                        using (NpgsqlCommand cmd = NovoComando(sql, con, tr))
                        {
                            int n = cmd.ExecuteNonQuery();
                            if (n > 0)
                                total += n;
                        }
                    }
                    t.pendente = false;
                    tr.Commit();
                }
                catch
                {
                    t.Rollback();
                    throw;
                }
            }
            return total;
        }

        /// <summary>
        /// Primeira coluna da primeira linha, como número. Sem linha ou com valor nulo não há
        /// número: lança exceção (quem chama usa o catch para começar a numeração).
        /// </summary>
        public long RetornaScalar(string sql)
        {
            using (NpgsqlConnection con = AbreConexao())
            using (NpgsqlCommand cmd = NovoComando(sql, con, null))
            {
                object o = cmd.ExecuteScalar();
                if (o == null || o == DBNull.Value)
                    throw new InvalidOperationException("A consulta não retornou valor.");
                return Convert.ToInt64(o);
            }
        }

        /// <summary>As colunas de empresa_senhas menos a senha: as listas de usuários das telas não a trazem ao cliente.</summary>
        public const string ColunasUsuarioSemSenha = "record_id, caixa_id, cargo, dados_adicionais, data, email, empresa_id, menu_inicial, " +
            "nome_completo, operador, pai, tipo_senha, tipo_usuario, usuario, vendedor";

        /// <summary>
        /// Confere no banco a senha digitada para o usuário (empresa_senhas.record_id), sem trazer a senha
        /// guardada ao cliente; como as telas comparavam, sem os espaços das pontas.
        /// </summary>
        public bool SenhaConfere(object usuarioId, string senha)
        {
            return RetornaScalar(ComParametros("SELECT count(*) FROM empresa_senhas WHERE record_id = @id AND trim(senha) = @senha",
                new NpgsqlParameter("id", Convert.ToInt32(usuarioId)), new NpgsqlParameter("senha", senha.Trim()))) > 0;
        }
    }
}
