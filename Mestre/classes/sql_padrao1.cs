/*
 * Gives the screens their shared PostgreSQL routines through Npgsql: counters kept in
 * empresa_parametro, the register read from diversos and its side tables, the error log, and the
 * building of write commands from typed DataTables. Every method opens its own connection through
 * sql_.AbreConexao and disposes it in a using block, so no connection is shared between calls.
 * UpdateTabela first asks ColunasBanco for the table's real columns, which are cached per table
 * name. It skips DataTable columns the database lacks and turns each value into a parameter of the
 * column's database type through Parametro. The company used by the counters, the register query
 * and the log is read from the SettingEmpresa setting at each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace Mestre.classes
{
    /// <summary>
    /// Rotinas de banco comuns às telas: numeração pelos parâmetros da empresa (empresa_parametro),
    /// leitura de cadastros (diversos), registro de erros e os comandos que gravam as tabelas dos
    /// datasets tipados (Update…).
    /// Os métodos Update… não executam nada: devolvem os comandos (INSERT/UPDATE/DELETE) das linhas
    /// alteradas da tabela, para quem chama juntá-los numa lista e mandá-los a
    /// comandos_sql.RetornaUpdate, que grava tudo numa transação e desfaz tudo em caso de erro.
    /// Regra das linhas (chave record_id): Deleted vira DELETE; Added/Modified com record_id &lt;= 0
    /// vira INSERT (o banco gera o record_id); Added/Modified com record_id &gt; 0 vira UPDATE;
    /// Unchanged não gera comando. Só entram as colunas que existem na tabela do banco (e que ele não calcula: pedido_item.total).
    /// </summary>
    public class sql_padrao1
    {
        // Item de empresa_parametro que liga (campo_valor = 1) o registro de log da empresa.
        public const int ITEM_GERA_LOG = 42;

        /// <summary>
        /// Static cache shared by every instance, mapping a table name (case-insensitive) to its
        /// columns as read by ColunasBanco. It is filled on first use and never cleared, so a
        /// column added to the database is only seen after the program restarts.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, KeyValuePair<string, string>>> colunas_tabelas =
            new Dictionary<string, Dictionary<string, KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Opens the connections and runs the dataset queries; each instance of this class has its
        /// own.
        /// </summary>
        private readonly comandos_sql sql_ = new comandos_sql();

        /// <summary>
        /// Read from the settings on every access, so a change of SettingEmpresa takes effect on
        /// the next call without creating a new object.
        /// </summary>
        private int Empresa
        {
            get { return Mestre.Properties.Settings.Default.SettingEmpresa; }
        }

        #region Numeração (empresa_parametro)

        /// <summary>
        /// Próximo número do contador "item" da empresa: soma 1 a campo_valor, grava e devolve o novo
        /// valor, num único comando (duas estações nunca recebem o mesmo número).
        /// </summary>
        public int NumeroMaximo(int item)
        {
            // The increment and the read happen in one UPDATE ... RETURNING, so the row lock taken
            // by the update orders concurrent callers. COALESCE counts a null campo_valor as 0, so
            // the first number handed out is 1.
            using (NpgsqlConnection con = sql_.AbreConexao())
            using (NpgsqlCommand cmd = new NpgsqlCommand(
                "UPDATE empresa_parametro SET campo_valor = COALESCE(campo_valor, 0) + 1 " +
                "WHERE empresa_id = @empresa AND item = @item RETURNING campo_valor", con))
            {
                cmd.Parameters.AddWithValue("empresa", Empresa);
                cmd.Parameters.AddWithValue("item", item);
                // ExecuteScalar returns null when no row matches the company and item, so a
                // missing parameter row raises an exception instead of yielding 0.
                object o = cmd.ExecuteScalar();
                if (o == null || o == DBNull.Value)
                    throw new Exception("Parâmetro " + item.ToString() + " não existente!");
                return Convert.ToInt32(o);
            }
        }

        /// <summary>O mesmo que NumeroMaximo.</summary>
        public int PegaNumeroMaximo(int item)
        {
            return NumeroMaximo(item);
        }

        /// <summary>
        /// Acerta o contador de pedidos do uso informado: se o parâmetro estiver abaixo do maior
        /// pedido já gravado desse uso, passa a valer esse maior pedido (o próximo NumeroMaximo não
        /// repete número). Usos: 1 venda (item 5), 2 e 7 compra (item 16), 4 transferência (item 49),
        /// 5 ajuste de estoque (item 43).
        /// </summary>
        public void VerificaParametro(int uso, int empresa, bool mostrar_mensagem)
        {
            int item;
            // Maps the order use to its counter item. Uses 2 and 7 share item 16, and any other
            // use returns without touching the database.
            switch (uso)
            {
                case 1: item = 5; break;
                case 2:
                case 7: item = 16; break;
                case 4: item = 49; break;
                case 5: item = 43; break;
                default: return;
            }
            // Works on the company passed in, not on the SettingEmpresa one that NumeroMaximo
            // uses. Example: if item 5 holds 120 and the largest sale order (uso 1) is 125, the
            // counter becomes 125 and 1 is returned, so the next NumeroMaximo gives 126. If it
            // already held 125 or more, nothing changes and 0 is returned.
            long acertou = AcertaContador(empresa, item,
                "SELECT MAX(pedido) FROM pedido WHERE empresa_id = @empresa AND uso = @uso",
                new NpgsqlParameter("uso", uso));
            // The message appears only when the counter was actually raised, that is, when at
            // least one row was updated.
            if (acertou > 0 && mostrar_mensagem)
                System.Windows.Forms.MessageBox.Show("O parâmetro " + item.ToString() + " foi acertado para o último pedido gravado.",
                    "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// Acerta os contadores do financeiro da empresa: item 19 (lançamentos de corrente) e item 31
        /// (títulos) nunca ficam abaixo do maior número já gravado.
        /// </summary>
        public void VerificaParametros(int empresa)
        {
            // Each counter is adjusted in its own statement and connection, so if the second call
            // fails, the first adjustment is kept.
            AcertaContador(empresa, 19, "SELECT MAX(numero) FROM corrente WHERE empresa_id = @empresa");
            AcertaContador(empresa, 31, "SELECT MAX(titulo) FROM titulos WHERE empresa_id = @empresa");
        }

        private long AcertaContador(int empresa, int item, string sql_maximo, params NpgsqlParameter[] parametros)
        {
            using (NpgsqlConnection con = sql_.AbreConexao())
            using (NpgsqlCommand cmd = new NpgsqlCommand(
                "UPDATE empresa_parametro SET campo_valor = m.maximo FROM (" + sql_maximo + ") AS m(maximo) " +
                "WHERE empresa_parametro.empresa_id = @empresa AND empresa_parametro.item = @item " +
                "AND m.maximo IS NOT NULL AND COALESCE(empresa_parametro.campo_valor, 0) < m.maximo", con))
            {
                cmd.Parameters.AddWithValue("empresa", empresa);
                cmd.Parameters.AddWithValue("item", item);
                foreach (NpgsqlParameter p in parametros)
                    cmd.Parameters.Add(p);
                // The number of rows updated is returned, and callers read a value above zero as
                // "a correction happened".
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Se a empresa grava log das operações (empresa_parametro item 42, campo_valor = 1).</summary>
        public bool gera_log()
        {
            using (NpgsqlConnection con = sql_.AbreConexao())
            using (NpgsqlCommand cmd = new NpgsqlCommand(
                "SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @empresa AND item = @item", con))
            {
                cmd.Parameters.AddWithValue("empresa", Empresa);
                cmd.Parameters.AddWithValue("item", ITEM_GERA_LOG);
                object o = cmd.ExecuteScalar();
                // A missing row, a null campo_valor or any value other than 1 all mean no logging.
                return o != null && o != DBNull.Value && Convert.ToInt32(o) == 1;
            }
        }

        #endregion

        #region Cadastros

        /// <summary>
        /// Cadastros (diversos) com endereço, contatos, dados de pessoa física/jurídica, cidade,
        /// estado e país. "filtro" é um trecho SQL acrescentado ao WHERE (ex.: " AND d.record_id = 1");
        /// "tipos" são os tipos de endereço aceitos (1 = principal).
        /// </summary>
        public DataTable CarregaDiversos(string filtro, List<string> tipos)
        {
            // Passes an empty parameter array, so here filtro can only carry literal values.
            return CarregaDiversos(filtro, tipos, new NpgsqlParameter[0]);
        }

        /// <summary>CarregaDiversos com os valores do filtro como parâmetros (ex.: " AND d.record_id = @id").</summary>
        internal DataTable CarregaDiversos(string filtro, List<string> tipos, params NpgsqlParameter[] parametros)
        {
            // Each type is trimmed. A null or empty list falls back to type 1, so the address join
            // always has at least one accepted type.
            List<string> tipos_endereco = new List<string>();
            foreach (string t in tipos ?? new List<string>())
                tipos_endereco.Add(t.Trim());
            if (tipos_endereco.Count == 0)
                tipos_endereco.Add("1");

            // DISTINCT ON (d.record_id) keeps one row per register: the first one under the inner
            // ORDER BY. That row has the lowest accepted tipo_endereco, then the lowest-record_id
            // phone (contact tipo 1) and e-mail (contact tipo 3) of local 1. Example: with tipos
            // {"1","2"} and both addresses present, the type 1 address wins. Registers with no
            // matching address still appear, with null address fields. The outer SELECT lets
            // filtro and ORDER BY d.nome work on that one-row-per-register result, so the filter
            // must refer to columns through the alias d.
            string sql =
                "SELECT * FROM (" +
                "SELECT DISTINCT ON (d.record_id) d.record_id, d.cgc_cic, d.nome, d.razao, d.atividade_id, " +
                " de.endereco, de.tipo_endereco, de.numero_imovel, de.cep, de.bairro, de.cidade, de.estado, de.complemento, " +
                " dc.descricao AS fone, dc2.descricao AS email, df.rg, df.carteira_profissional, " +
                " dj.inscricao_estadual, dj.nome_fantasia AS fantasia, dj.inscricao_municipal, dj.cnae_fiscal, dj.suframa, dj.tipo_empresa, " +
                " p.nome AS pais, p.codigo_pais, c.codigo_municipio, e.icms, d.tipo, " +
                " (SELECT ec.cfo FROM empresa_clientes ec WHERE ec.cliente_id = d.record_id AND ec.empresa_id = @empresa_diversos ORDER BY ec.record_id LIMIT 1) AS cfo " +
                "FROM diversos d " +
                " LEFT JOIN diversos_fisica df ON df.empresa_id = d.record_id " +
                " LEFT JOIN diversos_juridica dj ON dj.empresa_id = d.record_id " +
                " LEFT JOIN diversos_enderecos de ON de.empresa_id = d.record_id AND de.tipo_endereco::text = ANY(@tipos) " +
                " LEFT JOIN diversos_contatos dc ON dc.empresa_id = d.record_id AND dc.local = 1 AND dc.tipo = 1 " +
                " LEFT JOIN diversos_contatos dc2 ON dc2.empresa_id = d.record_id AND dc2.local = 1 AND dc2.tipo = 3 " +
                " LEFT JOIN estados e ON e.uf = de.estado " +
                " LEFT JOIN pais p ON p.record_id = e.pais_id " +
                " LEFT JOIN cidades c ON c.estado_id = e.record_id AND c.nome_cidade = de.cidade " +
                "ORDER BY d.record_id, de.tipo_endereco, dc.record_id, dc2.record_id) d " +
                "WHERE 1 = 1 " + filtro + " ORDER BY d.nome";

            List<NpgsqlParameter> p = new List<NpgsqlParameter>(parametros);
            // The accepted types go as a single text[] parameter, matching the ::text cast in the
            // address join.
            p.Add(new NpgsqlParameter("tipos", NpgsqlDbType.Array | NpgsqlDbType.Text) { Value = tipos_endereco.ToArray() });
            // The cfo subquery takes the first empresa_clientes row (lowest record_id) of the
            // company in the settings, whatever company filtro may name.
            p.Add(new NpgsqlParameter("empresa_diversos", Empresa));
            string comando = comandos_sql.ComParametros(sql, p.ToArray());
            // Only the first table of the returned DataSet is handed back.
            return sql_.RetornaDataSet(comando).Tables[0];
        }

        /// <summary>
        /// Garante o grupo raiz (número 0) da árvore de grupos de produtos da empresa. Ele tem
        /// filho = 0 e por isso vem primeiro na consulta ordenada por filho. Devolve true quando
        /// precisou inserir o grupo.
        /// </summary>
        public bool InsereGrupoZero()
        {
            // INSERT ... SELECT ... WHERE NOT EXISTS adds the root only when the company has no
            // group numbered 0, so calling this again inserts nothing and returns false.
            using (NpgsqlConnection con = sql_.AbreConexao())
            using (NpgsqlCommand cmd = new NpgsqlCommand(
                "INSERT INTO empresa_grupo (descricao, empresa_id, numero, grupo, sequencia, filho) " +
                "SELECT @descricao, @empresa, 0, 0, 0, 0 " +
                "WHERE NOT EXISTS (SELECT 1 FROM empresa_grupo WHERE empresa_id = @empresa AND numero = 0)", con))
            {
                cmd.Parameters.AddWithValue("descricao", "GRUPOS");
                cmd.Parameters.AddWithValue("empresa", Empresa);
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        #endregion

        #region Erros

        /// <summary>
        /// Registra um erro da tela em log_erros (empresa, usuário, máquina, data/hora, tela,
        /// mensagem, método e pilha). Nunca lança: é chamado dentro dos catch das telas.
        /// </summary>
        public void relata_erros(string formulario, string mensagem, string metodo, string pilha)
        {
            // Any failure here, such as no connection or a failed insert, is swallowed and written
            // to Trace instead, so an error while reporting an error never escapes into the
            // screen's catch block.
            try
            {
                using (NpgsqlConnection con = sql_.AbreConexao())
                using (NpgsqlCommand cmd = new NpgsqlCommand(
                    "INSERT INTO log_erros (empresa_id, usuario, maquina, data_hora, formulario, mensagem, metodo, stack_trace) " +
                    "VALUES (@empresa, @usuario, @maquina, @data_hora, @formulario, @mensagem, @metodo, @pilha)", con))
                {
                    cmd.Parameters.AddWithValue("empresa", Empresa);
                    // Null inputs are stored as empty strings.
                    cmd.Parameters.AddWithValue("usuario", Mestre.Properties.Settings.Default.SettingUsuario ?? "");
                    cmd.Parameters.AddWithValue("maquina", Environment.MachineName);
                    // This uses the local machine's clock, not the database server's.
                    cmd.Parameters.AddWithValue("data_hora", DateTime.Now);
                    cmd.Parameters.AddWithValue("formulario", formulario ?? "");
                    cmd.Parameters.AddWithValue("mensagem", mensagem ?? "");
                    cmd.Parameters.AddWithValue("metodo", metodo ?? "");
                    cmd.Parameters.AddWithValue("pilha", pilha ?? "");
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("relata_erros: " + formulario + " " + metodo + ": " + mensagem + " (" + ex.Message + ")");
            }
        }

        #endregion

        #region Gravação das tabelas dos datasets

        /// <summary>
        /// Each wrapper only fixes the database table name; the DataTable's own TableName plays no
        /// part.
        /// </summary>
        public List<string> UpdatePedido(DataTable tabela) { return UpdateTabela(tabela, "pedido"); }
        /// <summary>
        /// pedido_item.total is left out because ColunasBanco excludes generated columns, not
        /// because of anything in this wrapper.
        /// </summary>
        public List<string> UpdatePedido_item(DataTable tabela) { return UpdateTabela(tabela, "pedido_item"); }
        public List<string> UpdateNota(DataTable tabela) { return UpdateTabela(tabela, "nota"); }
        public List<string> UpdateNota_item(DataTable tabela) { return UpdateTabela(tabela, "nota_item"); }
        public List<string> UpdateCorrente(DataTable tabela) { return UpdateTabela(tabela, "corrente"); }
        public List<string> UpdateContrapartida(DataTable tabela) { return UpdateTabela(tabela, "contrapartida"); }
        public List<string> UpdateTitulos(DataTable tabela) { return UpdateTabela(tabela, "titulos"); }
        public List<string> UpdateCaixaMovimento(DataTable tabela) { return UpdateTabela(tabela, "caixa_movimento"); }
        public List<string> UpdateCentroCusto(DataTable tabela) { return UpdateTabela(tabela, "centro_custo"); }
        public List<string> UpdateCentroCusto_m(DataTable tabela) { return UpdateTabela(tabela, "centro_custo_m"); }
        public List<string> UpdateEstoque(DataTable tabela) { return UpdateTabela(tabela, "estoque"); }
        public List<string> UpdateEstoque_Venda(DataTable tabela) { return UpdateTabela(tabela, "estoque_venda"); }
        public List<string> UpdateMensagens(DataTable tabela) { return UpdateTabela(tabela, "mensagens"); }
        public List<string> UpdateSispag(DataTable tabela) { return UpdateTabela(tabela, "sispag"); }
        public List<string> UpdateEmpresaParametro(DataTable tabela) { return UpdateTabela(tabela, "empresa_parametro"); }
        public List<string> UpdateComissao(DataTable tabela) { return UpdateTabela(tabela, "comissao"); }
        public List<string> UpdateEmpresaBancos(DataTable tabela) { return UpdateTabela(tabela, "empresa_bancos"); }
        public List<string> UpdateEmpresaClientes(DataTable tabela) { return UpdateTabela(tabela, "empresa_clientes"); }
        public List<string> UpdateEmpresaGrupo(DataTable tabela) { return UpdateTabela(tabela, "empresa_grupo"); }
        public List<string> UpdateEmpresaServicos(DataTable tabela) { return UpdateTabela(tabela, "empresa_servicos"); }
        public List<string> UpdateProdutos_receita(DataTable tabela) { return UpdateTabela(tabela, "produtos_receita"); }

        /// <summary>Comandos que levam ao banco as linhas alteradas de "tabela" (ver a regra no topo da classe).</summary>
        public List<string> UpdateTabela(DataTable tabela, string nome_tabela)
        {
            List<string> comandos = new List<string>();
            // Fetched, or taken from the cache, before the loop, so an unknown table name throws
            // even when no row changed.
            Dictionary<string, KeyValuePair<string, string>> colunas_bd = ColunasBanco(nome_tabela);
            string tabela_sql = Identificador(nome_tabela);

            // Commands come out in the order of the rows in the table.
            foreach (DataRow row in tabela.Rows)
            {
                // Unchanged and Detached rows produce no command.
                if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached)
                    continue;

                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row exposes only its Original version, so the id is read from
                    // there. An id of 0 or less means the row never reached the database, so
                    // nothing is sent.
                    long id_original = IdLinha(row, DataRowVersion.Original);
                    if (id_original > 0)
                        comandos.Add(comandos_sql.ComParametros(
                            "DELETE FROM " + tabela_sql + " WHERE record_id = @record_id",
                            new NpgsqlParameter("record_id", id_original)));
                    continue;
                }

                // A table without a record_id column reads as id 0, so all of its changed rows
                // become INSERTs.
                long id = IdLinha(row, DataRowVersion.Current);
                List<string> nomes = new List<string>();
                List<NpgsqlParameter> parametros = new List<NpgsqlParameter>();

                foreach (DataColumn col in tabela.Columns)
                {
                    // Expression columns are computed inside the DataTable and are never sent.
                    if (!string.IsNullOrEmpty(col.Expression))
                        continue;
                    KeyValuePair<string, string> coluna_bd;
                    // Matching is case-insensitive. A DataTable column the database lacks is
                    // skipped silently, and the SQL uses the exact name from the catalog.
                    if (!colunas_bd.TryGetValue(col.ColumnName, out coluna_bd))
                        continue;
                    // record_id is never written: on INSERT the database generates it, and on
                    // UPDATE it serves only as the key.
                    if (string.Equals(coluna_bd.Key, "record_id", StringComparison.OrdinalIgnoreCase))
                        continue;

                    object valor = row[col, DataRowVersion.Current];
                    bool insere = id <= 0;
                    // Example: a new row whose value is DBNull leaves that column out of the
                    // INSERT, so the column default applies instead of NULL.
                    if (insere && valor == DBNull.Value)
                        continue; // deixa o padrão do banco
                    // For a Modified row, only values that differ from Original are set; Equals
                    // treats DBNull on both sides as equal. An Added row with a positive id has no
                    // Original and sends every mapped column, nulls included.
                    if (!insere && row.RowState == DataRowState.Modified &&
                        Equals(valor, row[col, DataRowVersion.Original]))
                        continue; // UPDATE só das colunas alteradas

                    // Names run p0, p1, ... in the same order as nomes, and the two loops below
                    // rely on that order to pair each column with its parameter.
                    string nome_param = "p" + parametros.Count.ToString();
                    nomes.Add(coluna_bd.Key);
                    parametros.Add(Parametro(nome_param, valor, coluna_bd.Value));
                }

                if (id <= 0)
                {
                    List<string> valores = new List<string>();
                    List<string> colunas = new List<string>();
                    for (int i = 0; i < nomes.Count; i++)
                    {
                        colunas.Add(Identificador(nomes[i]));
                        valores.Add("@" + parametros[i].ParameterName);
                    }
                    // If every value was null or skipped, DEFAULT VALUES still inserts the row
                    // with the database defaults.
                    string sql = colunas.Count == 0
                        ? "INSERT INTO " + tabela_sql + " DEFAULT VALUES"
                        : "INSERT INTO " + tabela_sql + " (" + string.Join(", ", colunas) + ") VALUES (" + string.Join(", ", valores) + ")";
                    comandos.Add(comandos_sql.ComParametros(sql, parametros.ToArray()));
                }
                else if (nomes.Count > 0)
                {
                    // Reached only when at least one column changed; a Modified row whose values
                    // all match Original sends no command.
                    List<string> sets = new List<string>();
                    for (int i = 0; i < nomes.Count; i++)
                        sets.Add(Identificador(nomes[i]) + " = @" + parametros[i].ParameterName);
                    // record_id is added after p0..pn, so its name never clashes with the column
                    // parameters.
                    parametros.Add(new NpgsqlParameter("record_id", id));
                    comandos.Add(comandos_sql.ComParametros(
                        "UPDATE " + tabela_sql + " SET " + string.Join(", ", sets) + " WHERE record_id = @record_id",
                        parametros.ToArray()));
                }
            }
            return comandos;
        }

        /// <summary>
        /// Returns 0 when the record_id column is missing or its value is null, and callers read 0
        /// as "not yet in the database".
        /// </summary>
        private static long IdLinha(DataRow row, DataRowVersion versao)
        {
            if (!row.Table.Columns.Contains("record_id"))
                return 0;
            object o = row["record_id", versao];
            if (o == null || o == DBNull.Value)
                return 0;
            return Convert.ToInt64(o);
        }

        /// <summary>
        /// Quotes a name as a PostgreSQL identifier and doubles any inner quote, so a"b becomes
        /// "a""b". Quoted names are case-sensitive, which is why UpdateTabela uses the exact name
        /// from the catalog.
        /// </summary>
        private static string Identificador(string nome)
        {
            return "\"" + nome.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Colunas da tabela no banco: nome (minúsculo ou não) → (nome exato, tipo).</summary>
        private Dictionary<string, KeyValuePair<string, string>> ColunasBanco(string nome_tabela)
        {
            // The lock covers both the lookup and the catalog query, so two threads asking for the
            // same table run the query only once. It also makes lookups of different tables wait
            // for each other.
            lock (colunas_tabelas)
            {
                Dictionary<string, KeyValuePair<string, string>> colunas;
                if (colunas_tabelas.TryGetValue(nome_tabela, out colunas))
                    return colunas;

                colunas = new Dictionary<string, KeyValuePair<string, string>>(StringComparer.OrdinalIgnoreCase);
                // to_regclass resolves the name through the search path and gives NULL for an
                // unknown table, which matches no attribute. attnum > 0 drops system columns, NOT
                // attisdropped drops removed columns, and attgenerated = '' drops generated
                // columns.
                using (NpgsqlConnection con = sql_.AbreConexao())
                using (NpgsqlCommand cmd = new NpgsqlCommand(
                    "SELECT a.attname, t.typname FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid " +
                    "WHERE a.attrelid = to_regclass(@tabela) AND a.attnum > 0 AND NOT a.attisdropped AND a.attgenerated = ''", con))
                {
                    cmd.Parameters.AddWithValue("tabela", nome_tabela);
                    // typname is the internal type name (int4, numeric, varchar and so on), which
                    // is the key Parametro switches on.
                    using (NpgsqlDataReader dr = cmd.ExecuteReader())
                        while (dr.Read())
                            colunas[dr.GetString(0)] = new KeyValuePair<string, string>(dr.GetString(0), dr.GetString(1));
                }
                // An empty result is not cached, so the next call queries the catalog again.
                if (colunas.Count == 0)
                    throw new Exception("A tabela " + nome_tabela + " não existe no banco de dados!");
                colunas_tabelas[nome_tabela] = colunas;
                return colunas;
            }
        }

        /// <summary>Parâmetro com o valor convertido para o tipo da coluna do banco.</summary>
        private static NpgsqlParameter Parametro(string nome, object valor, string tipo)
        {
            NpgsqlParameter p = new NpgsqlParameter();
            p.ParameterName = nome;
            bool nulo = valor == null || valor == DBNull.Value;
            CultureInfo ci = CultureInfo.InvariantCulture;
            // Types not listed here keep the raw value and leave the parameter type unset, so
            // Npgsql infers it from the value.
            switch (tipo)
            {
                // Number conversions use the invariant culture, so the string "1.5" becomes
                // numeric 1.5, while a value that doesn't fit, such as 40000 into int2, throws
                // OverflowException.
                case "int2": p.NpgsqlDbType = NpgsqlDbType.Smallint; if (!nulo) valor = Convert.ToInt16(valor, ci); break;
                case "int4": p.NpgsqlDbType = NpgsqlDbType.Integer; if (!nulo) valor = Convert.ToInt32(valor, ci); break;
                case "int8": p.NpgsqlDbType = NpgsqlDbType.Bigint; if (!nulo) valor = Convert.ToInt64(valor, ci); break;
                case "numeric": p.NpgsqlDbType = NpgsqlDbType.Numeric; if (!nulo) valor = Convert.ToDecimal(valor, ci); break;
                case "float4": p.NpgsqlDbType = NpgsqlDbType.Real; if (!nulo) valor = Convert.ToSingle(valor, ci); break;
                case "float8": p.NpgsqlDbType = NpgsqlDbType.Double; if (!nulo) valor = Convert.ToDouble(valor, ci); break;
                case "bool": p.NpgsqlDbType = NpgsqlDbType.Boolean; if (!nulo) valor = Convert.ToBoolean(valor, ci); break;
                // date drops the time of day. When the value is a string, Convert.ToDateTime
                // parses it with the current culture, unlike the number cases above.
                case "date": p.NpgsqlDbType = NpgsqlDbType.Date; if (!nulo) valor = Convert.ToDateTime(valor).Date; break;
                case "timestamp": p.NpgsqlDbType = NpgsqlDbType.Timestamp; if (!nulo) valor = Convert.ToDateTime(valor); break;
                case "timestamptz": p.NpgsqlDbType = NpgsqlDbType.TimestampTz; if (!nulo) valor = Convert.ToDateTime(valor); break;
                // time accepts a DateTime (its time of day), a TimeSpan, or text that
                // TimeSpan.Parse understands, such as 08:30:00.
                case "time":
                    p.NpgsqlDbType = NpgsqlDbType.Time;
                    if (!nulo)
                        valor = valor is DateTime ? ((DateTime)valor).TimeOfDay : (valor is TimeSpan ? (TimeSpan)valor : TimeSpan.Parse(valor.ToString(), ci));
                    break;
                case "varchar":
                case "bpchar":
                case "text":
                    p.NpgsqlDbType = NpgsqlDbType.Text;
                    // varchar and bpchar are also sent as text. DateTime values are written in
                    // invariant-culture form (MM/dd/yyyy HH:mm:ss), not in the current culture's
                    // format.
                    if (!nulo) valor = valor is DateTime ? ((DateTime)valor).ToString(ci) : Convert.ToString(valor, ci);
                    break;
                // bytea passes the value through unchanged, so it is expected to already be a byte
                // array.
                case "bytea": p.NpgsqlDbType = NpgsqlDbType.Bytea; break;
            }
            // Both null and DBNull go out as DBNull.Value, which Npgsql sends as SQL NULL.
            p.Value = nulo ? DBNull.Value : valor;
            return p;
        }

        #endregion
    }
}
