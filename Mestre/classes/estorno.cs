using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// Estorno do financeiro de um pedido de venda (uso 1) ou de uma nota (número e modelo). Criar o
    /// objeto faz o estorno: confere que nenhum título do documento foi baixado e que o caixa dele
    /// ainda está aberto, e então, numa só transação, reabre o pedido (situacao, caixa e em_uso
    /// falsos) ou marca a nota como estornada, apaga os movimentos de caixa do documento, desativa
    /// os lançamentos (corrente) e os títulos do número comum e apaga as contrapartidas e o rateio
    /// de centro de custo desse número, com o log da operação.
    /// Ao terminar avisa a tela que pediu (pelo nome): EstornoConcluido(), estorno_concluido() ou
    /// finaliza_estorno_venda(). Um erro é mostrado ao usuário e registrado, e a tela não é avisada.
    /// </summary>
    public class estorno
    {
        public estorno(string formulario, int pedido, int empresa, int caixa_id)
        {
            try
            {
                Estorna(formulario, pedido, empresa, caixa_id);
            }
            catch (Exception ex)
            {
                new sql_padrao1().relata_erros(formulario, ex.Message, "estorno", ex.StackTrace);
                MessageBox.Show("Ocorreu um erro durante o estorno!\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AvisaTela(formulario);
        }

        /// <summary>Estorno da nota "nota" do modelo "modelo_nota" (ex.: 9 NF-e, 20 nota fatura).</summary>
        public estorno(string formulario, string nota, int modelo_nota, int empresa, int caixa_id)
        {
            try
            {
                EstornaNota(formulario, Convert.ToInt32(nota), modelo_nota, empresa, caixa_id);
            }
            catch (Exception ex)
            {
                new sql_padrao1().relata_erros(formulario, ex.Message, "estorno", ex.StackTrace);
                MessageBox.Show("Ocorreu um erro durante o estorno!\n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AvisaTela(formulario);
        }

        private static void EstornaNota(string formulario, int nota, int modelo_nota, int empresa, int caixa_id)
        {
            comandos_sql sql_ = new comandos_sql();
            DataTable dtNota = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id, nrocomum FROM nota WHERE empresa_id = @empresa AND nota = @nota AND modelo_nota = @modelo ORDER BY record_id DESC LIMIT 1",
                new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nota", nota), new NpgsqlParameter("modelo", modelo_nota))).Tables[0];
            if (dtNota.Rows.Count == 0)
                throw new Exception("Nota " + nota.ToString() + " não encontrada!");
            long nrocomum = dtNota.Rows[0]["nrocomum"] == DBNull.Value ? 0 : Convert.ToInt64(dtNota.Rows[0]["nrocomum"]);
            long record_id = Convert.ToInt64(dtNota.Rows[0]["record_id"]);
            Confere(sql_, empresa, nrocomum, caixa_id);

            log_empresa log_ = new log_empresa();
            List<string> comandos = new List<string>();
            comandos.Add(comandos_sql.ComParametros("UPDATE nota SET estornada = true WHERE record_id = @id", new NpgsqlParameter("id", record_id)));
            log_.CriaLinhaLotesLog("estornada = true", null, 0, 1, record_id, nota.ToString(), "nota");
            comandos.Add(comandos_sql.ComParametros(
                "DELETE FROM caixa_movimento WHERE empresa_id = @empresa AND nota = @nota AND modelo_nota = @modelo",
                new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nota", nota), new NpgsqlParameter("modelo", modelo_nota)));
            log_.CriaLinhaLotesLog("deleteAll=>nota = " + nota.ToString() + " AND modelo_nota = " + modelo_nota.ToString(), null, 0, 2, -1, nota.ToString(), "caixa_movimento");
            EstornaNumeroComum(comandos, log_, empresa, nrocomum, nota.ToString());
            comandos.AddRange(log_.ExecutaLoteDadosGetSQL(formulario));
            sql_.RetornaUpdate(comandos);
        }

        /// <summary>Nenhum título baixado no número comum e o caixa (quando há) aberto.</summary>
        private static void Confere(comandos_sql sql_, int empresa, long nrocomum, int caixa_id)
        {
            if (nrocomum > 0)
            {
                DataTable baixados = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT record_id FROM titulos WHERE empresa_id = @empresa AND nrocomum = @nrocomum AND situacao = true " +
                    "AND COALESCE(baixas, 0) > 0 AND COALESCE(saldo, 0) <> COALESCE(valor, 0)",
                    new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nrocomum", nrocomum))).Tables[0];
                if (baixados.Rows.Count > 0)
                    throw new Exception("Já existem títulos baixados deste documento! Para resolver esse problema, estorne o título baixado primeiro e tente novamente!");
            }
            if (caixa_id > 0)
            {
                DataTable caixa = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT status FROM caixa WHERE record_id = @caixa",
                    new NpgsqlParameter("caixa", caixa_id))).Tables[0];
                if (caixa.Rows.Count == 0)
                    throw new Exception("O caixa " + caixa_id.ToString() + " do documento não foi encontrado!");
                if (!Convert.ToBoolean(caixa.Rows[0]["status"]))
                    throw new Exception("Não é possível estornar pois o caixa do documento foi fechado!");
            }
        }

        /// <summary>Desativa corrente e títulos e apaga contrapartidas e rateio de centro de custo do número comum.</summary>
        private static void EstornaNumeroComum(List<string> comandos, log_empresa log_, int empresa, long nrocomum, string documento)
        {
            if (nrocomum <= 0)
                return;
            string[,] passos =
            {
                { "UPDATE corrente SET situacao = false WHERE empresa_id = @empresa AND nrocomum = @nrocomum", "corrente", "1" },
                { "UPDATE titulos SET situacao = false WHERE empresa_id = @empresa AND nrocomum = @nrocomum", "titulos", "1" },
                { "DELETE FROM contrapartida WHERE empresa_id = @empresa AND nrocomum = @nrocomum", "contrapartida", "2" },
                { "DELETE FROM centro_custo_m WHERE empresa_id = @empresa AND nrocomum = @nrocomum", "centro_custo_m", "2" }
            };
            for (int i = 0; i < passos.GetLength(0); i++)
            {
                comandos.Add(comandos_sql.ComParametros(passos[i, 0], new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nrocomum", nrocomum)));
                log_.CriaLinhaLotesLog((passos[i, 2] == "1" ? "setAll=>situacao = false" : "deleteAll") + ", nrocomum = " + nrocomum.ToString(),
                    null, 0, Convert.ToInt32(passos[i, 2]), -1, documento, passos[i, 1]);
            }
        }

        private static void Estorna(string formulario, int pedido, int empresa, int caixa_id)
        {
            comandos_sql sql_ = new comandos_sql();

            DataTable dtPedido = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id FROM pedido WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1",
                new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("pedido", pedido))).Tables[0];
            if (dtPedido.Rows.Count == 0)
                throw new Exception("Pedido " + pedido.ToString() + " não encontrado!");
            long record_id = Convert.ToInt64(dtPedido.Rows[0]["record_id"]);
            // O fechamento no caixa (Fa_10_10) grava o número comum de cada pagamento nos movimentos de caixa do pedido,
            // e o da comissão do vendedor (lançamentos e título) na comissão do pedido.
            DataTable dtNumeros = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT nrocomum FROM caixa_movimento WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1 AND nrocomum > 0 " +
                "UNION SELECT nrocomum FROM comissao WHERE empresa_id = @empresa AND pedido = @pedido AND nrocomum > 0",
                new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("pedido", pedido))).Tables[0];

            Confere(sql_, empresa, 0, caixa_id);
            foreach (DataRow numero in dtNumeros.Rows)
                Confere(sql_, empresa, Convert.ToInt64(numero["nrocomum"]), 0);

            log_empresa log_ = new log_empresa();
            List<string> comandos = new List<string>();

            comandos.Add(comandos_sql.ComParametros(
                "UPDATE pedido SET situacao = false, caixa = false, em_uso = false WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1",
                new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("pedido", pedido)));
            log_.CriaLinhaLotesLog("situacao = false, caixa = false, em_uso = false", null, 0, 1, record_id, pedido.ToString(), "pedido");

            comandos.Add(comandos_sql.ComParametros(
                "DELETE FROM caixa_movimento WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1",
                new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("pedido", pedido)));
            log_.CriaLinhaLotesLog("deleteAll=>pedido = " + pedido.ToString() + " AND uso = 1", null, 0, 2, -1, pedido.ToString(), "caixa_movimento");

            foreach (DataRow numero in dtNumeros.Rows)
                EstornaNumeroComum(comandos, log_, empresa, Convert.ToInt64(numero["nrocomum"]), pedido.ToString());

            comandos.AddRange(log_.ExecutaLoteDadosGetSQL(formulario));
            sql_.RetornaUpdate(comandos);
        }

        /// <summary>Chama EstornoConcluido(), estorno_concluido() ou finaliza_estorno_venda() na tela aberta com esse nome.</summary>
        private static void AvisaTela(string formulario)
        {
            foreach (Form tela in Application.OpenForms)
            {
                if (tela.Name != formulario)
                    continue;
                MethodInfo m = tela.GetType().GetMethod("EstornoConcluido", Type.EmptyTypes)
                    ?? tela.GetType().GetMethod("estorno_concluido", Type.EmptyTypes)
                    ?? tela.GetType().GetMethod("finaliza_estorno_venda", Type.EmptyTypes);
                if (m != null)
                {
                    m.Invoke(tela, null);
                    return;
                }
            }
        }
    }
}
