using System;
using System.Windows.Forms;

namespace financeiro
{
    public partial class Ge_23_23
    {
        /// <summary>
        /// Order search: Ge_18_00 lists the orders and writes the chosen number in txtPedido through
        /// ge_23_00; the order is then loaded.
        /// </summary>
        private void btnPesquisaPedido_Click(object sender, EventArgs e)
        {
            ge_23_00 = this;
            Ge_18_00 tela_busca = new Ge_18_00("Ge_23_00", "pedido");
            tela_busca.ShowDialog();
            if (txtPedido.Text.Trim('_', ' ').Length > 0)
                Pesquisa_pedido(false);
            txtPedido.Focus();
        }

        /// <summary>
        /// The item's "Centro Custo" cell opens the cost-centre split (Ge_23_25) of the order's items at that item;
        /// its split comes back in DTcentro_custo_m, which the closing checks and writes (Lanca_Centro_custo).
        /// </summary>
        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != centro_de_custo.Index)
                return;
            ge_23_00 = this;
            Ge_23_25 centros = new Ge_23_25(dts4.pedido_item, Convert.ToInt32(grid1.Rows[e.RowIndex].Cells["item"].Value), 1);
            centros.ShowDialog();
        }

        /// <summary>
        /// Typing an order number and leaving the box loads that order (as txtNota_Validating does for a
        /// note number). Nothing happens when the number is the order already shown; callers that must
        /// reload it (nota's NF-e/RPS screens after emitting) set PedidoNumero = 0 first.
        /// </summary>
        public void txtPedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int numero;
            if (!int.TryParse(txtPedido.Text.Trim('_', ' '), out numero) || numero <= 0)
                return;
            if (numero == PedidoNumero && dts4.pedido.Rows.Count > 0)
                return;
            PedidoNumero = 0;
            NotaNumero = 0;
            modelo_nota = 0;
            CupomNumero = 0;
            osNumero = 0;
            PEDIDO = true;
            try
            {
                Pesquisa_pedido(false);
            }
            finally
            {
                PEDIDO = false;
            }
        }

        /// <summary>Enter in the freight box spreads the typed freight over the items and totals the order.</summary>
        private void txtFrete_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AplicaFrete();
            }
        }

        private void txtFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AplicaFrete();
        }

        private void AplicaFrete()
        {
            double frete;
            if (!double.TryParse(txtFrete.Text.Trim(), out frete)) frete = 0;
            txtFrete.Text = frete.ToString("n2");
            CalculaFrete(frete, false);
            totalpedido();
        }

        private void txtOs_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void btnRegras_Click(object sender, EventArgs e)
        {
            pnRegras.Visible = true;
            pnRegras.BringToFront();
        }

        private void picFecharRegras_Click(object sender, EventArgs e)
        {
            pnRegras.Visible = false;
        }

        private void picNtEntradaFechar_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
        }

        /// <summary>
        /// Closing the screen frees the order it shows (em_uso set when it was loaded), as starting another order does.
        /// </summary>
        private void Ge_23_23_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dts4.pedido.Rows.Count > 0 && Convert.ToInt32(dts4.pedido.Rows[0]["pedido"]) != 0 && !lblUso.Visible)
                sql_.RetornaUpdate(Mestre.classes.comandos_sql.ComParametros("UPDATE pedido SET em_uso = false WHERE pedido = @pedido AND empresa_id = @empresa AND uso = 1",
                    new Npgsql.NpgsqlParameter("pedido", Convert.ToInt32(dts4.pedido.Rows[0]["pedido"])), new Npgsql.NpgsqlParameter("empresa", Empresa_id)));
        }
    }
}
