using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>The jobs of 007_padrao that stopped in the part's own code, each through its screen opened from the menu.</summary>
    [Collection("Banco")]
    public class Padrao3
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Stock adjustment (Ge_14_00 with Ge_55_00): a product found in the search is added to the adjustment; saving adds the typed quantity to its stock and keeps the item (uso 5).</summary>
        [Fact]
        public void AjusteDeEstoqueIncluiOProdutoESomaAQuantidade()
        {
            var banco = new Mestre.classes.comandos_sql();
            double antes = Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Form tela = Abre("Ge_14_00");
            Form pesquisa = null;
            try
            {
                Janelas.FechandoDialogos(() => Chama(tela, "btnAdd_Click", tela, EventArgs.Empty));
                pesquisa = Application.OpenForms.Cast<Form>().Single(f => f.Name == "Ge_55_00");
                Campo<TextBox>(pesquisa, "txtPesquisa").Text = "0003";
                DataGridView produtos = Campo<DataGridView>(pesquisa, "gridProdutos");
                produtos.CurrentCell = produtos.Rows[0].Cells[0];
                Respondendo(DialogResult.OK, () => Chama(pesquisa, "IncluirProduto"));
                DataGridView itens = Campo<DataGridView>(tela, "grid1");
                Assert.Equal(1, itens.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                itens.Rows[0].Cells["nova_quantidade"].Value = 5d;
                itens.Rows[0].Cells["custo_mercadoria"].Value = 12d;
                Respondendo(DialogResult.OK, () => Chama(tela, "btnAtualiza_Click", tela, EventArgs.Empty));
                Assert.Equal(antes + 5, Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("e", Empresa)).Rows[0][0]), 3);
                Assert.NotEqual(0, Consulta("SELECT * FROM pedido_item WHERE empresa_id = @e AND uso = 5 AND codigo = '0003' AND quantidade = 5", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                if (pesquisa != null) Janelas.FechandoDialogos(() => pesquisa.Close());
                Fecha(tela);
                banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE estoque SET quantidade = @q WHERE empresa_id = @e AND codigo = '0003'", new NpgsqlParameter("q", antes), new NpgsqlParameter("e", Empresa)));
            }
        }

        /// <summary>
        /// Product reports: the grade listing (Pa_73_00) of the product chosen in the search lists only that product's
        /// variants; the product listing (Pa_57_00) with its default filters lists the company's active products.
        /// </summary>
        [Fact]
        public void RelatoriosDeProdutosListamOEscolhidoEOsAtivos()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM estoque WHERE empresa_id = @e AND codigo IN ('P731', 'P732'); DELETE FROM estoque_venda WHERE empresa_id = @e AND codigo IN ('P731', 'P732')", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO estoque (empresa_id, codigo, codigo_barra, nome, unidade, medida_entrada, medida_saida, quantidade, situacao, tipo, grade, data) SELECT empresa_id, c, '789' || c, 'CAMISETA ' || c, unidade, medida_entrada, medida_saida, 3, TRUE, 1, 'X|AZUL ' || c, data FROM estoque, (VALUES ('P731'), ('P732')) AS v(c) WHERE empresa_id = @e AND codigo = '0001';" +
                "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (@e, 'P731', 1, 39.9), (@e, 'P732', 1, 41.9)", new NpgsqlParameter("e", Empresa)));
            Form grade = Abre("Pa_73_00");
            Form produtos = null;
            try
            {
                Campo<RadioButton>(grade, "rbEscolherProdutos").Checked = true;
                NoDialogo("Re_05_00", f =>
                {
                    Campo<RadioButton>(f, "radioCodigo").Checked = true;
                    Campo<TextBox>(f, "txtPesquisa").Text = "P731";
                    Campo<Button>(f, "btnFiltrar").PerformClick();
                    DataGridView achados = Campo<DataGridView>(f, "grid31");
                    achados.CurrentCell = achados.Rows[0].Cells[0];
                    Chama(grade, "gridbusca_DoubleClick", achados, EventArgs.Empty);
                }, () => Chama(grade, "btn_busca_Click", grade, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(grade, "btnRelatorio").PerformClick());
                string listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains("AZUL P731", listagem);
                Assert.DoesNotContain("AZUL P732", listagem);

                produtos = Abre("Pa_57_00");
                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(produtos, "btnRelatorio").PerformClick());
                listagem = Financeiro2.RelatorioAberto(avisos);
                Assert.Contains("PARAFUSO SEXTAVADO 1/4", listagem);
                Assert.Contains("CAMISETA P732", listagem);
            }
            finally
            {
                Fecha(grade);
                if (produtos != null) Fecha(produtos);
                limpa();
            }
        }
    }
}
