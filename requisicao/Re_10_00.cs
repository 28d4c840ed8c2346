/*
 * Fills a read-only grid with the company's purchase requisitions, newest number first, and
 * returns the one the user picks to the form named in the constructor. The query runs only once,
 * when the form opens. Typing in the filter box narrows the DataTable's DefaultView in memory and
 * sends no new query. Double-click, Enter and OK all lead to btnOk_Click, which writes the number
 * into that form and then closes this one.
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
    /// Localizar requisição de compra (pedido uso 18 da empresa). A requisição escolhida (duplo clique, Enter ou OK) vai
    /// para a tela que abriu esta (formulario): o Re_08_00 a carrega, o Oc_02_00 importa os seus itens e o Ct_06_00
    /// recebe o número.
    /// </summary>
    public class Re_10_00 : Form
    {
        private readonly string formulario;
        private comandos_sql sql_ = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;

        private TextBox txtFiltro;
        private DataGridView gridRequisicoes;
        private Button btnOk;

        public Re_10_00(string formulario)
        {
            this.formulario = formulario;
            InitializeComponent();
            // Must come after InitializeComponent, because it binds the result to gridRequisicoes,
            // which is still null before that call.
            Carregar();
        }

        private void InitializeComponent()
        {
            this.txtFiltro = new TextBox();
            this.gridRequisicoes = new DataGridView();
            this.btnOk = new Button();
            Panel topo = new Panel();
            Label rotulo = new Label();
            ((ISupportInitialize)(this.gridRequisicoes)).BeginInit();
            this.SuspendLayout();

            topo.Dock = DockStyle.Top;
            topo.Height = 36;
            rotulo.Text = "Requisitante / nº:";
            rotulo.AutoSize = true;
            rotulo.Location = new Point(8, 10);
            this.txtFiltro.Location = new Point(110, 7);
            this.txtFiltro.Size = new Size(300, 20);
            this.txtFiltro.CharacterCasing = CharacterCasing.Upper;
            this.txtFiltro.TextChanged += new EventHandler(this.txtFiltro_TextChanged);
            this.btnOk.Text = "OK";
            this.btnOk.Location = new Point(420, 5);
            this.btnOk.Size = new Size(70, 24);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            topo.Controls.Add(rotulo);
            topo.Controls.Add(this.txtFiltro);
            topo.Controls.Add(this.btnOk);

            this.gridRequisicoes.Dock = DockStyle.Fill;
            this.gridRequisicoes.ReadOnly = true;
            this.gridRequisicoes.AllowUserToAddRows = false;
            this.gridRequisicoes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridRequisicoes.MultiSelect = false;
            this.gridRequisicoes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridRequisicoes.DoubleClick += new EventHandler(this.btnOk_Click);
            this.gridRequisicoes.KeyDown += new KeyEventHandler(this.gridRequisicoes_KeyDown);

            this.ClientSize = new Size(640, 420);
            this.Controls.Add(this.gridRequisicoes);
            this.Controls.Add(topo);
            this.Name = "Re_10_00";
            this.Text = "LOCALIZAR REQUISIÇÃO";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.gridRequisicoes)).EndInit();
            this.ResumeLayout(false);
        }

        private void Carregar()
        {
            // The aliases become the DataTable column names that the row filter and btnOk_Click
            // look up ("Nº", "Requisitante"). The LEFT JOIN keeps requisitions that have no
            // vendedor row, and COALESCE turns their name into '' so the LIKE filter never meets a
            // null.
            DataTable dt = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.pedido AS \"Nº\", p.emissao AS \"Emissão\", COALESCE(d.nome, '') AS \"Requisitante\", " +
                "p.total_pedido AS \"Total\", CASE WHEN p.situacao THEN 'FECHADA' ELSE 'ABERTA' END AS \"Situação\" " +
                "FROM pedido p LEFT JOIN diversos d ON d.record_id = p.vendedor " +
                "WHERE p.empresa_id = @empresa AND p.uso = 18 ORDER BY p.pedido DESC",
                new NpgsqlParameter("@empresa", Empresa))).Tables[0];
            gridRequisicoes.DataSource = dt;
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = gridRequisicoes.DataSource as DataTable;
            if (dt == null)
                return;
            // Doubling single quotes keeps the typed text a literal inside the RowFilter
            // expression; for example, D'AVILA becomes D''AVILA.
            string texto = txtFiltro.Text.Trim().Replace("'", "''");
            // The name may match anywhere, but the number only as a prefix: typing 12 matches 12,
            // 120 and 1234, not 312. Empty text clears the filter and shows every row again.
            dt.DefaultView.RowFilter = texto == "" ? "" :
                "[Requisitante] LIKE '%" + texto + "%' OR CONVERT([Nº], 'System.String') LIKE '" + texto + "%'";
        }

        private void gridRequisicoes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                btnOk_Click(sender, e);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gridRequisicoes.CurrentRow == null)
                return;
            string numero = gridRequisicoes.CurrentRow.Cells["Nº"].Value.ToString();
            // For any other formulario value no number is passed on, and the form still closes.
            // For Ct_06_00 the number is dropped if that window is not open.
            switch (formulario)
            {
                case "Re_08_00":
                    Re_08_00.re_08_00.txtNumero.Text = numero;
                    Re_08_00.re_08_00.txtNumero_Validating(this, new CancelEventArgs());
                    break;
                case "Oc_02_00":
                    compras.Oc_02_00.oc_02_00.txtPesqReq.Text = numero;
                    compras.Oc_02_00.oc_02_00.txtPesqReq_PreviewKeyDown(this, new PreviewKeyDownEventArgs(Keys.Return));
                    break;
                case "Ct_06_00":
                    compras.Ct_06_00 cotacao = Application.OpenForms["Ct_06_00"] as compras.Ct_06_00;
                    if (cotacao != null)
                        cotacao.txtReq.Text = numero;
                    break;
            }
            Close();
        }
    }
}
