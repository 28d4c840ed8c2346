using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace Mestre.classes
{
    /// <summary>
    /// Log das operações da empresa, na tabela logs: quem (usuário, máquina), quando, o comando
    /// (INSERT/UPDATE/DELETE), a tabela e o registro, a tela (formulario), a chave principal mostrada
    /// ao usuário (campo_principal), os dados da linha e o que mudou.
    /// Os métodos …GetSQL devolvem o comando para ir no mesmo lote (RetornaUpdate) das alterações que
    /// descrevem; os demais gravam na hora. CriaLinhaLotesLog junta linhas de log de um lote, e
    /// ExecutaLoteDadosGetSQL devolve os comandos delas e esvazia o lote.
    /// </summary>
    public class log_empresa
    {
        private class LinhaLote
        {
            public string comando;
            public string tabela;
            public long id_tabela;
            public string dados_linha;
            public string campo_principal;
            public string campos_alterados;
        }

        private readonly List<LinhaLote> lote = new List<LinhaLote>();

        /// <summary>Grava uma linha de log agora.</summary>
        public void Inserir(string comando, string tabela, long id_tabela, string dados_linha, string formulario, string campo_principal, string campos_alterados)
        {
            new comandos_sql().RetornaUpdate(InserirGetSQL(comando, tabela, id_tabela, dados_linha, formulario, campo_principal, campos_alterados));
        }

        /// <summary>O comando que grava uma linha de log.</summary>
        public string InserirGetSQL(string comando, string tabela, long id_tabela, string dados_linha, string formulario, string campo_principal, string campos_alterados)
        {
            return comandos_sql.ComParametros(
                "INSERT INTO logs (usuario, data_hora, comando, tabela, id_tabela, maquina, empresa_id, dados_linha, formulario, campo_principal, campos_alterados) " +
                "VALUES (@usuario, @data_hora, @comando, @tabela, @id_tabela, @maquina, @empresa_id, @dados_linha, @formulario, @campo_principal, @campos_alterados)",
                new NpgsqlParameter("usuario", NpgsqlDbType.Text) { Value = Mestre.Properties.Settings.Default.SettingUsuario ?? "" },
                new NpgsqlParameter("data_hora", NpgsqlDbType.Timestamp) { Value = DateTime.Now },
                new NpgsqlParameter("comando", NpgsqlDbType.Text) { Value = comando ?? "" },
                new NpgsqlParameter("tabela", NpgsqlDbType.Text) { Value = tabela ?? "" },
                new NpgsqlParameter("id_tabela", NpgsqlDbType.Bigint) { Value = id_tabela },
                new NpgsqlParameter("maquina", NpgsqlDbType.Text) { Value = Environment.MachineName },
                new NpgsqlParameter("empresa_id", NpgsqlDbType.Integer) { Value = Mestre.Properties.Settings.Default.SettingEmpresa },
                new NpgsqlParameter("dados_linha", NpgsqlDbType.Text) { Value = dados_linha ?? "" },
                new NpgsqlParameter("formulario", NpgsqlDbType.Text) { Value = formulario ?? "" },
                new NpgsqlParameter("campo_principal", NpgsqlDbType.Text) { Value = campo_principal ?? "" },
                new NpgsqlParameter("campos_alterados", NpgsqlDbType.Text) { Value = campos_alterados ?? "" });
        }

        /// <summary>Grava agora o log das linhas da tabela (ver iserir_dadosGetSQL).</summary>
        public void iserir_dados(DataTable tabela, bool somente_alterados, string formulario, string campo_principal, string nome_tabela)
        {
            List<string> comandos = iserir_dadosGetSQL(tabela, somente_alterados, formulario, campo_principal, nome_tabela);
            if (comandos.Count > 0)
                new comandos_sql().RetornaUpdate(comandos);
        }

        /// <summary>
        /// Um comando de log por linha da tabela: INSERT, UPDATE ou DELETE conforme o estado da linha
        /// (com somente_alterados, as linhas sem alteração ficam de fora). campo_principal começando
        /// com "@" é o nome de uma coluna, cujo valor em cada linha vira a chave do log
        /// (ex.: "@codigo").
        /// </summary>
        public List<string> iserir_dadosGetSQL(DataTable tabela, bool somente_alterados, string formulario, string campo_principal, string nome_tabela)
        {
            List<string> comandos = new List<string>();
            foreach (DataRow row in tabela.Rows)
            {
                if (row.RowState == DataRowState.Detached)
                    continue;
                if (somente_alterados && row.RowState == DataRowState.Unchanged)
                    continue;

                string comando;
                switch (row.RowState)
                {
                    case DataRowState.Added: comando = "INSERT"; break;
                    case DataRowState.Modified: comando = "UPDATE"; break;
                    case DataRowState.Deleted: comando = "DELETE"; break;
                    default: comando = "SEM ALTERACAO"; break;
                }
                DataRowVersion versao = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;

                string chave = campo_principal ?? "";
                if (chave.StartsWith("@") && tabela.Columns.Contains(chave.Substring(1)))
                    chave = Convert.ToString(row[chave.Substring(1), versao], CultureInfo.InvariantCulture);

                long id = 0;
                if (tabela.Columns.Contains("record_id") && row["record_id", versao] != DBNull.Value)
                    id = Convert.ToInt64(row["record_id", versao]);

                comandos.Add(InserirGetSQL(comando, nome_tabela, id, DadosLinha(row, versao), formulario, chave, CamposAlterados(row)));
            }
            return comandos;
        }

        /// <summary>
        /// Junta ao lote uma linha de log de "sql". tipo: 0 INSERT, 1 UPDATE, 2 DELETE. Os dados são
        /// os da linha "linha" de "tabela" quando ela existe.
        /// </summary>
        public void CriaLinhaLotesLog(string sql, DataTable tabela, int linha, int tipo, long record_id, string campo_principal, string nome_tabela)
        {
            string dados = "";
            if (tabela != null && linha >= 0 && linha < tabela.Rows.Count)
            {
                DataRow row = tabela.Rows[linha];
                dados = DadosLinha(row, row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current);
            }
            lote.Add(new LinhaLote
            {
                comando = tipo == 0 ? "INSERT" : (tipo == 1 ? "UPDATE" : "DELETE"),
                tabela = nome_tabela,
                id_tabela = record_id,
                dados_linha = dados,
                campo_principal = campo_principal,
                campos_alterados = sql
            });
        }

        /// <summary>Os comandos das linhas do lote, com a tela "formulario"; o lote fica vazio.</summary>
        public List<string> ExecutaLoteDadosGetSQL(string formulario)
        {
            List<string> comandos = new List<string>();
            foreach (LinhaLote l in lote)
                comandos.Add(InserirGetSQL(l.comando, l.tabela, l.id_tabela, l.dados_linha, formulario, l.campo_principal, l.campos_alterados));
            lote.Clear();
            return comandos;
        }

        private static string DadosLinha(DataRow row, DataRowVersion versao)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn col in row.Table.Columns)
            {
                if (!row.HasVersion(versao))
                    break;
                if (sb.Length > 0)
                    sb.Append("; ");
                sb.Append(col.ColumnName).Append('=').Append(Convert.ToString(row[col, versao], CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        private static string CamposAlterados(DataRow row)
        {
            if (row.RowState != DataRowState.Modified)
                return "";
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn col in row.Table.Columns)
            {
                object antes = row[col, DataRowVersion.Original];
                object depois = row[col, DataRowVersion.Current];
                if (Equals(antes, depois))
                    continue;
                if (sb.Length > 0)
                    sb.Append("; ");
                sb.Append(col.ColumnName).Append(": ")
                  .Append(Convert.ToString(antes, CultureInfo.InvariantCulture)).Append(" -> ")
                  .Append(Convert.ToString(depois, CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }
    }
}
