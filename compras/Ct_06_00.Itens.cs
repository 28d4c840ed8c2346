/*
 * Runs the item grid (cotacaoGrid3) of a quotation form. It limits typing in numeric columns,
 * recalculates a row's unit price, total and ipi value when a cell is validated, removes an item
 * and renumbers the rest, colors rows against custo_medio, and resets the form in Novo. An edit
 * flows from cotacaoGrid3_CellValidating into calculaIpiItem, which updates V_ipi and calls
 * SomaGrid for the footer labels. It then flows into SomaTotalFornecedores, which rebuilds each
 * supplier's Total in dtFornecedores from dtCotacaoItens plus its costs and calls SomaGrid again.
 * The handlers share dtCotacaoItens, dtFornecedores, the two binding sources and form fields such
 * as Editando, mudouCheck and SalvarEscolhido.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using dataset;
using Mestre.classes;
using financeiro;
using nota;
using Ionic.Zip;
using System.Net.Mail;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using requisicao;


namespace compras
{
    public partial class Ct_06_00 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Key filter for the numeric columns at positions 3, 4, 6 and 7. Every other column
        /// accepts any key.
        /// </summary>
        private void cotacaoGrid3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cotacaoGrid3.CurrentCell.ColumnIndex == 3 | cotacaoGrid3.CurrentCell.ColumnIndex == 4
                | cotacaoGrid3.CurrentCell.ColumnIndex == 6 | cotacaoGrid3.CurrentCell.ColumnIndex == 7)
            {
                // Setting Handled drops the key before it reaches the cell editor. Only digits,
                // Backspace and the comma (the decimal separator, as in "0,00") get through.
                if (!char.IsNumber(e.KeyChar) & !(e.KeyChar == (char)Keys.Back) & !(e.KeyChar == ','))
                    e.Handled = true;
                // pts starts at 0 rather than -1, so when the text is exactly "0,00" a comma is
                // refused as if one were already present. For example, "12" gives IndexOf -1 and
                // allows a comma, "12,5" gives 2 and refuses it, and "0,00" keeps 0 and refuses
                // it.
                int pts = 0;
                if (cotacaoGrid3.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                    pts = cotacaoGrid3.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');
                // This blocks a second decimal separator. It is checked after the first test, so a
                // comma that passed above can still be swallowed here.
                if (e.KeyChar == ',' & pts > -1)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// For the "unidade" column the edit is committed as soon as the cell becomes dirty, so the
        /// new value reaches the bound row without waiting for the cell to lose focus.
        /// </summary>
        private void cotacaoGrid3_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (cotacaoGrid3.Columns[cotacaoGrid3.CurrentCell.ColumnIndex].Name == "unidade")
            {
                cotacaoGrid3.EndEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Dispatches on the name of the current cell's column rather than e.ColumnIndex. This
        /// relies on the clicked cell having already become current.
        /// </summary>
        private void cotacaoGrid3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (cotacaoGrid3.Columns[cotacaoGrid3.CurrentCell.ColumnIndex].Name)
            {
                case "Selecionado":
                    // A click on the Selecionado checkbox saves immediately, but only while the
                    // form is editing and mudouCheck reports a change.
                    if (Editando == true)
                    {
                        if (mudouCheck == true)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The supplier and item positions are captured before the save and
                            // restored after it, so the user stays on the same supplier and item
                            // once btnSalvarRequisicao_Click has run.
                            int fp = fornecedoresBindingSource.Position;
                            int bp = cotacaoBindingSource.Position;
                            // SalvarEscolhido is raised before the save handler is called, so that
                            // handler can tell this save came from a checkbox click.
                            SalvarEscolhido = true;
                            btnSalvarRequisicao_Click(new object(), new EventArgs());
                            fornecedoresBindingSource.Position = fp;
                            cotacaoBindingSource.Position = bp;
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    break;

                case "colExcluirProduto":
                    // When ckSituacao is checked, items cannot be removed and the click is ignored
                    // without a prompt.
                    if (ckSituacao.Checked == true)
                        return;

                    if (DialogResult.Yes == MessageBox.Show("Deseja remover o item da cotação?", "Atenção!",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // The last remaining item is never removed. The break also skips the
                        // EndEdit and recoloring at the end of the case.
                        if (cotacaoGrid3.Rows.Count == 1)
                        {
                            MessageBox.Show("Não é possível excluir o único item da cotação. Insira outros item para que este possa ser removido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        if (cotacaoGrid3.Rows.Count > 0)
                        {
                            // Pending grid and binding edits are committed first, so the codigo
                            // and item values read below are the current ones.
                            cotacaoGrid3.EndEdit();
                            cotacaoBindingSource.EndEdit();

                            // A colRIDForn of zero or less on the current supplier row means only
                            // the in-memory rows are deleted. A positive id also deletes the item
                            // from the cotacao table.
                            if (Convert.ToInt32(gridFornecedores.CurrentRow.Cells["colRIDForn"].Value) <= 0)
                            {
                                string codigo_pro = cotacaoGrid3.CurrentRow.Cells["codigo"].Value.ToString();
                                string item_pro = cotacaoGrid3.CurrentRow.Cells["item"].Value.ToString();
                                // The filter has no fornecedor_id term, so the matching codigo and
                                // item row is deleted under every supplier of the quotation, not
                                // just the current one.
                                DataRow[] row = this.dtCotacaoItens.Select("codigo = '" + codigo_pro + "' AND item = " + item_pro);
                                foreach (DataRow r in row)
                                {
                                    r.Delete();
                                }
                            }
                            else
                            {
                                // The delete matches on company, codigo (single quotes doubled),
                                // quotation number from txtNumero and item number. Like the
                                // in-memory delete, it has no supplier term.
                                long retorno = Consulta_SQL.RetornaUpdate("DELETE FROM cotacao WHERE empresa_id = " + Empresa.ToString()
                                    + " AND codigo = '" + Convert.ToString(cotacaoGrid3.CurrentRow.Cells["codigo"].Value).Replace("'", "''") + "' and cotacao = " + Convert.ToInt64(txtNumero.Text).ToString()
                                    + " AND item = " + Convert.ToInt32(cotacaoGrid3.CurrentRow.Cells["item"].Value).ToString());
                                // A log entry records the deletion under this form's Name and the
                                // quotation number, naming the deleted codigo.
                                log_ = new Mestre.classes.log_empresa();
                                log_.Inserir("DELETE", "cotacao", -1, "", Name, txtNumero.Text, "deleteAll=>codigo = " + cotacaoGrid3.CurrentRow.Cells["codigo"].Value);
                                string codigo_pro = cotacaoGrid3.CurrentRow.Cells["codigo"].Value.ToString();
                                string item_pro = cotacaoGrid3.CurrentRow.Cells["item"].Value.ToString();
                                DataRow[] row = this.dtCotacaoItens.Select("codigo = '" + codigo_pro + "' AND item = " + item_pro);
                                foreach (DataRow r in row)
                                {
                                    r.Delete();
                                }
                            }

                            // The save and best-price buttons stay usable only while the binding
                            // source still has item rows.
                            if (cotacaoBindingSource.Count > 0)
                            {
                                btnSalvarRequisicao.Enabled = true;
                                btnMelhorPreco.Enabled = true;
                            }
                            else
                            {
                                btnSalvarRequisicao.Enabled = false;
                                btnMelhorPreco.Enabled = false;
                            }

                            //REORDENA OS ITENS
                            int contador_item = 0;
                            // Renumbers items per supplier. Each live supplier's live rows get 1,
                            // 2, 3… in the order Select returns them. For example, a supplier with
                            // items 1, 2 and 3 that loses item 2 ends with the former item 3
                            // numbered 2.
                            for (int j = 0; j < this.dtFornecedores.Rows.Count; j++)
                            {
                                if (this.dtFornecedores.Rows[j].RowState == System.Data.DataRowState.Deleted ||
                                    this.dtFornecedores.Rows[j].RowState == System.Data.DataRowState.Detached) continue;

                                // Select returns current rows only, so rows deleted above do not
                                // take a number.
                                DataRow[] row = this.dtCotacaoItens.Select("fornecedor_id = " + this.dtFornecedores.Rows[j]["cliente_id"]);
                                // The counter restarts at 1 for each supplier, so item numbers are
                                // unique within a supplier, not across the quotation.
                                contador_item = 1;
                                foreach (DataRow r in row)
                                {
                                    if (r.RowState == System.Data.DataRowState.Deleted ||
                                   r.RowState == System.Data.DataRowState.Detached) continue;

                                    long retorno = 0;
                                    // The database is updated only when the quotation has a
                                    // number. The UPDATE matches by codigo without a supplier
                                    // term, so every supplier's row for that product receives the
                                    // same number.
                                    if (!string.IsNullOrEmpty(txtNumero.Text.Trim()))
                                        retorno = Consulta_SQL.RetornaUpdate("UPDATE cotacao SET item = " + contador_item.ToString()
                                                + " WHERE empresa_id = " + Empresa.ToString() + " AND cotacao = " + Convert.ToInt64(txtNumero.Text.Trim()).ToString()
                                                + " AND codigo = '" + Convert.ToString(r["codigo"]).Replace("'", "''") + "'");
                                    r["item"] = contador_item;
                                    contador_item++;
                                }
                            }
                            //REORDENA OS ITENS

                            SomaGrid();
                            // Failures while recomputing supplier totals are swallowed, so the
                            // grid refresh below still runs.
                            try
                            {
                                SomaTotalFornecedores();
                            }
                            catch { }
                            // SomaTotalFornecedores has just recomputed every supplier's Total as
                            // its items plus its own costs; here it is only shown with 2 places.
                            for (int k = 0; k < gridFornecedores.Rows.Count; k++)
                            {
                                int id_fornecedor = Convert.ToInt32(gridFornecedores.Rows[k].Cells["ColID"].Value);
                                gridFornecedores.Rows[k].Cells["Total"].Value = Convert.ToDouble(gridFornecedores.Rows[k].Cells["Total"].Value).ToString("n2");
                            }
                        }
                        // After a confirmed removal, supplier edits are committed and the item
                        // colors are refreshed. A removal refused for being the only item skips
                        // this step.
                        fornecedoresBindingSource.EndEdit();
                        ColorirGridItens();
                    }
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Validation handler that first commits the typed value and then recalculates the row,
        /// depending on which column was edited. Each branch ends by refreshing supplier totals,
        /// colors and button state.
        /// </summary>
        private void cotacaoGrid3_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            cotacaoGrid3.EndEdit();
            switch (cotacaoGrid3.Columns[cotacaoGrid3.CurrentCell.ColumnIndex].Name)
            {
                // A changed ipi rate only needs the row's V_ipi recomputed. calculaIpiItem also
                // rejects rates above 100.
                case "ipi":
                    calculaIpiItem();
                    break;
                case "icms":
                    // An icms rate above 100 is reset to 0. Values of 100 or less are kept as
                    // typed.
                    if (Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["icms"].Value) > 100)
                        cotacaoGrid3.CurrentRow.Cells["icms"].Value = 0;
                    break;

                // Editing the line total derives the unit price from it, the reverse of the valor
                // and quantidade branch below.
                case "colTotal":
                    {
                        // A blank quantity or total is replaced by 0 so the conversions below do
                        // not fail on an empty string.
                        if (String.IsNullOrEmpty(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value.ToString()))
                            cotacaoGrid3.CurrentRow.Cells["quantidade"].Value = 0;

                        if (String.IsNullOrEmpty(cotacaoGrid3.CurrentRow.Cells["colTotal"].Value.ToString()))
                            cotacaoGrid3.CurrentRow.Cells["colTotal"].Value = 0;

                        // Quantity and unit price are rounded to casas_quantidade and
                        // casas_unitario decimal places before the division.
                        cotacaoGrid3.CurrentRow.Cells["quantidade"].Value = Math.Round(Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value), casas_quantidade);
                        cotacaoGrid3.CurrentRow.Cells["valor"].Value = Math.Round(Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["valor"].Value), casas_unitario);
                        if (cotacaoGrid3.Columns[cotacaoGrid3.CurrentCell.ColumnIndex].Name == "quantidade")
                        {
                            if (ckEspelharQtd.Checked == true) //espelhamento de quantidade
                            {
                                for (int y = 0; y < dtCotacaoItens.Rows.Count; y++)
                                {
                                    if (dtCotacaoItens.Rows[y].RowState == System.Data.DataRowState.Deleted ||
                                    dtCotacaoItens.Rows[y].RowState == System.Data.DataRowState.Detached)
                                        continue;

                                    if (cotacaoGrid3.CurrentRow.Cells["codigo"].Value.ToString() == dtCotacaoItens.Rows[y]["codigo"].ToString())
                                        dtCotacaoItens.Rows[y]["quantidade"] = cotacaoGrid3.CurrentRow.Cells["quantidade"].Value.ToString();
                                }
                            }
                        }

                        // A quantity of 0 sets the price to 0 instead of dividing by zero.
                        if (Convert.ToString(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value) == "0")
                        {
                            cotacaoGrid3.CurrentRow.Cells["valor"].Value = Convert.ToDouble("0,00");
                        }
                        else
                        {
                            // For example, a total of 150 and a quantity of 3 give a unit price of
                            // 50. The quotient is stored as computed, without the rounding applied
                            // at the top of the branch.
                            cotacaoGrid3.CurrentRow.Cells["valor"].Value = Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["colTotal"].Value) / Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value);
                        }

                        cotacaoGrid3.EndEdit();
                        cotacaoBindingSource.EndEdit();
                        
                        // V_ipi is recalculated from the new price, and calculaIpiItem refreshes
                        // the footer totals through SomaGrid.
                        calculaIpiItem();
                        try
                        {
                            cotacaoGrid3.EndEdit();
                            // The grid edit is committed again so SomaTotalFornecedores reads the
                            // updated row from dtCotacaoItens.
                            SomaTotalFornecedores();
                        }
                        catch { }
                        try
                        {
                            for (int j = 0; j < gridFornecedores.Rows.Count; j++)
                            {
                                int id_fornecedor = Convert.ToInt32(gridFornecedores.Rows[j].Cells["ColID"].Value);
                                // Only the row of the supplier in IDFornecedor has its Total
                                // reformatted with two decimal places.
                                if (IDFornecedor == Convert.ToInt32(gridFornecedores.Rows[j].Cells["ColID"].Value))
                                {
                                    gridFornecedores.Rows[j].Cells["Total"].Value = Convert.ToDouble(gridFornecedores.Rows[j].Cells["Total"].Value).ToString("n2");
                                }
                            }
                            fornecedoresBindingSource.EndEdit();
                            ColorirGrid();
                            ColorirGrid();
                            // Saving and best-price search are re-enabled unless the situation
                            // text reads "Fechado".
                            if (ckSituacao.Text != "Fechado")
                            {
                                btnSalvarRequisicao.Enabled = true;
                                btnMelhorPreco.Enabled = true;
                            }
                            else
                            {
                                btnSalvarRequisicao.Enabled = false;
                                btnMelhorPreco.Enabled = false;
                            }
                        }
                        catch { }

                        break;
                    }
                // Editing the unit price or the quantity recomputes the line total as quantity
                // times price.
                case "valor":
                case "quantidade":
                    {
                        if (String.IsNullOrEmpty(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value.ToString()))
                            cotacaoGrid3.CurrentRow.Cells["quantidade"].Value = 0;

                        if (String.IsNullOrEmpty(cotacaoGrid3.CurrentRow.Cells["valor"].Value.ToString()))
                            cotacaoGrid3.CurrentRow.Cells["valor"].Value = 0;

                        cotacaoGrid3.CurrentRow.Cells["quantidade"].Value = Math.Round(Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value), casas_quantidade);
                        cotacaoGrid3.CurrentRow.Cells["valor"].Value = Math.Round(Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["valor"].Value), casas_unitario);

                        if (cotacaoGrid3.Columns[cotacaoGrid3.CurrentCell.ColumnIndex].Name == "quantidade")
                        { 
                            // Quantity mirroring: when ckEspelharQtd is checked, every live item
                            // row with the same codigo gets the new quantity, stored as text. This
                            // makes the quantity match across all suppliers offering that product.
                            if (ckEspelharQtd.Checked == true) //espelhamento de quantidade
                                {
                                    for (int i = 0; i<dtCotacaoItens.Rows.Count; i++)
                                    {
                                        if (dtCotacaoItens.Rows[i].RowState == System.Data.DataRowState.Deleted ||
                                    dtCotacaoItens.Rows[i].RowState == System.Data.DataRowState.Detached)
                                            continue;

                                        if (cotacaoGrid3.CurrentRow.Cells["codigo"].Value.ToString() == dtCotacaoItens.Rows[i]["codigo"].ToString())
                                        dtCotacaoItens.Rows[i]["quantidade"] = cotacaoGrid3.CurrentRow.Cells["quantidade"].Value.ToString();
                                    }
                                }
                        }
                        // For example, a quantity of 3 and a price of 12,50 give a total of 37,50.
                        // The product is computed from the already rounded values.
                        cotacaoGrid3.CurrentRow.Cells["coltotal"].Value = (Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value) * Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["valor"].Value));
                        cotacaoGrid3.EndEdit();
                        cotacaoBindingSource.EndEdit();
                        // calculaIpiItem must run after the total so V_ipi uses the new quantity
                        // and price.
                        calculaIpiItem();
                        try
                        {
                            cotacaoGrid3.EndEdit();
                            SomaTotalFornecedores();
                        }
                        catch { }
                        try
                        {
                            for (int i = 0; i < gridFornecedores.Rows.Count; i++)
                            {
                                int id_fornecedor = Convert.ToInt32(gridFornecedores.Rows[i].Cells["ColID"].Value);
                                // As in the total branch, only the current supplier's row
                                // (IDFornecedor) is reformatted.
                                if (IDFornecedor == Convert.ToInt32(gridFornecedores.Rows[i].Cells["ColID"].Value))
                                {
                                    gridFornecedores.Rows[i].Cells["Total"].Value = Convert.ToDouble(gridFornecedores.Rows[i].Cells["Total"].Value).ToString("n2");
                                }
                            }
                            fornecedoresBindingSource.EndEdit();
                            ColorirGrid();
                            ColorirGrid();
                            if (ckSituacao.Text != "Fechado")
                            {
                                btnSalvarRequisicao.Enabled = true;
                                btnMelhorPreco.Enabled = true;
                            }
                            else
                            {
                                btnSalvarRequisicao.Enabled = false;
                                btnMelhorPreco.Enabled = false;
                            }
                        }
                        catch { }

                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// Recomputes the current row's ipi value and then the footer totals. A rate above 100
        /// clears both the price and the rate and leaves V_ipi as it was.
        /// </summary>
        public void calculaIpiItem()
        {
            if (Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["ipi"].Value) > 100)
            {
                cotacaoGrid3.CurrentRow.Cells["valor"].Value = 0;
                cotacaoGrid3.CurrentRow.Cells["ipi"].Value = 0;
            }
            else
            {
                cotacaoGrid3.CurrentRow.Cells["valor"].Value = (String.IsNullOrEmpty(cotacaoGrid3.CurrentRow.Cells["valor"].Value.ToString()) ? "0" : cotacaoGrid3.CurrentRow.Cells["valor"].Value.ToString());
                cotacaoGrid3.CurrentRow.Cells["ipi"].Value = (String.IsNullOrEmpty(cotacaoGrid3.CurrentRow.Cells["ipi"].Value.ToString()) ? "0" : cotacaoGrid3.CurrentRow.Cells["ipi"].Value.ToString());
                cotacaoGrid3.EndEdit();
                // V_ipi is quantity × price × rate/100, rounded to 2 places. For example, 10 × 5 ×
                // 10/100 = 5,00.
                cotacaoGrid3.CurrentRow.Cells["V_ipi"].Value = Math.Round(Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["quantidade"].Value)
                                                                * Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["valor"].Value)
                                                                * (Convert.ToDouble(cotacaoGrid3.CurrentRow.Cells["ipi"].Value) / 100), 2);
                cotacaoGrid3.EndEdit();
            }
            // SomaGrid runs on both branches, so the footer reflects the change even when the rate
            // was rejected.
            SomaGrid();
        }
        /// <summary>
        /// Rebuilds the three footer labels from the rows shown in cotacaoGrid3 and the rows of
        /// gridCusto. For example, line totals of 100 and 50 with ipi values of 10 and 0, plus
        /// costs of 20, give an items total of 150,00, costs of 20,00 and a grand total of 180,00.
        /// </summary>
        public void SomaGrid()
        {
            double total_itens_sum = 0, total = 0, total_ipi = 0;
            cotacaoGrid3.EndEdit();
            cotacaoBindingSource.EndEdit();
            for (int i = 0; i < cotacaoGrid3.Rows.Count; i++)
            {
                // A blank v_ipi is written back as "0" so the sum below can convert it. Column
                // lookups by name ignore case, so v_ipi reaches the V_ipi column.
                cotacaoGrid3.Rows[i].Cells["v_ipi"].Value = (string.IsNullOrEmpty(cotacaoGrid3.Rows[i].Cells["v_ipi"].Value.ToString()) ? "0" : cotacaoGrid3.Rows[i].Cells["v_ipi"].Value.ToString());
                // Rows with a zero or negative quantity add neither their line total nor their ipi
                // value.
                if (Convert.ToDouble(cotacaoGrid3.Rows[i].Cells["quantidade"].Value) > 0)
                {
                    total_itens_sum += (!string.IsNullOrEmpty(cotacaoGrid3.Rows[i].Cells["coltotal"].Value.ToString()) ? Convert.ToDouble(cotacaoGrid3.Rows[i].Cells["coltotal"].Value) : 0);
                    total_ipi += Convert.ToDouble(cotacaoGrid3.Rows[i].Cells["v_ipi"].Value);
                }
            }
            for (int i = 0; i < gridCusto.Rows.Count; i++)
                total += Convert.ToDouble(gridCusto.Rows[i].Cells["valorDataGridViewTextBoxColumn1"].Value);
            // The grand total adds ipi on top of items and costs, while lblTotItens shows the
            // items alone without ipi.
            lblTotal.Text = (total_itens_sum + total + total_ipi).ToString("n2");
            lblTotItens.Text = total_itens_sum.ToString("n2");
            lblTotCustos.Text = total.ToString("n2");
        }
        /// <summary>
        /// Puts the form back into the state of a new, open quotation. It clears the number and all
        /// working tables, drops any imported requisition, and disables actions that need a saved
        /// quotation.
        /// </summary>
        public void Novo()
        {
            txtNumero.Text = "";
            // NroCotacao is cleared together with txtNumero, so both describe an unsaved
            // quotation.
            NroCotacao = 0;
            ckSituacao.Checked = false;
            ckSituacao.Text = "Aberto";
            btnFechar.Enabled = false;
            btnImprimir.Enabled = false;
            btnPDF.Enabled = false;
            tbrBuscaForn.Enabled = true;
            txtObs.Clear();
            GridReadOnly(false);
            dtCusto.Rows.Clear();
            dtEmail.Rows.Clear();
            // Clears the flags recording that a requisition was imported, so the next save does
            // not link to the previous one.
            importou_requisicao = false;
            num_req_importada = 0;
            dtEmissao.Value = DateTime.Now;
            dtCotacaoItens.Rows.Clear();
            dtFornecedores.Rows.Clear();
            dtMensagens.Rows.Clear();
            dtMensagens.Rows.Clear();
            btnNovoProduto.Enabled = false;
            btnSalvarRequisicao.Enabled = false;
            btnMelhorPreco.Enabled = false;
            GridReadOnlyCotacao(false);            
            Editando = false;
            btnSalvarRequisicao.Enabled = false;            
            lblItensFornecedor.Text = "COTAÇÃO DE ITENS";
            lblPedidos.Text = "";
            txtReq.Text = "0";
            txtReq.Enabled = false;            
            importada = false;
            btnAvancarP.Enabled = false;
            btnVoltarP.Enabled = false;
            gridFornecedores.Tamanho();
            gridCusto.Tamanho();
            tbrAddCusto.Enabled = false;
            tbrDelCusto.Enabled = false;
            pnAutorizar.Enabled = false;            
            lblRequisitante.Text = "";            
            tbrTipoImport.Enabled = true;
            // All four status rectangles return to corInicio, so no status is highlighted.
            rectAberta.BackColor = corInicio;
            rectAguarda.BackColor = corInicio;
            rectAut.BackColor = corInicio;
            rectFechada.BackColor = corInicio;
        }


        /// <summary>
        /// Recomputes the Total of every live supplier row as the sum of its items (quantity ×
        /// price + v_ipi) plus the costs SomaCustos returns for it. For example, items 2 × 10 + 1
        /// and 1 × 5 + 0 with costs of 3 give 29. SomaGrid then refreshes the footer.
        /// </summary>
        public void SomaTotalFornecedores()
        {
            for (int i = 0; i < dtFornecedores.Rows.Count; i++)
            {//Atualiza total por fornecedor
                // Deleted or detached supplier rows are skipped, since reading their columns would
                // throw.
                if (dtFornecedores.Rows[i].RowState == DataRowState.Deleted ||
                    dtFornecedores.Rows[i].RowState == DataRowState.Detached)
                    continue;

                int fornecedor = Convert.ToInt32(dtFornecedores.Rows[i]["cliente_id"]);
                double total = 0;
                double total_custos = Convert.ToDouble(SomaCustos(fornecedor));
                // A DataView with the default row-state filter excludes deleted item rows. The
                // filter then keeps only this supplier's items.
                DataView dv = new DataView(dtCotacaoItens); 
                dv.RowFilter = "fornecedor_id =" + fornecedor.ToString();
                for (int j = 0; j < dv.ToTable().Rows.Count; j++)
                {

                    total += Convert.ToDouble(dv.ToTable().Rows[j]["quantidade"]) * Convert.ToDouble(dv.ToTable().Rows[j]["valor"]) 
                        + Convert.ToDouble(dv.ToTable().Rows[j]["v_ipi"]);
                }

                // Total is written to the DataTable, not the grid, so the supplier grid shows it
                // unformatted until callers format it with two decimal places.
                dtFornecedores.Rows[i]["Total"] = total + total_custos;
            }
            SomaGrid();
            fornecedoresBindingSource.EndEdit();
            gridFornecedores.EndEdit();
        }
        /// <summary>
        /// Colors each item row against custo_medio. A price above it gives a light yellow row, a
        /// price below it gives a light cyan row, and an equal price gives white. A blank
        /// custo_medio counts as 0, so any positive price colors the row yellow.
        /// </summary>
        public void ColorirGridItens()
        {
            cotacaoGrid3.EndEdit();
            for (int i = 0; i < cotacaoGrid3.Rows.Count; i++)
            {
                if (Convert.ToDouble(cotacaoGrid3.Rows[i].Cells["valor"].Value) > Convert.ToDouble((string.IsNullOrEmpty(cotacaoGrid3.Rows[i].Cells["custo_medio"].Value.ToString()) ? "0" : cotacaoGrid3.Rows[i].Cells["custo_medio"].Value.ToString())))
                    cotacaoGrid3.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);
                else if (Convert.ToDouble(cotacaoGrid3.Rows[i].Cells["valor"].Value) < Convert.ToDouble((string.IsNullOrEmpty(cotacaoGrid3.Rows[i].Cells["custo_medio"].Value.ToString()) ? "0" : cotacaoGrid3.Rows[i].Cells["custo_medio"].Value.ToString())))
                    cotacaoGrid3.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(128, 255, 255);
                else
                    cotacaoGrid3.Rows[i].DefaultCellStyle.BackColor = Color.White;

                // A selected item marks its price cell yellow-green. Otherwise the price cell
                // takes the custo_medio cell's own style color.
                if (Convert.ToBoolean(cotacaoGrid3.Rows[i].Cells["Selecionado"].Value))
                    cotacaoGrid3.Rows[i].Cells["valor"].Style.BackColor = Color.YellowGreen;
                else
                    cotacaoGrid3.Rows[i].Cells["valor"].Style.BackColor = cotacaoGrid3.Rows[i].Cells["custo_medio"].Style.BackColor;
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// The requisition search opens only while txtReq is enabled. It shows Re_10_00 modally,
        /// passing this form's Name.
        /// </summary>
        private void tbrLocReq_Click(object sender, EventArgs e)
        {
            if (txtReq.Enabled == true)
            {
                requisicao.Re_10_00 local = new requisicao.Re_10_00(this.Name);
                local.ShowDialog();
            }
            else
            {
                MessageBox.Show("Não é possível pesquisar requisições, clique em nova cotação e tente novamente!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void rectAberta_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Draws a rounded rectangle from four quarter arcs of diameter 2 × radius, going clockwise
        /// from the top-right corner. GraphicsPath joins consecutive arcs with straight edges, and
        /// CloseFigure adds the last edge. For example, width 100, height 40 and radius 8 give 16 ×
        /// 16 corner boxes. A diameter larger than the width or height makes the arcs overlap.
        /// </summary>
        public void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            // The path is disposed after drawing because it holds a GDI+ resource.
            gp.Dispose();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets every row's Selecionado cell to the checkbox state. The values are written
        /// directly, so no save is triggered the way a click on a single checkbox does.
        /// </summary>
        private void ckSelAllItens_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < cotacaoGrid3.Rows.Count; i++)
            {
                cotacaoGrid3.Rows[i].Cells["Selecionado"].Value = ckSelAllItens.Checked;
            }
            // Commits the edit so the bound rows receive the new selection values.
            cotacaoGrid3.EndEdit();
        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {

        }
    }
}
