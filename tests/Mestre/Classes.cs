/*
 * Exercises the Mestre.classes helpers against the shared test database. It covers numbering
 * through NumeroMaximo, the statement lists that UpdatePedido builds and comandos_sql runs as one
 * transaction, the logs rows log_empresa writes, and amounts written out in words. Each database
 * case first deletes the rows it is about to create, so rows left by an aborted run cannot break
 * the next one, and most cases remove them again at the end. Consulta and Executa pass values as
 * NpgsqlParameter through ComParametros, so the test text never has to be quoted by hand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mestre.classes;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The core rules the screens rest on, through Mestre.classes as the screens call them, on the test database.</summary>
    [Collection("Banco")]
    public class MestreClasses
    {
        /// <summary>
        /// Read on every access, so each query follows whatever company the settings hold at that
        /// moment.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// ComParametros folds the parameters into one SQL string, which RetornaDataSet runs; only
        /// the first result table is returned.
        /// </summary>
        private static DataTable Consulta(string sql, params NpgsqlParameter[] p)
        {
            return new comandos_sql().RetornaDataSet(comandos_sql.ComParametros(sql, p)).Tables[0];
        }

        /// <summary>
        /// Runs a single statement through RetornaUpdate and drops the count it returns.
        /// </summary>
        private static void Executa(string sql, params NpgsqlParameter[] p)
        {
            new comandos_sql().RetornaUpdate(comandos_sql.ComParametros(sql, p));
        }

        [Fact]
        public void NumeroMaximoGivesTheNextNumberAndStoresIt()
        {
            // Item 990 is reset to a known value: deleting before inserting lets the seed succeed
            // whether or not an earlier run left the row.
            Executa("DELETE FROM empresa_parametro WHERE empresa_id = @e AND item = 990", new NpgsqlParameter("e", Empresa));
            Executa("INSERT INTO empresa_parametro (empresa_id, item, campo_valor) VALUES (@e, 990, 700)", new NpgsqlParameter("e", Empresa));

            // NumeroMaximo both returns and stores the next number. From the seeded 700 the first
            // call gives 701 and the second 702, which only holds if the first call wrote 701
            // back.
            sql_padrao1 sql_padrao = new sql_padrao1();
            Assert.Equal(701, sql_padrao.NumeroMaximo(990));
            Assert.Equal(702, sql_padrao.NumeroMaximo(990));
            // Reading the row directly shows that the stored value is the last number handed out
            // (702), not the one after it.
            Assert.Equal(702, Convert.ToInt32(Consulta("SELECT campo_valor FROM empresa_parametro WHERE empresa_id = @e AND item = 990",
                new NpgsqlParameter("e", Empresa)).Rows[0]["campo_valor"]));
            // Cleanup, so the item does not linger for other cases.
            Executa("DELETE FROM empresa_parametro WHERE empresa_id = @e AND item = 990", new NpgsqlParameter("e", Empresa));
        }

        [Fact]
        public void UpdatePedidoWritesTheTableChangesAndABatchErrorRollsEverythingBack()
        {
            const int numero = 990001;
            // The same order number is removed first, so a row left by an aborted run does not
            // turn the INSERT into a duplicate.
            Executa("DELETE FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
            comandos_sql sql_ = new comandos_sql();
            sql_padrao1 sql_padrao = new sql_padrao1();

            // a new row (record_id -1) becomes an INSERT
            DataTable pedido = new DataTable("pedido");
            pedido.Columns.Add("record_id", typeof(int));
            pedido.Columns.Add("empresa_id", typeof(int));
            pedido.Columns.Add("uso", typeof(short));
            pedido.Columns.Add("pedido", typeof(int));
            pedido.Columns.Add("total_pedido", typeof(double));
            pedido.Columns.Add("observacao", typeof(string));
            // The text carries an apostrophe, and the read-back below only matches if UpdatePedido
            // quoted it correctly inside the generated statement.
            pedido.Rows.Add(-1, Empresa, 1, numero, 150.25, "O'Brien");
            List<string> comandos = new List<string>();
            comandos.AddRange(sql_padrao.UpdatePedido(pedido));
            // RetornaUpdate returns 1 for the one inserted row.
            Assert.Equal(1, sql_.RetornaUpdate(comandos));

            // Read back with SELECT *, so gravado carries the table's real columns and the
            // record_id the database gave the row; the next steps edit this table, not the
            // hand-built one.
            DataTable gravado = Consulta("SELECT * FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
            Assert.Equal(1, gravado.Rows.Count);
            Assert.Equal(150.25, Convert.ToDouble(gravado.Rows[0]["total_pedido"]));
            Assert.Equal("O'Brien", gravado.Rows[0]["observacao"]);

            // a changed row becomes an UPDATE; with a failing statement in the same batch nothing is kept
            gravado.Rows[0]["total_pedido"] = 99.0;
            // A fresh list, so the INSERT built earlier is not sent a second time.
            comandos = new List<string>();
            comandos.AddRange(sql_padrao.UpdatePedido(gravado));
            // A statement on a table that does not exist makes the database fail after the UPDATE
            // has already run in the same list.
            comandos.Add("UPDATE tabela_que_nao_existe SET x = 1");
            Assert.ThrowsAny<Exception>(() => sql_.RetornaUpdate(comandos));
            // Still 150.25: the UPDATE was undone together with the failure, which shows that the
            // whole list runs as one transaction.
            Assert.Equal(150.25, Convert.ToDouble(Consulta("SELECT total_pedido FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero)).Rows[0]["total_pedido"]));

            // without the failing statement the change is written, and a deleted row becomes a DELETE
            Assert.Equal(1, sql_.RetornaUpdate(sql_padrao.UpdatePedido(gravado)));
            // AcceptChanges makes the written value the row's original, so the only change pending
            // after Delete is the deletion.
            gravado.AcceptChanges();
            gravado.Rows[0].Delete();
            Assert.Equal(1, sql_.RetornaUpdate(sql_padrao.UpdatePedido(gravado)));
            // No row is left under the number, so the DELETE also cleans up after the case.
            Assert.Equal(0, Consulta("SELECT * FROM pedido WHERE empresa_id = @e AND uso = 1 AND pedido = @p", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero)).Rows.Count);
        }

        [Fact]
        public void ComandosSqlRunsAStatementListInOneTransaction()
        {
            // Items 991 and 992 are cleared so the counts below start from zero.
            Executa("DELETE FROM empresa_parametro WHERE empresa_id = @e AND item IN (991, 992)", new NpgsqlParameter("e", Empresa));
            comandos_sql sql_ = new comandos_sql();
            // Two parameterised INSERTs followed by a division by zero, which the database rejects
            // after both inserts have run.
            List<string> lote = new List<string>
            {
                comandos_sql.ComParametros("INSERT INTO empresa_parametro (empresa_id, item, campo_valor) VALUES (@e, 991, 1)", new NpgsqlParameter("e", Empresa)),
                comandos_sql.ComParametros("INSERT INTO empresa_parametro (empresa_id, item, campo_valor) VALUES (@e, 992, 1)", new NpgsqlParameter("e", Empresa)),
                "SELECT 1/0"
            };
            // The database error reaches the caller instead of being swallowed by RetornaUpdate.
            Assert.ThrowsAny<Exception>(() => sql_.RetornaUpdate(lote));
            sql_.transaction.Rollback(); // what the screens do in their catch: harmless after the rollback
            // Neither insert remains: the failure rolled back the whole list, not only the failing
            // statement.
            Assert.Equal(0, Consulta("SELECT * FROM empresa_parametro WHERE empresa_id = @e AND item IN (991, 992)", new NpgsqlParameter("e", Empresa)).Rows.Count);

            // Without the failing statement, the same list runs and reports 2, one row per INSERT.
            lote.RemoveAt(2);
            Assert.Equal(2, sql_.RetornaUpdate(lote));
            // The same comandos_sql instance is reused after the failed list, so the rollback left
            // it able to run more statements.
            Assert.Equal(2, sql_.RetornaScalar(comandos_sql.ComParametros("SELECT count(*) FROM empresa_parametro WHERE empresa_id = @e AND item IN (991, 992)", new NpgsqlParameter("e", Empresa))));
            // A query that finds no row makes RetornaScalar throw rather than return an empty
            // value.
            Assert.ThrowsAny<Exception>(() => sql_.RetornaScalar("SELECT campo_valor FROM empresa_parametro WHERE item = -12345"));
            Executa("DELETE FROM empresa_parametro WHERE empresa_id = @e AND item IN (991, 992)", new NpgsqlParameter("e", Empresa));
        }

        [Fact]
        public void LogEmpresaWritesWhoDidWhatWhereAndTheBatchedLines()
        {
            // The ticks make the key unique to this run, so the logs lookup finds only the row
            // this case writes.
            string chave = "T" + DateTime.Now.Ticks.ToString();
            log_empresa log_ = new log_empresa();
            // The key is stored as campo_principal and the last argument as campos_alterados. The
            // asserts below show that user, company and machine name are filled in by log_empresa
            // itself from the settings and the environment.
            log_.Inserir("DELETE", "cotacao", -1, "", "Ct_06_00", chave, "deleteAll=>codigo = 10");

            DataTable linha = Consulta("SELECT * FROM logs WHERE campo_principal = @c", new NpgsqlParameter("c", chave));
            Assert.Equal(1, linha.Rows.Count);
            Assert.Equal(Mestre.Properties.Settings.Default.SettingUsuario, linha.Rows[0]["usuario"]);
            Assert.Equal(Empresa, Convert.ToInt32(linha.Rows[0]["empresa_id"]));
            Assert.Equal("DELETE", linha.Rows[0]["comando"]);
            Assert.Equal("cotacao", linha.Rows[0]["tabela"]);
            Assert.Equal("Ct_06_00", linha.Rows[0]["formulario"]);
            Assert.Equal(Environment.MachineName, linha.Rows[0]["maquina"]);
            Assert.Equal("deleteAll=>codigo = 10", linha.Rows[0]["campos_alterados"]);

            // lines gathered with CriaLinhaLotesLog go in the same batch as the change they describe
            string chave2 = chave + "L";
            // CriaLinhaLotesLog only gathers the line; nothing is written yet. The 15 given here
            // comes back as id_tabela, and the command comes back as UPDATE, the verb of the
            // statement passed in.
            log_.CriaLinhaLotesLog("UPDATE pedido SET situacao = false", new DataTable(), 0, 1, 15, chave2, "pedido");
            List<string> lote = new List<string>();
            // ExecutaLoteDadosGetSQL hands over the gathered lines under the form name given and
            // empties the store. The second call returns nothing, so a gathered line cannot be
            // written twice.
            lote.AddRange(log_.ExecutaLoteDadosGetSQL("Oc_02_00"));
            Assert.Empty(log_.ExecutaLoteDadosGetSQL("Oc_02_00"));
            // The gathered lines are plain SQL and run through RetornaUpdate like any other
            // statement list.
            new comandos_sql().RetornaUpdate(lote);
            DataTable lote_gravado = Consulta("SELECT * FROM logs WHERE campo_principal = @c", new NpgsqlParameter("c", chave2));
            Assert.Equal(1, lote_gravado.Rows.Count);
            Assert.Equal("UPDATE", lote_gravado.Rows[0]["comando"]);
            Assert.Equal("Oc_02_00", lote_gravado.Rows[0]["formulario"]);
            Assert.Equal(15, Convert.ToInt32(lote_gravado.Rows[0]["id_tabela"]));
        }

        [Fact]
        public void GeraValorExtensoWritesAmountsInPortugueseWords()
        {
            gera_valor_extenso extenso = new gera_valor_extenso();
            // One real takes the singular (Um Real). With no cents the Centavos part is left out,
            // and with no reais only the cents are written. A round million takes "de" before
            // Reais, and hundreds and thousands are joined with "e" as in Cento e Um and Dois Mil
            // e Quinhentos.
            Assert.Equal("Um Real e Cinquenta Centavos", extenso.Extenso_Valor(1.50m));
            Assert.Equal("Mil Duzentos e Trinta e Quatro Reais e Cinquenta e Seis Centavos", extenso.Extenso_Valor(1234.56m));
            Assert.Equal("Cento e Um Reais", extenso.Extenso_Valor(101m));
            Assert.Equal("Dois Mil e Quinhentos Reais", extenso.Extenso_Valor(2500m));
            Assert.Equal("Um Milhão de Reais", extenso.Extenso_Valor(1000000m));
            Assert.Equal("Noventa e Nove Centavos", extenso.Extenso_Valor(0.99m));
        }
    }
}
