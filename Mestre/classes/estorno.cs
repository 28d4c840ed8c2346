using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

namespace Mestre.classes
{
    /// <summary>
    /// Estorno do financeiro de um pedido de venda (uso 1). Criar o objeto faz o estorno: confere
    /// que nenhum título do pedido foi baixado e que o caixa do pedido ainda está aberto, e então,
    /// numa só transação, reabre o pedido (situacao, caixa e em_uso falsos), apaga os movimentos de
    /// caixa do pedido, desativa os lançamentos (corrente) e os títulos do número comum do pedido e
    /// apaga as contrapartidas e o rateio de centro de custo desse número, com o log da operação.
    /// Ao terminar avisa a tela que pediu (pelo nome): EstornoConcluido() ou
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

        private static void Estorna(string formulario, int pedido, int empresa, int caixa_id)
        {
            comandos_sql sql_ = new comandos_sql();

            DataTable dtPedido = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id, nrocomum FROM pedido WHERE empresa_id = @empresa AND pedido = @pedido AND uso = 1",
                new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("pedido", pedido))).Tables[0];
            if (dtPedido.Rows.Count == 0)
                throw new Exception("Pedido " + pedido.ToString() + " não encontrado!");
            long nrocomum = dtPedido.Rows[0]["nrocomum"] == DBNull.Value ? 0 : Convert.ToInt64(dtPedido.Rows[0]["nrocomum"]);
            long record_id = Convert.ToInt64(dtPedido.Rows[0]["record_id"]);

            if (nrocomum > 0)
            {
                DataTable baixados = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT record_id FROM titulos WHERE empresa_id = @empresa AND nrocomum = @nrocomum AND situacao = true " +
                    "AND COALESCE(baixas, 0) > 0 AND COALESCE(saldo, 0) <> COALESCE(valor, 0)",
                    new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nrocomum", nrocomum))).Tables[0];
                if (baixados.Rows.Count > 0)
                    throw new Exception("Já existem títulos baixados deste pedido! Para resolver esse problema, estorne o título baixado primeiro e tente novamente!");
            }

            if (caixa_id > 0)
            {
                DataTable caixa = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT status FROM caixa WHERE record_id = @caixa",
                    new NpgsqlParameter("caixa", caixa_id))).Tables[0];
                if (caixa.Rows.Count == 0)
                    throw new Exception("O caixa " + caixa_id.ToString() + " do pedido não foi encontrado!");
                if (!Convert.ToBoolean(caixa.Rows[0]["status"]))
                    throw new Exception("Não é possível estornar pois o caixa do pedido foi fechado!");
            }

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

            if (nrocomum > 0)
            {
                comandos.Add(comandos_sql.ComParametros(
                    "UPDATE corrente SET situacao = false WHERE empresa_id = @empresa AND nrocomum = @nrocomum",
                    new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nrocomum", nrocomum)));
                log_.CriaLinhaLotesLog("setAll=>situacao = false, nrocomum = " + nrocomum.ToString(), null, 0, 1, -1, pedido.ToString(), "corrente");

                comandos.Add(comandos_sql.ComParametros(
                    "UPDATE titulos SET situacao = false WHERE empresa_id = @empresa AND nrocomum = @nrocomum",
                    new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nrocomum", nrocomum)));
                log_.CriaLinhaLotesLog("setAll=>situacao = false, nrocomum = " + nrocomum.ToString(), null, 0, 1, -1, pedido.ToString(), "titulos");

                comandos.Add(comandos_sql.ComParametros(
                    "DELETE FROM contrapartida WHERE empresa_id = @empresa AND nrocomum = @nrocomum",
                    new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nrocomum", nrocomum)));
                log_.CriaLinhaLotesLog("deleteAll=>nrocomum = " + nrocomum.ToString(), null, 0, 2, -1, pedido.ToString(), "contrapartida");

                comandos.Add(comandos_sql.ComParametros(
                    "DELETE FROM centro_custo_m WHERE empresa_id = @empresa AND nrocomum = @nrocomum",
                    new NpgsqlParameter("empresa", empresa), new NpgsqlParameter("nrocomum", nrocomum)));
                log_.CriaLinhaLotesLog("deleteAll=>nrocomum = " + nrocomum.ToString(), null, 0, 2, -1, pedido.ToString(), "centro_custo_m");
            }

            comandos.AddRange(log_.ExecutaLoteDadosGetSQL(formulario));
            sql_.RetornaUpdate(comandos);
        }

        /// <summary>Chama EstornoConcluido() ou finaliza_estorno_venda() na tela aberta com esse nome.</summary>
        private static void AvisaTela(string formulario)
        {
            foreach (Form tela in Application.OpenForms)
            {
                if (tela.Name != formulario)
                    continue;
                MethodInfo m = tela.GetType().GetMethod("EstornoConcluido", Type.EmptyTypes)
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
