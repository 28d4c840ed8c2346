using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The sales side's other jobs (payment plans, order search, commissions...), each through its screen as the program opens it.</summary>
    [Collection("Banco")]
    public class Vendas2
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>
        /// Payment plans (Fa_30_00, from the menu): a new plan with a 30-day condition, saved, is a plan of the company
        /// with the next number and its condition.
        /// </summary>
        [Fact]
        public void PlanoDePagamentoNovoGravaPlanoECondicao()
        {
            Form tela = Compras.Abre("Fa_30_00");
            try
            {
                long antes = Convert.ToInt64(Compras.Consulta("SELECT COALESCE(max(plano), 0) FROM planos_pagamento WHERE empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                {
                    Compras.Chama(tela, "toolStripButton1_Click", tela, EventArgs.Empty);
                    DataGridView condicoes = Compras.Campo<DataGridView>(tela, "grid32");
                    condicoes.Rows[condicoes.RowCount - 1].Cells["dias"].Value = 30;
                    Compras.Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty);
                });
                DataTable plano = Compras.Consulta("SELECT c.dias FROM planos_pagamento p JOIN planos_condicoes c ON c.plano_id = p.record_id WHERE p.empresa_id = @e AND p.plano = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", (short)(antes + 1)));
                Assert.True(plano.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(30, Convert.ToInt32(plano.Rows[0]["dias"]));
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
    }
}
