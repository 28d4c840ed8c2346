using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;
using static Tests.Compras;

namespace Tests
{
    /// <summary>More jobs of 007_padrao, each through its screen opened from the menu.</summary>
    [Collection("Banco")]
    public class Padrao2
    {
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Payment plan by value (Pa_60_00): a plan with its value range is kept (mensagens tipo 27) and listed; the remove column deletes it.</summary>
        [Fact]
        public void PlanoPorValorGravaAFaixaERemove()
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM mensagens WHERE tipo = '27' AND empresa_id = @e", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_60_00");
            try
            {
                ComboBox forma = Campo<ComboBox>(tela, "cbForma");
                forma.SelectedIndex = forma.FindStringExact("30/60/90");
                Campo<TextBox>(tela, "txtValorInicial").Text = "100,00";
                Campo<TextBox>(tela, "txtValorFinal").Text = "500,00";
                Campo<Button>(tela, "btnInserirForma").PerformClick();
                DataTable gravadas = Consulta("SELECT descricao FROM mensagens WHERE tipo = '27' AND empresa_id = @e", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, gravadas.Rows.Count);
                Assert.Equal("2|30/60/90|100,00|500,00", gravadas.Rows[0]["descricao"].ToString());
                DataTable formas = Campo<DataTable>(tela, "dtFormas");
                Assert.Equal(1, formas.Rows.Count);
                Assert.Equal(500.0, Convert.ToDouble(formas.Rows[0]["valor_final"]), 2);

                DataGridView grade = Campo<DataGridView>(tela, "gridExtrato");
                int remover = Campo<DataGridViewColumn>(tela, "colRemover").Index;
                grade.CurrentCell = grade.Rows[0].Cells[remover];
                Chama(tela, "gridExtrato_CellContentClick", grade, new DataGridViewCellEventArgs(remover, 0));
                Assert.Equal(0, Consulta("SELECT * FROM mensagens WHERE tipo = '27' AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows.Count);
                Assert.Equal(0, formas.Rows.Count);

                // a plan with no final value is not kept (the list would no longer load)
                Campo<TextBox>(tela, "txtValorFinal").Text = "";
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnInserirForma").PerformClick());
                Assert.Single(avisos);
                Assert.Equal(0, Consulta("SELECT * FROM mensagens WHERE tipo = '27' AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Ready messages (Ge_97_00): a new message's lines are saved as one text joined by "|" (mensagens tipo 3, next number); Remover deletes it.</summary>
        [Fact]
        public void MensagensProntasGravaAsLinhasERemove()
        {
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM mensagens WHERE tipo = '3' AND empresa_id = @e", new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Ge_97_00");
            try
            {
                Campo<ToolStripButton>(tela, "tbrNova").PerformClick();
                Campo<TextBox>(tela, "textBox_mensagem1").Text = "ISENTO DE ICMS";
                Campo<TextBox>(tela, "textBox_mensagem2").Text = "CONFORME ARTIGO 23";
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_salvar_mensagens").PerformClick());
                Assert.Contains(avisos, a => a.Contains("Dados Salvos"));
                DataTable gravadas = Consulta("SELECT descricao, numero, sequencia FROM mensagens WHERE tipo = '3' AND empresa_id = @e", new NpgsqlParameter("e", Empresa));
                Assert.Equal(1, gravadas.Rows.Count);
                Assert.Equal("ISENTO DE ICMS|CONFORME ARTIGO 23|||||", gravadas.Rows[0]["descricao"].ToString());
                Assert.Equal(1, Convert.ToInt32(gravadas.Rows[0]["numero"]));
                Assert.Equal(1, Campo<DataTable>(tela, "dtMensagens").Rows.Count);

                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Chama(tela, "grid31_CellClick", grade, new DataGridViewCellEventArgs(grade.CurrentCell.ColumnIndex, 0));
                Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "tbrRemover").PerformClick());
                Assert.Equal(0, Consulta("SELECT * FROM mensagens WHERE tipo = '3' AND empresa_id = @e", new NpgsqlParameter("e", Empresa)).Rows.Count);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Purchases by supplier (Pa_66_00): the report lists each product of the supplier's received purchase orders (uso 7) with its last price.</summary>
        [Fact]
        public void ComprasPorFornecedorListaOsProdutosComOUltimoPreco()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(new System.Collections.Generic.List<string>
            {
                "DELETE FROM pedido_item WHERE uso = 7 AND pedido = 96601", "DELETE FROM pedido WHERE uso = 7 AND pedido = 96601"
            });
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (@e, 7, 96601, 5, @d)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("d", new DateTime(2024, 3, 15))));
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO pedido_item (empresa_id, uso, pedido, codigo, produto, unidade, quantidade, unitario, atualizou_estoque) VALUES (@e, 7, 96601, 'P66', 'PARAFUSO SEXTAVADO', 'UN', 10, 1.2345, TRUE)",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("Pa_66_00");
            try
            {
                ComboBox fornecedor = Campo<ComboBox>(tela, "cb_fornecedor");
                fornecedor.SelectedValue = 5;
                Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnRelatorio").PerformClick());
                DataTable linhas = Campo<DataTable>(tela, "dtValoresFinais");
                DataRow linha = linhas.Select("codigo = 'P66'").Single();
                Assert.Equal("1,2345", linha["preco"].ToString());
                Assert.Equal("15/03/2024", linha["ultima_compra"].ToString());
                Assert.StartsWith("FORNECEDORA", linha["nome_administradora"].ToString());
            }
            finally
            {
                Fecha(tela);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "relatorios_crystal").ToList())
                    f.Close();
                limpa();
            }
        }

        /// <summary>Menus by user (Ge_85_00): each user gets a tree of the master menus it has, each with its items.</summary>
        [Fact]
        public void MenusPorUsuarioMostraAArvoreDeCadaUsuario()
        {
            Form tela = Abre("Ge_85_00");
            try
            {
                Label usuario = tela.Controls.OfType<Label>().First(l => l.Text == "ADMIN");
                TreeView arvore = (TreeView)tela.Controls.Find("treeView" + usuario.Name.Substring("label".Length), false).Single();
                TreeNode movimentos = arvore.Nodes.Cast<TreeNode>().Single(n => n.Text == "MOVIMENTOS");
                Assert.Contains(movimentos.Nodes.Cast<TreeNode>(), n => n.Text == "COMPRA DE MERCADORIA");
                Assert.DoesNotContain(movimentos.Nodes.Cast<TreeNode>(), n => n.Text == "ETIQUETAS");
                Assert.Contains(arvore.Nodes.Cast<TreeNode>().Single(n => n.Text == "RELATÓRIOS").Nodes.Cast<TreeNode>(), n => n.Text == "ETIQUETAS");
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Welnozo payment slips (Fa_29_00): the slips billed to the company itself (caixa_movimento tipo 6 of company 1 to this company) are
        /// listed, latest due date first; "Imprimir" on one prints its slip (Fa_06_10) with its order's item and value.
        /// </summary>
        [Fact]
        public void BoletosDePagamentoListaEImprimeOBoletoDaEmpresa()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM caixa_movimento WHERE tipo = 6 AND pedido IN (96605, 96606);" +
                "DELETE FROM pedido WHERE empresa_id = 1 AND pedido = 96605; DELETE FROM pedido_item WHERE empresa_id = 1 AND pedido = 96605; UPDATE empresa_clientes SET conta_banco_id = NULL WHERE empresa_id = 1 AND cliente_id = @e",
                new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("INSERT INTO caixa_movimento (empresa_id, diversos_id, tipo, uso, pedido, parcela, valor, vencimento) VALUES " +
                "(1, @e, 6, 1, 96605, 1, 150, @v1), (1, @e, 6, 1, 96606, 1, 175, @v2);" +
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (1, 1, 96605, @e, @v1);" +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario) VALUES (1, 1, 96605, 1, 'MENS', 'MENSALIDADE DO SISTEMA 96605', 1, 150);" +
                "UPDATE empresa_clientes SET conta_banco_id = (SELECT min(record_id) FROM empresa_bancos) WHERE empresa_id = 1 AND cliente_id = @e",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("v1", new DateTime(2024, 5, 10)), new NpgsqlParameter("v2", new DateTime(2024, 6, 10))));
            Form tela = Abre("Fa_29_00");
            try
            {
                BindingSource lista = Campo<BindingSource>(tela, "caixa_movimentoBindingSource");
                DataRow[] boletos = lista.Cast<DataRowView>().Select(v => v.Row)
                    .Where(r => Convert.ToInt32(r["pedido"]) == 96605 || Convert.ToInt32(r["pedido"]) == 96606).ToArray();
                Assert.Equal(2, boletos.Length);
                Assert.Equal(175.0, Convert.ToDouble(boletos[0]["valor"]), 2);
                Assert.Equal(150.0, Convert.ToDouble(boletos[1]["valor"]), 2);

                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                lista.Position = lista.Cast<DataRowView>().ToList().FindIndex(v => v.Row == boletos[1]);
                string listagem = null;
                NoDialogo("Fa_06_10", d => { listagem = Padrao3.ListagemDoDialogo(d); d.Close(); }, () => Chama(tela, "grid31_CellClick", grade, new DataGridViewCellEventArgs(2, lista.Position)));
                Assert.Contains("MENSALIDADE DO SISTEMA 96605", listagem);
                Assert.Contains("| 150 |", listagem);
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
            }
        }

        /// <summary>CFOP registration (Ge_74_00): a new CFOP typed in the grid is saved once (saving again writes nothing new) and removed with Remover.</summary>
        [Fact]
        public void CadastroDeCFOPGravaANovaCFOPUmaVezERemove()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM cfo WHERE codigo = 5949");
            limpa();
            Form tela = Abre("Ge_74_00");
            try
            {
                DataTable cfops = Campo<DataTable>(tela, "dtCFOP");
                Campo<ToolStripButton>(tela, "tbrNovo").PerformClick();
                DataRow nova = cfops.Rows[cfops.Rows.Count - 1];
                nova["codigo"] = 5949;
                nova["descricao"] = "OUTRA SAÍDA NÃO ESPECIFICADA";
                nova["abreviado"] = "OUTRAS";
                nova["tipo"] = 1;
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "tbrSalvar").PerformClick());
                Assert.Contains(avisos, a => a.Contains("salvos com sucesso"));
                DataTable gravadas = Consulta("SELECT descricao, abreviado, tipo FROM cfo WHERE codigo = 5949");
                Assert.Equal(1, gravadas.Rows.Count);
                Assert.Equal("OUTRA SAÍDA NÃO ESPECIFICADA", gravadas.Rows[0]["descricao"].ToString());
                Assert.Equal(1, Convert.ToInt32(gravadas.Rows[0]["tipo"]));

                Respondendo(DialogResult.OK, () => Campo<ToolStripButton>(tela, "tbrSalvar").PerformClick());
                Assert.Equal(1, Consulta("SELECT * FROM cfo WHERE codigo = 5949").Rows.Count);

                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["record_id"].Value) > 0 && Convert.ToInt32(((DataRowView)r.DataBoundItem)["codigo"]) == 5949);
                grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Campo<BindingSource>(tela, "bsCFOP").Position = linha.Index;
                Respondendo(DialogResult.Yes, () => Campo<ToolStripButton>(tela, "tbrRemover").PerformClick());
                Assert.Equal(0, Consulta("SELECT * FROM cfo WHERE codigo = 5949").Rows.Count);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>CFOP registration (Ge_74_00): a new row, its description typed in the grid, removed with Remover before saving, leaves the list as stored (not listed twice).</summary>
        [Fact]
        public void CadastroDeCFOPRemoverNaoDuplicaALista()
        {
            Form tela = Abre("Ge_74_00");
            try
            {
                DataTable cfops = Campo<DataTable>(tela, "dtCFOP");
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                Campo<ToolStripButton>(tela, "tbrNovo").PerformClick();
                grade.Focus();
                DataRow nova = cfops.Rows[cfops.Rows.Count - 1];
                nova["tipo"] = 1; // the list shows the codes of the type chosen above it (1)
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem).Row == nova).Cells["descricao"];
                Janelas.Digita("REMESSA 93001{ENTER}");
                Assert.Equal("REMESSA 93001", nova["descricao"].ToString());
                Respondendo(DialogResult.Yes, () => Campo<ToolStripButton>(tela, "tbrRemover").PerformClick());
                Assert.Equal(Consulta("SELECT * FROM cfo").Rows.Count, cfops.Rows.Count);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>Client services (Fa_02_00): for the client chosen in the search, a new monthly service is saved with its value (with cents) and instalments and listed with the client's others.</summary>
        [Fact]
        public void ServicosDoClienteGravaONovoServico()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate("DELETE FROM empresa_servicos WHERE cliente_id = 4 AND servico = 'SUPORTE TÉCNICO REMOTO'");
            limpa();
            Form tela = Abre("Fa_02_00");
            try
            {
                NoDialogo("Ge_63_00", d =>
                {
                    Campo<TextBox>(d, "txtPesquisa").Text = "COMERCIAL CLIENTE";
                    Chama(d, "Escolher");
                }, () => Campo<Button>(tela, "btnCliente").PerformClick());
                Assert.Equal("COMERCIAL CLIENTE LTDA", Campo<TextBox>(tela, "txtCliente").Text);
                DataTable servicos = Campo<DataTable>(tela, "dtServicos");
                int antes = servicos.Rows.Count;
                Campo<Button>(tela, "btnNovoServico").PerformClick();
                DataRow novo = servicos.Rows[servicos.Rows.Count - 1];
                novo["servico"] = "suporte técnico remoto";
                novo["valor"] = 99.9;
                novo["numero_parcelas"] = 12;
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btnSalvar").PerformClick());
                Assert.Contains(avisos, a => a.Contains("salvos com sucesso"));
                DataTable gravado = Consulta("SELECT valor, numero_parcelas, tipo_faturamento, status FROM empresa_servicos WHERE cliente_id = 4 AND servico = 'SUPORTE TÉCNICO REMOTO'");
                Assert.Equal(1, gravado.Rows.Count);
                Assert.Equal(99.9, Convert.ToDouble(gravado.Rows[0]["valor"]), 2);
                Assert.Equal(12, Convert.ToInt32(gravado.Rows[0]["numero_parcelas"]));
                Assert.Equal(1, Convert.ToInt32(gravado.Rows[0]["tipo_faturamento"]));
                Assert.Equal(antes + 1, servicos.Rows.Count);
                // a click on the delete column's header (CellClick with row -1, as Windows raises it; Mono raises none for headers),
                // with a row current, deletes nothing
                int gravados = Consulta("SELECT * FROM empresa_servicos WHERE cliente_id = 4").Rows.Count;
                Respondendo(DialogResult.OK, () => Chama(tela, "grid31_CellClick", Campo<DataGridView>(tela, "grid31"), new DataGridViewCellEventArgs(Campo<DataGridViewColumn>(tela, "colExcluir").Index, -1)));
                Assert.Equal(gravados, Consulta("SELECT * FROM empresa_servicos WHERE cliente_id = 4").Rows.Count);
                Assert.Equal(antes + 1, servicos.Rows.Count);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>User menus (Pa_14_00): unticking a menu of the chosen user turns its empresa_menu_item off; ticking it again turns it back on.</summary>
        [Fact]
        public void MenusDoUsuarioDesligaELigaOMenu()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action restaura = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "UPDATE empresa_menu_item SET status = TRUE WHERE empresa_id = @e AND usuario = 'ADMIN' AND menu_item = 1", new NpgsqlParameter("e", Empresa)));
            Func<bool> ligado = () => Convert.ToBoolean(Consulta("SELECT status FROM empresa_menu_item WHERE empresa_id = @e AND usuario = 'ADMIN' AND menu_item = 1",
                new NpgsqlParameter("e", Empresa)).Rows[0]["status"]);
            restaura();
            Form tela = Abre("Pa_14_00");
            try
            {
                Assert.Equal("ADMIN", Campo<ComboBox>(tela, "cbUsuario").Text);
                DataGridView grade = Campo<DataGridView>(tela, "gridRelatorios");
                Action<bool> marca = valor =>
                {
                    DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["colIDRelatorios"].Value) == 1);
                    grade.CurrentCell = linha.Cells["colRelatoriosAtivar"];
                    grade.CancelEdit();
                    ((DataRowView)linha.DataBoundItem)["ativar"] = valor;
                    Respondendo(DialogResult.OK, () => Chama(tela, "gridRelatorios_CellContentClick", grade, new DataGridViewCellEventArgs(linha.Cells["colRelatoriosAtivar"].ColumnIndex, linha.Index)));
                };
                marca(false);
                Assert.False(ligado());
                marca(true);
                Assert.True(ligado());
            }
            finally
            {
                Fecha(tela);
                restaura();
            }
        }
    }
}
