/*
 * The constructor receives the order's figures and shows them. Shown then loads the company's
 * parameters, its payment plans with their due days, and the payment forms it accepts; those forms
 * fill Formas, which backs the grid. A double click opens one form's instalments with a suggested
 * value. Imprimir stamps each instalment with the order and company, merges them into the order
 * screen's movements and opens the chosen layout. Every path that opens another screen first
 * resets the static ge_23_01 to this instance.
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
    /// Closing of an order opened on Ge_23_23 (fechamento do pedido/orçamento): its totals, freight,
    /// discount, taxes and observation, and the payment forms the company takes, each with its value;
    /// a double click on a form opens Ge_23_02 for its instalments (kept in ds, one table per form).
    /// Imprimir hands the instalments to the order screen (Ge_23_23.ge_23_00.dts1.caixa_movimento, which Ge_23_10 lists)
    /// and prints the quote in the chosen layout (Ge_23_10, which reads this screen through ge_23_01). The forms are the
    /// quote's: closing the order writes its total as one movement and the till (Fa_10_10) settles how it is paid, so
    /// Confirmar only checks the forms add up to the total.
    /// </summary>
    public class Ge_23_01 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Reassigned in the constructor, Shown and each handler, so that screens reaching this
        /// form through it see the current instance and not an earlier one.
        /// </summary>
        public static Ge_23_01 ge_23_01;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();

        public int Pedido;
        /// <summary>
        /// Total is both the target for Confirmar's sum and the base for the value suggested on
        /// double click.
        /// </summary>
        private double Produtos, Frete, Total, Peso, Quantidade;
        private string Po;
        /// <summary>Instalments of each payment form, in a table named after the form (forma + code).</summary>
        public DataSet ds = new DataSet("ds");
        /// <summary>Company parameters read by the instalment and print screens (items 38, 48, 67).</summary>
        public DataTable Parametros = new DataTable();
        /// <summary>Default instalment mode (parameter 67).</summary>
        public DataTable PlanoPgto = new DataTable();
        /// <summary>Payment plans: plano, parcelas (days, e.g. 30/60/90), record_id.</summary>
        public DataTable dsPlanos = new DataTable("dsPlanos");
        /// <summary>
        /// One row per due day of a plan, joined with the plan number; dsPlanos builds its day
        /// lists from these rows.
        /// </summary>
        public DataTable dtplanosCondicoes = new DataTable();
        /// <summary>
        /// One row per accepted payment form; valor starts at 0 and is the only column the user
        /// edits.
        /// </summary>
        private DataTable Formas = new DataTable("formas");

        public Meus_Controles.Grid3 grid31;
        public Meus_Controles.TextBox_global txtObservacao;
        public Meus_Controles.BotaoGrad2 btnDesconto;
        public CheckBox ckFrete;
        public Label lblFrete;
        public CheckBox ckImpostos;
        public Label lblQtdeTotal;
        private Label lblProdutos;
        private Label lblTotal;
        private Label lblPeso;
        private ComboBox cbLayout;
        private Meus_Controles.BotaoGrad2 btnImprimir;
        private Meus_Controles.BotaoGrad2 btnConfirmar;

        public Ge_23_01(double produtos, double frete, double total, int pedido, string po, double peso, double quantidade)
        {
            InitializeComponent();
            ge_23_01 = this;
            Produtos = produtos; Frete = frete; Total = total; Pedido = pedido; Po = po; Peso = peso; Quantidade = quantidade;
            lblProdutos.Text = "Produtos: " + produtos.ToString("n2");
            lblFrete.Text = frete.ToString("n2");
            lblTotal.Text = "Total: " + total.ToString("n2");
            lblPeso.Text = "Peso: " + peso.ToString("n3");
            lblQtdeTotal.Text = quantidade.ToString("n2");
            // The discount is what the products and freight lose to reach the total.
            btnDesconto.Text = Math.Max(0, Math.Round(produtos + frete - total, 2)).ToString("n2");
            ckFrete.Checked = frete > 0;
        }

        private void Ge_23_01_Shown(object sender, EventArgs e)
        {
            ge_23_01 = this;
            Parametros = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT * FROM empresa_parametro WHERE empresa_id = @empresa AND item IN (38, 48, 67) ORDER BY item",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            // CopyToDataTable throws on an empty set of rows, so when item 67 is missing, Clone
            // supplies an empty table with the same columns.
            PlanoPgto = Parametros.Select("item = 67").Length > 0 ? Parametros.Select("item = 67").CopyToDataTable() : Parametros.Clone();
            dtplanosCondicoes = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT pc.*, pp.plano FROM planos_condicoes pc, planos_pagamento pp WHERE pp.record_id = pc.plano_id AND pp.empresa_id = @empresa",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            DataTable planos = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT record_id, plano FROM planos_pagamento WHERE empresa_id = @empresa ORDER BY plano",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            dsPlanos.Clear();
            foreach (DataRow plano in planos.Rows)
            {
                // The days follow the order in which the query returned the rows, e.g. 30, 60 and
                // 90 give "30/60/90"; a plan with no conditions yields "" and is skipped.
                string dias = string.Join("/", dtplanosCondicoes.Rows.Cast<DataRow>()
                    .Where(c => c["plano_id"].ToString() == plano["record_id"].ToString()).Select(c => c["dias"].ToString()));
                // The values are passed in the column order set in InitializeComponent: plano,
                // parcelas, record_id.
                if (dias.Length > 0) dsPlanos.Rows.Add(Convert.ToInt16(plano["plano"]), dias, Convert.ToInt32(plano["record_id"]));
            }
            // Clearing first means the grid shows only the forms returned by this query.
            Formas.Clear();
            DataTable aceitas = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT DISTINCT e.item, t.descricao FROM empresa_pagamentos e, tabelasitens t WHERE e.item = t.item AND t.tabela_id = 25 AND e.empresa_id = @empresa ORDER BY e.item",
                new NpgsqlParameter("empresa", Empresa))).Tables[0];
            foreach (DataRow forma in aceitas.Rows)
                Formas.Rows.Add(Convert.ToInt32(forma["item"]), forma["descricao"].ToString(), 0d);
        }

        /// <summary>The instalments of the form on the row (Ge_23_02 writes them back into ds and into column 2).</summary>
        private void grid31_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row.
            if (e.RowIndex < 0) return;
            int tipo = Convert.ToInt32(grid31.Rows[e.RowIndex].Cells[0].Value);
            string tabela = "forma" + tipo;
            // The table is created empty on the first visit; later visits reuse it, so instalments
            // entered earlier are kept.
            if (!ds.Tables.Contains(tabela)) ds.Tables.Add(tabela);
            double jaLancado = Formas.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["tipo"]) != tipo).Sum(r => Convert.ToDouble(r["valor"]));
            double valor = Convert.ToDouble(grid31.Rows[e.RowIndex].Cells[2].Value);
            // An empty value suggests the remainder: with a total of 1000 and 400 on other forms,
            // the suggestion is 600.
            if (valor <= 0) valor = Math.Round(Total - jaLancado, 2);
            ge_23_01 = this;
            grid31.CurrentCell = grid31.Rows[e.RowIndex].Cells[1];
            Ge_23_02 parcelas = new Ge_23_02(tipo, valor, tabela);
            parcelas.ShowDialog();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ge_23_01 = this;
            Ge_23_23 pedido = Ge_23_23.ge_23_00;
            if (pedido != null)
            {
                foreach (DataTable parcelas in ds.Tables)
                {
                    foreach (DataRow parcela in parcelas.Rows)
                    {
                        // A deleted row's current values cannot be read, so touching it would
                        // throw.
                        if (parcela.RowState == DataRowState.Deleted) continue;
                        if (parcelas.Columns.Contains("pedido")) parcela["pedido"] = Pedido;
                        if (parcelas.Columns.Contains("empresa_id")) parcela["empresa_id"] = Empresa;
                    }
                    // With MissingSchemaAction.Ignore, columns that caixa_movimento lacks are
                    // dropped, not added; preserveChanges true keeps the target's pending values
                    // when rows match.
                    pedido.dts1.caixa_movimento.Merge(parcelas, true, MissingSchemaAction.Ignore);
                }
            }
            // The index follows the order of cbLayout's items, e.g. 1 is the pre-order without
            // values; with no selection, 0 is used.
            Ge_23_10 orcamento = new Ge_23_10(cbLayout.SelectedIndex < 0 ? 0 : cbLayout.SelectedIndex);
            orcamento.Show();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Commits a value still being typed into the grid, so that Formas includes it before
            // the sum.
            grid31.EndEdit();
            double lancado = Math.Round(Formas.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["valor"])), 2);
            // Both sides are rounded to 2 places to avoid floating-point noise. A sum of 0 passes,
            // so the order can be closed without any forms; 500 + 400 against a total of 1000 is
            // refused.
            if (lancado > 0 && lancado != Math.Round(Total, 2))
            {
                MessageBox.Show("A soma das formas de pagamento (" + lancado.ToString("n2") + ") deve ser igual ao total do pedido (" + Total.ToString("n2") + ")!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Adds the label to Controls and returns it, so the caller can keep a reference or rename
        /// it.
        /// </summary>
        private Label Rotulo(string texto, int x, int y)
        {
            Label rotulo = new Label { AutoSize = true, Location = new System.Drawing.Point(x, y), Text = texto };
            Controls.Add(rotulo);
            return rotulo;
        }

        /// <summary>
        /// The columns of dsPlanos and Formas are defined here, before Shown adds rows. The grid
        /// binds by DataPropertyName with generated columns off; its column order (tipo, descricao,
        /// valor) is what Cells[0] and Cells[2] rely on in the double click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid31 = new Meus_Controles.Grid3();
            this.txtObservacao = new Meus_Controles.TextBox_global();
            this.btnDesconto = new Meus_Controles.BotaoGrad2();
            this.ckFrete = new CheckBox();
            this.ckImpostos = new CheckBox();
            this.cbLayout = new ComboBox();
            this.btnImprimir = new Meus_Controles.BotaoGrad2();
            this.btnConfirmar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).BeginInit();
            this.SuspendLayout();
            this.dsPlanos.Columns.Add("plano", typeof(short));
            this.dsPlanos.Columns.Add("parcelas", typeof(string));
            this.dsPlanos.Columns.Add("record_id", typeof(int));
            this.Formas.Columns.Add("tipo", typeof(int));
            this.Formas.Columns.Add("descricao", typeof(string));
            this.Formas.Columns.Add("valor", typeof(double));
            this.lblProdutos = Rotulo("", 12, 48);
            this.lblTotal = Rotulo("", 180, 48);
            this.lblPeso = Rotulo("", 350, 48);
            this.ckFrete.AutoSize = true;
            this.ckFrete.Location = new System.Drawing.Point(12, 72);
            this.ckFrete.Name = "ckFrete";
            this.ckFrete.Text = "Frete";
            this.lblFrete = Rotulo("0,00", 80, 74);
            this.lblFrete.Name = "lblFrete";
            Rotulo("Desconto", 180, 74);
            this.btnDesconto.Location = new System.Drawing.Point(245, 68);
            this.btnDesconto.Name = "btnDesconto";
            this.btnDesconto.Size = new System.Drawing.Size(90, 25);
            this.ckImpostos.AutoSize = true;
            this.ckImpostos.Location = new System.Drawing.Point(350, 72);
            this.ckImpostos.Name = "ckImpostos";
            this.ckImpostos.Text = "Imprimir impostos";
            Rotulo("Quantidade total", 12, 100);
            this.lblQtdeTotal = Rotulo("0,00", 110, 100);
            this.lblQtdeTotal.Name = "lblQtdeTotal";
            this.grid31.AllowUserToAddRows = false;
            this.grid31.AutoGenerateColumns = false;
            this.grid31.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "tipo", DataPropertyName = "tipo", Visible = false });
            this.grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "descricao", DataPropertyName = "descricao", HeaderText = "Forma de pagamento", ReadOnly = true });
            this.grid31.Columns.Add(new DataGridViewTextBoxColumn { Name = "valor", DataPropertyName = "valor", HeaderText = "Valor", DefaultCellStyle = new DataGridViewCellStyle { Format = "n2" } });
            this.grid31.DataSource = this.Formas;
            this.grid31.Location = new System.Drawing.Point(12, 122);
            this.grid31.Name = "grid31";
            this.grid31.Size = new System.Drawing.Size(500, 180);
            this.grid31.CellDoubleClick += new DataGridViewCellEventHandler(this.grid31_CellDoubleClick);
            Rotulo("Observação", 12, 310);
            this.txtObservacao.Location = new System.Drawing.Point(12, 328);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(500, 50);
            this.cbLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLayout.Items.AddRange(new object[] { "Padrão", "Pré-pedido (sem valores)", "Inglês", "IPC", "Impostos de saída" });
            this.cbLayout.SelectedIndex = 0;
            this.cbLayout.Location = new System.Drawing.Point(12, 390);
            this.cbLayout.Name = "cbLayout";
            this.cbLayout.Size = new System.Drawing.Size(200, 21);
            this.btnImprimir.Location = new System.Drawing.Point(220, 386);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.btnConfirmar.Location = new System.Drawing.Point(412, 386);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 28);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            this.ClientSize = new System.Drawing.Size(524, 426);
            this.Controls.Add(this.ckFrete);
            this.Controls.Add(this.btnDesconto);
            this.Controls.Add(this.ckImpostos);
            this.Controls.Add(this.grid31);
            this.Controls.Add(this.txtObservacao);
            this.Controls.Add(this.cbLayout);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnConfirmar);
            this.Name = "Ge_23_01";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FECHAMENTO DO PEDIDO";
            this.Shown += new EventHandler(this.Ge_23_01_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid31)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
