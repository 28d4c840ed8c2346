/*
 * Drives the client-company administration screens end to end against the database. Each test
 * seeds or clears its rows with comandos_sql.RetornaUpdate and opens the screen through Abre. It
 * then fills controls found with Campo, runs handlers through Chama, clicks or keystrokes, and
 * checks the tables through Consulta. Respondendo and NoDialogo wrap the steps that raise dialogs,
 * answering them and returning the notices that serve as assertion messages. Each test closes its
 * screen in finally, and most run their cleanup both before and after, so an earlier failed run
 * cannot change the next one.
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
    /// <summary>The jobs of 008_welnozo, each through its screen opened from the menu as the program opens it.</summary>
    [Collection("Banco")]
    public class Welnozo
    {
        /// <summary>
        /// Selects São Paulo in the states binding source by its "uf" value and returns its
        /// record_id through estado_id. It then runs the state grid's click handler so the city
        /// grid is filled for that state. Find returns -1 when no row matches, and the assertion
        /// turns that into a clear failure.
        /// </summary>
        private static DataGridView AbreCidadesDeSP(Form tela, out int estado_id)
        {
            BindingSource estados = Campo<BindingSource>(tela, "bsEstados");
            int sp = estados.Find("uf", "SP");
            Assert.True(sp >= 0, "SP não está na lista de estados");
            estados.Position = sp;
            estado_id = Convert.ToInt32(((DataRowView)estados.Current)["record_id"]);
            // The handler is called directly with the form as sender; DoEvents then lets the
            // pending messages of the reload run before the grid is read.
            Chama(tela, "gridEstado_Click", tela, EventArgs.Empty);
            Application.DoEvents();
            return Campo<DataGridView>(tela, "gridCidade");
        }

        /// <summary>Addresses (Ge_43_00): a city registered without an NFS-e system can still be corrected; it is saved as system 1.</summary>
        [Fact]
        public void EnderecosCorrigeACidadeSemSistemaDeNFSe()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Both spellings are removed first so exactly one GUARUJA row exists when the grid is
            // searched.
            sql_.RetornaUpdate("DELETE FROM cidades WHERE nome_cidade IN ('GUARUJA', 'GUARUJÁ')");
            // The row is inserted without sistema_nfse, so it takes the column's default; the test
            // then checks that saving writes 1.
            sql_.RetornaUpdate("INSERT INTO cidades (nome_cidade, codigo_municipio, estado_id) SELECT 'GUARUJA', '3518700', record_id FROM estados WHERE uf = 'SP'");
            Form tela = Abre("Ge_43_00");
            try
            {
                int estado_id;
                DataGridView grid = AbreCidadesDeSP(tela, out estado_id);
                // First throws if the grid has no GUARUJA row, which fails the test before any
                // edit.
                DataGridViewRow linha = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["colNomeCidade"].Value) == "GUARUJA");
                // The current cell is moved to the code column first, so the edit below, which
                // reads CurrentRow, lands on GUARUJA's row.
                grid.CurrentCell = linha.Cells["codigo_municipio"];
                // Setting the value runs the grid's change handling, and any dialog it raises is
                // answered OK.
                Respondendo(DialogResult.OK, () => grid.CurrentRow.Cells["codigo_municipio"].Value = "3518701");
                DataTable gravada = Consulta("SELECT codigo_municipio, sistema_nfse FROM cidades WHERE nome_cidade = 'GUARUJA'");
                Assert.Equal("3518701", gravada.Rows[0]["codigo_municipio"].ToString().Trim());
                Assert.Equal(1, Convert.ToInt32(gravada.Rows[0]["sistema_nfse"]));
            }
            finally
            {
                Fecha(tela);
            }
        }

        /// <summary>
        /// Addresses (Ge_43_00), typed as the user does: state Rio de Janeiro, Niterói's code typed over and Enter; then "Incluir
        /// cidade", the code and the name each typed in the new row's cell and confirmed with Enter. Niterói gets its code and
        /// the new city is saved in Rio de Janeiro; no other city changes (Mono moved the focus to the country grid, which
        /// reloaded the states, and the code went to Belo Horizonte).
        /// </summary>
        [Fact]
        public void EnderecosIncluiEAlteraACidadeDigitadaNoEstadoEscolhido()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // limpa removes both cities the test touches and runs before and after it, so every
            // run starts alike.
            Action limpa = () => sql_.RetornaUpdate("DELETE FROM cidades WHERE nome_cidade IN ('NITEROI', 'VOLTA REDONDA')");
            limpa();
            // Niterói is seeded with a known code and system 1, so the code typed later is its
            // only change.
            sql_.RetornaUpdate("INSERT INTO cidades (nome_cidade, codigo_municipio, estado_id, sistema_nfse) SELECT 'NITEROI', '3303302', record_id, 1 FROM estados WHERE uf = 'RJ'");
            // Every other city, ordered by record_id, is kept for comparison after the typing.
            DataTable antes = Consulta("SELECT record_id, codigo_municipio, nome_cidade, estado_id FROM cidades WHERE nome_cidade NOT IN ('NITEROI', 'VOLTA REDONDA') ORDER BY record_id");
            Form tela = Abre("Ge_43_00");
            try
            {
                // Focus goes to the state box so the keystrokes below reach it as a user's would.
                Campo<Control>(tela, "txtEstado").Focus();
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    // Chooses the state by the start of its name and Enter, finds Niterói by "NIT"
                    // and Enter, then types its new code and confirms it.
                    Janelas.Digita("RIO DE J{ENTER}NIT{ENTER}3303303{ENTER}");
                    Campo<Button>(tela, "btnIncluirCidade").PerformClick();
                    // In the new row the code is typed and confirmed, Right moves to the name
                    // cell, and the name is confirmed with Enter.
                    Janelas.Digita("3306305{ENTER}{RIGHT}VOLTA REDONDA{ENTER}");
                });
                DataTable rj = Consulta("SELECT nome_cidade, codigo_municipio FROM cidades c JOIN estados e ON e.record_id = c.estado_id WHERE e.uf = 'RJ' ORDER BY nome_cidade");
                // Rio de Janeiro must then hold exactly three cities; the collected notices
                // explain any mismatch.
                Assert.True(rj.Rows.Count == 3, string.Join("\n", avisos));
                Assert.Equal("3303303", rj.Select("nome_cidade = 'NITEROI'")[0]["codigo_municipio"].ToString().Trim());
                Assert.Equal("3306305", rj.Select("nome_cidade = 'VOLTA REDONDA'")[0]["codigo_municipio"].ToString().Trim());
                DataTable depois = Consulta("SELECT record_id, codigo_municipio, nome_cidade, estado_id FROM cidades WHERE nome_cidade NOT IN ('NITEROI', 'VOLTA REDONDA') ORDER BY record_id");
                // Rows are compared as comma-joined values, so a code written to any other city,
                // in any state, fails here.
                Assert.Equal(antes.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)), depois.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Addresses (Ge_43_00), typed: state São Paulo, "Incluir cidade", the code + Enter, Tab, SANTOS + Enter; then São
        /// Paulo's code typed over + Enter. Only those two cities are written: Campinas, the list's first, keeps system 0
        /// (the city saved, the list reloaded and its first row current, Mono went on to save Campinas as system 1).
        /// </summary>
        [Fact]
        public void EnderecosIncluirCidadeNaoMexeNaPrimeiraCidadeDoEstado()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // limpa deletes SANTOS, restores São Paulo's code 3550308 and sets Campinas back to
            // system 0; it runs first and in finally, so every run starts from those values.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM cidades WHERE nome_cidade = 'SANTOS'", "UPDATE cidades SET codigo_municipio = '3550308' WHERE nome_cidade = 'SAO PAULO'",
                "UPDATE cidades SET sistema_nfse = 0 WHERE nome_cidade = 'CAMPINAS'" });
            limpa();
            // SAO PAULO is left out because its code is changed on purpose; SANTOS does not exist
            // yet.
            DataTable antes = Consulta("SELECT * FROM cidades WHERE nome_cidade <> 'SAO PAULO' ORDER BY record_id");
            Form tela = Abre("Ge_43_00");
            try
            {
                DataGridView estados = Campo<DataGridView>(tela, "gridEstado");
                estados.Focus();
                // Counts the rows between the current row and SP so the DOWN keys land on SP: with
                // the current row at 0 and SP at index 24, it types {DOWN 24}.
                int linhaSp = estados.Rows.Cast<DataGridViewRow>().First(r => r.Cells["colUF"].Value?.ToString() == "SP").Index - estados.CurrentRow.Index;
                var avisos = Respondendo(DialogResult.OK, () =>
                {
                    Janelas.Digita("{DOWN " + linhaSp + "}{ENTER}");
                    Campo<Button>(tela, "btnIncluirCidade").PerformClick();
                    // Types the new row's code and Enter, Tab to the name cell, then SANTOS and
                    // Enter.
                    Janelas.Digita("3548500{ENTER}{TAB}SANTOS{ENTER}");
                    Campo<Control>(tela, "txtCidade").Focus();
                    // Searches "SAO" in the city box, then Home goes to the start of the code
                    // cell, where 3550309 is typed over and confirmed.
                    Janelas.Digita("SAO{ENTER}{HOME}3550309{ENTER}");
                });
                DataTable sp = Consulta("SELECT c.* FROM cidades c JOIN estados e ON e.record_id = c.estado_id WHERE e.uf = 'SP' AND nome_cidade = 'SANTOS'");
                // There must be exactly one SANTOS in SP, holding the typed code.
                Assert.True(sp.Rows.Count == 1 && sp.Rows[0]["codigo_municipio"].ToString() == "3548500", string.Join("\n", avisos));
                // The row that now holds São Paulo's new code must be saved with system 2.
                Assert.Equal(2, Convert.ToInt32(Consulta("SELECT sistema_nfse FROM cidades WHERE codigo_municipio = '3550309'").Rows[0][0]));
                // SANTOS is excluded as well, so Campinas and every other city must be unchanged,
                // Campinas keeping system 0.
                DataTable depois = Consulta("SELECT * FROM cidades WHERE nome_cidade NOT IN ('SAO PAULO', 'SANTOS') ORDER BY record_id");
                Assert.Equal(antes.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)), depois.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>Client company set-up (Pr_05_00): a client without parameters gets company 1's, with the numbering and the e-mail account reset.</summary>
        [Fact]
        public void ImplantacaoCopiaOsParametrosDaEmpresaParaOCliente()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Company 3's parameters are removed, so the client typed below has none and the
            // screen offers to set them up.
            sql_.RetornaUpdate("DELETE FROM empresa_parametro WHERE empresa_id = 3");
            // modelo is the number of company 1's parameter rows, the count the copy must reach.
            int modelo = Consulta("SELECT * FROM empresa_parametro WHERE empresa_id = 1").Rows.Count;
            Form tela = Abre("Pr_05_00");
            try
            {
                Control cnpj = Campo<Control>(tela, "txtCgcCic");
                cnpj.Text = "52998224725";
                // The Validating handler runs directly with a fresh CancelEventArgs, as if the
                // user had left the field; one notice must say the client has no parameters.
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", cnpj, new System.ComponentModel.CancelEventArgs()));
                Assert.Contains(avisos, a => a.Contains("não possui parâmetros"));
                // The set-up's confirmation is answered Yes.
                Respondendo(DialogResult.Yes, () => Chama(tela, "btn_implantar_Click", tela, EventArgs.Empty));
                DataTable copiados = Consulta("SELECT item, campo_valor, campo_string FROM empresa_parametro WHERE empresa_id = 3");
                Assert.Equal(modelo, copiados.Rows.Count);
                // Item 3 must hold 5102, item 9 must be 0 and item 58's text must be empty; Select
                // finds no row and indexing throws if an item was not copied.
                Assert.Equal(5102, Convert.ToInt32(copiados.Select("item = 3")[0]["campo_valor"]));
                Assert.Equal(0, Convert.ToInt32(copiados.Select("item = 9")[0]["campo_valor"]));
                Assert.Equal("", copiados.Select("item = 58")[0]["campo_string"].ToString());
            }
            finally
            {
                // The copied parameters are removed again; IsDisposed is checked because the
                // screen may already be gone.
                sql_.RetornaUpdate("DELETE FROM empresa_parametro WHERE empresa_id = 3");
                if (!tela.IsDisposed) Fecha(tela);
            }
        }
        /// <summary>
        /// Client company set-up (Pr_05_00): ticking a web menu writes the client administrator's row only, not another user's;
        /// then a client with parameters and no administrator sends no e-mail.
        /// </summary>
        [Fact]
        public void ImplantacaoLiberaOMenuSoParaOAdministrador()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // limpa removes every row keyed by 93601 or the ADM93601 user, in each table the test
            // seeds, before and after.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM empresa_menu_item WHERE menu_item = 93601", "DELETE FROM menu_item WHERE record_id = 93601",
                "DELETE FROM empresa_senhas WHERE usuario = 'ADM93601'", "DELETE FROM empresa_parametro WHERE item = 93601" });
            limpa();
            // Seeds a menu item, parameter rows for companies 5 and 8, an administrator of company
            // 5 (tipo_usuario 2), and an unticked row for the same item for another user of
            // company 5.
            sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "INSERT INTO menu_item (record_id, mestre_id, descricao, programa, sistema, tipo, status) VALUES (93601, 1, 'MENU WEB 93601', '', 1, 0, TRUE)",
                "INSERT INTO empresa_parametro (empresa_id, item, campo_valor, status) VALUES (5, 93601, 0, TRUE), (8, 93601, 0, TRUE)",
                "INSERT INTO empresa_senhas (empresa_id, usuario, senha, tipo_usuario, menu_inicial) VALUES (5, 'ADM93601', 'S93601', 2, 1)",
                "INSERT INTO empresa_menu_item (empresa_id, usuario, menu_item, status, mestre_id, disponivel) VALUES (5, 'USR93602', 93601, FALSE, 1, FALSE)" });
            Form tela = Abre("Pr_05_00");
            try
            {
                Control cnpj = Campo<Control>(tela, "txtCgcCic");
                cnpj.Text = "60701190000104";
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", cnpj, new System.ComponentModel.CancelEventArgs()));
                DataGridView cadastros = Campo<DataGridView>(tela, "dataGridView_cadastro");
                // Finds the row whose first cell shows the seeded description; its second cell is
                // the tick box. First throws if the grid lacks that row.
                DataGridViewCell marca = cadastros.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "MENU WEB 93601").Cells[1];
                System.Drawing.Rectangle r_ = cadastros.GetCellDisplayRectangle(1, marca.RowIndex, false);
                // The click goes to the center of the tick cell's display rectangle, through the
                // grid's own mouse handling, as a user's would.
                Janelas.Clica(cadastros, new System.Drawing.Point(r_.X + r_.Width / 2, r_.Y + r_.Height / 2), false);
                // Ordered by usuario, ADM93601 sorts before USR93602, so row 0 is the
                // administrator's and row 1 the other user's.
                DataTable linhas = Consulta("SELECT usuario, status FROM empresa_menu_item WHERE menu_item = 93601 ORDER BY usuario");
                // Exactly two rows means no row was written for any third user.
                Assert.True(linhas.Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal("ADM93601", linhas.Rows[0]["usuario"]);
                Assert.True((bool)linhas.Rows[0]["status"]);
                // The other user's row must keep status false, so the tick did not reach it.
                Assert.False((bool)linhas.Rows[1]["status"]);
                // A second client is typed over the first; the test expects it to have parameters
                // and no administrator.
                cnpj.Text = "19131243000197";
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", cnpj, new System.ComponentModel.CancelEventArgs()));
                // AddRange keeps the notices of both steps; the send's confirmation is answered
                // Yes and must end in "Selecione um e-mail".
                avisos.AddRange(Respondendo(DialogResult.Yes, () => Chama(tela, "btn_enviaremail_Click", tela, EventArgs.Empty)));
                Assert.Contains(avisos, a => a.Contains("Selecione um e-mail"));
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// Data transfer (Pr_01_00): the mirror company's rows (a product of Cadastros, an order of Pedidos, a title of
        /// Financeiro) are written for the client company.
        /// </summary>
        [Fact]
        public void TransferenciaDeDadosGravaAsLinhasDoEspelhoParaOCliente()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Removes the three seeded rows by their keys, before and after.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM estoque WHERE codigo = 'T0101'", "DELETE FROM pedido WHERE pedido = 90101 AND uso = 1", "DELETE FROM titulos WHERE titulo = 90101" });
            limpa();
            // The product, order and title are seeded for company 4, which the test expects the
            // mirror's CNPJ to resolve to.
            sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, situacao) VALUES (4, 'T0101', 'PRODUTO DO ESPELHO', 1, 3, TRUE)",
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (4, 1, 90101, 2, now())",
                "INSERT INTO titulos (empresa_id, titulo, cliente_id, valor, vencimento) VALUES (4, 90101, 2, 10, now())" });
            Form tela = Abre("Pr_01_00");
            try
            {
                Control cliente = Campo<Control>(tela, "txtCnpjCpf");
                cliente.Text = "52998224725";
                // The client is chosen first and then the mirror, each through its own Validating
                // handler run directly.
                Chama(tela, "txtCnpjCpf_Validating", cliente, new System.ComponentModel.CancelEventArgs());
                Control espelho = Campo<Control>(tela, "txtCnpjCpfEspelho");
                espelho.Text = "45997418000153";
                Chama(tela, "txtnpjCpfEspelho_Validating", espelho, new System.ComponentModel.CancelEventArgs());
                // Every confirmation of the update is answered Yes.
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btnAtualizar_Click", tela, EventArgs.Empty));
                string texto = string.Join("\n", avisos);
                // No notice may contain "Erro"; the joined notices also serve as the message of
                // the checks below.
                Assert.DoesNotContain("Erro", texto);
                // The first row found by the code must belong to company 3, the client.
                Assert.True(Convert.ToInt32(Consulta("SELECT empresa_id FROM estoque WHERE codigo = 'T0101'").Rows[0][0]) == 3, texto);
                Assert.Equal(3, Convert.ToInt32(Consulta("SELECT empresa_id FROM pedido WHERE pedido = 90101 AND uso = 1").Rows[0][0]));
                Assert.Equal(3, Convert.ToInt32(Consulta("SELECT empresa_id FROM titulos WHERE titulo = 90101").Rows[0][0]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// Data transfer (Pr_01_00): the Cadastros group shown and its "Estoque" row unticked in the grid, the product stays
        /// with the mirror company while the order (Pedidos, all ticked) goes to the client.
        /// </summary>
        [Fact]
        public void TransferenciaDeDadosNaoCopiaATabelaDesmarcada()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Uses code T92600 and order 92600, keeping these rows apart from the other transfer
            // test's.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM estoque WHERE codigo = 'T92600'", "DELETE FROM pedido WHERE pedido = 92600 AND uso = 1" });
            limpa();
            sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, situacao) VALUES (4, 'T92600', 'PRODUTO DO ESPELHO', 1, 3, TRUE)",
                "INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (4, 1, 92600, 2, now())" });
            Form tela = Abre("Pr_01_00");
            try
            {
                Control cliente = Campo<Control>(tela, "txtCnpjCpf");
                cliente.Text = "52998224725";
                Chama(tela, "txtCnpjCpf_Validating", cliente, new System.ComponentModel.CancelEventArgs());
                Control espelho = Campo<Control>(tela, "txtCnpjCpfEspelho");
                espelho.Text = "45997418000153";
                Chama(tela, "txtnpjCpfEspelho_Validating", espelho, new System.ComponentModel.CancelEventArgs());
                TreeView arvore = Campo<TreeView>(tela, "treeView1");
                TreeNode cadastros = arvore.Nodes["nodeCadastros"];
                // Clicks 5 pixels into the Cadastros node, at half its height, so the grid shows
                // that group's tables.
                Janelas.Clica(arvore, new System.Drawing.Point(cadastros.Bounds.X + 5, cadastros.Bounds.Y + cadastros.Bounds.Height / 2), false);
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                // Single fails unless exactly one row of the grid names the Estoque table.
                DataGridViewRow estoque = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["tabelaDataGridViewTextBoxColumn"].Value) == "Estoque");
                System.Drawing.Rectangle caixa = grade.GetCellDisplayRectangle(grade.Columns["Incluir"].Index, estoque.Index, false);
                // Clicking the center of that row's Incluir cell unticks it, as a user would.
                Janelas.Clica(grade, new System.Drawing.Point(caixa.X + caixa.Width / 2, caixa.Y + caixa.Height / 2), false);
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "btnAtualizar_Click", tela, EventArgs.Empty));
                string texto = string.Join("\n", avisos);
                // The order must be written for company 3, while the product must stay with
                // company 4.
                Assert.True(Convert.ToInt32(Consulta("SELECT empresa_id FROM pedido WHERE pedido = 92600 AND uso = 1").Rows[0][0]) == 3, texto);
                Assert.Equal(4, Convert.ToInt32(Consulta("SELECT empresa_id FROM estoque WHERE codigo = 'T92600'").Rows[0][0]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Wiping a client company's data (Ge_96_00): a company with no parameters loses its orders and the wipe ends in success.</summary>
        [Fact]
        public void ZerarBancoApagaOsDadosDaEmpresaSemParametros()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Company 3 is left with no parameters and given order 99601, which the wipe must
            // remove.
            sql_.RetornaUpdate("DELETE FROM empresa_parametro WHERE empresa_id = 3");
            sql_.RetornaUpdate("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (3, 1, 99601, 2, now())");
            Form tela = Abre("Ge_96_00");
            try
            {
                Control cnpj = Campo<Control>(tela, "txtCgcCic");
                cnpj.Text = "52998224725";
                Chama(tela, "txtCgcCic_Validating", cnpj, new System.ComponentModel.CancelEventArgs());
                // The wipe's confirmations are answered Yes; its notices must report success, and
                // company 3 must have no orders left.
                var avisos = Respondendo(DialogResult.Yes, () => Chama(tela, "toolStripButton2_Click", tela, EventArgs.Empty));
                Assert.Contains(avisos, a => a.Contains("atualizado com sucesso"));
                Assert.Equal(0, Consulta("SELECT * FROM pedido WHERE empresa_id = 3").Rows.Count);
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
            }
        }
        /// <summary>
        /// Wiping (Ge_96_00): a client looked up, then an unknown CPF typed over it and the toolbar's button clicked without
        /// leaving the field: the unknown CPF is reported and the first client's orders stay.
        /// </summary>
        [Fact]
        public void ZerarBancoComCpfDesconhecidoNaoApagaOClienteAnterior()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // limpa removes only company 3's order 92600, before and after.
            Action limpa = () => sql_.RetornaUpdate("DELETE FROM pedido WHERE empresa_id = 3 AND uso = 1 AND pedido = 92600");
            limpa();
            sql_.RetornaUpdate("INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao) VALUES (3, 1, 92600, 2, now())");
            Form tela = Abre("Ge_96_00");
            try
            {
                Control cnpj = Campo<Control>(tela, "txtCgcCic");
                cnpj.Text = "52998224725";
                // The known client is looked up first, so the screen holds a chosen client.
                Chama(tela, "txtCgcCic_Validating", cnpj, new System.ComponentModel.CancelEventArgs());
                // The unknown CPF goes into the field without running Validating, as when the user
                // types and clicks the toolbar without leaving the field.
                cnpj.Text = "39053344705";
                var avisos = Respondendo(DialogResult.Yes, () => Campo<ToolStripButton>(tela, "toolStripButton2").PerformClick());
                // The unknown CPF must be reported, and the first client's order must still exist.
                Assert.Contains(avisos, a => a.Contains("não cadastrado"));
                Assert.Equal(1, Consulta("SELECT * FROM pedido WHERE empresa_id = 3 AND uso = 1 AND pedido = 92600").Rows.Count);
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
            }
        }
        /// <summary>Contracts and services (Cn_02_00): the client's service is shown, and two services added are both saved.</summary>
        [Fact]
        public void ContratoMostraOServicoDoClienteEGravaOsDoisAcrescentados()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Removes every service whose name starts with "SERVIÇO DE TESTE".
            Action limpa = () => sql_.RetornaUpdate("DELETE FROM empresa_servicos WHERE servico LIKE 'SERVIÇO DE TESTE%'");
            limpa();
            // the contract's template (clausuras_contratuais): the screen takes the first one for a client without a contract
            if (Consulta("SELECT * FROM clausuras_contratuais").Rows.Count == 0)
                sql_.RetornaUpdate("INSERT INTO clausuras_contratuais (empresa_id, nome_documento, descricao, logotipo) VALUES (1, 'CONTRATO PADRÃO', 'CONTRATO DE PRESTAÇÃO DE SERVIÇOS', FALSE)");
            Form tela = Abre("Cn_02_00");
            try
            {
                Control cnpj = Campo<Control>(tela, "MaskCgc");
                cnpj.Text = "45997418000153";
                // The client is looked up through the field's Validating handler; the grid must
                // then show one service, not counting the new-row placeholder.
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "MaskCgc_Validating", cnpj, new System.ComponentModel.CancelEventArgs()));
                DataGridView grade = Campo<DataGridView>(tela, "grid31");
                Assert.True(grade.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) == 1, string.Join("\n", avisos));
                BindingSource servicos = Campo<BindingSource>(tela, "empresaservicosBindingSource");
                foreach (string servico in new[] { "SERVIÇO DE TESTE 1", "SERVIÇO DE TESTE 2" })
                {
                    // Each add makes a new row current in the binding source, which is filled
                    // through its DataRowView; EndEdit commits it before the next add or the save.
                    Chama(tela, "btnAdd_Click", tela, EventArgs.Empty);
                    ((DataRowView)servicos.Current)["servico"] = servico;
                    ((DataRowView)servicos.Current)["valor"] = 100.0;
                    servicos.EndEdit();
                }
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btnSalvar_Click", tela, EventArgs.Empty));
                // Both added services must be saved for cliente_id 4, and the client's existing
                // maintenance service must still appear once.
                Assert.True(Consulta("SELECT * FROM empresa_servicos WHERE cliente_id = 4 AND servico LIKE 'SERVIÇO DE TESTE%'").Rows.Count == 2, string.Join("\n", avisos));
                Assert.Equal(1, Consulta("SELECT * FROM empresa_servicos WHERE cliente_id = 4 AND servico = 'MANUTENÇÃO MENSAL DE EQUIPAMENTOS'").Rows.Count);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// Spreadsheet import of clients (Pr_11_00): a row of the chosen sheet (CNPJ, name, address, city) becomes a client
        /// (diversos with its address) linked to the company with the chosen kind.
        /// </summary>
        [Fact]
        public void ImportacaoDePlanilhaCadastraOCliente()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Deletes the client's links, addresses and contacts before the client row itself, in
            // that order, before and after.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM empresa_clientes WHERE cliente_id IN (SELECT record_id FROM diversos WHERE cgc_cic = '11444777000161')",
                "DELETE FROM diversos_enderecos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic = '11444777000161')",
                "DELETE FROM diversos_contatos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic = '11444777000161')",
                "DELETE FROM diversos WHERE cgc_cic = '11444777000161'" });
            limpa();
            string planilha = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "clientes_pr_11_00.csv");
            // One row of thirteen ';'-separated fields, in the order of the text boxes filled
            // below; the CNPJ is written with punctuation and looked up without it.
            System.IO.File.WriteAllText(planilha, "11.444.777/0001-61;IMPORTADA DO TESTE LTDA;;13010-000;RUA DA PLANILHA;15;;CENTRO;SP;CAMPINAS;32324444;teste@planilha.com.br;19\n");
            Form tela = Abre("Pr_11_00");
            try
            {
                // The file name is put into the dialog before it is shown, so only its Open button
                // needs clicking.
                Campo<OpenFileDialog>(tela, "openFileDialog").FileName = planilha;
                // the file dialog (Mono's own form, unnamed): the file name is there, and the user clicks Open
                Func<Control, Button> abrir = null;
                // Looks for a direct child button labelled "Open", then searches each child's
                // controls depth first; returns null when none exists.
                abrir = c => c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open") ?? c.Controls.Cast<Control>().Select(abrir).FirstOrDefault(b => b != null);
                // NoDialogo runs the import click and clicks Open in the dialog that the click
                // shows.
                var avisos = NoDialogo("", dialogo => abrir(dialogo).PerformClick(), () => Chama(tela, "btn_importar_excel_Click", tela, EventArgs.Empty));
                ComboBox folhas = Campo<ComboBox>(tela, "cb_planilha");
                // The CSV must yield exactly one sheet, which is then chosen by its text.
                Assert.True(folhas.Items.Count == 1, string.Join("\n", avisos));
                folhas.Text = folhas.Items[0].ToString();
                string[] campos = { "txt_cnpj_cpf", "txt_nome", "txt_ie", "txt_cep", "txt_endereco", "txt_numero", "txt_complemento", "txt_bairro", "txt_uf", "txt_cidade", "txt_telefone", "txt_email", "txt_ddd" };
                // Each field gets its 1-based column: txt_cnpj_cpf 1, txt_nome 2 and so on to
                // txt_ddd 13, so txt_cidade 10 reads CAMPINAS.
                for (int i = 0; i < campos.Length; i++)
                    Campo<TextBox>(tela, campos[i]).Text = (i + 1).ToString();
                Campo<TextBox>(tela, "txt_finalizar").Text = "2";
                Campo<TextBox>(tela, "txt_empresa_id").Text = Mestre.Properties.Settings.Default.SettingEmpresa.ToString();
                // Kind 1, which the client's link must carry as tipo_cadastro.
                Campo<ComboBox>(tela, "cb_tipo").SelectedValue = 1;
                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_importar").PerformClick());
                // The inner joins require the client, an address and a link to company 1 to all
                // exist.
                DataTable cliente = Consulta("SELECT d.nome, de.cidade, de.numero_imovel, ec.tipo_cadastro FROM diversos d JOIN diversos_enderecos de ON de.empresa_id = d.record_id " +
                    " JOIN empresa_clientes ec ON ec.cliente_id = d.record_id AND ec.empresa_id = 1 WHERE d.cgc_cic = '11444777000161'");
                Assert.True(cliente.Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal("IMPORTADA DO TESTE LTDA", cliente.Rows[0]["nome"]);
                Assert.Equal("CAMPINAS", cliente.Rows[0]["cidade"]);
                Assert.Equal(1, Convert.ToInt32(cliente.Rows[0]["tipo_cadastro"]));
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Pr_11_00: opens the sheet file as the user does (the file dialog's Open).</summary>
        private static void AbrePlanilhaDoPr_11_00(Form tela, string planilha)
        {
            Campo<OpenFileDialog>(tela, "openFileDialog").FileName = planilha;
            Func<Control, Button> abrir = null;
            // The same depth-first search for the dialog's Open button as in
            // ImportacaoDePlanilhaCadastraOCliente.
            abrir = c => c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open") ?? c.Controls.Cast<Control>().Select(abrir).FirstOrDefault(b => b != null);
            var avisos = NoDialogo("", dialogo => abrir(dialogo).PerformClick(), () => Chama(tela, "btn_importar_excel_Click", tela, EventArgs.Empty));
            ComboBox folhas = Campo<ComboBox>(tela, "cb_planilha");
            Assert.True(folhas.Items.Count == 1, string.Join("\n", avisos));
            folhas.Text = folhas.Items[0].ToString();
        }

        /// <summary>Pr_11_00: clicks Validar and waits for the check (a background worker); returns the error grid's rows as "line:error".</summary>
        private static string ValidaPlanilhaDoPr_11_00(Form tela)
        {
            // The check runs on backgroundWorker1, so the click returns before the check ends.
            Campo<Button>(tela, "btnValidar").PerformClick();
            System.ComponentModel.BackgroundWorker validacao = Campo<System.ComponentModel.BackgroundWorker>(tela, "backgroundWorker1");
            DateTime limite = DateTime.Now.AddSeconds(60);
            // Pumps messages while the worker is busy, for at most 60 seconds, so its progress and
            // completion, which arrive through the message loop, can run.
            while (validacao.IsBusy && DateTime.Now < limite)
                Application.DoEvents();
            // A worker still busy after the deadline fails the test, so a partial error table is
            // never read.
            Assert.False(validacao.IsBusy, "a validação não terminou");
            // One more pass handles messages still pending when the worker finished.
            Application.DoEvents();
            // Returns the rows of dt_erro as "line:error" joined with " | ", or an empty string
            // when no row failed.
            return string.Join(" | ", Campo<DataTable>(tela, "dt_erro").Rows.Cast<DataRow>().Select(r => r["linha"] + ":" + r["erro"]));
        }

        /// <summary>
        /// Spreadsheet import of clients (Pr_11_00) from start row 2 to last row 3 of a sheet with a header: Validar checks rows 2
        /// and 3 (row 2's CEP is short) and not the header, and Importar registers the client of row 3, the last row.
        /// </summary>
        [Fact]
        public void ImportacaoDePlanilhaLeDaLinhaInicialAteAUltima()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // The sheet's two CNPJs, in the SQL list form that each cleanup statement reuses.
            string cnpjs = "('93701000000108', '93702000000114')";
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM empresa_clientes WHERE cliente_id IN (SELECT record_id FROM diversos WHERE cgc_cic IN " + cnpjs + ")",
                "DELETE FROM diversos_enderecos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic IN " + cnpjs + ")",
                "DELETE FROM diversos_contatos WHERE empresa_id IN (SELECT record_id FROM diversos WHERE cgc_cic IN " + cnpjs + ")",
                "DELETE FROM diversos WHERE cgc_cic IN " + cnpjs });
            limpa();
            string planilha = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "clientes_linhas_pr_11_00.csv");
            // Row 1 is a header, row 2 has the short CEP "130" and row 3 a full one.
            System.IO.File.WriteAllText(planilha, "CNPJ;NOME;IE;CEP;ENDERECO;NUMERO;COMPLEMENTO;BAIRRO;UF;CIDADE;TELEFONE;EMAIL;DDD\n" +
                "93.701.000/0001-08;CEP CURTO LTDA;;130;RUA UM;1;;CENTRO;SP;CAMPINAS;;;\n" +
                "93.702.000/0001-14;ULTIMA LINHA LTDA;;13010-000;RUA DOIS;2;;CENTRO;SP;CAMPINAS;;;\n");
            Form tela = Abre("Pr_11_00");
            try
            {
                AbrePlanilhaDoPr_11_00(tela, planilha);
                string[] campos = { "txt_cnpj_cpf", "txt_nome", "txt_ie", "txt_cep", "txt_endereco", "txt_numero", "txt_complemento", "txt_bairro", "txt_uf", "txt_cidade", "txt_telefone", "txt_email", "txt_ddd" };
                for (int i = 0; i < campos.Length; i++)
                    Campo<TextBox>(tela, campos[i]).Text = (i + 1).ToString();
                // Start row 2 and last row 3, so the header is never read as a client.
                Campo<TextBox>(tela, "txt_linha").Text = "2";
                Campo<TextBox>(tela, "txt_finalizar").Text = "3";
                Campo<TextBox>(tela, "txt_empresa_id").Text = Mestre.Properties.Settings.Default.SettingEmpresa.ToString();
                Campo<ComboBox>(tela, "cb_tipo").SelectedValue = 1;
                // Only row 2 may be reported, with its CEP error.
                Assert.Equal("2:CEP Inválido", ValidaPlanilhaDoPr_11_00(tela));
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_importar").PerformClick());
                Assert.True(Consulta("SELECT d.nome FROM diversos d JOIN empresa_clientes ec ON ec.cliente_id = d.record_id AND ec.empresa_id = 1 " +
                    " WHERE d.cgc_cic = '93702000000114'").Rows.Count == 1, string.Join("\n", avisos));
                // Row 2's client must not be registered at all.
                Assert.Equal(0, Consulta("SELECT 1 FROM diversos WHERE cgc_cic = '93701000000108'").Rows.Count);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }

        /// <summary>
        /// Spreadsheet import of products (Pr_11_00): with CFOP de entrada and CSOSN both checked, Validar reports the row's
        /// unknown CSOSN; the import takes CST PIS and COFINS written with one digit ("1" for 01, stored as 1); imported again,
        /// the product already exists, nothing is sent and the screen says so.
        /// </summary>
        [Fact]
        public void ImportacaoDePlanilhaDeProdutosValidaOCsosnEAceitaCstDeUmDigito()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Removes the product's prices before the product, before and after.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM estoque_venda WHERE codigo = '93701'", "DELETE FROM estoque WHERE codigo = '93701'" });
            limpa();
            // the company's tax regime (parameter 35) as seeded, 3: another test may leave it otherwise
            object regime = Consulta("SELECT campo_valor FROM empresa_parametro WHERE item = 35 AND empresa_id = 1").Rows[0][0];
            sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = 3 WHERE item = 35 AND empresa_id = 1");
            string planilha = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "produtos_pr_11_00.csv");
            // Code, description, NCM, CST PIS "1", CST COFINS "1", CFOP de entrada 1102 and CSOSN
            // 999, in columns 1 to 7.
            System.IO.File.WriteAllText(planilha, "93701;PRODUTO DA PLANILHA;22030000;1;1;1102;999\n");
            Form tela = Abre("Pr_11_00");
            try
            {
                AbrePlanilhaDoPr_11_00(tela, planilha);
                // Switches the screen to products before its fields are filled.
                Campo<RadioButton>(tela, "rb_produtos").PerformClick();
                string[] campos = { "txt_codigo_p", "txt_descricao_p", "txt_ncm", "txt_cst_pis", "txt_cst_cofins", "txt_cfop_entrada_p", "txt_csosn_p" };
                for (int i = 0; i < campos.Length; i++)
                    Campo<TextBox>(tela, campos[i]).Text = (i + 1).ToString();
                // Ticks the four column checks, so CFOP de entrada and CSOSN are both checked when
                // Validar runs.
                foreach (string marca in new[] { "ck_cst_pis", "ck_cst_cofins", "ck_cfop_e", "ck_csosn" })
                    Campo<CheckBox>(tela, marca).Checked = true;
                // Reads only the sheet's single row, as both start and end.
                Campo<TextBox>(tela, "txt_linha").Text = "1";
                Campo<TextBox>(tela, "txt_finalizar").Text = "1";
                Campo<TextBox>(tela, "txtQtdReg").Text = "10";
                Campo<TextBox>(tela, "txt_empresa_id").Text = Mestre.Properties.Settings.Default.SettingEmpresa.ToString();
                // The one error expected is row 1's unknown CSOSN 999.
                Assert.Equal("1:CSOSN inválido 999", ValidaPlanilhaDoPr_11_00(tela));
                var avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_importar").PerformClick());
                DataTable produto = Consulta("SELECT cst_pis, cst_cofins FROM estoque WHERE empresa_id = 1 AND codigo = '93701'");
                Assert.True(produto.Rows.Count == 1, string.Join("\n", avisos));
                // The one-digit CSTs must be stored as 1.
                Assert.Equal(1, Convert.ToInt32(produto.Rows[0]["cst_pis"]));
                Assert.Equal(1, Convert.ToInt32(produto.Rows[0]["cst_cofins"]));
                // A second import of the same row must insert nothing and say "Foram inseridos 0
                // registros".
                avisos = Respondendo(DialogResult.OK, () => Campo<Button>(tela, "btn_importar").PerformClick());
                Assert.True(avisos.Any(a => a.Contains("Foram inseridos 0 registros")), string.Join("\n", avisos));
            }
            finally
            {
                Fecha(tela);
                limpa();
                // Restores the regime read at the start, written into the SQL as text.
                sql_.RetornaUpdate("UPDATE empresa_parametro SET campo_valor = " + regime + " WHERE item = 35 AND empresa_id = 1");
            }
        }
        /// <summary>Changing product codes (Pr_14_00): a sheet's row "old code; new code" (from line 2, columns 1 and 2) renames the client company's product and its prices.</summary>
        [Fact]
        public void AlteracaoDeCodigosTrocaOCodigoDoProdutoEDoPreco()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Removes both codes from prices and products, before and after.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM estoque_venda WHERE codigo IN ('T1401', 'T1402')", "DELETE FROM estoque WHERE codigo IN ('T1401', 'T1402')" });
            limpa();
            // Product T1401 and its price in table 1, for company 3.
            sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, situacao) VALUES (3, 'T1401', 'PRODUTO A RENOMEAR', 1, 1, TRUE)",
                "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (3, 'T1401', 1, 9.9)" });
            string planilha = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "codigos_pr_14_00.csv");
            // A header row, then one row with old code T1401 and new code T1402.
            System.IO.File.WriteAllText(planilha, "CODIGO;NOVO CODIGO\nT1401;T1402\n");
            Form tela = Abre("Pr_14_00");
            try
            {
                // the client company, as its search (Ge_63_00) gives it
                Campo<TextBox>(tela, "txtCgcCic").Tag = 3;
                Campo<TextBox>(tela, "txtCgcCic").Text = "52998224725";
                // the file dialog: the file name typed, then Open
                Func<Control, System.Collections.Generic.IEnumerable<Control>> todos = null;
                // Flattens the whole control tree depth first, each control before its own
                // children.
                todos = c => c.Controls.Cast<Control>().SelectMany(f => new[] { f }.Concat(todos(f)));
                var avisos = NoDialogo("", dialogo =>
                {
                    // Types the path into every editable drop-down of the dialog; the Open button
                    // is clicked after that.
                    foreach (ComboBox nome in todos(dialogo).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                        nome.Text = planilha;
                    // First throws when the dialog has no Open button.
                    todos(dialogo).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }, () => Chama(tela, "btn_importar_excel_Click", tela, EventArgs.Empty));
                Assert.True(Campo<ComboBox>(tela, "cb_planilha").Items.Count == 1, string.Join("\n", avisos));
                avisos = Respondendo(DialogResult.OK, () => Chama(tela, "btn_importar_Click", tela, EventArgs.Empty));
                // Both the product and its price must now carry T1402 for company 3.
                Assert.True(Consulta("SELECT * FROM estoque WHERE empresa_id = 3 AND codigo = 'T1402'").Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(1, Consulta("SELECT * FROM estoque_venda WHERE empresa_id = 3 AND codigo = 'T1402'").Rows.Count);
            }
            finally
            {
                Fecha(tela);
                limpa();
            }
        }
        /// <summary>Mirroring products (Pr_04_00): the mirror company's products and prices are written for the client company, with no stock.</summary>
        [Fact]
        public void EspelhamentoCopiaOsProdutosEPrecosParaOCliente()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // Removes both codes from prices and products, before and after.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM estoque_venda WHERE codigo IN ('T0401', 'T0402')", "DELETE FROM estoque WHERE codigo IN ('T0401', 'T0402')" });
            limpa();
            // Two products of company 4, with quantities 7 and 9 and prices 5.5 and 6.5 in table
            // 1.
            sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, situacao) VALUES (4, 'T0401', 'PRODUTO ESPELHO 1', 1, 7, TRUE), (4, 'T0402', 'PRODUTO ESPELHO 2', 1, 9, TRUE)",
                "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (4, 'T0401', 1, 5.5), (4, 'T0402', 1, 6.5)" });
            Form tela = Abre("Pr_04_00");
            try
            {
                Control cliente = Campo<Control>(tela, "txtCgcCic");
                cliente.Text = "52998224725";
                // The client and then the mirror are chosen through their Validating handlers; the
                // notices of all three steps are kept for the failure message.
                var avisos = Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcCic_Validating", cliente, new System.ComponentModel.CancelEventArgs()));
                Control espelho = Campo<Control>(tela, "txtCgcEspelho");
                espelho.Text = "45997418000153";
                avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, "txtCgcEspelho_Validating", espelho, new System.ComponentModel.CancelEventArgs())));
                avisos.AddRange(Respondendo(DialogResult.Yes, () => Chama(tela, "btnEspelhar_Click", tela, EventArgs.Empty)));
                // The inner join keeps only products copied together with their prices.
                DataTable copiados = Consulta("SELECT e.codigo, e.quantidade, v.valor FROM estoque e JOIN estoque_venda v ON v.empresa_id = e.empresa_id AND v.codigo = e.codigo " +
                    " WHERE e.empresa_id = 3 AND e.codigo IN ('T0401', 'T0402') ORDER BY e.codigo");
                Assert.True(copiados.Rows.Count == 2, string.Join("\n", avisos));
                // Ordered by code, row 0 is T0401, whose quantity 7 must become 0; row 1 is T0402,
                // whose price 6.5 must match to two decimals.
                Assert.Equal(0.0, Convert.ToDouble(copiados.Rows[0]["quantidade"]));
                Assert.Equal(6.5, Convert.ToDouble(copiados.Rows[1]["valor"]), 2);
            }
            finally
            {
                if (!tela.IsDisposed) Fecha(tela);
                limpa();
            }
        }
        /// <summary>
        /// Mirroring products (Pr_04_00): only a code equal to one of the chosen client's blocks the copy (T93601 beside
        /// T936010), checked again when the client is changed; with no client chosen nothing is copied; a code typed into
        /// a product without one, entered after another product, leaves the other product's price alone.
        /// </summary>
        [Fact]
        public void EspelhamentoBloqueiaSoOsCodigosRepetidosDoClienteEscolhido()
        {
            Mestre.classes.comandos_sql sql_ = new Mestre.classes.comandos_sql();
            // The LIKE patterns cover T93601, T936010, T93603 and T93604, and the product with no
            // code is found by its name.
            Action limpa = () => sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "DELETE FROM estoque_venda WHERE codigo LIKE 'T9360%'", "DELETE FROM estoque WHERE codigo LIKE 'T9360%' OR nome = 'SEM CODIGO T93604'" });
            limpa();
            // T93601 belongs to the mirror (company 4); T936010, which merely starts with it,
            // belongs to company 5; company 6 already has T93601.
            sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                "INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, situacao) VALUES (4, 'T93601', 'PRODUTO ESPELHO', 1, 7, TRUE), (5, 'T936010', 'OUTRO', 1, 1, TRUE), (6, 'T93601', 'JA EXISTE', 1, 1, TRUE)",
                "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (4, 'T93601', 1, 5.5)" });
            var avisos = new System.Collections.Generic.List<string>();
            // Opens a fresh screen for each run. A CNPJ goes to the mirror field when it is the
            // mirror's and to the client field otherwise, each validated in the given order, so a
            // later client replaces an earlier one. The optional naGrade step runs before the
            // mirroring is confirmed, and the screen is then closed.
            Action<string[], Action<Form>> espelha = (clientes, naGrade) =>
            {
                Form tela = Abre("Pr_04_00");
                try
                {
                    foreach (string c in clientes)
                    {
                        string campo = c == "45997418000153" ? "txtCgcEspelho" : "txtCgcCic";
                        Campo<Control>(tela, campo).Text = c;
                        avisos.AddRange(Respondendo(DialogResult.OK, () => Chama(tela, campo + "_Validating", Campo<Control>(tela, campo), new System.ComponentModel.CancelEventArgs())));
                    }
                    if (naGrade != null) naGrade(tela);
                    avisos.AddRange(Respondendo(DialogResult.Yes, () => Chama(tela, "btnEspelhar_Click", tela, EventArgs.Empty)));
                }
                finally { if (!tela.IsDisposed) Fecha(tela); }
            };
            // Counts the rows with code T93601 for the given company.
            Func<int, int> copias = empresa => Consulta("SELECT * FROM estoque WHERE empresa_id = " + empresa + " AND codigo = 'T93601'").Rows.Count;
            try
            {
                // Company 5 has only T936010, so the copy is not blocked and it gets one T93601.
                espelha(new[] { "60701190000104", "45997418000153" }, null);
                Assert.True(copias(5) == 1, string.Join("\n", avisos));
                // The client is changed after the mirror is chosen, to the last CNPJ, which the
                // test expects to be company 6; the check runs again, and company 6 must still
                // have just one T93601.
                espelha(new[] { "52998224725", "45997418000153", "33000167000101" }, null);
                Assert.Equal(1, copias(6));
                espelha(new[] { "45997418000153" }, null);
                // With only the mirror chosen, no row may be written for company 0.
                Assert.Equal(0, copias(0));
                // Adds a mirror product with a price and a mirror product with an empty code.
                sql_.RetornaUpdate(new System.Collections.Generic.List<string> {
                    "INSERT INTO estoque (empresa_id, codigo, nome, unidade, quantidade, situacao) VALUES (4, 'T93603', 'COM PRECO', 1, 1, TRUE), (4, '', 'SEM CODIGO T93604', 1, 1, TRUE)",
                    "INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor) VALUES (4, 'T93603', 1, 3.3)" });
                espelha(new[] { "52998224725", "45997418000153" }, tela =>
                {
                    DataGridView grade = Campo<DataGridView>(tela, "grid31");
                    Func<string, DataGridViewCell> celula = c => grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells["codigo"].Value.ToString().Trim() == c).Cells["codigo"];
                    grade.Focus();
                    // The priced product is made current first and then the one with no code, so
                    // the code typed next follows another product.
                    grade.CurrentCell = celula("T93603");
                    grade.CurrentCell = celula("");
                    // Starts editing the empty code cell, so the typed T93604 and Enter go into
                    // it.
                    grade.BeginEdit(true);
                    avisos.AddRange(Respondendo(DialogResult.OK, () => Janelas.Digita("T93604{ENTER}")));
                });
                // The typed code must be copied to company 3, and T93603 must keep exactly one
                // price row there.
                Assert.True(Consulta("SELECT * FROM estoque WHERE empresa_id = 3 AND codigo = 'T93604'").Rows.Count == 1, string.Join("\n", avisos));
                Assert.Equal(1, Consulta("SELECT * FROM estoque_venda WHERE empresa_id = 3 AND codigo = 'T93603'").Rows.Count);
            }
            finally { limpa(); }
        }
    }
}
