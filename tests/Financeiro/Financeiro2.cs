using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of 004_financeiro2, each through its screen opened from the menu as the program opens it.</summary>
    [Collection("Banco")]
    public class Financeiro2
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>The text listing of the report shown in the last report window the program opened (relatorios_crystal).</summary>
        internal static string RelatorioAberto(IEnumerable<string> avisos)
        {
            Form janela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == "relatorios_crystal");
            Assert.True(janela != null, "nenhum relatório foi aberto: " + string.Join("\n", avisos));
            object relatorio = janela.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().First().ReportSource;
            string listagem = (string)relatorio.GetType().GetMethod("Listagem", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(relatorio, null);
            janela.Close();
            return listagem;
        }

        /// <summary>
        /// Promissory note (Fn_14_00): the company is proposed as issuer; with creditor, analyst, city, amount and due date
        /// filled, the text names the creditor and the amount in words, and printing hands the note (titulos) to Fn_14_10.
        /// </summary>
        [Fact]
        public void NotaPromissoriaImprimeComCredorValorPorExtensoEVencimento()
        {
            // the screen lists the states of Brazil (pais_id 31) and the cities of the chosen state
            int estado = Convert.ToInt32(Compras.Consulta("INSERT INTO estados (uf, nome_estado, icms, pais_id) VALUES ('TS', 'ESTADO DO TESTE', 18, 31) RETURNING record_id").Rows[0][0]);
            Compras.Consulta("INSERT INTO cidades (codigo_municipio, nome_cidade, estado_id, sistema_nfse) VALUES ('9999999', 'CIDADE DO TESTE', @e, 0) RETURNING record_id", new NpgsqlParameter("e", estado));
            Form tela = Compras.Abre("Fn_14_00");
            try
            {
                Assert.NotEqual("", Compras.Campo<TextBox>(tela, "txtCNPJEmitente").Text);
                Compras.Campo<TextBox>(tela, "txtCNPJCredor").Text = "60701190000104";
                Compras.Campo<TextBox>(tela, "txtRazaoNomeCredor").Text = "FORNECEDORA DE PECAS LTDA";
                Compras.Campo<TextBox>(tela, "txtCgcCic").Text = "33000167000101";
                Compras.Campo<TextBox>(tela, "txtRazaoNomeAnalista").Text = "ANALISTA DE CREDITO";
                Compras.Campo<ComboBox>(tela, "cbEstado").SelectedValue = estado;
                Compras.Chama(tela, "cbCidade_Click", tela, EventArgs.Empty);
                Compras.Campo<ComboBox>(tela, "cbCidade").SelectedIndex = 0;
                Compras.Campo<DateTimePicker>(tela, "dtVencimento").Value = new DateTime(2026, 5, 20);
                Compras.Campo<TextBox>(tela, "txtValor").Text = "1500,00";
                Compras.Chama(tela, "txtCNPJCredor_Validating", tela, new System.ComponentModel.CancelEventArgs());
                Assert.Contains("FORNECEDORA DE PECAS LTDA", Compras.Campo<RichTextBox>(tela, "txtDescricao").Text);

                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnImprimir_Click", tela, EventArgs.Empty));
                string listagem = RelatorioAberto(avisos);
                Assert.True(listagem.Contains("Tabela titulos (1 linhas)"), string.Join("\n", avisos) + listagem);
                Assert.Contains("CIDADE DO TESTE", listagem);
                Assert.Contains("20 de ", listagem);
                Assert.Contains("quinhentos", listagem.ToLowerInvariant());
                Assert.Contains("33000167000101 ", listagem);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Forecast for cost centres (Fn_19_30): a centre below a group, double-clicked on the tree, comes to the grid for
        /// the current month; with its amount typed, "Lançar previsto" writes it to centro_custo_m as a forecast (tipo 4).
        /// </summary>
        [Fact]
        public void PrevistoDoCentroDeCustoGravaOValorDoMes()
        {
            int centro = Convert.ToInt32(Compras.Consulta("INSERT INTO centro_custo (empresa_id, auxiliar, descricao, grupo, filho, sequencia) VALUES (@e, 1901, 'MANUTENCAO DO TESTE', 1, 1, 3) RETURNING record_id",
                new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            Form tela = Compras.Abre("Fn_19_30");
            try
            {
                TreeView arvore = Compras.Campo<TreeView>(tela, "tvCentro");
                Func<TreeNodeCollection, TreeNode> acha = null;
                acha = nos => nos.Cast<TreeNode>().Select(n => n.Tag?.ToString() == centro.ToString() ? n : acha(n.Nodes)).FirstOrDefault(n => n != null);
                TreeNode no = acha(arvore.Nodes);
                Assert.NotNull(no);
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                    Compras.Chama(tela, "tvCentro_NodeMouseDoubleClick", arvore, new TreeNodeMouseClickEventArgs(no, MouseButtons.Left, 2, 0, 0)));
                DataTable grade = Compras.Campo<DataTable>(tela, "dtGridCentroCusto");
                Assert.True(grade.Rows.Count == 1, string.Join("\n", avisos));
                grade.Rows[0]["valor"] = 250.5;
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLancarPrevisto_Click", tela, EventArgs.Empty));

                DataTable previsto = Compras.Consulta("SELECT valor, tipo, data FROM centro_custo_m WHERE empresa_id = @e AND auxiliar = 1901", new NpgsqlParameter("e", Empresa));
                Assert.True(previsto.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(4, Convert.ToInt32(previsto.Rows[0]["tipo"]));
                Assert.Equal(250.5, Convert.ToDouble(previsto.Rows[0]["valor"]), 2);
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), Convert.ToDateTime(previsto.Rows[0]["data"]));
                Assert.Equal(0, grade.Rows.Count);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// Contract (Fn_06_00): a sales order typed as the contract's base brings its client and total; saving writes the
        /// contract (empresa_contratos) with the next number, the order, the client and the period.
        /// </summary>
        [Fact]
        public void ContratoSalvoDoPedidoGravaClienteEPeriodo()
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(new List<string> { "DELETE FROM empresa_contratos WHERE cliente_id = 90601",
                "DELETE FROM pedido_item WHERE pedido = 90601 AND uso = 1", "DELETE FROM pedido WHERE pedido = 90601 AND uso = 1" });
            Compras.Consulta("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, situacao, emissao) VALUES (@e, 1, 90601, 4, 1, TRUE, now()) RETURNING record_id",
                new NpgsqlParameter("e", Empresa));
            Compras.Consulta("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, quantidade, unitario, valor) VALUES (@e, 1, 90601, 1, '0001', 12, 100, 1200) RETURNING record_id",
                new NpgsqlParameter("e", Empresa));
            Form tela = Compras.Abre("Fn_06_00");
            try
            {
                Compras.Campo<Control>(tela, "txtPedido").Text = "90601";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Chama(tela, "btnLocPedido_Click", tela, EventArgs.Empty));
                Assert.True(Compras.Campo<Control>(tela, "lblCliente").Text == "COMERCIAL CLIENTE LTDA", string.Join("\n", avisos));
                Assert.Equal("1.200,00", Compras.Campo<Control>(tela, "lblTotal").Text);
                Compras.Campo<Control>(tela, "txtDescricao").Text = "LOCAÇÃO DE EQUIPAMENTOS";
                Compras.Campo<DateTimePicker>(tela, "dtEntrada").Value = new DateTime(2026, 6, 1);
                Compras.Campo<DateTimePicker>(tela, "dtFinal").Value = new DateTime(2027, 5, 31);
                avisos = Compras.Respondendo(DialogResult.OK, () => Compras.Campo<Button>(tela, "btnSalvarContrato").PerformClick());

                DataTable contrato = Compras.Consulta("SELECT numero, nome, cgc_cic, observacao, implantacao FROM empresa_contratos WHERE empresa_id = @e AND cliente_id = 90601",
                    new NpgsqlParameter("e", Empresa));
                Assert.True(contrato.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(Compras.Campo<Control>(tela, "txtNumero").Text, contrato.Rows[0]["numero"].ToString());
                Assert.Equal("COMERCIAL CLIENTE LTDA", contrato.Rows[0]["nome"]);
                Assert.Equal("45997418000153", contrato.Rows[0]["cgc_cic"]);
                Assert.Equal("LOCAÇÃO DE EQUIPAMENTOS", contrato.Rows[0]["observacao"]);
                Assert.Equal("01/06/2026 a 31/05/2027", contrato.Rows[0]["implantacao"]);

                // the contract search (Fn_06_20, Localizar): found by its period, a double click loads it back
                Compras.Chama(tela, "Novo");
                avisos = Compras.NoDialogo("Fn_06_20", busca =>
                {
                    Compras.Campo<DateTimePicker>(busca, "dtInicio").Value = new DateTime(2026, 6, 1);
                    Compras.Campo<DateTimePicker>(busca, "dtFim").Value = new DateTime(2026, 6, 2);
                    Compras.Chama(busca, "btnFiltrar_Click", busca, EventArgs.Empty);
                    DataGridView contratos = Compras.Campo<DataGridView>(busca, "grid1");
                    contratos.CurrentCell = contratos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["colContrato"].Value) == contrato.Rows[0]["numero"].ToString()).Cells["colContrato"];
                    Compras.Chama(busca, "grid1_DoubleClick", contratos, EventArgs.Empty);
                }, () => Compras.Chama(tela, "btnLocContrato_Click", tela, EventArgs.Empty));
                Assert.True(Compras.Campo<Control>(tela, "lblCliente").Text == "COMERCIAL CLIENTE LTDA", string.Join("\n", avisos));
                Assert.Equal("LOCAÇÃO DE EQUIPAMENTOS", Compras.Campo<Control>(tela, "txtDescricao").Text);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
        /// <summary>
        /// PDV (Fn_19_00): a product code typed with its quantity and Enter comes into the sale at the price of the
        /// selected price table, and the sale's total shows quantity × price.
        /// </summary>
        [Fact]
        public void PdvIncluiProdutoPeloCodigoComPrecoDaTabelaESomaAVenda()
        {
            Form tela = Compras.Abre("Fn_19_00");
            try
            {
                Compras.Campo<ComboBox>(tela, "CB_tabela").Text = "1";
                Compras.Campo<Control>(tela, "txt_codigo").Text = "0001";
                Compras.Campo<Control>(tela, "txt_qtd").Text = "3,00";
                List<string> avisos = Compras.Respondendo(DialogResult.OK, () =>
                    Compras.Chama(tela, "txt_qtd_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));

                DataTable itens = Compras.Campo<DataTable>(tela, "dtItens");
                Assert.True(itens.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0001", itens.Rows[0]["codigo"].ToString());
                Assert.Equal(3.0, Convert.ToDouble(itens.Rows[0]["quantidade"]), 2);
                Assert.Equal(1.80, Convert.ToDouble(itens.Rows[0]["total"]), 2);
                Assert.Equal((1.80).ToString("C2"), Compras.Campo<Label>(tela, "lbl_total_vendas").Text);
            }
            finally
            {
                Compras.Fecha(tela);
            }
        }
    }
}
