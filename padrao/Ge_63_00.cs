using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Search of the registrations (diversos: clients, suppliers, carriers, sellers …). TipoFiltro, when not 0,
    /// keeps the registrations of that tipo_cadastro. The chosen row is left in drRetorno (and is Diverso.Current);
    /// the callers read cgc_cic, nome, record_id and the address columns from it.
    /// </summary>
    public partial class Ge_63_00 : Meus_Controles.Form_pai2
    {
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public int TipoFiltro = 0;
        public int Tipo_Consulta = 0;
        public DataRow drRetorno = null;
        public bool fechar_tela = true;
        public string Formulario;
        public DataTable dtDiversos = new DataTable("diversos");
        public BindingSource Diverso = new BindingSource();
        public Label label_Controles;
        public TextBox txtPesquisa;
        public RadioButton radioNome;
        public RadioButton radioCnpj;
        public Meus_Controles.Grid3 grid31;

        public Ge_63_00(string formulario)
        {
            Formulario = formulario;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label_Controles = new Label { Name = "label_Controles", Text = "PESQUISA", Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
            Panel painelPesquisa = new Panel { Dock = DockStyle.Top, Height = 32 };
            txtPesquisa = new TextBox { Name = "txtPesquisa", Location = new Point(8, 5), Width = 360, CharacterCasing = CharacterCasing.Upper };
            radioNome = new RadioButton { Name = "radioNome", Text = "Nome", Location = new Point(380, 5), Width = 70, Checked = true };
            radioCnpj = new RadioButton { Name = "radioCnpj", Text = "CPF/CNPJ", Location = new Point(455, 5), Width = 90 };
            painelPesquisa.Controls.AddRange(new Control[] { txtPesquisa, radioNome, radioCnpj });
            grid31 = new Meus_Controles.Grid3 { Name = "grid31", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false };
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "nome", DataPropertyName = "nome", HeaderText = "Nome", Width = 300 });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "cgc_cic", DataPropertyName = "cgc_cic", HeaderText = "CPF/CNPJ", Width = 130 });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "cidade", DataPropertyName = "cidade", HeaderText = "Cidade", Width = 150 });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "estado", DataPropertyName = "estado", HeaderText = "UF", Width = 40 });
            grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "record_id", DataPropertyName = "record_id", HeaderText = "Código", Width = 70 });
            Controls.Add(grid31);
            Controls.Add(painelPesquisa);
            Controls.Add(label_Controles);
            painelGradiente_Controles.SendToBack(); // the base's band docks first, above the search, not over the grid's top
            Name = "Ge_63_00";
            Text = "PESQUISA";
            ClientSize = new Size(700, 420);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            Load += Ge_63_00_Load;
            txtPesquisa.TextChanged += (s, e) => Filtrar();
            radioNome.CheckedChanged += (s, e) => Filtrar();
            txtPesquisa.KeyDown += txtPesquisa_KeyDown;
            grid31.DoubleClick += (s, e) => Escolher();
            grid31.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Escolher(); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void Ge_63_00_Load(object sender, EventArgs e)
        {
            string sql = "SELECT record_id, nome, fantasia, cgc_cic, endereco, numero_imovel, complemento, bairro, cidade, estado, cep, " +
                "inscricao_estadual, inscricao_municipal, (SELECT MIN(c.tipo_cadastro) FROM empresa_clientes c WHERE c.cliente_id = d.record_id " +
                "AND c.empresa_id = @empresa AND (@tipo = 0 OR c.tipo_cadastro = @tipo)) AS tipo_cadastro FROM diversos d " +
                "WHERE (@tipo = 0 OR EXISTS (SELECT 1 FROM empresa_clientes c WHERE c.cliente_id = d.record_id AND c.empresa_id = @empresa AND c.tipo_cadastro = @tipo)) ORDER BY nome";
            using (NpgsqlConnection conexao = new NpgsqlConnection(Mestre.Properties.Settings.Default.Conexao))
            using (NpgsqlCommand comando = new NpgsqlCommand(sql, conexao))
            {
                comando.Parameters.AddWithValue("tipo", TipoFiltro);
                comando.Parameters.AddWithValue("empresa", Empresa);
                dtDiversos.Clear();
                new NpgsqlDataAdapter(comando).Fill(dtDiversos);
            }
            Diverso.DataSource = dtDiversos;
            grid31.DataSource = Diverso;
            txtPesquisa.Focus();
        }

        /// <summary>Keeps the rows whose name (or CPF/CNPJ) holds what was typed.</summary>
        public void Filtrar()
        {
            string texto = txtPesquisa.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            Diverso.Filter = texto == "" ? "" : (radioNome.Checked ? "nome" : "cgc_cic") + " LIKE '%" + texto + "%'";
        }

        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                grid31.Focus();
            }
        }

        /// <summary>
        /// The current row is the choice: it is left in drRetorno and the search closes, unless the caller set
        /// fechar_tela to false to pick several rows in one visit. The search closes once the click (or key) that picked is
        /// over, after the caller's own handlers of it, as a modal dialog closes on Windows: Mono raises FormClosed inside
        /// Close(), and Pa_17_00 loaded its clients' data there before its DoubleClick handler had added the picked one.
        /// </summary>
        public void Escolher()
        {
            if (Diverso.Current == null)
                return;
            drRetorno = ((DataRowView)Diverso.Current).Row;
            if (fechar_tela)
                BeginInvoke(() => { if (!IsDisposed && Visible) Close(); });
        }
    }
}
