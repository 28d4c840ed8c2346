/*
 * A discount dialog that receives the order total and the current discount. Every change to the
 * text or the radio buttons recomputes the net total shown. Confirmar rejects a discount above the
 * total, then writes per-item discounts into the open Fa_10_10 instance's dt_pedido_item and asks
 * it to recompute. The dialog ends with DialogResult.OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>
    /// Discount of the order being billed on Fa_10_10 (desconto): by value or by percentage of the
    /// order total. Confirmar spreads the discount over the items (pedido_item.desconto) in
    /// proportion to each item's value, the cents left going to the largest item, and totals
    /// Fa_10_10 again.
    /// </summary>
    public class Fa_19_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Order total given by the caller; it is the base for percentages and the limit for the
        /// discount.
        /// </summary>
        private double Total;
        private RadioButton rbValor;
        private RadioButton rbPercentual;
        private Meus_Controles.TextBox_Monetario txtDesconto;
        private Label lblTotal;
        private Label lblTotalComDesconto;
        private Meus_Controles.BotaoGrad2 btnConfirmar;

        public Fa_19_00(double total, double desconto_atual)
        {
            InitializeComponent();
            Total = total;
            lblTotal.Text = "Total: " + total.ToString("n2");
            txtDesconto.Text = desconto_atual.ToString("n2");
            Recalcula(null, EventArgs.Empty);
        }

        private double Desconto()
        {
            double valor;
            // Unparsable or negative input counts as no discount.
            if (!double.TryParse(txtDesconto.Text, out valor) || valor < 0) return 0;
            // With a total of 250 and 10 %, this gives 25.00; in value mode the typed amount is
            // only rounded.
            return Math.Round(rbPercentual.Checked ? Total * valor / 100 : valor, 2);
        }

        private void Recalcula(object sender, EventArgs e)
        {
            lblTotalComDesconto.Text = "Total com desconto: " + (Total - Desconto()).ToString("n2");
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            double desconto = Desconto();
            if (desconto > Total)
            {
                MessageBox.Show("O desconto não pode ser maior que o total do pedido!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When no Fa_10_10 instance is set, no item is touched, but the dialog still returns
            // OK.
            Fa_10_10 faturamento = Fa_10_10.fa_10_10;
            if (faturamento != null)
            {
                // Deleted rows are skipped, since reading their fields throws.
                DataRow[] itens = faturamento.dt_pedido_item.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToArray();
                decimal baseItens = itens.Sum(r => Convert.ToDecimal(r["quantidade"]) * Convert.ToDecimal(r["unitario"]));
                decimal distribuido = 0;
                DataRow maior = null;
                foreach (DataRow item in itens)
                {
                    decimal valorItem = Convert.ToDecimal(item["quantidade"]) * Convert.ToDecimal(item["unitario"]);
                    // A discount of 10.00 over three items worth 10.00 each gives 3.33 apiece. If
                    // the items sum to 0, every part is 0.
                    decimal parte = baseItens > 0 ? Math.Round((decimal)desconto * valorItem / baseItens, 2) : 0;
                    item["desconto"] = parte;
                    distribuido += parte;
                    // The comparison is strict, so among equal items the first one stays the
                    // largest.
                    if (maior == null || valorItem > Convert.ToDecimal(maior["quantidade"]) * Convert.ToDecimal(maior["unitario"])) maior = item;
                }
                if (maior != null && distribuido != (decimal)desconto)
                    maior["desconto"] = Convert.ToDecimal(maior["desconto"]) + ((decimal)desconto - distribuido);
                faturamento.soma_totais();
                faturamento.calcula_lancamentos();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.rbValor = new RadioButton();
            this.rbPercentual = new RadioButton();
            this.txtDesconto = new Meus_Controles.TextBox_Monetario();
            this.lblTotal = new Label();
            this.lblTotalComDesconto = new Label();
            this.btnConfirmar = new Meus_Controles.BotaoGrad2();
            this.SuspendLayout();
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 48);
            this.lblTotal.Name = "lblTotal";
            this.rbValor.AutoSize = true;
            this.rbValor.Checked = true;
            this.rbValor.Location = new System.Drawing.Point(12, 72);
            this.rbValor.Name = "rbValor";
            this.rbValor.Text = "Valor (R$)";
            this.rbValor.CheckedChanged += new EventHandler(this.Recalcula);
            this.rbPercentual.AutoSize = true;
            this.rbPercentual.Location = new System.Drawing.Point(110, 72);
            this.rbPercentual.Name = "rbPercentual";
            this.rbPercentual.Text = "Percentual (%)";
            this.rbPercentual.CheckedChanged += new EventHandler(this.Recalcula);
            this.txtDesconto.Location = new System.Drawing.Point(12, 98);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtDesconto.TextChanged += new EventHandler(this.Recalcula);
            this.lblTotalComDesconto.AutoSize = true;
            this.lblTotalComDesconto.Location = new System.Drawing.Point(12, 128);
            this.lblTotalComDesconto.Name = "lblTotalComDesconto";
            this.btnConfirmar.Location = new System.Drawing.Point(170, 150);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(100, 28);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            this.ClientSize = new System.Drawing.Size(284, 190);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.rbValor);
            this.Controls.Add(this.rbPercentual);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.lblTotalComDesconto);
            this.Controls.Add(this.btnConfirmar);
            this.Name = "Fa_19_00";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DESCONTO";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
