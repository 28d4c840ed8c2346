/*
 * Read-only lookup of one order: its header, its items and its payments, all loaded at once when a
 * valid order number is confirmed in txtPedido. Everything happens in txtPedido_PreviewKeyDown,
 * which runs three parameterised queries and fills lblPedido and the two grids. Every query is
 * limited to the configured company (Empresa) and to rows with uso = 1. The static ge_23_26 points
 * at the latest instance, so the order search can reach it. Grade builds both grids so they share
 * the same look and width.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Order inquiry (consulta de pedido): an order number, typed or picked in the order search
    /// (Ge_18_00, which writes it in txtPedido and sends Enter), shows the order's header, items and
    /// payments, read only.
    /// </summary>
    public class Ge_23_26 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Set in the constructor and again before the search opens, so it always refers to the
        /// instance that opened the search.
        /// </summary>
        public static Ge_23_26 ge_23_26;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public Meus_Controles.TextBox_global txtPedido;
        private Meus_Controles.BotaoGrad2 btnPesquisaPedido;
        private Label lblPedido;
        private Meus_Controles.Grid3 gridItens;
        private Meus_Controles.Grid3 gridPagamentos;

        public Ge_23_26()
        {
            InitializeComponent();
            ge_23_26 = this;
        }

        private void btnPesquisaPedido_Click(object sender, EventArgs e)
        {
            ge_23_26 = this;
            Ge_18_00 busca = new Ge_18_00("Ge_23_26", "pedido");
            busca.ShowDialog();
        }

        public void txtPedido_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Enter or Tab trigger the lookup; all other keys pass through unchanged.
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab) return;
            int pedido;
            // Empty, non-numeric, zero or negative text returns here, leaving the previous header
            // and grids untouched.
            if (!int.TryParse(txtPedido.Text.Trim(), out pedido) || pedido <= 0) return;
            comandos_sql sql = new comandos_sql();
            DataTable cabecalho = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT p.pedido, p.emissao, p.entrega, d.nome, d.cgc_cic, p.total_pedido, p.nota, p.situacao FROM pedido p JOIN diversos d ON d.record_id = p.cliente_id " +
                "WHERE p.pedido = @pedido AND p.empresa_id = @empresa AND p.uso = 1",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // An unknown number clears both grids, so data from an earlier order is never shown
            // under the "not found" text.
            if (cabecalho.Rows.Count == 0)
            {
                lblPedido.Text = "Pedido " + pedido + " não encontrado.";
                gridItens.DataSource = null;
                gridPagamentos.DataSource = null;
                return;
            }
            DataRow p = cabecalho.Rows[0];
            // The total is formatted with two decimals in the current culture, and a null or false
            // situacao shows as ABERTO.
            lblPedido.Text = "Emissão: " + Convert.ToDateTime(p["emissao"]).ToShortDateString() +
                             "   Cliente: " + p["nome"] + " (" + p["cgc_cic"] + ")" +
                             "   Total: " + Convert.ToDouble(p["total_pedido"]).ToString("n2") +
                             "   Nota: " + p["nota"] + "   " + ((p["situacao"] != DBNull.Value && (bool)p["situacao"]) ? "FECHADO" : "ABERTO");
            // valor treats a null discount as zero: quantity 3, unit price 10.00 and discount 2.00
            // give 28.00. Without a discount the result would be 30.00.
            gridItens.DataSource = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT item, codigo, produto, unidade, quantidade, unitario, desconto, CAST(quantidade * unitario - COALESCE(desconto, 0) AS double precision) AS valor FROM pedido_item WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1 ORDER BY item",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa))).Tables[0];
            gridPagamentos.DataSource = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT parcela, parcelas, vencimento, nome_conta, valor FROM caixa_movimento WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1 ORDER BY parcela",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa))).Tables[0];
        }

        /// <summary>
        /// Creates a read-only, fill-width grid at x = 12 with the given top and height, adds it to
        /// Controls and returns it. InitializeComponent places items at 98 (height 240) and
        /// payments at 344 (height 140).
        /// </summary>
        private Meus_Controles.Grid3 Grade(string nome, int y, int altura)
        {
            Meus_Controles.Grid3 grade = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(grade)).BeginInit();
            grade.AllowUserToAddRows = false;
            grade.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grade.Location = new System.Drawing.Point(12, y);
            grade.Name = nome;
            grade.ReadOnly = true;
            grade.Size = new System.Drawing.Size(760, altura);
            ((System.ComponentModel.ISupportInitialize)(grade)).EndInit();
            Controls.Add(grade);
            return grade;
        }

        private void InitializeComponent()
        {
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.btnPesquisaPedido = new Meus_Controles.BotaoGrad2();
            this.lblPedido = new Label();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Pedido" });
            this.txtPedido.Location = new System.Drawing.Point(62, 47);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(90, 20);
            this.txtPedido.PreviewKeyDown += new PreviewKeyDownEventHandler(this.txtPedido_PreviewKeyDown);
            this.btnPesquisaPedido.Location = new System.Drawing.Point(156, 44);
            this.btnPesquisaPedido.Name = "btnPesquisaPedido";
            this.btnPesquisaPedido.Size = new System.Drawing.Size(30, 25);
            this.btnPesquisaPedido.Text = "...";
            this.btnPesquisaPedido.Click += new EventHandler(this.btnPesquisaPedido_Click);
            this.lblPedido.AutoSize = true;
            this.lblPedido.Location = new System.Drawing.Point(12, 76);
            this.lblPedido.Name = "lblPedido";
            this.gridItens = Grade("gridItens", 98, 240);
            this.gridPagamentos = Grade("gridPagamentos", 344, 140);
            this.ClientSize = new System.Drawing.Size(784, 496);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.btnPesquisaPedido);
            this.Controls.Add(this.lblPedido);
            this.Name = "Ge_23_26";
            this.Text = "CONSULTA DE PEDIDO";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
