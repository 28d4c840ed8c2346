/*
 * Shows the order behind a title, read-only: a header line, the order's items and its payments,
 * with the title's instalment highlighted. The constructor only stores the arguments. When the
 * form is first shown it runs three queries filtered by order and company: the header, the items
 * and the payment rows. After the payments grid binds, rows for the stored instalment turn green.
 * On closing, the calling form, found by name, is made visible again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// The order behind a title (pedido do título): its items and its payments, with the title's
    /// instalment marked. The calling titles screen hides itself while this is open and is shown again
    /// on closing.
    /// </summary>
    public class Fi_02_02 : Meus_Controles.Form_pai2
    {
        private int Pedido;
        private bool Venda;
        private short Parcela;
        private string Formulario;
        /// <summary>
        /// Read from settings when the form is built, and every query filters by it, so the screen
        /// stays on that company even if the setting changes later.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Label lblPedido;
        private Meus_Controles.Grid3 gridItens;
        private Meus_Controles.Grid3 gridPagamentos;

        /// <param name="venda">true for a sale (uso 1); false for a purchase order (uso 2)</param>
        public Fi_02_02(int pedido, bool venda, short parcela, string formulario)
        {
            InitializeComponent();
            Pedido = pedido;
            Venda = venda;
            Parcela = parcela;
            Formulario = formulario;
        }

        private void Fi_02_02_Shown(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // Both the header query and the items query use this value, so a sale and a purchase
            // order with the same number never mix.
            int uso = Venda ? 1 : 2;
            DataTable pedido = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT pedido, emissao, nome, total_pedido FROM pedido WHERE pedido = @pedido AND empresa_id = @empresa AND uso = @uso",
                new NpgsqlParameter("pedido", Pedido), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", uso))).Tables[0];
            // If no header row is found, the label says so, but the two grids are still filled and
            // may simply be empty.
            if (pedido.Rows.Count > 0)
                lblPedido.Text = "Pedido " + Pedido + "   Emissão: " + Convert.ToDateTime(pedido.Rows[0]["emissao"]).ToShortDateString() +
                                 "   " + pedido.Rows[0]["nome"] + "   Total: " + Convert.ToDouble(pedido.Rows[0]["total_pedido"]).ToString("n2") +
                                 (Parcela > 0 ? "   Parcela do título: " + Parcela : "");
            else
                lblPedido.Text = "Pedido " + Pedido + " não encontrado.";
            // Each item's value is quantity times unit price minus discount, and a null discount
            // counts as zero; for example, 3 × 10.00 − 1.50 gives 28.50.
            gridItens.DataSource = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT item, codigo, produto, unidade, quantidade, unitario, desconto, CAST(quantidade * unitario - COALESCE(desconto, 0) AS double precision) AS valor FROM pedido_item WHERE pedido = @pedido AND empresa_id = @empresa AND uso = @uso ORDER BY item",
                new NpgsqlParameter("pedido", Pedido), new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("uso", uso))).Tables[0];
            gridPagamentos.DataSource = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT parcela, parcelas, vencimento, nome_conta, valor FROM caixa_movimento WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1 ORDER BY parcela",
                new NpgsqlParameter("pedido", Pedido), new NpgsqlParameter("empresa", Empresa))).Tables[0];
        }

        private void gridPagamentos_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // A Parcela of zero or less means nothing is marked. The column check avoids reading a
            // parcela cell that isn't in the grid.
            if (Parcela <= 0 || !gridPagamentos.Columns.Contains("parcela")) return;
            // Values are compared as text, so a parcela stored as any integer type matches; with
            // Parcela 3, every row whose parcela is 3 turns green.
            foreach (DataGridViewRow linha in gridPagamentos.Rows)
                if (Convert.ToString(linha.Cells["parcela"].Value) == Parcela.ToString())
                    linha.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
        }

        private void Fi_02_02_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The caller is looked up by its Name among the open forms; if none matches, closing
            // changes nothing else.
            Form chamador = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == Formulario);
            if (chamador != null) chamador.Visible = true;
        }

        private void InitializeComponent()
        {
            this.lblPedido = new Label();
            this.gridItens = new Meus_Controles.Grid3();
            this.gridPagamentos = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            this.SuspendLayout();
            this.lblPedido.AutoSize = true;
            this.lblPedido.Location = new System.Drawing.Point(12, 48);
            this.lblPedido.Name = "lblPedido";
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.Location = new System.Drawing.Point(12, 72);
            this.gridItens.Name = "gridItens";
            this.gridItens.ReadOnly = true;
            this.gridItens.Size = new System.Drawing.Size(760, 220);
            this.gridPagamentos.AllowUserToAddRows = false;
            this.gridPagamentos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPagamentos.Location = new System.Drawing.Point(12, 300);
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.ReadOnly = true;
            this.gridPagamentos.Size = new System.Drawing.Size(760, 150);
            this.gridPagamentos.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gridPagamentos_DataBindingComplete);
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.lblPedido);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.gridPagamentos);
            this.Name = "Fi_02_02";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PEDIDO DO TÍTULO";
            this.Shown += new EventHandler(this.Fi_02_02_Shown);
            this.FormClosed += new FormClosedEventHandler(this.Fi_02_02_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
