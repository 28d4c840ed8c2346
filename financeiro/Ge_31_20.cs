/*
 * A dialog for splitting a sold quantity across the lots of one product. It lists lots with a
 * positive balance, sums the quantity typed per lot into the read-only txtQuantidade, and lets the
 * unit price be edited in txtUnitario. The caller builds it with the product code and a default
 * price, shows it, and after OK reads both boxes through the static ge_31_20. Lots load on Shown,
 * and every cell edit recalculates the total.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Quantity and unit price of a lot-controlled product (lote): the product's lots with their
    /// balance; the quantity typed for each lot adds up in txtQuantidade. The product search of the
    /// order (Ge_23_24) reads txtQuantidade and txtUnitario through ge_31_20.
    /// </summary>
    public class Ge_31_20 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Assigned in the constructor, so it always points to the latest dialog created.
        /// </summary>
        public static Ge_31_20 ge_31_20;
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private string Codigo;
        private DataTable Lotes = new DataTable();
        public Meus_Controles.TextBox_Monetario txtQuantidade;
        public Meus_Controles.TextBox_Monetario txtUnitario;
        private Meus_Controles.Grid3 gridLotes;
        private Meus_Controles.BotaoGrad2 btnOk;

        /// <summary>
        /// The default price is shown with two decimals.
        /// </summary>
        public Ge_31_20(string codigo, double unitario)
        {
            InitializeComponent();
            ge_31_20 = this;
            Codigo = codigo;
            txtUnitario.Text = unitario.ToString("n2");
        }

        private void Ge_31_20_Shown(object sender, EventArgs e)
        {
            comandos_sql sql = new comandos_sql();
            // Only lots with a positive balance, earliest validity first. The quantidade column
            // starts at 0 and is typed as double precision, so edited values are held as doubles.
            Lotes = sql.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT lote, validade, quantidade AS saldo, CAST(0 AS double precision) AS quantidade FROM produtos_lote WHERE empresa_id = @empresa AND codigo = @codigo AND quantidade > 0 ORDER BY validade",
                new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", Codigo ?? ""))).Tables[0];
            gridLotes.DataSource = Lotes;
            // Only the quantidade column can be edited; lot, validity and balance stay fixed.
            foreach (DataGridViewColumn coluna in gridLotes.Columns) coluna.ReadOnly = coluna.Name != "quantidade";
        }

        /// <summary>The quantities typed per lot (at most each lot's balance) make the quantity sold.</summary>
        private void gridLotes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The total is rebuilt from every row on each edit, not adjusted by the one cell that
            // changed.
            double total = 0;
            foreach (DataRow lote in Lotes.Rows)
            {
                double quantidade = lote["quantidade"] == DBNull.Value ? 0 : Convert.ToDouble(lote["quantidade"]);
                double saldo = lote["saldo"] == DBNull.Value ? 0 : Convert.ToDouble(lote["saldo"]);
                // A quantity above the lot balance is reduced to the balance and written back to
                // the row. Example: balance 5 with 8 typed becomes 5; adding 2 from another lot
                // gives a total of 7.00.
                if (quantidade > saldo) { quantidade = saldo; lote["quantidade"] = saldo; }
                total += quantidade;
            }
            txtQuantidade.Text = total.ToString("n2");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Ending the edit first commits a cell that is still being edited, so txtQuantidade
            // includes it before the dialog returns.
            gridLotes.EndEdit();
            // The caller can tell OK apart from other ways of closing the dialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.txtQuantidade = new Meus_Controles.TextBox_Monetario();
            this.txtUnitario = new Meus_Controles.TextBox_Monetario();
            this.gridLotes = new Meus_Controles.Grid3();
            this.btnOk = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridLotes)).BeginInit();
            this.SuspendLayout();
            this.gridLotes.AllowUserToAddRows = false;
            this.gridLotes.AllowUserToDeleteRows = false;
            this.gridLotes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLotes.Location = new System.Drawing.Point(12, 45);
            this.gridLotes.Name = "gridLotes";
            this.gridLotes.Size = new System.Drawing.Size(460, 200);
            this.gridLotes.CellEndEdit += new DataGridViewCellEventHandler(this.gridLotes_CellEndEdit);
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 256), Text = "Quantidade" });
            this.txtQuantidade.Location = new System.Drawing.Point(90, 253);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.ReadOnly = true;
            this.txtQuantidade.Size = new System.Drawing.Size(90, 20);
            this.txtQuantidade.Text = "0,00";
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(190, 256), Text = "Unitário" });
            this.txtUnitario.Location = new System.Drawing.Point(250, 253);
            this.txtUnitario.Name = "txtUnitario";
            this.txtUnitario.Size = new System.Drawing.Size(90, 20);
            this.btnOk.Location = new System.Drawing.Point(372, 250);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 27);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.ClientSize = new System.Drawing.Size(484, 290);
            this.Controls.Add(this.gridLotes);
            this.Controls.Add(this.txtQuantidade);
            this.Controls.Add(this.txtUnitario);
            this.Controls.Add(this.btnOk);
            this.Name = "Ge_31_20";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LOTES DO PRODUTO";
            this.Shown += new EventHandler(this.Ge_31_20_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridLotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
