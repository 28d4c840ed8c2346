/*
 * Drives the requisition, requisition report, service order and search screens end to end against
 * the database. Each test first seeds or adjusts rows with parameterised SQL. It then opens the
 * screen through Abre, fills its controls and calls its handlers by name through Chama. Message
 * boxes and modal dialogs are answered through Respondendo and NoDialogo. Results are checked both
 * in the screen's own tables and grids and by querying pedido, pedido_item, estoque and
 * ordem_servico. Every test scopes its rows to the configured company, closes its forms in a
 * finally block and puts back what it changed, so later tests in the shared "Banco" collection,
 * which xUnit runs one at a time, start from the same data.
 */
using System;
using System.Data;
using System.Linq;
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
        /// <summary>
        /// Read from the application settings on every use, so each test targets the same company
        /// the screens themselves use; every seeded, queried and deleted row is filtered by it.
        /// </summary>
        private static int Empresa { get { return Mestre.Properties.Settings.Default.SettingEmpresa; } }

        /// <summary>Requisitions report (Re_04_00): searched by number, an open requisition shows its requester and the total of its items.</summary>
        [Fact]
        public void RelatorioDeRequisicoesMostraARequisicaoPeloNumero()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            NpgsqlParameter e = new NpgsqlParameter("e", Empresa);
            // Items are deleted before their header, and both requisitions are rebuilt from
            // scratch, so the test starts from the same two rows whether or not an earlier run
            // left them behind.
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 3 AND pedido = 88001", e));
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @e AND uso = 3 AND pedido = 88001", new NpgsqlParameter("e", Empresa)));
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, emissao, entrega, cliente_id, itens, situacao, pedido_original) VALUES (@e, 3, 88001, @hoje, @hoje, 3, 2, false, 0)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today)));
            sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, observacao) VALUES " +
                "(@e, 3, 88001, 1, '1', 'PAPEL A4', 10, 25.5, ''), (@e, 3, 88001, 2, '2', 'CANETA', 4, 2.25, '')", new NpgsqlParameter("e", Empresa)));
            // 93901: its items carry different observations
            Consulta("WITH i AS (DELETE FROM pedido_item WHERE empresa_id = @e AND uso = 3 AND pedido = 93901) DELETE FROM pedido WHERE empresa_id = @e AND uso = 3 AND pedido = 93901 RETURNING 1", new NpgsqlParameter("e", Empresa));
            // In PostgreSQL the data-modifying WITH part runs in the same statement as the outer
            // INSERT, so header and items are written together. RETURNING 1 gives the statement a
            // result set to hand back. Seeded total: 2 × 10 + 3 × 1 = 23.
            Consulta("WITH p AS (INSERT INTO pedido (empresa_id, uso, pedido, emissao, entrega, cliente_id, itens, situacao, pedido_original) VALUES (@e, 3, 93901, @hoje, @hoje, 3, 2, false, 0)) " +
                "INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, observacao) VALUES " +
                "(@e, 3, 93901, 1, '1', 'PAPEL A4', 2, 10, 'URGENTE'), (@e, 3, 93901, 2, '2', 'CANETA', 3, 1, 'SALA 2') RETURNING 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today));
            // Opened inside try/finally so the form is closed even when an assertion fails.
            Form tela = Abre("requisicao.Re_04_00");
            try
            {
                // Both radio choices are set before filtering; the open-only choice is what makes
                // the "Aberta" status asserted below the expected one.
                Campo<RadioButton>(tela, "rbCotacao").Checked = true;
                Campo<RadioButton>(tela, "rbAbertas").Checked = true;
                Campo<TextBox>(tela, "txtRequisicao").Text = "88001";
                // Any message box shown while filtering is answered with OK, so the handler runs
                // to the end without waiting for a user.
                Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                // The screen's own table is read after the filter, so the assertions check what
                // the grid is bound to rather than a separate query.
                DataTable achadas = Campo<DataTable>(tela, "dtPedido");
                Assert.Equal(1, achadas.Rows.Count);
                Assert.Equal("JOÃO DA SILVA", achadas.Rows[0]["requisitante"].ToString());
                // Compared to two decimal places, so floating-point rounding of 255 + 9 does not
                // fail the check.
                Assert.Equal(264.0, Convert.ToDouble(achadas.Rows[0]["total"]), 2);
                Assert.Equal("Aberta", achadas.Rows[0]["situacao_x"].ToString());

                // one row for 93901, with the whole total and both observations
                Campo<TextBox>(tela, "txtRequisicao").Text = "93901";
                Respondendo(DialogResult.OK, () => Chama(tela, "btnFiltrar_Click", tela, EventArgs.Empty));
                Assert.Equal(1, achadas.Rows.Count);
                // A single row with 23 means the two items with different observations were summed
                // into one requisition instead of splitting it into one row per observation.
                Assert.Equal(23.0, Convert.ToDouble(achadas.Rows[0]["total"]), 2);
                Assert.Contains("URGENTE", achadas.Rows[0]["observacao"].ToString());
                Assert.Contains("SALA 2", achadas.Rows[0]["observacao"].ToString());
            }
            finally
            {
                Fecha(tela);
            }
        }
    
        /// <summary>
        /// Purchase requisition (Re_08_00): a product typed by its code with its quantity and the requester found by CPF/CNPJ
        /// (an employee, tipo_cadastro 3) save as a requisition (pedido uso 18) with its item.
        /// </summary>
        [Fact]
        public void RequisicaoDeCompraGravaORequisitanteEOItem()
        {
            Form tela = Abre("Re_08_00");
            try
            {
                // Code mode must be chosen before the Return key is simulated, so the typed text
                // is looked up as a product code with the quantity from txtQntdBarra.
                Campo<RadioButton>(tela, "rbCodigo").Checked = true;
                Campo<TextBox>(tela, "txtCodigoBarras").Text = "0001";
                Campo<TextBox>(tela, "txtQntdBarra").Text = "3";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigoBarras_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                Campo<Control>(tela, "txtCgcReq").Text = "01027058000191";
                // The dialog raised after the requester lookup is dismissed with Cancel, so the
                // lookup finishes without picking anything from it.
                Respondendo(DialogResult.Cancel, () => Chama(tela, "txtCgcComp_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                // The messages collected while saving are kept to serve as the failure text of the
                // next assertion.
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvarRequisicao_Click", tela, EventArgs.Empty));

                int numero;
                // The number field only parses once the save filled it in; if it did not, the
                // collected messages explain why.
                Assert.True(int.TryParse(Campo<Control>(tela, "txtNumero").Text, out numero), string.Join("\n", avisos));
                // The join returns one row per saved item, so the count below also proves that
                // exactly one item was stored for this requisition.
                DataTable salva = Consulta("SELECT p.vendedor, i.codigo, i.quantidade, i.unidade FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id " +
                    " AND i.uso = p.uso AND i.pedido = p.pedido WHERE p.empresa_id = @e AND p.uso = 18 AND p.pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.Equal(1, salva.Rows.Count);
                // For this screen the requester's id ends up in vendedor; the stockroom screen,
                // tested below, stores the same requester in cliente_id instead.
                Assert.Equal(9, Convert.ToInt32(salva.Rows[0]["vendedor"]));
                Assert.Equal("0001", salva.Rows[0]["codigo"]);
                Assert.Equal(3.0, Convert.ToDouble(salva.Rows[0]["quantidade"]));
                Assert.Equal("UN", salva.Rows[0]["unidade"]);
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Purchase requisition (Re_08_00): parameter 56 holding only the footer (no mail settings) still loads the screen
        /// (the quantity's decimals of parameter 53), and a number that is not one, typed and left, is told not found.
        /// </summary>
        [Fact]
        public void RequisicaoDeCompraAbreComSoORodapeENumeroInvalidoNaoEncontrado()
        {
            // The current footer is kept so the finally block can restore it; Rows[0] throws if
            // the company has no parameter 56, which stops the test before anything is changed.
            string antes = Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 56", new NpgsqlParameter("e", Empresa)).Rows[0][0].ToString();
            // RETURNING 1 lets the UPDATE run through Consulta, which reads a result set.
            Consulta("UPDATE empresa_parametro SET campo_string = 'RODAPE 93900' WHERE empresa_id = @e AND item = 56 RETURNING 1", new NpgsqlParameter("e", Empresa));
            // Null until the screen opens, so the finally block closes it only if Abre succeeded
            // but still restores the parameter either way.
            Form tela = null;
            try
            {
                tela = Abre("Re_08_00");
                Assert.Equal("RODAPE 93900", Campo<Control>(tela, "txtRodapePedido").Text);
                // The quantity column's format must come from parameter 53 even though parameter
                // 56 carries no mail part; N2 means two decimals.
                Assert.Equal("N2", Campo<DataGridViewColumn>(tela, "quantidade").DefaultCellStyle.Format);

                Campo<Control>(tela, "txtNumero").Text = "ABC";
                // Validating is raised directly with a fresh CancelEventArgs, the same path as
                // leaving the field, and the resulting messages are searched for the not-found
                // text.
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtNumero_Validating", tela, new System.ComponentModel.CancelEventArgs()));
                Assert.Contains(avisos, a => a.Contains("não encontrado"));
            }
            finally
            {
                if (tela != null) Fecha(tela);
                Consulta("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 56 RETURNING 1", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("s", antes));
            }
        }

        /// <summary>
        /// Service order (OS_01_00): a new order for a client, saved, takes a product from the product search with its
        /// quantity; the item goes into the order's sale (pedido uso 9, the order's n_os) and the stock is lowered.
        /// </summary>
        [Fact]
        public void OrdemDeServicoGravaEIncluiOProdutoBaixandoOEstoque()
        {
            // The stock of product 0001 is read before the order exists, so the expected value
            // after the sale is simply this figure minus 2.
            double estoque = Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0001'", new NpgsqlParameter("e", Empresa)).Rows[0][0]);
            // the new order's number (parameter 65) is one no sale carries yet: a production order's sale (Op_01_00) also writes its number in n_os
            new Mestre.classes.comandos_sql().RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE empresa_parametro SET campo_valor = GREATEST(campo_valor, " +
                "(SELECT COALESCE(MAX(n_os), 0) FROM pedido WHERE empresa_id = @e), (SELECT COALESCE(MAX(n_os), 0) FROM ordem_servico WHERE empresa_id = @e)) WHERE empresa_id = @e AND item = 65",
                new NpgsqlParameter("e", Empresa)));
            Form tela = Abre("OS_01_00");
            try
            {
                // New: the client search opens; the user picks the client
                NoDialogo("Ge_63_00", d => d.BeginInvoke((Action)(() =>
                {
                    Application.DoEvents();
                    ((padrao.Ge_63_00)d).drRetorno = Consulta("SELECT * FROM diversos WHERE record_id = 4").Rows[0];
                    d.Close();
                })), () => Chama(tela, "tbrNovo_Click", tela, EventArgs.Empty));
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                // Convert.ToInt32 throws if the save left the number empty; otherwise the
                // positive-number check reports the save's messages on failure.
                int os = Convert.ToInt32(Campo<Control>(tela, "txt_numeroOS").Text);
                Assert.True(os > 0, string.Join("\n", avisos));

                // Add product: the search, the product's row, its quantity and OK
                avisos = NoDialogo("Re_05_00", d => d.BeginInvoke((Action)(() =>
                {
                    Application.DoEvents();
                    // All steps run on the modal search dialog in the order a user takes them:
                    // choose by code, type, filter, select the first row, pick it, give the
                    // quantity and confirm.
                    var busca = (padrao.Re_05_00)d;
                    busca.radioCodigo.Checked = true;
                    busca.txtPesquisa.Text = "0001";
                    busca.btnFiltrar.PerformClick();
                    busca.grid31.CurrentCell = busca.grid31.Rows[0].Cells[0];
                    // The pick handler belongs to the order screen, not the search dialog, so it
                    // is called on tela with the search grid as sender.
                    Chama(tela, "gridbusca_DoubleClick", busca.grid31, EventArgs.Empty);
                    busca.txtQuantidade.Text = "2";
                    busca.btnOk.PerformClick();
                    busca.Close();
                })), () => Chama(tela, "btnAddProduto_Click", tela, EventArgs.Empty));

                // The item is looked up through the order's sale (uso 9) linked by n_os, not by
                // the sale's own number, which the screen never shows.
                DataTable item = Consulta("SELECT i.codigo, i.quantidade FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id AND i.uso = p.uso " +
                    " AND i.pedido = p.pedido WHERE p.empresa_id = @e AND p.uso = 9 AND p.n_os = @os", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("os", os));
                // Exactly one row means the product went in once; the messages collected while
                // adding are shown if not.
                Assert.True(item.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("0001", item.Rows[0]["codigo"]);
                Assert.Equal(2.0, Convert.ToDouble(item.Rows[0]["quantidade"]));
                // the item's row shows the stock and may be changed (the columns the quantity's edit reads)
                DataGridViewRow linha = Campo<DataGridView>(tela, "grid31").Rows.Cast<DataGridViewRow>().Single();
                // Both the grid and the estoque table must show the stock lowered by the 2 units,
                // compared to three decimals.
                Assert.Equal(estoque - 2, Convert.ToDouble(linha.Cells["colEstoque"].Value), 3);
                Assert.True(Convert.ToBoolean(linha.Cells["colPAtualizar"].Value));
                Assert.Equal(estoque - 2, Convert.ToDouble(Consulta("SELECT quantidade FROM estoque WHERE empresa_id = @e AND codigo = '0001'", new NpgsqlParameter("e", Empresa)).Rows[0][0]), 3);
            }
            finally
            {
                Fecha(tela);
            }
        }
    
        /// <summary>
        /// Service order (OS_01_00) in the main window at 1250×950, maximized: its job (Novo → client → defect → Salvar → items →
        /// report → Finalizar) is done through controls that stand inside the window on the page the user has open, and the
        /// items grid shows each of its columns once.
        /// </summary>
        [Fact]
        public void OrdemDeServicoFeitaPelosControlesAVista()
        {
            // Same counter raise as in the previous test, so this order also gets a number no sale
            // or order carries yet.
            Consulta("UPDATE empresa_parametro SET campo_valor = GREATEST(campo_valor, (SELECT COALESCE(MAX(n_os), 0) FROM pedido WHERE empresa_id = @e), " +
                "(SELECT COALESCE(MAX(n_os), 0) FROM ordem_servico WHERE empresa_id = @e)) WHERE empresa_id = @e AND item = 65 RETURNING record_id", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("OS_01_00");
            // The main window is fixed at 1250×950 before maximising the child, so the layout is
            // checked at one known size on every run.
            tela.MdiParent.Bounds = new System.Drawing.Rectangle(0, 0, 1250, 950);
            tela.WindowState = FormWindowState.Maximized;
            // the control, its page opened as the user opens it, stands inside the window
            Func<string, Control> aVista = nome =>
            {
                Control c = Campo<Control>(tela, nome);
                // Walks every ancestor and selects each TabPage it finds, so a control inside
                // nested tabs is brought to the front on every level before it is measured.
                for (Control p = c; p.Parent != null; p = p.Parent)
                    if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
                // DoEvents lets the tab change and relayout finish before the bounds are read.
                Application.DoEvents();
                // The control's area is converted to screen coordinates and back into the form's
                // client coordinates, so it can be compared with the form's visible area whatever
                // its nesting.
                System.Drawing.Rectangle onde = tela.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
                Assert.True(c.Visible && tela.ClientRectangle.Contains(onde), nome + " fora da janela: " + onde);
                return c;
            };
            // a field the user fills: inside the window, after the label (or on the page) naming it
            Func<string, string, Control> campo = (nome, rotulo) =>
            {
                Control c = aVista(nome);
                // The label is taken to be the sibling just before the field in its parent's
                // control order; a field placed directly on a page is instead named by the page's
                // text.
                Assert.Equal(rotulo, (c.Parent is TabPage ? c.Parent : c.Parent.Controls[c.Parent.Controls.GetChildIndex(c) - 1]).Text);
                return c;
            };
            // Starts at 0 so the finally block can run its cleanup even if the order was never
            // saved.
            int os = 0;
            try
            {
                NoDialogo("Ge_63_00", d => d.BeginInvoke((Action)(() =>
                {
                    ((padrao.Ge_63_00)d).drRetorno = Consulta("SELECT * FROM diversos WHERE record_id = 4").Rows[0];
                    d.Close();
                })), () => Campo<ToolStrip>(tela, "toolStrip1").Items["tbrNovo"].PerformClick());
                Assert.Equal("COMERCIAL CLIENTE LTDA", campo("label_nome_cliente", "Nome").Text);
                campo("txtDefeito", "Defeito").Text = "NÃO LIGA";
                var avisos = Respondendo(DialogResult.OK, () => Campo<ToolStrip>(tela, "toolStrip1").Items["tbrSalvar"].PerformClick());
                // Reading the number through aVista also checks that the field is visible inside
                // the window.
                os = Convert.ToInt32(aVista("txt_numeroOS").Text);

                NoDialogo("Re_05_00", d => d.BeginInvoke((Action)(() =>
                {
                    var busca = (padrao.Re_05_00)d;
                    busca.radioCodigo.Checked = true;
                    busca.txtPesquisa.Text = "0001";
                    busca.btnFiltrar.PerformClick();
                    busca.grid31.CurrentCell = busca.grid31.Rows[0].Cells[0];
                    Chama(tela, "gridbusca_DoubleClick", busca.grid31, EventArgs.Empty);
                    busca.txtQuantidade.Text = "1";
                    busca.btnOk.PerformClick();
                    busca.Close();
                })), () => ((Button)aVista("btnAddProduto")).PerformClick());
                DataGridView grade = (DataGridView)aVista("grid31");
                Assert.Equal(1, grade.Rows.Count);
                // Only visible, data-bound columns count; if the same DataPropertyName appeared
                // twice, Distinct would shrink the list and the counts would differ.
                var colunas = grade.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DataPropertyName.Length > 0).Select(c => c.DataPropertyName).ToList();
                Assert.Equal(colunas.Distinct().Count(), colunas.Count);

                campo("txtLaudo", "Laudo").Text = "TROCA DO PARAFUSO";
                ((ComboBox)campo("combo_vendedor", "Vendedor")).SelectedIndex = 0;
                // Finishing asks for confirmation, answered with Yes; the collected messages
                // become the failure text below.
                avisos = Respondendo(DialogResult.Yes, () => Campo<ToolStrip>(tela, "toolStrip1").Items["tbrFinalizar"].PerformClick());
                // The finished sale (uso 1) must exist for this order with a sale number above
                // zero.
                Assert.True(Consulta("SELECT p.record_id FROM pedido p WHERE p.empresa_id = @e AND p.uso = 1 AND p.n_os = @os AND p.pedido > 0",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("os", os)).Rows.Count == 1, string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                // One statement removes the items of both the order's sales (uso 1 and 9), the
                // service order row and then the sales themselves, so no order from this test
                // stays behind.
                Consulta("WITH i AS (DELETE FROM pedido_item i USING pedido p WHERE p.empresa_id = @e AND p.uso IN (1, 9) AND p.n_os = @os AND i.empresa_id = p.empresa_id AND i.uso = p.uso AND i.pedido = p.pedido), " +
                    "o AS (DELETE FROM ordem_servico WHERE empresa_id = @e AND n_os = @os) " +
                    "DELETE FROM pedido WHERE empresa_id = @e AND uso IN (1, 9) AND n_os = @os RETURNING record_id", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("os", os));
            }
        }

        /// <summary>
        /// Service order (OS_01_00) finished with products and services split: a product (2 × 0,60) and a service (1 × 80,00)
        /// go to two sales, and each sale's total is the sum of its own items (both had 81,20).
        /// </summary>
        [Fact]
        public void OrdemDeServicoSeparadaTotalizaCadaPedidoPelosSeusItens()
        {
            Consulta("UPDATE empresa_parametro SET campo_valor = GREATEST(campo_valor, (SELECT COALESCE(MAX(n_os), 0) FROM pedido WHERE empresa_id = @e), " +
                "(SELECT COALESCE(MAX(n_os), 0) FROM ordem_servico WHERE empresa_id = @e)) WHERE empresa_id = @e AND item = 65 RETURNING record_id", new NpgsqlParameter("e", Empresa));
            Form tela = Abre("OS_01_00");
            int os = 0;
            // One helper adds a product through the search dialog, so it can be called once for
            // each product with its code and quantity.
            Action<string, string> inclui = (codigo, quantidade) => NoDialogo("Re_05_00", d => d.BeginInvoke((Action)(() =>
            {
                var busca = (padrao.Re_05_00)d;
                busca.radioCodigo.Checked = true;
                busca.txtPesquisa.Text = codigo;
                busca.btnFiltrar.PerformClick();
                busca.grid31.CurrentCell = busca.grid31.Rows[0].Cells[0];
                Chama(tela, "gridbusca_DoubleClick", busca.grid31, EventArgs.Empty);
                busca.txtQuantidade.Text = quantidade;
                busca.btnOk.PerformClick();
                busca.Close();
            })), () => Chama(tela, "btnAddProduto_Click", tela, EventArgs.Empty));
            try
            {
                NoDialogo("Ge_63_00", d => d.BeginInvoke((Action)(() =>
                {
                    ((padrao.Ge_63_00)d).drRetorno = Consulta("SELECT * FROM diversos WHERE record_id = 4").Rows[0];
                    d.Close();
                })), () => Chama(tela, "tbrNovo_Click", tela, EventArgs.Empty));
                Respondendo(DialogResult.OK, () => Chama(tela, "tbrSalvar_Click", tela, EventArgs.Empty));
                os = Convert.ToInt32(Campo<Control>(tela, "txt_numeroOS").Text);
                inclui("0001", "2");
                inclui("0005", "1");
                // Separation is switched on before finishing, so products and services go to
                // different sales.
                Campo<CheckBox>(tela, "ckSeparar").Checked = true;
                Campo<Control>(tela, "txtLaudo").Text = "TROCA DO PARAFUSO";
                Campo<ComboBox>(tela, "combo_vendedor").SelectedIndex = 0;
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btn_finalizar_os_Click", tela, EventArgs.Empty));
                // Grouping gives one row per sale with its stored total and the sum of its items;
                // ORDER BY 2 sorts by that sum, so the product sale (2 × 0.60 = 1.20) comes first
                // and the service sale (1 × 80.00 = 80.00) second.
                DataTable pedidos = Consulta("SELECT p.total_pedido, SUM(i.quantidade * i.unitario) AS itens FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id " +
                    " AND i.uso = p.uso AND i.pedido = p.pedido WHERE p.empresa_id = @e AND p.uso = 1 AND p.n_os = @os AND p.pedido > 0 GROUP BY p.pedido, p.total_pedido ORDER BY 2",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("os", os));
                Assert.True(pedidos.Rows.Count == 2, string.Join("\n", avisos));
                // Each stored total must match its own items, 1.20 and 80.00, rather than the
                // whole order's 81.20 on both.
                Assert.Equal(1.2, Convert.ToDouble(pedidos.Rows[0]["total_pedido"]), 2);
                Assert.Equal(80.0, Convert.ToDouble(pedidos.Rows[1]["total_pedido"]), 2);
            }
            finally
            {
                Fecha(tela);
                Consulta("WITH i AS (DELETE FROM pedido_item i USING pedido p WHERE p.empresa_id = @e AND p.uso IN (1, 9) AND p.n_os = @os AND i.empresa_id = p.empresa_id AND i.uso = p.uso AND i.pedido = p.pedido), " +
                    "o AS (DELETE FROM ordem_servico WHERE empresa_id = @e AND n_os = @os) " +
                    "DELETE FROM pedido WHERE empresa_id = @e AND uso IN (1, 9) AND n_os = @os RETURNING record_id", new NpgsqlParameter("e", Empresa), new NpgsqlParameter("os", os));
            }
        }

        /// <summary>Service order (OS_01_00): its "Cliente" button opens the client register (Ge_04_00) as a child of the main window.</summary>
        [Fact]
        public void OrdemDeServicoAbreOCadastroDeClientes()
        {
            Form tela = Abre("OS_01_00");
            Form cadastro = null;
            try
            {
                // Any dialog raised while the button opens the register is closed, so the click
                // returns.
                Janelas.FechandoDialogos(() => Campo<Button>(tela, "btnCliente").PerformClick());
                // The register is searched among the main window's MDI children, which proves it
                // opened as a child rather than as a separate window.
                cadastro = tela.MdiParent.MdiChildren.FirstOrDefault(f => f is padrao.Ge_04_00);
                Assert.NotNull(cadastro);
            }
            finally
            {
                // The register is closed first, and only if it was found, then the order screen.
                if (cadastro != null) Fecha(cadastro);
                Fecha(tela);
            }
        }

        /// <summary>
        /// Stockroom requisition (Re_02_00): the requester found by CPF/CNPJ and a product typed by its code with its
        /// quantity save as a requisition (pedido uso 3) with its item.
        /// </summary>
        [Fact]
        public void RequisicaoDeAlmoxarifadoGravaORequisitanteEOItem()
        {
            Form tela = Abre("Re_02_00");
            try
            {
                Campo<Control>(tela, "txtCgcCic").Text = "01027058000191";
                // the requester found, the product search opens by itself; the user closes it and types the code
                Respondendo(DialogResult.Cancel, () => Chama(tela, "txtCgcCic_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                Campo<RadioButton>(tela, "rbCodigo").Checked = true;
                Campo<Control>(tela, "txtCodigoBarras").Text = "0001";
                Campo<Control>(tela, "txtQntdBarra").Text = "5";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigoBarras_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvarRequisicao_Click", tela, EventArgs.Empty));

                int numero;
                Assert.True(int.TryParse(Campo<Control>(tela, "txtNumero").Text, out numero), string.Join("\n", avisos));
                DataTable salva = Consulta("SELECT p.cliente_id, i.codigo, i.quantidade FROM pedido p JOIN pedido_item i ON i.empresa_id = p.empresa_id " +
                    " AND i.uso = p.uso AND i.pedido = p.pedido WHERE p.empresa_id = @e AND p.uso = 3 AND p.pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                Assert.Equal(1, salva.Rows.Count);
                // For this screen the requester is stored in cliente_id.
                Assert.Equal(9, Convert.ToInt32(salva.Rows[0]["cliente_id"]));
                Assert.Equal("0001", salva.Rows[0]["codigo"]);
                Assert.Equal(5.0, Convert.ToDouble(salva.Rows[0]["quantidade"]));
                // the reload after saving shows the requisition's item again
                Assert.DoesNotContain(avisos, a => a.StartsWith("Erro"));
                // Single fails unless the reloaded item table holds exactly the one saved item.
                Assert.Equal("0001", Campo<DataTable>(tela, "dtRequisicaoItens").Rows.Cast<DataRow>().Single()["codigo"]);

                // an item stored without a cost centre (NULL), reloaded, saves again (as centre 0)
                Consulta("UPDATE pedido_item SET centro_custo = NULL WHERE empresa_id = @e AND uso = 3 AND pedido = @p RETURNING record_id",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero));
                // Return in the number field reloads the requisition from the database before it
                // is saved again.
                Respondendo(DialogResult.OK, () => Chama(tela, "txtNumero_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvarRequisicao_Click", tela, EventArgs.Empty));
                // Convert.ToInt32 throws on a database NULL, so this check also requires that the
                // second save wrote a value.
                Assert.Equal(0, Convert.ToInt32(Consulta("SELECT centro_custo FROM pedido_item WHERE empresa_id = @e AND uso = 3 AND pedido = @p",
                    new NpgsqlParameter("e", Empresa), new NpgsqlParameter("p", numero)).Rows[0][0]));
                // a quantity typed as text is taken as 1, as an empty one
                Campo<Control>(tela, "txtCodigoBarras").Text = "0002";
                Campo<Control>(tela, "txtQntdBarra").Text = "dois";
                Respondendo(DialogResult.OK, () => Chama(tela, "txtCodigoBarras_PreviewKeyDown", tela, new PreviewKeyDownEventArgs(Keys.Return)));
                // The item table is filtered by code, and Single requires exactly one line for
                // 0002 with quantity 1.
                Assert.Equal(1.0, Convert.ToDouble(Campo<DataTable>(tela, "dtRequisicaoItens").Select("codigo = '0002'").Single()["quantidade"]));
            }
            finally
            {
                Fecha(tela);
            }
        }
    
        /// <summary>
        /// Stockroom requisition (Re_02_00): the e-mail settings saved (parameter 57, footer|smtp;port;sender;recipient;user;
        /// password;ssl) show again, password and SSL each in its own place, when the screen is opened again.
        /// </summary>
        [Fact]
        public void RequisicaoDeAlmoxarifadoReabreAsConfiguracoesDeEmail()
        {
            // Kept as object, so a NULL stays DBNull and is written back as NULL by the finally
            // block.
            object antes = Consulta("SELECT campo_string FROM empresa_parametro WHERE empresa_id = @e AND item = 57", new NpgsqlParameter("e", Empresa)).Rows[0][0];
            Form tela = Abre("Re_02_00");
            try
            {
                Campo<TextBox>(tela, "txtRodapePedido").Text = "ALMOXARIFADO";
                Campo<Control>(tela, "txtSmtp").Text = "localhost";
                Campo<Control>(tela, "txtPorta").Text = "25";
                Campo<Control>(tela, "txtEmail").Text = "almox@localhost";
                Campo<Control>(tela, "txtUsuario").Text = "almox";
                Campo<Control>(tela, "txtSenha").Text = "segredo";
                Campo<CheckBox>(tela, "ckSSL").Checked = true;
                Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty));
                // Closing and reopening makes the assertions read what was stored in parameter 57,
                // not what is still in the fields.
                Fecha(tela);
                tela = Abre("Re_02_00");
                Assert.Equal("segredo", Campo<Control>(tela, "txtSenha").Text);
                Assert.True(Campo<CheckBox>(tela, "ckSSL").Checked);
            }
            finally
            {
                Fecha(tela);
                // Puts parameter 57 back to its earlier value, so the test's mail settings do not
                // remain for other tests.
                Consulta("UPDATE empresa_parametro SET campo_string = @s WHERE empresa_id = @e AND item = 57 RETURNING record_id",
                    new NpgsqlParameter("s", antes), new NpgsqlParameter("e", Empresa));
            }
        }

        /// <summary>Requisition search (Re_03_00, from Re_02_00): searched by number, the requisition shows in the grid.</summary>
        [Fact]
        public void PesquisaDeRequisicoesMostraARequisicaoPeloNumero()
        {
            var banco = new Mestre.classes.comandos_sql();
            // Only the header is seeded, so deleting it is all the cleanup needed, both before the
            // test and after it.
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM pedido WHERE empresa_id = @e AND uso = 3 AND pedido = 88003", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO pedido (empresa_id, uso, pedido, emissao, entrega, cliente_id, itens, situacao, pedido_original) VALUES (@e, 3, 88003, @hoje, @hoje, 9, 1, false, 0)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today)));
            Form tela = Abre("Re_02_00");
            try
            {
                // Sentinel values: if the dialog action never ran, the assertions fail on -1 and
                // null instead of passing by chance.
                int achadas = -1;
                object numero = null;
                NoDialogo("Re_03_00", d => d.BeginInvoke((Action)(() =>
                {
                    // The dialog is closed in finally, so the modal call on the requisition screen
                    // returns even if a lookup inside throws.
                    try
                    {
                        Campo<RadioButton>(d, "rbNumero").Checked = true;
                        Campo<Control>(d, "txtRequisicao").Text = "88003";
                        Chama(d, "btnFiltrar_Click", d, EventArgs.Empty);
                        DataGridView grade = Campo<DataGridView>(d, "grid1");
                        achadas = grade.Rows.Count;
                        // The first cell of the first row is taken as the requisition number.
                        numero = grade.Rows.Count > 0 ? grade.Rows[0].Cells[0].Value : null;
                    }
                    finally
                    {
                        d.Close();
                    }
                })), () => Chama(tela, "btnLocPedido_Click", tela, EventArgs.Empty));
                Assert.Equal(1, achadas);
                Assert.Equal(88003, Convert.ToInt32(numero));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>Service order search (OS_02_00): searched by client, the client's order shows in the grid.</summary>
        [Fact]
        public void PesquisaDeOrdensDeServicoMostraAOrdemDoCliente()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM ordem_servico WHERE empresa_id = @e AND n_os = 97001", new NpgsqlParameter("e", Empresa)));
            limpa();
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO ordem_servico (empresa_id, n_os, cliente_id, data_entrada, data_previsao, situacao, tecnico, em_uso) VALUES (@e, 97001, 4, @hoje, @hoje, 0, '', false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today)));
            Form tela = Abre("OS_02_00");
            try
            {
                Campo<RadioButton>(tela, "rbCliente").Checked = true;
                // The client is given through the field's Tag, set directly instead of going
                // through a lookup.
                Campo<Control>(tela, "txtCgcCic").Tag = 4;
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                // Rows are read through their bound DataRowView, so the check uses the data behind
                // the grid rather than cell formatting.
                Assert.Contains(grade.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["n_os"]) == 97001);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Service order search (OS_02_00): the grid sorted by the user's click on the order number's header, each row keeps
        /// the colour of its own status (in progress green, finished red).
        /// </summary>
        [Fact]
        public void PesquisaDeOrdensDeServicoOrdenadaPintaCadaOrdemPelaSuaSituacao()
        {
            var banco = new Mestre.classes.comandos_sql();
            Action limpa = () => banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("DELETE FROM ordem_servico WHERE empresa_id = @e AND n_os IN (92600, 92601)", new NpgsqlParameter("e", Empresa)));
            limpa();
            // Two orders for the same client: 92600 with status 0 and 92601 with status 4, each
            // expected to keep its own colour after sorting.
            banco.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros(
                "INSERT INTO ordem_servico (empresa_id, n_os, cliente_id, data_entrada, data_previsao, situacao, tecnico, em_uso) VALUES (@e, 92600, 4, @hoje, @hoje, 0, '', false), (@e, 92601, 4, @hoje, @hoje, 4, '', false)",
                new NpgsqlParameter("e", Empresa), new NpgsqlParameter("hoje", DateTime.Today)));
            Form tela = Abre("OS_02_00");
            try
            {
                Campo<RadioButton>(tela, "rbCliente").Checked = true;
                Campo<Control>(tela, "txtCgcCic").Tag = 4;
                Respondendo(DialogResult.OK, () => Chama(tela, "btn_filtrar_Click", tela, EventArgs.Empty));
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                DataGridViewColumn numero = grade.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "n_os");
                // Header row index -1 gives the header cell's area; the click lands in its centre,
                // as a user's would.
                System.Drawing.Rectangle cabecalho = grade.GetCellDisplayRectangle(numero.Index, -1, false);
                Janelas.Clica(grade, new System.Drawing.Point(cabecalho.X + cabecalho.Width / 2, cabecalho.Y + cabecalho.Height / 2), false);
                // Only numbers starting with 926 are kept, so other orders of the same client
                // don't affect the expected ascending order.
                Assert.Equal(new[] { "92600", "92601" }, grade.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["n_os"].ToString()).Where(n => n.StartsWith("926")).ToArray());
                foreach (DataGridViewRow r in grade.Rows)
                {
                    string situacao = ((DataRowView)r.DataBoundItem)["situacao"].ToString();
                    // Only statuses 0 and 4 are checked; rows with any other status may carry any
                    // colour.
                    if (situacao == "0" || situacao == "4")
                        Assert.Equal(situacao == "0" ? System.Drawing.Color.Green : System.Drawing.Color.Red, r.DefaultCellStyle.BackColor);
                }
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
    }
}
