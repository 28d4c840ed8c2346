/*
 * Shows the company's purchase orders, or its purchase invoices with their order, in a grid that
 * can be searched, and hands the chosen order number back to the screen that opened it. The
 * constructor builds the controls, then Carregar runs one query. Typing in the filter box only
 * filters that loaded table in memory and never queries again. Double click, Enter and OK all end
 * in btnOk_Click, which writes the number into the calling screen and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace compras
{
    /// <summary>
    /// Localizar pedido de compra (pedido uso 7 da empresa). Tipo 1 lists the purchase orders, tipo 2 the purchase
    /// invoices (nota uso 7) with their order. The order of the chosen row (double click, Enter or OK) goes to the
    /// screen that opened this one (formulario): Oc_02_00 loads it, Ge_22_00 receives its number.
    /// </summary>
    public class Oc_03_00 : Meus_Controles.Form_pai2
    {
        private readonly int tipo;
        private readonly string formulario;
        private comandos_sql sql_ = new comandos_sql();
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private TextBox txtFiltro;
        private DataGridView gridPedidos;
        private Button btnOk;

        public Oc_03_00(int tipo, string formulario)
        {
            // tipo must be set before InitializeComponent, which picks the title from it.
            this.tipo = tipo;
            this.formulario = formulario;
            // InitializeComponent creates gridPedidos, so it has to run before Carregar binds data
            // to the grid.
            InitializeComponent();
            Carregar();
        }

        private void InitializeComponent()
        {
            this.txtFiltro = new TextBox();
            this.gridPedidos = new DataGridView();
            this.btnOk = new Button();
            Panel topo = new Panel();
            Label rotulo = new Label();
            ((ISupportInitialize)(this.gridPedidos)).BeginInit();
            this.SuspendLayout();
            topo.Dock = DockStyle.Top;
            topo.Height = 36;
            rotulo.Text = "Fornecedor / nº:";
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
            this.gridPedidos.Dock = DockStyle.Fill;
            this.gridPedidos.ReadOnly = true;
            this.gridPedidos.AllowUserToAddRows = false;
            this.gridPedidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridPedidos.MultiSelect = false;
            this.gridPedidos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPedidos.DoubleClick += new EventHandler(this.btnOk_Click);
            this.gridPedidos.KeyDown += new KeyEventHandler(this.gridPedidos_KeyDown);
            this.ClientSize = new Size(700, 440);
            this.Controls.Add(this.gridPedidos);
            this.Controls.Add(topo);
            this.painelGradiente_Controles.SendToBack();
            this.label_Controles.Text = tipo == 2 ? "LOCALIZAR NOTA DE COMPRA" : "LOCALIZAR PEDIDO DE COMPRA";
            this.Name = "Oc_03_00";
            this.Text = this.label_Controles.Text;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.gridPedidos)).EndInit();
            this.ResumeLayout(false);
        }

        private void Carregar()
        {
            string sql = tipo == 2
                ? "SELECT n.pedido AS \"Pedido\", n.nota AS \"Nota\", n.serie AS \"Série\", n.data_emissao AS \"Emissão\", " +
                  "COALESCE(d.nome, '') AS \"Fornecedor\", n.total AS \"Total\" " +
                  "FROM nota n LEFT JOIN diversos d ON d.record_id = n.cliente_id " +
                  "WHERE n.empresa_id = @empresa AND n.uso = 7 ORDER BY n.data_emissao DESC, n.nota DESC"
                : "SELECT p.pedido AS \"Pedido\", p.emissao AS \"Emissão\", COALESCE(d.nome, '') AS \"Fornecedor\", " +
                  "p.total_pedido AS \"Total\", CASE WHEN p.situacao THEN 'FECHADO' ELSE 'ABERTO' END AS \"Situação\" " +
                  "FROM pedido p LEFT JOIN diversos d ON d.record_id = p.cliente_id " +
                  "WHERE p.empresa_id = @empresa AND p.uso = 7 ORDER BY p.pedido DESC";
            // The grid is bound to the DataTable itself, so txtFiltro_TextChanged can cast it back
            // and filter its DefaultView.
            gridPedidos.DataSource = sql_.RetornaDataSet(comandos_sql.ComParametros(sql, new NpgsqlParameter("empresa", Empresa))).Tables[0];
        }

        private void txtFiltro_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = gridPedidos.DataSource as DataTable;
            if (dt == null)
                return;
            // Quotes are doubled, and [, % and * are wrapped in brackets so they match as plain
            // characters, not wildcards. For example, 50% becomes 50[%].
            string texto = txtFiltro.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // The supplier matches anywhere in the name, but numbers match only from their start.
            // For example, 12 finds 120 and 1234 but not 312. Empty text removes the filter.
            dt.DefaultView.RowFilter = texto == "" ? "" :
                "[Fornecedor] LIKE '%" + texto + "%' OR CONVERT([Pedido], 'System.String') LIKE '" + texto + "%'" +
                (tipo == 2 ? " OR CONVERT([Nota], 'System.String') LIKE '" + texto + "%'" : "");
        }

        private void gridPedidos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key as handled stops the grid from moving to the next row, so the
                // row the user had selected is the one passed on.
                e.Handled = true;
                btnOk_Click(sender, e);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (gridPedidos.CurrentRow == null)
                return;
            // An invoice with no order shows up here as an empty or 0 value and is rejected below.
            string numero = gridPedidos.CurrentRow.Cells["Pedido"].Value.ToString();
            if (numero == "" || numero == "0")
            {
                MessageBox.Show("Esta nota não está ligada a um pedido de compra!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any other formulario passes nothing back and the form just closes.
            switch (formulario)
            {
                case "Oc_02_00":
                    Oc_02_00.oc_02_00.txtNumero.Text = numero;
                    // Calling the Validating handler directly makes Oc_02_00 load the order, as if
                    // the user had typed it and left the field.
                    Oc_02_00.oc_02_00.txtNumero_Validating(this, new CancelEventArgs());
                    break;
                case "Ge_22_00":
                    financeiro.Ge_22_00.Agrupamento.txtPedido.Text = numero;
                    break;
            }
            Close();
        }
    }
}
