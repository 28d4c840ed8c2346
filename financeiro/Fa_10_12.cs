/*
 * Lets the user set which sellers share one order's commission and at what rate. Recalcula keeps
 * each seller's valor equal to the order total times the rate, and runs on show, after each cell
 * edit, on each inclusion and on OK. Only the comissao column is editable, new sellers come from
 * the combo, and OK commits any edit in progress before closing with DialogResult.OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro
{
    /// <summary>
    /// Commissions of the order being billed (comissões do pedido): the sellers of the order with their
    /// commission rate and value over the order total. Sellers of the company (dt_vendedores) can be
    /// added and removed; the rows edited are the caller's own list (dt_lista_vendedores of Fa_10_10),
    /// so the billing sees them when it creates the commissions.
    /// </summary>
    public class Fa_10_12 : Meus_Controles.Form_pai2
    {
        private string Formulario;
        private int Pedido;
        private DataTable Lista;
        private DataTable Comissoes;
        private DataTable Vendedores;
        private decimal Total;
        private ComboBox cbVendedor;
        private Meus_Controles.BotaoGrad2 btnIncluir;
        private Meus_Controles.Grid3 gridVendedores;
        private Label lblTotal;
        private Meus_Controles.BotaoGrad2 btnOk;

        /// <param name="lista_vendedores">numero, nome, comissao (%), valor, padrao — edited in place</param>
        /// <param name="comissoes">commissions already recorded for the order (comissao table)</param>
        /// <param name="vendedores">the company's sellers (numero, nome, comissao_vendedor)</param>
        public Fa_10_12(string formulario, int pedido, DataTable lista_vendedores, DataTable comissoes, DataTable vendedores, decimal total)
        {
            InitializeComponent();
            Formulario = formulario;
            Pedido = pedido;
            Lista = lista_vendedores;
            Comissoes = comissoes;
            Vendedores = vendedores;
            Total = total;
            Text = "COMISSÕES DO PEDIDO " + pedido;
            lblTotal.Text = "Total do pedido: " + total.ToString("n2");
        }

        private void Fa_10_12_Shown(object sender, EventArgs e)
        {
            cbVendedor.DataSource = Vendedores;
            cbVendedor.DisplayMember = "nome";
            cbVendedor.ValueMember = "numero";
            // Values are computed before the grid is bound, so it opens with current amounts.
            Recalcula();
            gridVendedores.DataSource = Lista;
            foreach (DataGridViewColumn coluna in gridVendedores.Columns) coluna.ReadOnly = coluna.Name != "comissao";
        }

        /// <summary>Value of each seller: the order total times the rate.</summary>
        private void Recalcula()
        {
            // Rows marked Deleted are skipped, as their fields cannot be read, and a null rate
            // counts as 0. Example: total 1000 and rate 2.5 give 25.00.
            foreach (DataRow vendedor in Lista.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                decimal taxa = vendedor["comissao"] == DBNull.Value ? 0 : Convert.ToDecimal(vendedor["comissao"]);
                vendedor["valor"] = Math.Round(Total * taxa / 100, 2);
            }
        }

        private void gridVendedores_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Recalcula();
        }

        private void btnIncluir_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected seller, and a seller already in the list (not
            // deleted) is not added twice.
            if (!(cbVendedor.SelectedItem is DataRowView)) return;
            DataRow escolhido = ((DataRowView)cbVendedor.SelectedItem).Row;
            int numero = Convert.ToInt32(escolhido["numero"]);
            if (Lista.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && Convert.ToInt32(r["numero"]) == numero)) return;
            DataRow novo = Lista.NewRow();
            novo["numero"] = numero;
            novo["nome"] = escolhido["nome"];
            // The rate comes from the commission already recorded for this seller. Otherwise it
            // comes from the seller's comissao_vendedor when that column exists, and is 0 if
            // neither is available.
            DataRow[] gravada = Comissoes.Columns.Contains("vendedor") ? Comissoes.Select("vendedor = " + numero) : new DataRow[0];
            novo["comissao"] = gravada.Length > 0 ? gravada[0]["comissao"] : (Vendedores.Columns.Contains("comissao_vendedor") ? escolhido["comissao_vendedor"] : 0);
            novo["padrao"] = false;
            Lista.Rows.Add(novo);
            Recalcula();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so its rate is included in the final
            // recalculation.
            gridVendedores.EndEdit();
            Recalcula();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.cbVendedor = new ComboBox();
            this.btnIncluir = new Meus_Controles.BotaoGrad2();
            this.gridVendedores = new Meus_Controles.Grid3();
            this.lblTotal = new Label();
            this.btnOk = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).BeginInit();
            this.SuspendLayout();
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(12, 46);
            this.lblTotal.Name = "lblTotal";
            this.cbVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVendedor.Location = new System.Drawing.Point(12, 68);
            this.cbVendedor.Name = "cbVendedor";
            this.cbVendedor.Size = new System.Drawing.Size(330, 21);
            this.btnIncluir.Location = new System.Drawing.Point(350, 65);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(90, 26);
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new EventHandler(this.btnIncluir_Click);
            this.gridVendedores.AllowUserToAddRows = false;
            this.gridVendedores.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVendedores.Location = new System.Drawing.Point(12, 98);
            this.gridVendedores.Name = "gridVendedores";
            this.gridVendedores.Size = new System.Drawing.Size(428, 200);
            this.gridVendedores.CellEndEdit += new DataGridViewCellEventHandler(this.gridVendedores_CellEndEdit);
            this.btnOk.Location = new System.Drawing.Point(340, 306);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.ClientSize = new System.Drawing.Size(452, 346);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.cbVendedor);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.gridVendedores);
            this.Controls.Add(this.btnOk);
            this.Name = "Fa_10_12";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.Fa_10_12_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedores)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
