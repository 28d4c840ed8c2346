/*
 * Lists the components of one product's recipe from produtos_receita for the configured company.
 * Names come from estoque and units from unidade. The caller sets codigo_produto, item and dica,
 * and the query runs in the Shown handler, so those fields must be set before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Recipe of a product (receita): the components of codigo_produto (produtos_receita) with their
    /// quantities, for the order item given in item. With dica set to 1 it opens as a short hint
    /// without the cost columns.
    /// </summary>
    public class Ge_23_35 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// A null value is sent to the query as an empty string.
        /// </summary>
        public string codigo_produto = "";
        public string item = "";
        /// <summary>
        /// When set to 1, the query drops the cost columns.
        /// </summary>
        public int dica = 0;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private Label lblProduto;
        private Meus_Controles.Grid3 gridReceita;

        public Ge_23_35()
        {
            InitializeComponent();
        }

        private void Ge_23_35_Shown(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // produtos_receita keeps code, quantity, unit number and cost of each component; the name comes
            // from the component's estoque row and the unit from unidade
            string custo = dica == 1 ? "" :
                ", COALESCE(r.custo, e.custo_medio, 0) AS custo_unitario, COALESCE(r.custo, e.custo_medio, 0) * COALESCE(r.quantidade, 0) AS total";
            // The LEFT JOINs keep components that are missing from estoque or unidade; those show
            // a null name or unit.
            DataTable receita = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT r.componente, e.nome AS produto, r.quantidade, u.abreviado AS unidade" + custo +
                "  FROM produtos_receita r" +
                "  LEFT JOIN estoque e ON e.empresa_id = r.empresa_id AND e.codigo = r.componente" +
                "  LEFT JOIN unidade u ON u.record_id = r.unidade" +
                " WHERE r.empresa_id = @empresa AND r.codigo = @codigo ORDER BY r.componente",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", codigo_produto ?? ""))).Tables[0];
            // Example: code 123 and item 2 with no rows gives "Produto 123 (item 2) não tem
            // receita cadastrada."
            lblProduto.Text = "Produto " + codigo_produto + (string.IsNullOrEmpty(item) ? "" : " (item " + item + ")") +
                              (receita.Rows.Count == 0 ? " não tem receita cadastrada." : "");
            gridReceita.DataSource = receita;
        }

        private void InitializeComponent()
        {
            this.lblProduto = new Label();
            this.gridReceita = new Meus_Controles.Grid3();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceita)).BeginInit();
            this.SuspendLayout();
            this.lblProduto.AutoSize = true;
            this.lblProduto.Location = new System.Drawing.Point(12, 48);
            this.lblProduto.Name = "lblProduto";
            this.gridReceita.AllowUserToAddRows = false;
            this.gridReceita.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridReceita.Location = new System.Drawing.Point(12, 70);
            this.gridReceita.Name = "gridReceita";
            this.gridReceita.ReadOnly = true;
            this.gridReceita.Size = new System.Drawing.Size(560, 250);
            this.ClientSize = new System.Drawing.Size(584, 334);
            this.Controls.Add(this.lblProduto);
            this.Controls.Add(this.gridReceita);
            this.Name = "Ge_23_35";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RECEITA DO PRODUTO";
            this.Shown += new EventHandler(this.Ge_23_35_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceita)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
