/*
 * Lists the company's active products and copies the one picked into the open stock adjustment. On
 * Shown it loads the price tables into comboTabela and runs the first search. After that, typing
 * or changing the table searches again, but only while pesquisa is true. Pesquisar refills the one
 * dtProdutos table that the grid stays bound to. Enter, a double click or Incluir call
 * IncluirProduto. It writes a new pedido_item row through the adjustment's binding source, creates
 * the header with NovoCabecalho when dts4.pedido is empty, and then fills two unbound cells of the
 * adjustment's grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Product search of the stock adjustment (padrao.Ge_14_00 with Tipo_tela 5, "Vendas"): finds active
    /// products of the company by code or name and adds the chosen one to the adjustment's items
    /// (Ge_14_00.Vendas.dts4.pedido_item), with "+ Quant." 0 and the product's cost, which the adjustment
    /// screen then edits and applies. The header of a new adjustment (uso 5, pedido 0) is created with the
    /// first item. comboTabela is the price table whose unit price goes into the item.
    /// Ge_14_00 opens it (btnAdd / new adjustment) and, when it is already open, sets pesquisa = false while
    /// it resets comboTabela, so that the reset does not run a search.
    /// </summary>
    public class Ge_55_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set by every constructor. FormClosed clears it only while it still points at the closing
        /// form, so a newer instance stays reachable when an older one closes.
        /// </summary>
        public static Ge_55_00 ge_55_00;
        public TextBox txtPesquisa;
        public ComboBox comboTabela;
        /// <summary>false while the caller changes the filters; searches run only when true.</summary>
        public bool pesquisa = true;

        /// <summary>
        /// Read once, when the form is constructed. It filters both the table list and the search,
        /// while the rows that IncluirProduto writes take ajuste.Empresa instead.
        /// </summary>
        private readonly int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private readonly comandos_sql sql = new comandos_sql();
        /// <summary>
        /// Kept for the life of the form. Pesquisar clears it and merges into it, so the grid stays
        /// bound to this same object.
        /// </summary>
        private readonly DataTable dtProdutos = new DataTable();
        private Meus_Controles.Grid3 gridProdutos;
        private Button btnIncluir;
        private Button btnFiltrar;
        private Label lblInfo;

        public Ge_55_00()
        {
            InitializeComponent();
            ge_55_00 = this;
        }

        private void InitializeComponent()
        {
            Label lblPesquisa = new Label { Text = "Código ou descrição:", AutoSize = true, Location = new Point(10, 14) };
            txtPesquisa = new TextBox { Name = "txtPesquisa", Location = new Point(130, 10), Size = new Size(300, 20), CharacterCasing = CharacterCasing.Upper };
            Label lblTabela = new Label { Text = "Tabela:", AutoSize = true, Location = new Point(445, 14) };
            comboTabela = new ComboBox { Name = "comboTabela", Location = new Point(495, 10), Size = new Size(70, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            btnFiltrar = new Button { Name = "btnFiltrar", Text = "Filtrar", Location = new Point(580, 8), Size = new Size(90, 25) };
            btnIncluir = new Button { Name = "btnIncluir", Text = "Incluir", Location = new Point(680, 8), Size = new Size(90, 25) };
            gridProdutos = new Meus_Controles.Grid3
            {
                Name = "gridProdutos",
                Location = new Point(10, 40),
                Size = new Size(760, 380),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoGenerateColumns = false
            };
            gridProdutos.Columns.AddRange(new DataGridViewColumn[]
            {
                new DataGridViewTextBoxColumn { Name = "codigo", DataPropertyName = "codigo", HeaderText = "Código", Width = 90 },
                new DataGridViewTextBoxColumn { Name = "nome", DataPropertyName = "nome", HeaderText = "Descrição", Width = 300 },
                new DataGridViewTextBoxColumn { Name = "abreviado", DataPropertyName = "abreviado", HeaderText = "Un.", Width = 40 },
                new DataGridViewTextBoxColumn { Name = "marca", DataPropertyName = "marca", HeaderText = "Marca", Width = 90 },
                new DataGridViewTextBoxColumn { Name = "quantidade", DataPropertyName = "quantidade", HeaderText = "Estoque", Width = 80, DefaultCellStyle = new DataGridViewCellStyle { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } },
                new DataGridViewTextBoxColumn { Name = "custo_mercadoria", DataPropertyName = "custo_mercadoria", HeaderText = "Custo", Width = 80, DefaultCellStyle = new DataGridViewCellStyle { Format = "N4", Alignment = DataGridViewContentAlignment.MiddleRight } },
                new DataGridViewTextBoxColumn { Name = "valor", DataPropertyName = "valor", HeaderText = "Preço", Width = 80, DefaultCellStyle = new DataGridViewCellStyle { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } }
            });
            lblInfo = new Label { Name = "lblInfo", AutoSize = true, Location = new Point(10, 428), Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Text = "Enter ou duplo clique inclui o produto no ajuste de estoque." };

            Controls.AddRange(new Control[] { lblPesquisa, txtPesquisa, lblTabela, comboTabela, btnFiltrar, btnIncluir, gridProdutos, lblInfo });
            ClientSize = new Size(780, 450);
            Name = "Ge_55_00";
            Text = "PESQUISA DE PRODUTOS - AJUSTE DE ESTOQUE";
            KeyPreview = true;

            txtPesquisa.KeyDown += txtPesquisa_KeyDown;
            txtPesquisa.TextChanged += (s, e) => Pesquisar();
            comboTabela.SelectedIndexChanged += (s, e) => Pesquisar();
            gridProdutos.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) IncluirProduto(); };
            gridProdutos.KeyDown += gridProdutos_KeyDown;
            btnIncluir.Click += (s, e) => IncluirProduto();
            btnFiltrar.Click += btnFiltrar_Click;
            Shown += Ge_55_00_Shown;
            FormClosed += (s, e) => { if (ge_55_00 == this) ge_55_00 = null; };
        }

        private void Ge_55_00_Shown(object sender, EventArgs e)
        {
            // price tables of the company (estoque_venda.tabela); 1 when none is registered
            pesquisa = false;
            DataTable tabelas = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT DISTINCT CAST(tabela AS integer) AS tabela FROM estoque_venda WHERE empresa_id = @empresa AND tabela IS NOT NULL ORDER BY 1",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // With no price table on record, a single row holding 1 is added, so the combo always
            // has an entry and agrees with the fallback in TabelaEscolhida.
            if (tabelas.Rows.Count == 0)
                tabelas.Rows.Add(1);
            // Assigning DataSource and SelectedIndex raises SelectedIndexChanged. Because pesquisa
            // is false, those events return at once, and the single Pesquisar after the flag is
            // set back runs with the first table already selected.
            comboTabela.DataSource = tabelas;
            comboTabela.DisplayMember = "tabela";
            comboTabela.ValueMember = "tabela";
            if (comboTabela.Items.Count > 0)
                comboTabela.SelectedIndex = 0;
            pesquisa = true;
            Pesquisar();
            txtPesquisa.Focus();
        }

        private int TabelaEscolhida()
        {
            // The CAST in the table query makes SelectedValue a boxed int. Any other value, such
            // as null when nothing is selected, gives table 1.
            return comboTabela.SelectedValue is int ? (int)comboTabela.SelectedValue : 1;
        }

        /// <summary>Active products of the company whose code starts with, or whose name contains, the typed text.</summary>
        private void Pesquisar()
        {
            // TextChanged and SelectedIndexChanged can fire before the form has a handle, so no
            // search runs until Shown.
            if (!pesquisa || !IsHandleCreated)
                return;
            string texto = txtPesquisa.Text.Trim();
            // When the text is empty, the @texto = '' test matches every active product, capped at
            // 300 rows by name. Typing "AB" matches codes starting with AB or names containing AB,
            // in any case. Because of the LEFT JOIN, products with no price in the chosen table
            // still appear, with valor 0.
            DataTable resultado = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT e.record_id, e.codigo, e.nome, e.marca, e.tipo, e.grade, e.unidade, u.abreviado, e.quantidade, " +
                "       COALESCE(e.custo_mercadoria, 0) AS custo_mercadoria, COALESCE(v.valor, 0) AS valor, e.decimaisu, e.peso, " +
                "       e.cfo_saida, e.aliquota_pis, e.aliquota_cofins, e.percentual_ipi, e.icmsv, e.teto " +
                "  FROM estoque e " +
                "  LEFT JOIN unidade u ON u.record_id = e.unidade " +
                "  LEFT JOIN estoque_venda v ON v.empresa_id = e.empresa_id AND v.codigo = e.codigo AND v.tabela = @tabela " +
                " WHERE e.empresa_id = @empresa AND e.situacao = true " +
                "   AND (@texto = '' OR e.codigo ILIKE @inicio OR e.nome ILIKE @contem) " +
                " ORDER BY e.nome LIMIT 300",
                new NpgsqlParameter("tabela", TabelaEscolhida()), new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("texto", texto), new NpgsqlParameter("inicio", texto + "%"),
                new NpgsqlParameter("contem", "%" + texto + "%"))).Tables[0];
            // The first Merge, with MissingSchemaAction.Add, copies the result's columns into the
            // empty dtProdutos, and later merges reuse them. This is why DataSource is assigned
            // only once.
            dtProdutos.Clear();
            dtProdutos.Merge(resultado, false, MissingSchemaAction.Add);
            if (gridProdutos.DataSource == null)
                gridProdutos.DataSource = dtProdutos;
        }

        /// <summary>Runs the search again (Ge_14_00 calls it after saving, so the stock shown is current).</summary>
        public void btnFiltrar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus to the grid only when there is a row to select.
            if (e.KeyCode == Keys.Down && gridProdutos.Rows.Count > 0)
            {
                gridProdutos.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter with exactly one match includes it at once. With several matches it moves
                // to the grid so one can be picked, and with none it does nothing.
                if (gridProdutos.Rows.Count == 1)
                    IncluirProduto();
                else if (gridProdutos.Rows.Count > 1)
                    gridProdutos.Focus();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void gridProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            // Handling Enter here stops the DataGridView's default move to the next row, so the
            // row that gets included is the one that was current.
            if (e.KeyCode == Keys.Enter)
            {
                IncluirProduto();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Columns that the target table lacks are skipped without error, and null is stored as
        /// DBNull.
        /// </summary>
        private static void Campo(DataRow linha, string coluna, object valor)
        {
            if (linha.Table.Columns.Contains(coluna))
                linha[coluna] = valor ?? DBNull.Value;
        }

        /// <summary>Adds the selected product to the open stock adjustment (once per product).</summary>
        public void IncluirProduto()
        {
            padrao.Ge_14_00 ajuste = padrao.Ge_14_00.Vendas;
            if (ajuste == null || ajuste.IsDisposed)
            {
                MessageBox.Show("Abra o ajuste de estoque antes de incluir produtos.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // CurrentRow is null when the search returned nothing.
            if (gridProdutos.CurrentRow == null || !(gridProdutos.CurrentRow.DataBoundItem is DataRowView))
                return;
            DataRow produto = ((DataRowView)gridProdutos.CurrentRow.DataBoundItem).Row;
            string codigo = produto["codigo"].ToString();

            dataset.dts4 dados = ajuste.dts4;
            // Deleted rows are skipped because their fields can't be read. Products are matched by
            // code text alone.
            foreach (DataRow existente in dados.pedido_item.Rows)
                if (existente.RowState != DataRowState.Deleted && existente["codigo"].ToString() == codigo)
                {
                    MessageBox.Show("Produto já incluído neste ajuste.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            // The header is created only when dts4.pedido is empty, so Rows[0] is always the
            // header that the item refers to.
            if (dados.pedido.Rows.Count == 0)
                NovoCabecalho(dados, ajuste.Empresa);
            DataRow cabecalho = dados.pedido.Rows[0];
            // Only rows that aren't deleted are counted. With 2 live items, the new item is
            // numbered 3 and the header's itens becomes 3.
            int itens = 0;
            foreach (DataRow existente in dados.pedido_item.Rows)
                if (existente.RowState != DataRowState.Deleted) itens++;
            cabecalho["itens"] = (short)(itens + 1);

            // AddNew makes the new row Current. All its fields are set before EndEdit adds it to
            // pedido_item.
            ajuste.pedido_itemBindingSource.AddNew();
            DataRow item = ((DataRowView)ajuste.pedido_itemBindingSource.Current).Row;
            Campo(item, "empresa_id", ajuste.Empresa);
            Campo(item, "uso", 5);
            Campo(item, "pedido", cabecalho["pedido"]);
            Campo(item, "item", (short)(itens + 1));
            Campo(item, "codigo", codigo);
            Campo(item, "produto", produto["nome"].ToString().TrimEnd());
            Campo(item, "unidade", produto["abreviado"].ToString());
            Campo(item, "unidade_nro", produto["unidade"]);
            Campo(item, "marca", produto["marca"]);
            Campo(item, "tipo_produto", produto["tipo"]);
            Campo(item, "grade", produto["grade"]);
            Campo(item, "estoque_id", produto["record_id"]);
            // The item starts with the stock currently on record, or 0 when that is null.
            Campo(item, "quantidade", produto["quantidade"] is DBNull ? 0d : Convert.ToDouble(produto["quantidade"]));
            // valor is never null here, because the query uses COALESCE to turn a missing price
            // into 0.
            Campo(item, "unitario", Convert.ToDouble(produto["valor"]));
            Campo(item, "peso", produto["peso"] is DBNull ? 0d : Convert.ToDouble(produto["peso"]));
            Campo(item, "decimaisq", (short)5);
            Campo(item, "decimaisu", produto["decimaisu"] is DBNull ? (short)2 : Convert.ToInt16(produto["decimaisu"]));
            Campo(item, "tabela", TabelaEscolhida());
            Campo(item, "cfo", produto["cfo_saida"]);
            Campo(item, "pis", produto["aliquota_pis"]);
            Campo(item, "cofins", produto["aliquota_cofins"]);
            Campo(item, "ipi", produto["percentual_ipi"]);
            Campo(item, "icms_percentual", produto["icmsv"]);
            Campo(item, "teto", produto["teto"]);
            Campo(item, "desconto", 0d);
            Campo(item, "frete", 0d);
            Campo(item, "despesa", 0d);
            Campo(item, "imp_vii", 0d);
            Campo(item, "status", true);
            Campo(item, "operacao", true);
            Campo(item, "custo", false);
            Campo(item, "atualizou_estoque", false);
            Campo(item, "emissao", DateTime.Now);
            // A running counter on the adjustment, raised before each item so that every item gets
            // its own produto_id.
            ajuste.NumeroIndice++;
            Campo(item, "produto_id", ajuste.NumeroIndice);
            ajuste.pedido_itemBindingSource.EndEdit();

            // the unbound columns the adjustment reads on saving: the signed quantity to add and the cost
            DataGridViewRow linha = null;
            // grid1 gets its row only after EndEdit. It is found by comparing bound DataRows, and
            // if none matches, the two unbound cells are left unset.
            foreach (DataGridViewRow r in ajuste.grid1.Rows)
                if (r.DataBoundItem is DataRowView && ((DataRowView)r.DataBoundItem).Row == item)
                    linha = r;
            if (linha != null)
            {
                linha.Cells["nova_quantidade"].Value = 0d;
                // The query's COALESCE turns a null cost into 0, so the conversion always has a
                // number.
                linha.Cells["custo_mercadoria"].Value = Convert.ToDouble(produto["custo_mercadoria"]);
            }
            lblInfo.Text = "Incluído: " + codigo + " - " + produto["nome"].ToString().Trim();
            // Focus returns to the search box with its text selected, so the next code typed
            // replaces it.
            txtPesquisa.Focus();
            txtPesquisa.SelectAll();
        }

        /// <summary>Header of a new stock adjustment (uso 5); its number is given by Ge_14_00 when it is saved.</summary>
        private static void NovoCabecalho(dataset.dts4 dados, int empresa)
        {
            // Called only while pedido is empty, so Rows.Add below makes this row Rows[0].
            // cliente_id takes the company number.
            DataRow cabecalho = dados.pedido.NewRow();
            Campo(cabecalho, "empresa_id", empresa);
            Campo(cabecalho, "uso", (short)5);
            Campo(cabecalho, "pedido", 0);
            Campo(cabecalho, "itens", (short)0);
            Campo(cabecalho, "cliente_id", empresa);
            Campo(cabecalho, "situacao", false);
            Campo(cabecalho, "status", true);
            Campo(cabecalho, "caixa", false);
            Campo(cabecalho, "em_uso", false);
            Campo(cabecalho, "atualizou_estoque", false);
            Campo(cabecalho, "possui_cupom", false);
            Campo(cabecalho, "possui_nota", false);
            Campo(cabecalho, "emissao", DateTime.Now);
            Campo(cabecalho, "entrega", DateTime.Now);
            Campo(cabecalho, "lancamento", DateTime.Now);
            Campo(cabecalho, "hora", DateTime.Now.ToString("HH:mm"));
            Campo(cabecalho, "tipo", (short)1);
            Campo(cabecalho, "destino", (short)1);
            Campo(cabecalho, "vendedor", 0);
            Campo(cabecalho, "transferencia", 0);
            Campo(cabecalho, "transporte_id", 0);
            Campo(cabecalho, "nrocomum", -1L);
            Campo(cabecalho, "n_os", 0);
            Campo(cabecalho, "plano_pagamento_id", 0);
            Campo(cabecalho, "pedido_original", "0");
            Campo(cabecalho, "total_pedido", 0d);
            Campo(cabecalho, "comissao_vendedor", 0d);
            dados.pedido.Rows.Add(cabecalho);
        }
    }
}
