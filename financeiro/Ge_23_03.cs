/*
 * Lets the user look up another order's active items by number, tick the ones to keep, and append
 * them to the order open on Ge_23_23. Buscar loads the items into Itens, which is bound to the
 * grid, with every row ticked. Importar walks Itens, fetches each ticked product's stock row and
 * hands it to a new Ge_23_24 with the item's quantity and unit price. It then commits and
 * re-totals the receiving order and closes. Buscar must run first, or Itens is empty and nothing
 * is imported.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mestre.classes;
using Npgsql;

namespace financeiro
{
    /// <summary>
    /// Import of the items of another order (importar itens de pedido) into the order open on
    /// Ge_23_23: the order number shows its items; Importar adds the ticked ones to the open order
    /// with their quantity and unit price, through the product insertion of Ge_23_24.
    /// </summary>
    public class Ge_23_03 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Read once when the form is built; both queries filter by it, so the items and the stock
        /// rows come from the same company.
        /// </summary>
        private int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        private comandos_sql sql_ = new comandos_sql();
        private DataTable Itens = new DataTable();
        private Meus_Controles.TextBox_global txtPedido;
        private Meus_Controles.BotaoGrad2 btnBuscar;
        private Meus_Controles.Grid3 gridItens;
        private Meus_Controles.BotaoGrad2 btnImportar;

        public Ge_23_03()
        {
            InitializeComponent();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            int pedido;
            // A blank or non-numeric entry does nothing and leaves the previous grid in place.
            if (!int.TryParse(txtPedido.Text.Trim(), out pedido)) return;
            // The constant true column gives every item a ticked checkbox by default.
            Itens = sql_.RetornaDataSet(comandos_sql.ComParametros(
                "SELECT true AS importar, item, codigo, produto, quantidade, unitario FROM pedido_item WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1 ORDER BY item",
                new NpgsqlParameter("pedido", pedido), new NpgsqlParameter("empresa", Empresa))).Tables[0];
            gridItens.DataSource = Itens;
            // Only the checkbox is editable, so quantity and price are imported exactly as stored.
            foreach (DataGridViewColumn coluna in gridItens.Columns) coluna.ReadOnly = coluna.Name != "importar";
            if (Itens.Rows.Count == 0) MessageBox.Show("Pedido sem itens ou não encontrado!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            Ge_23_23 pedido = Ge_23_23.ge_23_00;
            // Stops when the static form reference is null or it has no order row loaded to
            // receive items.
            if (pedido == null || pedido.dts4.pedido.Rows.Count == 0)
            {
                MessageBox.Show("Abra um pedido para receber os itens!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Commits a checkbox click still being edited so the last change counts.
            gridItens.EndEdit();
            Ge_23_24 insercao = new Ge_23_24();
            // The inserter gets the open order's units before any InsereItem call.
            insercao.dts5.unidade.Merge(pedido.dts5.unidade);
            int importados = 0;
            foreach (DataRow item in Itens.Rows)
            {
                // Rows whose flag is DBNull or false are skipped.
                if (!(item["importar"] is bool) || !(bool)item["importar"]) continue;
                DataTable estoque = sql_.RetornaDataSet(comandos_sql.ComParametros(
                    "SELECT e.*, e.codigo AS componente FROM estoque e WHERE e.empresa_id = @empresa AND e.codigo = @codigo",
                    new NpgsqlParameter("empresa", Empresa), new NpgsqlParameter("codigo", item["codigo"].ToString()))).Tables[0];
                // Codes with no stock row are skipped without notice and not counted, so the
                // reported number can be lower than the ticked rows.
                if (estoque.Rows.Count == 0) continue;
                insercao.InsereItem(estoque, 0, 1, 1, Convert.ToDouble(item["quantidade"]), Convert.ToDouble(item["unitario"]), pedido.CfoCliente);
                importados++;
            }
            // Commits the added rows before totalpedido recomputes the receiving order's totals.
            pedido.pedido_itemBindingSource.EndEdit();
            pedido.totalpedido();
            MessageBox.Show(importados + " item(ns) importado(s).", "Importação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void InitializeComponent()
        {
            this.txtPedido = new Meus_Controles.TextBox_global();
            this.btnBuscar = new Meus_Controles.BotaoGrad2();
            this.gridItens = new Meus_Controles.Grid3();
            this.btnImportar = new Meus_Controles.BotaoGrad2();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Pedido" });
            this.txtPedido.Location = new System.Drawing.Point(62, 47);
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Size = new System.Drawing.Size(90, 20);
            this.btnBuscar.Location = new System.Drawing.Point(160, 44);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(90, 26);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.Location = new System.Drawing.Point(12, 78);
            this.gridItens.Name = "gridItens";
            this.gridItens.Size = new System.Drawing.Size(560, 250);
            this.btnImportar.Location = new System.Drawing.Point(462, 336);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(110, 28);
            this.btnImportar.Text = "Importar";
            this.btnImportar.Click += new EventHandler(this.btnImportar_Click);
            this.ClientSize = new System.Drawing.Size(584, 376);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.btnImportar);
            this.Name = "Ge_23_03";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IMPORTAR ITENS DE PEDIDO";
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
