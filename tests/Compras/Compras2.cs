using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>More jobs of 001_compras, each through its screen opened from the menu.</summary>
    [Collection("Banco")]
    public class Compras2
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Purchase order reports (Oc_04_00): the search by order number lists the order with its supplier, buyer, total (with IPI, less discount) and situation.</summary>
        [Fact]
        public void RelatorioDePedidosDeCompraListaOPedidoComSeuTotal()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE uso = 7 AND pedido = 96604", "DELETE FROM pedido WHERE uso = 7 AND pedido = 96604"
            });
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, transferencia, pedido_original) " +
                "VALUES (@e, 7, 96604, 5, 7, @d, @d, FALSE, FALSE, 0, 1, 0, '')", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, codigo, produto, quantidade, unitario, desconto, ipi, n_os) " +
                "VALUES (@e, 7, 96604, '0001', 'PARAFUSO SEXTAVADO 1/4', 3, 10, 1, 10, 0)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Oc_04_00");
            try
            {
                Campo<RadioButton>(tela, "rbPedido").Checked = true;
                Campo<TextBox>(tela, "txtPedido").Text = "96604";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataRow pedido = Campo<DataTable>(tela, "dtPedido").Rows.Cast<DataRow>().Single();
                Assert.Equal(96604, Convert.ToInt32(pedido["pedido"]));
                Assert.Equal(32.0, Convert.ToDouble(pedido["total"]), 2);
                Assert.StartsWith("FORNECEDORA", pedido["fornecedor"].ToString());
                Assert.Equal("Aberto", pedido["situacao_x"].ToString());
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>Quotation report (Ct_08_00): the search by quotation number lists each supplier's request (pedido uso 8) with its total and situation, and the quoted items with the chosen ones marked.</summary>
        [Fact]
        public void RelatorioDeCotacaoListaOsPedidosEOsItensCotados()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM cotacao WHERE cotacao = 96608", "DELETE FROM pedido WHERE uso = 8 AND pedido = 96608"
            });
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, situacao, itens, venda_dia, pedido_original, n_os) " +
                "VALUES (@e, 8, 96608, 5, @d, TRUE, 1, 10, '28 DIAS', 96608)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO cotacao (empresa_id, cotacao, pedido, codigo, quantidade, valor, escolhido) VALUES (@e, 96608, 96608, '0001', 4, 2.5, TRUE)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Ct_08_00");
            try
            {
                Campo<RadioButton>(tela, "rbCotacao").Checked = true;
                Campo<TextBox>(tela, "txtPedido").Text = "96608";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                DataRow pedido = Campo<DataTable>(tela, "dtPedido").Rows.Cast<DataRow>().Single();
                Assert.Equal(96608, Convert.ToInt32(pedido["pedido"]));
                Assert.Equal(10.0, Convert.ToDouble(pedido["total"]), 2);
                Assert.Equal("Aberta", pedido["situacao_x"].ToString());
                Assert.StartsWith("FORNECEDORA", pedido["fornecedor"].ToString());
                DataRow item = Campo<DataTable>(tela, "dtCotacao").Rows.Cast<DataRow>().Single();
                Assert.Equal("PARAFUSO SEXTAVADO 1/4", item["produto"].ToString());
                Assert.Equal("Sim", item["escolhido_x"].ToString());
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    
        /// <summary>
        /// Purchase invoice (Co_07_00) from a purchase order: its cost settings (Co_07_18) are saved in parameter 53 and
        /// taken by the invoice, and the expense chosen for an item in Co_07_17 comes back to the invoice's item.
        /// </summary>
        [Fact]
        public void NotaDeCompraTomaAsConfiguracoesDeCustoEADespesaDoItem()
        {
            var banco = new comandos_sql();
            string parametro53 = Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 53", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE uso = 7 AND pedido = 96607", "DELETE FROM pedido WHERE uso = 7 AND pedido = 96607"
            });
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, transferencia, pedido_original, nrocomum) " +
                "VALUES (@e, 7, 96607, 5, 7, @d, @d, FALSE, FALSE, 0, 1, 0, '', 0)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, desconto, ipi, n_os, estoque_id) " +
                "VALUES (@e, 7, 96607, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 3, 10, 0, 0, 0, 1)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_07_00");
            try
            {
                Campo<Control>(tela, "txtPedido").Text = "96607";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtPedido_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Enter)));
                Campo<Control>(tela, "txtNumeroNota").Text = "5501";

                NoDialogo("Co_07_18", d => d.BeginInvoke((Action)(() =>
                {
                    Application.DoEvents();
                    try
                    {
                        Campo<Control>(d, "txtCFOPCabecaPadrao").Text = "2102";
                        Chama(d, "btnOK_Click", d, EventArgs.Empty);
                    }
                    finally
                    {
                        if (!d.IsDisposed) d.Close();
                    }
                })), () => Chama(tela, "btnConfiguracoes_Click", tela, EventArgs.Empty));
                Assert.Equal("2102", Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 53", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString().Split(';')[29]);
                Assert.Equal("2102", Campo<string[]>(tela, "a_custo_mercadoria")[29]);

                NoDialogo("Co_07_17", d => d.BeginInvoke((Action)(() =>
                {
                    Application.DoEvents();
                    TreeView despesas = Campo<TreeView>(d, "tvDespesas");
                    Func<TreeNodeCollection, IEnumerable<TreeNode>> nos = null;
                    nos = lista => lista.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nos(n.Nodes)));
                    TreeNode conta = nos(despesas.Nodes).FirstOrDefault(n => n.Text.Contains("CLIENTES A RECEBER"));
                    try
                    {
                        Chama(d, "tvDespesas_NodeMouseDoubleClick", despesas, new TreeNodeMouseClickEventArgs(conta, MouseButtons.Left, 2, 0, 0));
                        Chama(d, "tbrSalvar_Click", d, EventArgs.Empty);
                    }
                    finally
                    {
                        if (!d.IsDisposed) d.Close();
                    }
                })), () => Chama(tela, "btnDespesas_Click", tela, EventArgs.Empty));
                Assert.Equal("13", Campo<DataGridView>(tela, "grid31").Rows[0].Cells["conta_despesa"].Value.ToString());
            }
            finally
            {
                Fecha(tela);
                limpa();
                banco.RetornaUpdate(comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 53",
                    new NpgsqlParameter("s", parametro53), new NpgsqlParameter("e", Empresa)));
            }
        }
    
        /// <summary>
        /// Purchase order (Oc_02_00 with its items screen Oc_01_00): a new order for a supplier, a product from the search
        /// with its quantity and the unit price typed in the grid, closed (F10) is saved (pedido uso 7) and prints
        /// (Oc_05_00, the report stand-in's listing) with its supplier and total.
        /// </summary>
        [Fact]
        public void PedidoDeCompraGravaOItemEImprime()
        {
            Form tela = Abre("Oc_02_00");
            Form itens = compras.Oc_01_00.oc_01_00;
            try
            {
                NoDialogo("Ge_63_00", d => d.BeginInvoke((Action)(() =>
                {
                    ((padrao.Ge_63_00)d).drRetorno = Consulta("SELECT * FROM diversos WHERE record_id = 5").Rows[0];
                    d.Close();
                })), () => Chama(itens, "tbrNovo_Click", itens, EventArgs.Empty));
                NoDialogo("Re_05_00", d => d.BeginInvoke((Action)(() =>
                {
                    var busca = (padrao.Re_05_00)d;
                    try
                    {
                        busca.radioCodigo.Checked = true;
                        busca.txtPesquisa.Text = "0001";
                        busca.btnFiltrar.PerformClick();
                        busca.grid31.CurrentCell = busca.grid31.Rows[0].Cells[0];
                        Chama(itens, "gridbusca_DoubleClick", busca.grid31, EventArgs.Empty);
                        busca.txtQuantidade.Text = "4";
                        busca.btnOk.PerformClick();
                    }
                    finally
                    {
                        if (!busca.IsDisposed) busca.Close();
                    }
                })), () => Chama(itens, "tbrNovoProduto_Click", itens, EventArgs.Empty));
                // the unit price typed in the item grid
                DataGridView grade = Campo<DataGridView>(itens, "grid1");
                int unitario = grade.Columns["unitario"].Index;
                grade.CurrentCell = grade.Rows[0].Cells[unitario];
                grade.Rows[0].Cells[unitario].Value = 2.5;
                var validando = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new object[] { unitario, 0, "2,50" }, null);
                Chama(itens, "grid1_CellValidating", grade, validando);

                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "tbrFechar_Click", tela, EventArgs.Empty));
                int pedido;
                Assert.True(int.TryParse(Campo<Control>(tela, "txtNumero").Text, out pedido), string.Join("\n", avisos));
                DataTable salvo = Consulta("SELECT p.cliente_id, i.codigo, i.quantidade, i.unitario FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id " +
                    " AND i.uso = p.uso AND i.pedido = p.pedido WHERE p.empresa_id = @e AND p.uso = 7 AND p.pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", pedido));
                Assert.Equal(1, salvo.Rows.Count);
                Assert.Equal(5, Convert.ToInt32(salvo.Rows[0]["cliente_id"]));
                Assert.Equal(4.0, Convert.ToDouble(salvo.Rows[0]["quantidade"]));
                Assert.Equal(2.5, Convert.ToDouble(salvo.Rows[0]["unitario"]), 2);

                Respondendo(DialogResult.OK, () => Chama(tela, "tbrRelatorio_ButtonClick", tela, EventArgs.Empty));
                Form impressao = Application.OpenForms.Cast<Form>().Single(f => f.Name == "Oc_05_00");
                object relatorio = Campo<object>(impressao, "rpt_pedido");
                string listagem = relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null)
                    .Invoke(relatorio, null).ToString();
                Assert.Contains("FORNECEDORA DE PEÇAS LTDA", listagem);
                Assert.Contains("; 10,00", listagem);
                impressao.Close();
            }
            finally
            {
                Fecha(tela);
            }
        }
    
        /// <summary>
        /// Purchase order in use (Oc_02_00): the order on screen is marked in use (em_uso), and opening another releases
        /// the first and marks the other; closing the items screen (Oc_01_00), answering No to the discard prompt, keeps it marked.
        /// </summary>
        [Fact]
        public void PedidoAbertoFicaEmUsoAteSerLiberado()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string>
            {
                "DELETE FROM pedido_item WHERE uso = 7 AND pedido IN (96611, 96612)", "DELETE FROM pedido WHERE uso = 7 AND pedido IN (96611, 96612)"
            });
            limpa();
            foreach (int numero in new[] { 96611, 96612 })
            {
                banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, transferencia, pedido_original, em_uso) " +
                    "VALUES (@e, 7, @p, 5, 7, @d, @d, FALSE, FALSE, 0, 1, 0, '', FALSE)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero), new NpgsqlParameter("d", DateTime.Today)));
                banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, desconto, ipi, n_os) " +
                    "VALUES (@e, 7, @p, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 2, 10, 0, 0, 0)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero)));
            }
            Func<string> emUso = () => string.Join(",", Consulta("SELECT em_uso FROM pedido WHERE empresa_id = @e AND uso = 7 AND pedido IN (96611, 96612) ORDER BY pedido",
                new NpgsqlParameter("e", Empresa)).Rows.Cast<DataRow>().Select(r => r["em_uso"].ToString()));
            Form tela = Abre("Oc_02_00");
            Form itens = compras.Oc_01_00.oc_01_00;
            try
            {
                Control numero = Campo<Control>(tela, "txtNumero");
                numero.Text = "96611";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtNumero_Validating", numero, new System.ComponentModel.CancelEventArgs()));
                Assert.Equal("True,False", emUso());
                numero.Text = "96612";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtNumero_Validating", numero, new System.ComponentModel.CancelEventArgs()));
                Assert.Equal("False,True", emUso());

                var avisos = Respondendo(DialogResult.No, () => itens.Close());
                Assert.False(itens.IsDisposed, string.Join("\n", avisos));
                Assert.Equal("False,True", emUso());
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    
        /// <summary>
        /// Reversing a purchase order (Oc_02_00) that entered stock takes its quantity and its value out of the product:
        /// the average cost goes back to the other order's (10 at 10,00 and 10 at 20,00, the second reversed: 10,00).
        /// </summary>
        [Fact]
        public void EstornoDoPedidoVoltaOCustoMedioDoProduto()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new List<string>
            {
                "DELETE FROM pedido_item WHERE uso = 7 AND pedido IN (96613, 96614)", "DELETE FROM pedido WHERE uso = 7 AND pedido IN (96613, 96614)",
                "DELETE FROM estoque WHERE codigo = 'OC9661'"
            });
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros(
                "CREATE TEMP TABLE produto_oc AS SELECT * FROM estoque WHERE empresa_id = @e AND codigo = '0001';" +
                "UPDATE produto_oc SET codigo = 'OC9661', quantidade = 20, custo_medio = 15, record_id = nextval(pg_get_serial_sequence('estoque', 'record_id'));" +
                "INSERT INTO estoque SELECT * FROM produto_oc; DROP TABLE produto_oc", new NpgsqlParameter("e", Empresa)));
            int produto = Convert.ToInt32(Consulta("SELECT record_id FROM estoque WHERE codigo = 'OC9661'").Rows[0][0]);
            foreach (int numero in new[] { 96613, 96614 })
            {
                banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, transferencia, pedido_original, atualizou_estoque, plano_pagamento_id) " +
                    "VALUES (@e, 7, @p, 5, 7, @d, @d, TRUE, FALSE, 0, 1, 0, '', TRUE, 0)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero), new NpgsqlParameter("d", DateTime.Today)));
                banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, estoque_id, quantidade, unitario, desconto, despesa, ipi, n_os, atualizou_estoque) " +
                    "VALUES (@e, 7, @p, 1, 'OC9661', 'PARAFUSO SEXTAVADO 1/4', @i, 10, @u, 0, 0, 0, 0, TRUE)", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero),
                    new NpgsqlParameter("i", produto), new NpgsqlParameter("u", numero == 96613 ? 10.0 : 20.0)));
            }
            Form tela = Abre("Oc_02_00");
            try
            {
                Control numero = Campo<Control>(tela, "txtNumero");
                numero.Text = "96614";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtNumero_Validating", numero, new System.ComponentModel.CancelEventArgs()));
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btnEstornarPedido_Click", tela, EventArgs.Empty));
                DataRow estoque = Consulta("SELECT quantidade, custo_medio FROM estoque WHERE codigo = 'OC9661'").Rows[0];
                Assert.True(Convert.ToDouble(estoque["quantidade"]) == 10, string.Join("\n", avisos));
                Assert.Equal(10.0, Convert.ToDouble(estoque["custo_medio"]), 2);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    
        /// <summary>
        /// Label printing (Co_01_20): the positions 1 to 3 of the saved layout (A4251, ca_co_01_20) print through the report
        /// stand-in with one row of the four columns' captions; 1 to 11 (rows 101 to 103 of the layout) with a row for each.
        /// </summary>
        [Theory]
        [InlineData("3", 1)]
        [InlineData("11", 3)]
        public void EtiquetasImprimemAsPosicoesEscolhidas(string ate, int linhas)
        {
            Form tela = Abre("Co_01_20");
            Form visualizacao = null;
            try
            {
                Campo<ComboBox>(tela, "cb_De").Text = "1";
                Campo<ComboBox>(tela, "cb_Ate").Text = ate;
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "bt_Imprime").PerformClick());
                visualizacao = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "VisualizarImpressao");
                object relatorio = ((CrystalDecisions.Windows.Forms.CrystalReportViewer)visualizacao.Controls["CR"]).ReportSource;
                string listagem = relatorio.GetType().GetMethod("Listagem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Type.EmptyTypes, null)
                    .Invoke(relatorio, null).ToString();
                Assert.Contains("A4251.rpt", listagem);
                Assert.Contains("Tabela relEtq (" + linhas + " linhas)", listagem);
            }
            finally
            {
                if (visualizacao != null) visualizacao.Close();
                Fecha(tela);
            }
        }
    
        /// <summary>
        /// Label printing (Co_01_20) after the saved layout's row is written again, so that it no longer comes first among the
        /// name's rows: the layout read is still A4251 and the positions 1 to 3 print.
        /// </summary>
        [Fact]
        public void EtiquetasSeguemOLayoutRegravado()
        {
            new comandos_sql().RetornaUpdate("UPDATE ca_co_01_20 SET valor = valor WHERE nome = '' AND campo = 'NOME'");
            EtiquetasImprimemAsPosicoesEscolhidas("3", 1);
        }
    
        /// <summary>
        /// Branch orders (Oc_02_10, from Oc_02_00): a branch's sale to this company (pedido uso 1 of the branch) is listed,
        /// taken into a new purchase order with its items and the branch as supplier, and closed as a purchase order
        /// (uso 7) that keeps the branch's order number (pedido_original).
        /// </summary>
        [Fact]
        public void PedidoDaFilialViraPedidoDeCompra()
        {
            var banco = new comandos_sql();
            int filial = Convert.ToInt32(banco.RetornaScalar("INSERT INTO diversos (nome, cgc_cic, status, tipo_cliente, matriz) VALUES ('FILIAL NORTE', '11222333000343', TRUE, 0, " + Empresa + ") RETURNING record_id"));
            NpgsqlParameter[] parametros = { new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial) };
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros(
                "DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 7 AND pedido IN (SELECT pedido FROM pedido WHERE empresa_id = @e AND uso = 7 AND cliente_id = @f);" +
                "DELETE FROM pedido WHERE empresa_id = @e AND uso = 7 AND cliente_id = @f; DELETE FROM pedido_item WHERE empresa_id = @f; DELETE FROM pedido WHERE empresa_id = @f;" +
                "DELETE FROM estoque WHERE empresa_id = @f; DELETE FROM empresa_clientes WHERE cliente_id = @f; DELETE FROM diversos_enderecos WHERE empresa_id = @f; DELETE FROM diversos WHERE record_id = @f",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial)));
            banco.RetornaUpdate(comandos_sql.ComParametros(
                "CREATE TEMP TABLE produto_filial AS SELECT * FROM estoque WHERE empresa_id = @e AND codigo = '0001';" +
                "UPDATE produto_filial SET empresa_id = @f, record_id = nextval(pg_get_serial_sequence('estoque', 'record_id'));" +
                "INSERT INTO estoque SELECT * FROM produto_filial; DROP TABLE produto_filial;" +
                "INSERT INTO empresa_clientes (empresa_id, cliente_id, tipo_cadastro, numero, situacao_cliente, status) VALUES (@e, @f, 2, @f, 'A', TRUE);" +
                "INSERT INTO diversos_enderecos (empresa_id, tipo_endereco, item, endereco, cidade, uf, cep) VALUES (@f, 1, 1, 'RUA DA FILIAL', 'SAO PAULO', 'SP', '01001000');" +
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, entrega, situacao, itens, total_pedido, pedido_original, n_os) VALUES (@f, 1, 555, @e, now(), now(), true, 1, 9, '', 0);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, unidade_nro, quantidade, unitario, n_os) VALUES (@f, 1, 555, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 1, 6, 1.5, 0)",
                parametros));
            Form tela = null;
            try
            {
                tela = Abre("Oc_02_00");
                NoDialogo("Oc_02_10", d => d.BeginInvoke((Action)(() =>
                {
                    DataGridView pedidos = Campo<DataGridView>(d, "grid31");
                    int linha = pedidos.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["colPedido"].Value) == 555).Index;
                    pedidos.CurrentCell = pedidos.Rows[linha].Cells["colPedido"];
                    Chama(d, "grid31_CellClick", pedidos, new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(d, "colAdicionar").Index, linha));
                    if (!d.IsDisposed) d.Close();
                })), () => Chama(tela, "btnImportarPedidoFilial_Click", tela, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "tbrFechar_Click", tela, EventArgs.Empty));

                DataTable compra = Consulta("SELECT p.pedido_original, i.codigo, i.quantidade, i.unitario FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id " +
                    " AND i.uso = p.uso AND i.pedido = p.pedido WHERE p.empresa_id = @e AND p.uso = 7 AND p.cliente_id = @f",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("f", filial));
                Assert.True(compra.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("555", compra.Rows[0]["pedido_original"].ToString());
                Assert.Equal("0001", compra.Rows[0]["codigo"]);
                Assert.Equal(6.0, Convert.ToDouble(compra.Rows[0]["quantidade"]));
                Assert.Equal(1.5, Convert.ToDouble(compra.Rows[0]["unitario"]), 2);
            }
            finally
            {
                if (tela != null) Fecha(tela);
                limpa();
            }
        }
    
        /// <summary>
        /// Received NF-e (Co_10_00): an NF-e already downloaded into the received folder (by company and month) is listed
        /// from its folder, and its entry opens the purchase invoice (Co_07_00) with the note's number, supplier, items and total.
        /// </summary>
        [Fact]
        public void NFeRecebidaDaEntradaNaNotaDeCompra()
        {
            string chave = "35261260701190000104550010000012341000012345";
            string raiz = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "entradaXML");
            string pasta = System.IO.Path.Combine(raiz, "nfe", "recebidas", Mestre.Properties.Settings.Default.SettingCnpj, "122026", "60701190000104");
            System.IO.Directory.CreateDirectory(pasta);
            System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, chave + "-procNFe.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\"><NFe><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\">" +
                "<ide><mod>55</mod><serie>1</serie><nNF>1234</nNF><dhEmi>2026-12-14T10:00:00-03:00</dhEmi></ide>" +
                "<emit><CNPJ>60701190000104</CNPJ><xNome>FORNECEDORA DE PECAS LTDA</xNome></emit>" +
                "<det nItem=\"1\"><prod><cProd>0001</cProd><cEAN>7891000100103</cEAN><xProd>PARAFUSO SEXTAVADO 1/4</xProd><NCM>73181500</NCM><CFOP>5102</CFOP>" +
                "<uCom>UN</uCom><qCom>10.0000</qCom><vUnCom>0.2500</vUnCom><vProd>2.50</vProd></prod>" +
                "<imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST><vBC>2.50</vBC><pICMS>18.00</pICMS><vICMS>0.45</vICMS></ICMS00></ICMS></imposto></det>" +
                "<total><ICMSTot><vBC>2.50</vBC><vICMS>0.45</vICMS><vProd>2.50</vProd><vNF>2.50</vNF></ICMSTot></total><transp><modFrete>9</modFrete></transp>" +
                "</infNFe></NFe><protNFe><infProt><nProt>135260000012345</nProt></infProt></protNFe></nfeProc>");
            Form tela = Abre("Co_10_00");
            try
            {
                TreeView pastas = Campo<TreeView>(tela, "tvPastas");
                Respondendo(DialogResult.OK, () => Chama(tela, "CarregarPastas"));
                Func<TreeNodeCollection, IEnumerable<TreeNode>> nos = null;
                nos = lista => lista.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nos(n.Nodes)));
                TreeNode fornecedor = nos(pastas.Nodes).Single(n => (string)n.Tag == pasta);
                Respondendo(DialogResult.OK, () => Chama(tela, "tvPastas_NodeMouseClick", pastas, new TreeNodeMouseClickEventArgs(fornecedor, MouseButtons.Left, 1, 0, 0)));
                DataGridView xmls = Campo<DataGridView>(tela, "gridXMLs");
                Assert.Equal(1, xmls.Rows.Count);

                int entrada = Campo<DataGridViewColumn>(tela, "colEntrada").Index;
                xmls.CurrentCell = xmls.Rows[0].Cells[entrada];
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "gridXMLs_CellClick", xmls, new DataGridViewCellEventArgs(entrada, 0)));
                compras.Co_07_00 nota = compras.Co_07_00.ComprasCompleto;
                Assert.True(nota != null, string.Join("\n", avisos));
                Assert.Equal("1234", nota.txtNumeroNota.Text);
                Assert.Equal(5, nota.Fornecedor_id);
                Assert.Equal("0001", nota.dsNotas.Rows.Cast<DataRow>().Single()["codigo"].ToString());
                Assert.Equal("2,50", nota.txtTotal.Text);
            }
            finally
            {
                Fecha(tela);
                System.IO.Directory.Delete(raiz, true);
            }
        }
    
        /// <summary>
        /// Payables of a purchase invoice (Co_07_00 → Co_07_10 → Fi_26_00): the invoice of a purchase order, paid by a
        /// non-cash payment type in two instalments (30/60 days), is saved with its payables (titulos of the invoice's
        /// nrocomum) summing the invoice's total, its purchase debited to the default debit account.
        /// </summary>
        [Fact]
        public void NotaDeCompraGravaComAsContasAPagar()
        {
            var banco = new comandos_sql();
            Action limpa = () => banco.RetornaUpdate(comandos_sql.ComParametros(
                string.Join("", new[] { "titulos", "corrente", "contrapartida" }.Select(t => "DELETE FROM " + t + " WHERE empresa_id = @e AND nrocomum IN (SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 5502 AND cliente_id = 5);")) +
                "DELETE FROM nota_item WHERE empresa_id = @e AND nota = 5502;" +
                "DELETE FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 5502 AND cliente_id = 5;" +
                "DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 7 AND pedido = 96605; DELETE FROM pedido WHERE empresa_id = @e AND uso = 7 AND pedido = 96605",
                new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, vendedor, emissao, entrega, situacao, caixa, n_os, itens, " +
                "transferencia, pedido_original, nrocomum, atualizou_estoque, possui_nota, em_uso) VALUES (@e, 7, 96605, 5, 7, @d, @d, FALSE, FALSE, 0, 1, 0, '', 0, FALSE, FALSE, FALSE)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", DateTime.Today)));
            banco.RetornaUpdate(comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, unidade, quantidade, unitario, desconto, ipi, n_os, estoque_id) " +
                "VALUES (@e, 7, 96605, 1, '0001', 'PARAFUSO SEXTAVADO 1/4', 'UN', 3, 10, 0, 0, 0, 1)", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Co_07_00");
            try
            {
                Campo<Control>(tela, "txtPedido").Text = "96605";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtPedido_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Enter)));
                Campo<Control>(tela, "txtNumeroNota").Text = "5502";
                var avisos = NosDialogos(new Dictionary<string, Action<Form>>
                {
                    { "Co_07_10", contas =>
                        {
                            DataGridView formas = Campo<DataGridView>(contas, "grid31");
                            int linha = formas.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) != 1).Index;
                            formas.CurrentCell = formas.Rows[linha].Cells[1];
                            Chama(contas, "grid31_CellContentClick", formas, new DataGridViewCellEventArgs(1, linha));
                            Chama(contas, "btnSalvar_Click", contas, EventArgs.Empty);
                        } },
                    { "Fi_26_00", pagamento =>
                        {
                            Campo<RadioButton>(pagamento, "radioParcelas").Checked = true;
                            Campo<Control>(pagamento, "txtCondicao").Text = "30/60";
                            Chama(pagamento, "btnGerar_Click", pagamento, EventArgs.Empty);
                            Chama(pagamento, "btnSalvar_Click", pagamento, EventArgs.Empty);
                        } },
                }, () => Campo<Button>(tela, "btnContasPagar").PerformClick());

                DataTable nota = Consulta("SELECT nrocomum FROM nota WHERE empresa_id = @e AND uso = 7 AND nota = 5502 AND cliente_id = 5", new NpgsqlParameter("e", Empresa));
                Assert.True(nota.Rows.Count == 1, string.Join("\n", avisos));
                DataTable titulos = Consulta("SELECT valor FROM titulos WHERE empresa_id = @e AND nrocomum = @n",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", Convert.ToInt64(nota.Rows[0]["nrocomum"])));
                Assert.Equal(2, titulos.Rows.Count);
                Assert.Equal(30.0, titulos.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
                // the purchase is debited to the screen's default debit account (parameter 21, COMPRAS DE MERCADORIAS)
                Assert.Equal(41, Convert.ToInt32(Consulta("SELECT auxiliar_conta FROM corrente WHERE empresa_id = @e AND nrocomum = @n AND valor > 0",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("n", Convert.ToInt64(nota.Rows[0]["nrocomum"]))).Rows[0][0]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    }
}
