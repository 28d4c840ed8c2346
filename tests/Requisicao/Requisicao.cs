using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The jobs of 009_requisicao, each through its screen opened from the menu as the program opens it.</summary>
    [Collection("Banco")]
    public class Requisicao
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Requisitions report (Re_04_00): searched by number, an open requisition shows its requester and the total of its items.</summary>
        [Fact]
        public void RelatorioDeRequisicoesMostraARequisicaoPeloNumero()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            NpgsqlParameter e = new NpgsqlParameter("e", Empresa);
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 3 AND pedido = 88001", e));
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @e AND uso = 3 AND pedido = 88001", new NpgsqlParameter("e", Empresa)));
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, emissao, entrega, cliente_id, itens, situacao, pedido_original) VALUES (@e, 3, 88001, @hoje, @hoje, 3, 2, false, 0)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today)));
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, observacao) VALUES " +
                "(@e, 3, 88001, 1, '1', 'PAPEL A4', 10, 25.5, ''), (@e, 3, 88001, 2, '2', 'CANETA', 4, 2.25, '')", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("requisicao.Re_04_00");
            try
            {
                Campo<RadioButton>(tela, "rbCotacao").Checked = true;
                Campo<RadioButton>(tela, "rbAbertas").Checked = true;
                Campo<TextBox>(tela, "txtRequisicao").Text = "88001";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataTable achadas = Campo<DataTable>(tela, "dtPedido");
                Assert.Equal(1, achadas.Rows.Count);
                Assert.Equal("JOÃO DA SILVA", achadas.Rows[0]["requisitante"].ToString());
                Assert.Equal(264.0, Convert.ToDouble(achadas.Rows[0]["total"]), 2);
                Assert.Equal("Aberta", achadas.Rows[0]["situacao_x"].ToString());
            }
            finally
            {
                Fecha(tela);
            }
        }
    }
}
