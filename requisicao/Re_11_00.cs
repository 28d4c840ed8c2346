/*
 * Searches the current company's active stock items and adds the chosen one, with the typed
 * quantity, to the requisition held by Re_08_00.re_08_00. Nothing loads when the form opens: Enter
 * in the search box runs the query and moves focus to the grid. Double-click or Incluir then
 * checks the quantity and looks up the product's unit row in the requisition's dtUnidade. It calls
 * InsereNovo, enables that form's save and close buttons, and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using Mestre.classes;

namespace requisicao
{
    /// <summary>
    /// Inclusão de produto na requisição de compra aberta (Re_08_00.re_08_00): procura os produtos ativos do estoque
    /// da empresa por nome ou código e passa o escolhido, com a quantidade digitada, ao InsereNovo do Re_08_00.
    /// </summary>
    public class Re_11_00 : Form
    {
        private comandos_sql sql_ = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private DataTable dtProdutos = new DataTable();

        private TextBox txtPesquisa;
        private TextBox txtQuantidade;
        private DataGridView gridProdutos;
        private Button btnIncluir;

        public Re_11_00()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtPesquisa = new TextBox();
            this.txtQuantidade = new TextBox();
            this.gridProdutos = new DataGridView();
            this.btnIncluir = new Button();
            Panel topo = new Panel();
            Label rotuloPesquisa = new Label();
            Label rotuloQuantidade = new Label();
            ((ISupportInitialize)(this.gridProdutos)).BeginInit();
            this.SuspendLayout();

            topo.Dock = DockStyle.Top;
            topo.Height = 36;
            rotuloPesquisa.Text = "Produto:";
            rotuloPesquisa.AutoSize = true;
            rotuloPesquisa.Location = new Point(8, 10);
            this.txtPesquisa.Location = new Point(62, 7);
            this.txtPesquisa.Size = new Size(280, 20);
            this.txtPesquisa.CharacterCasing = CharacterCasing.Upper;
            this.txtPesquisa.KeyDown += new KeyEventHandler(this.txtPesquisa_KeyDown);
            rotuloQuantidade.Text = "Quantidade:";
            rotuloQuantidade.AutoSize = true;
            rotuloQuantidade.Location = new Point(352, 10);
            this.txtQuantidade.Location = new Point(425, 7);
            this.txtQuantidade.Size = new Size(70, 20);
            this.txtQuantidade.Text = "1";
            this.txtQuantidade.TextAlign = HorizontalAlignment.Right;
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Location = new Point(505, 5);
            this.btnIncluir.Size = new Size(75, 24);
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            topo.Controls.AddRange(new Control[] { rotuloPesquisa, this.txtPesquisa, rotuloQuantidade, this.txtQuantidade, this.btnIncluir });

            this.gridProdutos.Dock = DockStyle.Fill;
            this.gridProdutos.ReadOnly = true;
            this.gridProdutos.AllowUserToAddRows = false;
            this.gridProdutos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridProdutos.MultiSelect = false;
            this.gridProdutos.AutoGenerateColumns = false;
            this.gridProdutos.Columns.Add(Coluna("codigo", "Código", 110));
            this.gridProdutos.Columns.Add(Coluna("nome", "Produto", 340));
            this.gridProdutos.Columns.Add(Coluna("unidade_descricao", "Un.", 50));
            this.gridProdutos.Columns.Add(Coluna("quantidade", "Estoque", 80));
            this.gridProdutos.DoubleClick += new EventHandler(this.btnIncluir_Click);

            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.gridProdutos);
            this.Controls.Add(topo);
            this.Name = "Re_11_00";
            this.Text = "INCLUIR PRODUTO NA REQUISIÇÃO";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.gridProdutos)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// DataPropertyName must equal a column name returned by the query in txtPesquisa_KeyDown,
        /// because AutoGenerateColumns is off; the Estoque column shows e.quantidade.
        /// </summary>
        private static DataGridViewTextBoxColumn Coluna(string campo, string titulo, int largura)
        {
            DataGridViewTextBoxColumn coluna = new DataGridViewTextBoxColumn();
            coluna.DataPropertyName = campo;
            coluna.HeaderText = titulo;
            coluna.Width = largura;
            return coluna;
        }

        /// <summary>Enter searches the active products whose name or code contains the text.</summary>
        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            e.Handled = true;
            // The text is wrapped in %, and ILIKE ignores case, so PARAF matches the name or code
            // anywhere; an empty box lists every active product. The inner join on unidade leaves
            // out products whose unit row is missing.
            dtProdutos = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT e.*, u.abreviado AS unidade_descricao FROM estoque e, unidade u " +
                "WHERE u.record_id = e.unidade AND e.empresa_id = @empresa AND e.situacao = true " +
                "AND (e.nome ILIKE @texto OR e.codigo ILIKE @texto) ORDER BY e.nome",
                new NpgsqlParameter("@empresa", Empresa),
                new NpgsqlParameter("@texto", "%" + txtPesquisa.Text.Trim() + "%"))).Tables[0];
            gridProdutos.DataSource = dtProdutos;
            gridProdutos.Focus();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            DataRowView produto = gridProdutos.CurrentRow == null ? null : gridProdutos.CurrentRow.DataBoundItem as DataRowView;
            decimal quantidade;
            if (produto == null)
                return;
            // Text that is not a number, or that is zero or negative, keeps the form open with the
            // cursor back in the quantity box; parsing follows the current culture.
            if (!decimal.TryParse(txtQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Informe uma quantidade maior que zero!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtQuantidade.Focus();
                return;
            }
            Re_08_00 requisicao = Re_08_00.re_08_00;
            // Gives an empty array when the product's unit is not in dtUnidade, and that array
            // still goes to InsereNovo unchanged.
            DataRow[] unidade = requisicao.dtUnidade.Select("record_id = " + Convert.ToInt32(produto["unidade"]));
            requisicao.InsereNovo(new DataRow[] { produto.Row }, unidade, quantidade);
            requisicao.btnSalvarRequisicao.Enabled = true;
            requisicao.btnFechar.Enabled = true;
            Close();
        }
    }
}
