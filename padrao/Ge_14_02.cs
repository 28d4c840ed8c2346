/*
 * Reorders the order's item rows in a local list. Swapping entries there touches no DataRow, so
 * Cancelar leaves the order unchanged. Only Confirmar writes new item numbers into the shared
 * pedido_item rows of Ge_14_00.Vendas and re-sorts that screen's binding source. Every move
 * redraws the whole list through Mostra.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace padrao
{
    /// <summary>
    /// Order of the items of the open order (Ge_14_00.Vendas): the items listed by their number, moved up or down,
    /// and renumbered 1..n (pedido_item.item) on Confirmar; the order screen's grid follows the new numbers.
    /// </summary>
    public partial class Ge_14_02 : Meus_Controles.Form_pai2
    {
        private List<DataRow> itens = new List<DataRow>();

        public Ge_14_02()
        {
            InitializeComponent();
        }

        private void Ge_14_02_Load(object sender, EventArgs e)
        {
            // With no open order there is nothing to reorder, so the form closes at once.
            if (Ge_14_00.Vendas == null)
            {
                Close();
                return;
            }
            // The list starts in the current item order, and deleted rows are kept out of the
            // renumbering.
            foreach (DataRow linha in Ge_14_00.Vendas.dts4.pedido_item.Select("", "item"))
                if (linha.RowState != DataRowState.Deleted)
                    itens.Add(linha);
            Mostra(0);
        }

        private void Mostra(int selecionado)
        {
            lstItens.Items.Clear();
            // Shown numbers are positions, not stored item values. For example, a row whose item
            // is 5 at the top shows as "001".
            for (int i = 0; i < itens.Count; i++)
                lstItens.Items.Add((i + 1).ToString("000") + " - " + itens[i]["codigo"].ToString().Trim() + " - " + itens[i]["produto"].ToString().Trim());
            // The selection is clamped to the list. For example, Mostra(4) with 3 items selects
            // index 2. An empty list gets no selection.
            if (itens.Count > 0)
                lstItens.SelectedIndex = Math.Max(0, Math.Min(selecionado, itens.Count - 1));
        }

        private void Move(int deslocamento)
        {
            int i = lstItens.SelectedIndex;
            // A move with no selection (i = -1), Subir on the first row (j = -1) or Descer on the
            // last row (j = Count) does nothing.
            int j = i + deslocamento;
            if (i < 0 || j < 0 || j >= itens.Count)
                return;
            DataRow item = itens[i];
            itens[i] = itens[j];
            itens[j] = item;
            Mostra(j);
        }

        private void btnSubir_Click(object sender, EventArgs e)
        {
            Move(-1);
        }

        private void btnDescer_Click(object sender, EventArgs e)
        {
            Move(1);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Writes positions as 1..n, so gaps or repeats in the old numbers disappear.
            for (int i = 0; i < itens.Count; i++)
                itens[i]["item"] = i + 1;
            // Re-sorting on item makes the order screen's grid follow the new numbers. EndEdit
            // commits any pending edit of the current row.
            Ge_14_00.Vendas.pedido_itemBindingSource.Sort = "item";
            Ge_14_00.Vendas.pedido_itemBindingSource.EndEdit();
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
