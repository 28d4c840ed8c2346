/*
 * Two handlers of the invoice-entry screen share one job of keeping payments and orders in step
 * with the invoice. One resets the payment rows typed so far and empties the cash movements. The
 * other copies each live invoice item of Co_07_00 into a pedido_item of the order last added to
 * its dts4.pedido. Each copy takes that order's number and issue date, so the order row must be
 * added before the items are made.
 */
using System;
using System.Data;

namespace compras
{
    public partial class Co_07_10 : Meus_Controles.Form_pai2
    {
        /// <summary>Clears the payments typed so far: every payment row back to zero, unmarked, and no cash rows.</summary>
        private void btnLimpa_Click(object sender, EventArgs e)
        {
            // Rows marked Deleted are skipped, since reading or writing their columns throws
            // DeletedRowInaccessibleException.
            for (int i = 0; i < dsPagamento.Rows.Count; i++)
            {
                if (dsPagamento.Rows[i].RowState == DataRowState.Deleted)
                    continue;
                dsPagamento.Rows[i]["valor"] = 0d;
                dsPagamento.Rows[i]["saldo"] = 0d;
                dsPagamento.Rows[i]["lanca"] = false;
            }
            // The cash rows are emptied and only then is Soma called, so it runs on the zeroed
            // payments with no cash rows left.
            dts1.caixa_movimento.Clear();
            Soma();
        }

        /// <summary>
        /// Items of the order made for an invoice without one (CriaPedido): one pedido_item per invoice item of
        /// Co_07_00, under the order just added to its dts4.pedido.
        /// </summary>
        private void CriaItensPedido()
        {
            DataTable pedidos = Co_07_00.ComprasCompleto.dts4.pedido;
            // With no order row there is nothing to hang the items on, so none are made.
            if (pedidos.Rows.Count == 0)
                return;
            // The last row is taken as the order just created, so CriaPedido must have appended it
            // before this runs.
            DataRow pedido = pedidos.Rows[pedidos.Rows.Count - 1];
            foreach (DataRow item in Co_07_00.ComprasCompleto.dsNotas.Rows)
            {
                if (item.RowState == DataRowState.Deleted)
                    continue;
                dataset.dts4.pedido_itemRow nova = Co_07_00.ComprasCompleto.dts4.pedido_item.Newpedido_itemRow();
                nova["empresa_id"] = Empresa;
                nova["uso"] = 7;
                nova["pedido"] = pedido["pedido"];
                nova["emissao"] = pedido["emissao"];
                nova["item"] = item["item"];
                nova["codigo"] = item["codigo"];
                nova["produto"] = item["produto"];
                nova["unidade"] = item["unidade"];
                nova["unidade_nro"] = item["unidade_nro"];
                nova["quantidade"] = item["quantidade"];
                // The stock-entry quantity falls back to the plain quantity when the invoice table
                // has no such column or holds null there, e.g. quantity 10 and no entry quantity
                // gives 10.
                nova["qtd_entrada_estoque"] = item.Table.Columns.Contains("qtd_entrada_estoque") && item["qtd_entrada_estoque"] != DBNull.Value ? item["qtd_entrada_estoque"] : item["quantidade"];
                nova["unitario"] = item["unitario"];
                nova["total"] = item["total"];
                nova["cfo"] = item["cfo"];
                nova["ipi"] = item["ipi_percentual"];
                // A null expense account or cost centre becomes 0; the cost centre is also
                // converted to int.
                nova["conta_despesa"] = item["conta_despesa"] == DBNull.Value ? 0 : item["conta_despesa"];
                nova["centro_custo"] = item["centro_custo"] == DBNull.Value ? 0 : Convert.ToInt32(item["centro_custo"]);
                nova["lotes"] = Co_07_00.ComprasCompleto.RetornaLotes(item["item"].ToString());
                nova["atualizou_estoque"] = Co_07_00.ComprasCompleto.ckAtualizaEstoque.Checked;
                nova["status"] = true;
                Co_07_00.ComprasCompleto.dts4.pedido_item.Rows.Add(nova);
            }
        }
    }
}
