/*
 * Edits one estoque row, keyed by company and code. Load fills the unit list and the company's
 * groups, then starts a blank product. Typing a code and pressing Enter or Tab, or picking one in
 * Re_05_00, loads an existing product and locks the code. Salvar chooses UPDATE or INSERT by
 * whether dtEstoque holds a row, then reloads the product. The static PRODUTOS lets other dialogs
 * reach the open screen's controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace padrao
{
    /// <summary>
    /// Product registration (estoque): code, name, unit, group (Ge_53_00 writes it into btnGrupoInfo), NCM
    /// (Ge_31_40 writes txtClassificacaoFiscal), barcode, brand, sale price (nota's Ge_79_50 writes txtValor),
    /// stock limits. The open screen is reached through PRODUTOS.
    /// </summary>
    public partial class Ge_31_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set by every constructor, so the most recently created instance wins.
        /// </summary>
        public static Ge_31_00 PRODUTOS;

        comandos_sql sql_ = new comandos_sql();
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        /// <summary>The product on screen (one estoque row; empty for a new one).</summary>
        public DataTable dtEstoque = new DataTable();
        /// <summary>
        /// Filled by CarregaConsultaGrupo and searched by numero in CarregaGrupos.
        /// </summary>
        public DataTable dtEmpresa_Grupo = new DataTable();

        public Ge_31_00()
        {
            InitializeComponent();
            PRODUTOS = this;
        }

        private void Ge_31_00_Load(object sender, EventArgs e)
        {
            DataTable unidades = sql_.RetornaDataSet("SELECT record_id, descricao FROM unidade ORDER BY descricao").Tables[0];
            cbUnidade.DisplayMember = "descricao";
            cbUnidade.ValueMember = "record_id";
            cbUnidade.DataSource = unidades;
            // The groups must be loaded before anything calls CarregaGrupos, or every lookup finds
            // nothing.
            CarregaConsultaGrupo();
            Novo();
        }

        private void Ge_31_00_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared only while it still points here, so closing an older instance does not
            // unregister a newer one.
            if (PRODUTOS == this)
                PRODUTOS = null;
        }

        /// <summary>The company's product groups (empresa_grupo).</summary>
        public void CarregaConsultaGrupo()
        {
            dtEmpresa_Grupo = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id, numero, descricao FROM empresa_grupo WHERE empresa_id = @empresa ORDER BY sequencia",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
        }

        /// <summary>Shows the group of the product on screen in btnGrupoInfo.</summary>
        public void CarregaGrupos()
        {
            // The Tag holds the group number as text. A non-empty Tag takes precedence over
            // codigo1 of the loaded row.
            string grupo = btnGrupoInfo.Tag == null ? "" : btnGrupoInfo.Tag.ToString();
            if (dtEstoque.Rows.Count > 0 && string.IsNullOrEmpty(grupo))
                grupo = dtEstoque.Rows[0]["codigo1"].ToString().Trim();
            int numero;
            // Non-numeric text matches no group. For example, codigo1 "7" selects numero = 7. If
            // that group has record_id 12, the button shows "12 - " plus its descricao, while the
            // Tag keeps "7" for Salvar's codigo1.
            DataRow[] achado = int.TryParse(grupo, out numero) ? dtEmpresa_Grupo.Select("numero = " + numero) : new DataRow[0];
            btnGrupoInfo.Tag = grupo;
            btnGrupoInfo.Text = achado.Length > 0 ? achado[0]["record_id"].ToString() + " - " + achado[0]["descricao"].ToString() : "Escolher grupo";
        }

        private void Novo()
        {
            // An empty table with no rows marks a new product, so Salvar will INSERT.
            dtEstoque = new DataTable();
            foreach (Control c in new Control[] { txtCodigo, txtNome, txtClassificacaoFiscal, txtCodigoBarra, txtMarca })
                c.Text = "";
            txtValor.Text = "0,00";
            txtMinimo.Text = "0";
            txtMaximo.Text = "0";
            lblQuantidade.Text = "0";
            btnGrupoInfo.Tag = "";
            btnGrupoInfo.Text = "Escolher grupo";
            txtCodigo.ReadOnly = false;
            txtCodigo.Focus();
        }

        private void CarregaProduto(string codigo)
        {
            dtEstoque = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM estoque WHERE empresa_id = @empresa AND codigo = @codigo",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", codigo))).Tables[0];
            // For an unknown code, dtEstoque stays empty, the typed fields stay as they are and
            // the code stays editable, so Salvar inserts.
            if (dtEstoque.Rows.Count == 0)
                return;
            DataRow p = dtEstoque.Rows[0];
            txtNome.Text = p["nome"].ToString().Trim();
            if (p["unidade"] != DBNull.Value) cbUnidade.SelectedValue = p["unidade"];
            txtValor.Text = (p["valor"] == DBNull.Value ? 0 : Convert.ToDouble(p["valor"])).ToString("n2");
            txtClassificacaoFiscal.Text = p["cf_codigo"].ToString().Trim();
            txtCodigoBarra.Text = p["codigo_barra"].ToString().Trim();
            txtMarca.Text = p["marca"].ToString().Trim();
            txtMinimo.Text = p["minimo"].ToString();
            txtMaximo.Text = p["maximo"].ToString();
            lblQuantidade.Text = p["quantidade"].ToString();
            // Clears the previous product's group so CarregaGrupos reads codigo1 from this row.
            btnGrupoInfo.Tag = "";
            CarregaGrupos();
            // Locks the code, since the UPDATE's WHERE takes it from txtCodigo.
            txtCodigo.ReadOnly = true;
        }

        private void txtCodigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The ReadOnly check stops a second load once a product is on screen. Only Novo
            // unlocks the code.
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) && txtCodigo.Text.Trim() != "" && !txtCodigo.ReadOnly)
            {
                CarregaProduto(txtCodigo.Text.Trim());
                txtNome.Focus();
            }
        }

        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            Re_05_00 busca = new Re_05_00(this.Name);
            // A double-click closes the dialog. Whatever row is current when the dialog ends,
            // however it was closed, is loaded.
            busca.grid31.DoubleClick += (s, a) => busca.Close();
            busca.ShowDialog();
            DataRowView produto = busca.estoqueBindingSource.Current as DataRowView;
            if (produto != null)
            {
                txtCodigo.Text = produto["codigo"].ToString().Trim();
                CarregaProduto(txtCodigo.Text);
            }
            busca.Dispose();
        }

        private void btnGrupoInfo_Click(object sender, EventArgs e)
        {
            Ge_53_00 grupos = new Ge_53_00(this.Name);
            grupos.ShowDialog();
        }

        private void btnNCM_Click(object sender, EventArgs e)
        {
            Ge_31_40 ncm = new Ge_31_40();
            ncm.ShowDialog();
        }

        /// <summary>The TOP 10 clients of the product on screen (Ge_31_10, sales first).</summary>
        private void btnTop10_Click(object sender, EventArgs e)
        {
            Ge_31_10 top10 = new Ge_31_10(txtCodigo.Text, "0");
            top10.ShowDialog();
        }

        /// <summary>The import of products from a spreadsheet (Ge_31_30).</summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {
            Ge_31_30 importar = new Ge_31_30();
            importar.ShowDialog();
        }

        private static double Numero(string texto)
        {
            double valor;
            return double.TryParse(texto, out valor) ? valor : 0;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtCodigo.Text.Trim() == "" || txtNome.Text.Trim() == "")
            {
                MessageBox.Show("Informe o código e o nome do produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // With no unit selected, unidade is sent as DBNull.
            List<NpgsqlParameter> p = new List<NpgsqlParameter>
            {
                new NpgsqlParameter("empresa", Empresa),
                new NpgsqlParameter("codigo", txtCodigo.Text.Trim()),
                new NpgsqlParameter("nome", txtNome.Text.Trim()),
                new NpgsqlParameter("unidade", cbUnidade.SelectedValue == null ? DBNull.Value : Convert.ToInt32(cbUnidade.SelectedValue)),
                new NpgsqlParameter("valor", Numero(txtValor.Text)),
                new NpgsqlParameter("cf_codigo", txtClassificacaoFiscal.Text.Trim()),
                new NpgsqlParameter("codigo_barra", txtCodigoBarra.Text.Trim()),
                new NpgsqlParameter("marca", txtMarca.Text.Trim()),
                new NpgsqlParameter("codigo1", btnGrupoInfo.Tag == null ? "" : btnGrupoInfo.Tag.ToString()),
                new NpgsqlParameter("minimo", Numero(txtMinimo.Text)),
                new NpgsqlParameter("maximo", Numero(txtMaximo.Text))
            };
            string sql = dtEstoque.Rows.Count > 0
                ? "UPDATE estoque SET nome = @nome, unidade = @unidade, valor = @valor, cf_codigo = @cf_codigo, codigo_barra = @codigo_barra, " +
                  "marca = @marca, codigo1 = @codigo1, minimo = @minimo, maximo = @maximo WHERE empresa_id = @empresa AND codigo = @codigo"
                : "INSERT INTO estoque (empresa_id, codigo, nome, unidade, valor, cf_codigo, codigo_barra, marca, codigo1, minimo, maximo, quantidade) " +
                  "VALUES (@empresa, @codigo, @nome, @unidade, @valor, @cf_codigo, @codigo_barra, @marca, @codigo1, @minimo, @maximo, 0)";
            // Only for a new product: a code that exists but was never loaded, for example typed
            // without Enter, is refused instead of inserted a second time.
            if (dtEstoque.Rows.Count == 0)
            {
                DataTable existe = sql_.RetornaDataSet(comandos_sql.ComParametros("SELECT codigo FROM estoque WHERE empresa_id = @empresa AND codigo = @codigo",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", txtCodigo.Text.Trim()))).Tables[0];
                if (existe.Rows.Count > 0)
                {
                    MessageBox.Show("Já existe um produto com este código!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // A positive row count counts as success. Reloading refreshes dtEstoque, so the next
            // Salvar is an UPDATE, and lblQuantidade shows the stored quantity.
            if (sql_.RetornaUpdate(comandos_sql.ComParametros(sql, p.ToArray())) > 0)
            {
                MessageBox.Show(utilitarios.MensagensErro.DadosAtalizados, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                CarregaProduto(txtCodigo.Text.Trim());
            }
            else
                MessageBox.Show("Erro ao salvar dados", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
