/*
 * Product search dialog. Carregar reads the company's estoque rows, each joined with its unit
 * description, plus all units and parameter 32, then binds the grid through estoqueBindingSource.
 * Filtering never queries again: btnFiltrar_Click builds a row filter that the binding source
 * applies to rows already in dtEstoque. The Load handler and the filter call Carregar only while
 * dtEstoque is empty, so a caller may fill it beforehand. In the search box, Enter filters and
 * moves to the grid and Down only moves there; Escape closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Search of the company's products (estoque). The grid's first column is the product code and the
    /// second its name; dtEstoque holds every column of the product and dtUnidade the units. The callers
    /// hook the grid's DoubleClick/PreviewKeyDown, show PanelQuantidade, read txtQuantidade/txtUnitario
    /// and btnOk to take the chosen product.
    /// </summary>
    public partial class Re_05_00 : Meus_Controles.Form_pai2
    {
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public string Formulario;
        /// <summary>Set by callers that search straight away by code (1).</summary>
        public int re = 0;
        /// <summary>Company parameter 32 (Vende estoque zero).</summary>
        public bool vende_estoque_zero;
        public DataTable dtEstoque = new DataTable("estoque");
        public DataTable dtUnidade = new DataTable("unidade");
        public BindingSource estoqueBindingSource = new BindingSource();
        public Meus_Controles.Grid3 grid31;
        public TextBox txtPesquisa;
        public RadioButton radioNome, radioCodigo, rbCodigoBarras, rbExatamente, rbServico;
        public CheckBox ckAtualizarEstoque;
        public Button btnDesbloqueiaAtEstoque;
        public Panel PanelQuantidade;
        public TextBox txtQuantidade, txtUnitario;
        public Label label8, lblProdutoInserido;
        public Button btnOk, btnFiltrar;

        public Re_05_00(string formulario)
        {
            Formulario = formulario;
            InitializeComponent();
        }

        /// <summary>
        /// The grid is added before the bottom and top panels because docked controls are laid out
        /// from the last one added, so the Fill grid takes only the space the two panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            Panel painelPesquisa = new Panel { Dock = DockStyle.Top, Height = 60 };
            txtPesquisa = new TextBox { Name = "txtPesquisa", Location = new Point(8, 6), Width = 330, CharacterCasing = CharacterCasing.Upper };
            btnFiltrar = new Button { Name = "btnFiltrar", Text = "Filtrar", Location = new Point(345, 4), Width = 70 };
            radioNome = new RadioButton { Name = "radioNome", Text = "Nome", Location = new Point(8, 32), Width = 65, Checked = true };
            radioCodigo = new RadioButton { Name = "radioCodigo", Text = "Código", Location = new Point(75, 32), Width = 70 };
            rbCodigoBarras = new RadioButton { Name = "rbCodigoBarras", Text = "Cód. barras", Location = new Point(148, 32), Width = 95 };
            rbExatamente = new CheckBoxRadio { Name = "rbExatamente", Text = "Exatamente", Location = new Point(425, 6), Width = 95 };
            rbServico = new CheckBoxRadio { Name = "rbServico", Text = "Serviços", Location = new Point(425, 32), Width = 95 };
            ckAtualizarEstoque = new CheckBox { Name = "ckAtualizarEstoque", Text = "Atualizar estoque", Location = new Point(525, 6), Width = 130, Checked = true };
            btnDesbloqueiaAtEstoque = new Button { Name = "btnDesbloqueiaAtEstoque", Text = "Desbloquear", Location = new Point(525, 30), Width = 100, Visible = false };
            lblProdutoInserido = new Label { Name = "lblProdutoInserido", Location = new Point(250, 34), Width = 170, Visible = false };
            painelPesquisa.Controls.AddRange(new Control[] { txtPesquisa, btnFiltrar, radioNome, radioCodigo, rbCodigoBarras, rbExatamente, rbServico, ckAtualizarEstoque, btnDesbloqueiaAtEstoque, lblProdutoInserido });

            PanelQuantidade = new Panel { Name = "PanelQuantidade", Dock = DockStyle.Bottom, Height = 36, Visible = false };
            Label lblQuantidade = new Label { Text = "Quantidade:", Location = new Point(8, 10), Width = 75 };
            txtQuantidade = new TextBox { Name = "txtQuantidade", Location = new Point(85, 7), Width = 90, Text = "1,000", TextAlign = HorizontalAlignment.Right };
            label8 = new Label { Name = "label8", Text = "Unitário:", Location = new Point(185, 10), Width = 60, Visible = false };
            txtUnitario = new TextBox { Name = "txtUnitario", Location = new Point(248, 7), Width = 90, TextAlign = HorizontalAlignment.Right, Visible = false };
            btnOk = new Button { Name = "btnOk", Text = "OK", Location = new Point(350, 5), Width = 60 };
            PanelQuantidade.Controls.AddRange(new Control[] { lblQuantidade, txtQuantidade, label8, txtUnitario, btnOk });

            grid31 = new Meus_Controles.Grid3 { Name = "grid31", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false };
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "codigo", DataPropertyName = "codigo", HeaderText = "Código", Width = 110 });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "nome", DataPropertyName = "nome", HeaderText = "Produto", Width = 330 });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "unidade_descricao", DataPropertyName = "unidade_descricao", HeaderText = "Un.", Width = 50 });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "quantidade", DataPropertyName = "quantidade", HeaderText = "Estoque", Width = 80, DefaultCellStyle = { Format = "N3", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "valor", DataPropertyName = "valor", HeaderText = "Valor", Width = 90, DefaultCellStyle = { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } });

            Controls.Add(grid31);
            Controls.Add(PanelQuantidade);
            Controls.Add(painelPesquisa);
            Name = "Re_05_00";
            Text = "PESQUISA DE PRODUTOS";
            ClientSize = new Size(720, 440);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            Load += Re_05_00_Load;
            btnFiltrar.Click += btnFiltrar_Click;
            txtPesquisa.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; btnFiltrar_Click(s, e); grid31.Focus(); }
                else if (e.KeyCode == Keys.Down) { e.Handled = true; grid31.Focus(); }
            };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void Re_05_00_Load(object sender, EventArgs e)
        {
            if (dtEstoque.Rows.Count == 0)
                Carregar();
            txtPesquisa.Focus();
        }

        /// <summary>Reads the company's products, the units and parameter 32.</summary>
        public void Carregar()
        {
            using (NpgsqlConnection conexao = new NpgsqlConnection(Mestre.Properties.Settings.Default.Conexao))
            {
                NpgsqlCommand estoque = new NpgsqlCommand("SELECT e.*, u.descricao AS unidade_descricao FROM estoque e LEFT JOIN unidade u ON u.record_id = e.unidade WHERE e.empresa_id = @empresa ORDER BY e.nome", conexao);
                estoque.Parameters.AddWithValue("empresa", Empresa);
                // Clearing first keeps a reload from appending rows. Fill opens and closes the
                // connection itself when it finds it closed, so the explicit Open further down is
                // needed only for ExecuteScalar.
                dtEstoque.Clear();
                new NpgsqlDataAdapter(estoque).Fill(dtEstoque);
                dtUnidade.Clear();
                new NpgsqlDataAdapter(new NpgsqlCommand("SELECT * FROM unidade ORDER BY descricao", conexao)).Fill(dtUnidade);
                NpgsqlCommand parametro = new NpgsqlCommand("SELECT status FROM empresa_parametro WHERE empresa_id = @empresa AND item = 32", conexao);
                parametro.Parameters.AddWithValue("empresa", Empresa);
                conexao.Open();
                object status = parametro.ExecuteScalar();
                // No parameter row, or a null status, leaves the flag false.
                vende_estoque_zero = status != null && status != DBNull.Value && Convert.ToBoolean(status);
            }
            estoqueBindingSource.DataSource = dtEstoque;
            grid31.DataSource = estoqueBindingSource;
        }

        /// <summary>Filters the products by name, code or barcode, holding the text or (Exatamente) equal to it;
        /// with rbServico, only the services (products with a service code).</summary>
        public void btnFiltrar_Click(object sender, EventArgs e)
        {
            if (dtEstoque.Rows.Count == 0)
                Carregar();
            // Single quotes are doubled because the text ends up inside a quoted filter literal,
            // so O'BRIEN becomes 'O''BRIEN'.
            string texto = txtPesquisa.Text.Trim().Replace("'", "''");
            string coluna = radioCodigo.Checked ? "codigo" : rbCodigoBarras.Checked ? "codigo_barra" : "nome";
            // CONVERT lets numeric codes be compared as text. For LIKE, the characters [, % and *
            // are wrapped in brackets so they match literally: 50% gives LIKE '%50[%]%'. Empty
            // text yields an empty filter, which shows every row.
            string filtro = texto == "" ? "" : rbExatamente.Checked
                ? "CONVERT(" + coluna + ", 'System.String') = '" + texto + "'"
                : "CONVERT(" + coluna + ", 'System.String') LIKE '%" + texto.Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            // ISNULL maps a null service code to '', so rows whose code is null or empty both drop
            // out. Any text filter is parenthesised before the AND.
            if (rbServico.Checked && dtEstoque.Columns.Contains("codigo_servico"))
                filtro = (filtro == "" ? "" : "(" + filtro + ") AND ") + "ISNULL(CONVERT(codigo_servico, 'System.String'), '') <> ''";
            estoqueBindingSource.Filter = filtro;
        }

        /// <summary>A radio button that checks on its own, beside the search-column radios.</summary>
        private class CheckBoxRadio : RadioButton
        {
            /// <summary>
            /// With AutoCheck off, the button toggles on each click instead of following the
            /// automatic checking of the Nome, Código and Cód. barras radios.
            /// </summary>
            public CheckBoxRadio() { AutoCheck = false; Click += (s, e) => Checked = !Checked; }
        }
    }
}
