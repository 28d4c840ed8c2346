/*
 * Edits the import (DI) and export data of a note through grids bound to DataTables held in
 * dsManual. The product rows, the destination country, the emitter UF, the client record, the
 * error list and the shared validation routine all come from the form reached through
 * Nt_02_00.nt_02_00. In "por produto" mode the product list from that form is copied into
 * dtImportProdutos, and clicking a product filters the import or export grid by item_produto. The
 * import and export checkboxes exclude each other and are accepted only for a foreign destination.
 * Almost every edit, add, remove or toggle ends by calling ChamandoValidacao_Validating.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre;

namespace nota
{
    public partial class Nt_02_30 : Form
    {
        /// <summary>
        /// Set in the constructor, so it always points at the most recently constructed instance of
        /// this form.
        /// </summary>
        public static Nt_02_30 nt_02_30;

        public Nt_02_30()
        {
            InitializeComponent();
            nt_02_30 = this;

            // Only Alignment is changed, so the N4 and N2 formats and the "0" NullValue set on
            // these column styles in the designer are kept while the numbers are right-aligned.
            qExportDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            vAFRMMDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Forwards to Nt_02_00's handler. Calls made inside this form pass a throwaway sender and
        /// new CancelEventArgs, so any Cancel set there is ignored in those cases. When a control's
        /// Validating event raises it, the real args are passed on.
        /// </summary>
        private void ChamandoValidacao_Validating(object sender, CancelEventArgs e)
        {
            Nt_02_00.nt_02_00.ChamandoValidacao_Validating(sender, e);
        }

        /// <summary>
        /// Both tables are cleared before the mode is read, so toggling either way discards the
        /// current export rows. dtImportProdutos also backs gridImportProd through bsImpProd, so
        /// its list is rebuilt here as well.
        /// </summary>
        private void ckPorProdExp_Click(object sender, EventArgs e)
        {
            dtExportacao.Rows.Clear();
            dtImportProdutos.Rows.Clear();

            if (ckPorProdExp.Checked)
            {
                gridExportProd.Visible = true;
                // Product mode puts the product grid on the left and narrows the export grid to x
                // 343 with width 608. The other mode stretches the export grid across 6 to 951.
                gridExportacao.Left = 343;
                gridExportacao.Width = 608;

                // Copies item, codigo and produto from each row of the note's product table. Later
                // rows refer to products by their item value.
                for (int i = 0; i < Nt_02_00.nt_02_00.dsNotas.Rows.Count; i++)
                {
                    DataRow dr = dtImportProdutos.NewRow();
                    dr["item"] = Nt_02_00.nt_02_00.dsNotas.Rows[i]["item"];
                    dr["codigo"] = Nt_02_00.nt_02_00.dsNotas.Rows[i]["codigo"];
                    dr["produto"] = Nt_02_00.nt_02_00.dsNotas.Rows[i]["produto"];

                    dtImportProdutos.Rows.Add(dr);
                }
            }
            else
            {
                gridExportProd.Visible = false;
                gridExportacao.Left = 6;
                gridExportacao.Width = 945;
            }

            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void btnAddExp_Click(object sender, EventArgs e)
        {
            // item_produto 0 marks a row that belongs to no product. In product mode the row takes
            // the item of the selected product. If no product is selected, nothing is added.
            DataRow dr = dtExportacao.NewRow();

            dr["qExport"] = "0,00";

            if (!ckPorProdExp.Checked)
                dr["item_produto"] = 0;
            else if (bsImpProd.Current == null)
                return;
            else
                dr["item_produto"] = ((DataRowView)bsImpProd.Current)["item"];

            dtExportacao.Rows.Add(dr);

            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// By the time Click fires, the CheckBox has already toggled Checked, so resetting it here
        /// undoes the user's tick.
        /// </summary>
        public void ckExportacao_Click(object sender, EventArgs e)
        {
            if (ckImportacao.Checked)
            {
                ckExportacao.Checked = false;
                MessageBox.Show("Não é possível selecionar exportação e importação!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // This is an exact, case-sensitive text comparison with the country combo of the
                // main form.
                if (Nt_02_00.nt_02_00.cbPaisDestinatario.Text != "BRASIL")
                {
                    // Seeds one row when the table is empty. This also happens on uncheck. In
                    // product mode with no product selected, the call adds nothing.
                    if (dtExportacao.Rows.Count == 0)
                        btnAddExp_Click(new object(), new EventArgs());

                    // When unchecked, the panel shrinks to its title bar. For example, with
                    // pnExportacao.Top at 30 and a header 30 tall, the form becomes 60 pixels
                    // high.
                    pnExportacao.Height = (ckExportacao.Checked ? 300 : this.pnExportTopo.Height);

                    this.Height = pnExportacao.Height + pnExportacao.Top;

                    ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                }
                else
                {
                    ckExportacao.Checked = false;
                    MessageBox.Show("O cliente não é do exterior!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Same reset as the export toggle, but the additions table is cleared as well. Those rows
        /// are keyed to import rows that no longer exist.
        /// </summary>
        private void ckPorProdImport_Click(object sender, EventArgs e)
        {
            dtImportacao.Rows.Clear();
            dtImportProdutos.Rows.Clear();
            dtAdicoesImp.Rows.Clear();

            if (ckPorProdImport.Checked)
            {
                gridImportProd.Visible = true;
                gridImportacao.Left = 343;
                gridImportacao.Width = 608;

                for (int i = 0; i < Nt_02_00.nt_02_00.dsNotas.Rows.Count; i++)
                {
                    DataRow dr = dtImportProdutos.NewRow();
                    dr["item"] = Nt_02_00.nt_02_00.dsNotas.Rows[i]["item"];
                    dr["codigo"] = Nt_02_00.nt_02_00.dsNotas.Rows[i]["codigo"];
                    dr["produto"] = Nt_02_00.nt_02_00.dsNotas.Rows[i]["produto"];

                    dtImportProdutos.Rows.Add(dr);
                }
            }
            else
            {
                gridImportProd.Visible = false;
                gridImportacao.Left = 6;
                gridImportacao.Width = 945;
            }
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void btnAddImportacao_Click(object sender, EventArgs e)
        {
            // The default texts for the transport and intermediate combo cells must match one of
            // the combo column's items exactly. A value that is not in the list raises DataError,
            // which gridDataError records.
            DataRow dr = dtImportacao.NewRow();

            dr["dDI"] = DateTime.Now.ToString("dd/MM/yyy");
            dr["UFDesemb"] = Nt_02_00.nt_02_00.lblUFEmitente.Text;
            dr["dDesemb"] = DateTime.Now.ToString("dd/MM/yyy");
            dr["tpViaTransp"] = "7=Rodoviária";
            dr["vAFRMM"] = "0,00";
            dr["tpIntermedio"] = "1=Importação por conta própria";
            dr["vAFRMM"] = "0,00";
            // The exporter code is the record_id of the first row of the main form's client data.
            dr["cExportador"] = Nt_02_00.nt_02_00.drCliente[0]["record_id"];
            // Numbers the row from the current row count, so with two rows present the new row
            // gets item 3. The "A" column passes this value to the additions form.
            dr["item"] = dtImportacao.Rows.Count + 1;

            if (!ckPorProdImport.Checked)
                dr["item_produto"] = 0;
            else if (bsImpProd.Current == null)
                return;
            else
                dr["item_produto"] = ((DataRowView)bsImpProd.Current)["item"];

            dtImportacao.Rows.Add(dr);

            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        public void ckImportacao_Click(object sender, EventArgs e)
        {
            if (ckExportacao.Checked)
            {
                ckImportacao.Checked = false;
                MessageBox.Show("Não é possível selecionar exportação e importação!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (Nt_02_00.nt_02_00.cbPaisDestinatario.Text != "BRASIL")
                {
                    if (dtImportacao.Rows.Count == 0)
                        btnAddImportacao_Click(new object(), new EventArgs());

                    // Import is shown by setting Visible and a height of 300. It is hidden with
                    // height 0. The form height adds the export panel below it, for example 300 +
                    // 30 + 30 = 360 while export is collapsed.
                    pnImportacao.Left = 0;
                    gpDI.Left = 0;
                    pnImportacao.Visible = ckImportacao.Checked;
                    pnImportacao.Height = (ckImportacao.Checked ? 300 : 0);
                    this.Height = pnImportacao.Height + pnImportacao.Top + pnExportacao.Height;
                    gridImportacao.Left = 0;

                    ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                }
                else
                {
                    ckImportacao.Checked = false;
                    MessageBox.Show("O cliente não é do exterior!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Because a handler is attached, the grid's default error dialog is not shown. The message
        /// goes to the main form's error list instead.
        /// </summary>
        private void gridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Nt_02_00.nt_02_00.InserirErro(e.Exception.Message.ToString());
        }

        /// <summary>
        /// Builds a filter such as "item_produto = 3" from the selected product, so only that
        /// product's DI rows stay visible.
        /// </summary>
        private void gridImportProd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bsImportacao.Filter = "item_produto = " + ((DataRowView)bsImpProd.Current)["item"].ToString();
        }

        /// <summary>
        /// Clicks on the header row have RowIndex -1 and are ignored.
        /// </summary>
        private void gridImportacao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // The indexes follow the designer column order: 0 is the delete image column and 1 is
            // the additions image column.
            if (e.ColumnIndex == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta linha?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                {
                    ((DataRowView)bsImportacao.Current).Delete();
                    // EndEdit commits or drops any pending cell edit now that the current row is
                    // gone.
                    gridImportacao.EndEdit();
                    ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                }
            }

            if (e.ColumnIndex == 1)
            {
                // Opens the additions editor for this DI. The key is the hidden "item" cell of the
                // clicked row. The editor's table is first merged with this form's additions, with
                // preserveChanges on and missing columns added.
                var frm = new Nt_02_10("tabAdicionaisImp", "ADICIONAIS IMPORTAÇÃO", gridImportacao.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value.ToString());
                frm.dtAdicoesImp.Merge(dtAdicoesImp, true, MissingSchemaAction.Add);

                frm.ShowDialog();
                ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
            }
        }

        private void gridImportacao_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text cells get the key filter. Combo cells use a different editing control and
            // are skipped.
            if (e.Control is System.Windows.Forms.DataGridViewTextBoxEditingControl)
            {
                //Add the keypress event handler
                e.Control.KeyPress += new KeyPressEventHandler(gridKeyPress);
            }
        }

        /// <summary>
        /// The cell is never cancelled here. It only triggers the shared revalidation.
        /// </summary>
        private void gridImportacao_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void gridExportProd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bsExportacao.Filter = "item_produto = " + ((DataRowView)bsImpProd.Current)["item"].ToString();
        }

        private void cbUfEmbarqueExp_Click(object sender, EventArgs e)
        {
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void gridExportacao_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is System.Windows.Forms.DataGridViewTextBoxEditingControl)
            {
                //Add the keypress event handler
                e.Control.KeyPress += new KeyPressEventHandler(gridKeyPress);
            }
        }

        /// <summary>
        /// Filters keystrokes by the Name of the grid that owns the editing control and by the
        /// current column. Setting Handled drops the key.
        /// </summary>
        private void gridKeyPress(object sender, KeyPressEventArgs e)
        {
            string[] work = new string[10];
            // validar valores no grid
            switch (((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.Name)
            {
                case ("gridImportacao"):

                    #region Validações Importação
                    try
                    {
                        work = new string[] { vAFRMMDataGridViewTextBoxColumn.Name };
                        if (work.Contains(gridImportacao.Columns[gridImportacao.CurrentCell.ColumnIndex].Name))
                        {
                            // Digits, backspace and comma are allowed. A second comma is refused.
                            // For example, in "12" a comma is accepted (idx -1), and in "12,5" it
                            // is refused (idx 2). While the text is exactly "0,00", idx stays 0,
                            // so a comma is also refused.
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != ',')
                            {
                                e.Handled = true;
                            }
                            int idx = 0;
                            if (gridImportacao.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                idx = gridImportacao.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                            if (e.KeyChar == ',' && idx > -1)
                            {
                                e.Handled = true;
                            }
                        }

                        // The DI number and CNPJ accept digits and backspace only.
                        work = new string[] { nDIDataGridViewTextBoxColumn.Name, cNPJDataGridViewTextBoxColumn2.Name };
                        if (work.Contains(gridImportacao.Columns[gridImportacao.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                            {
                                e.Handled = true;
                            }
                        }

                        // Dates accept digits, backspace and '/'.
                        work = new string[] { dDIDataGridViewTextBoxColumn.Name, dDesembDataGridViewTextBoxColumn.Name };
                        if (work.Contains(gridImportacao.Columns[gridImportacao.CurrentCell.ColumnIndex].Name))
                        {
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '/')
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch
                    {

                    }
                    #endregion

                    break;
                case "gridExportacao":
                    #region Validações Exportação
                    try
                    {
                        work = new string[] { nDrawDataGridViewTextBoxColumn.Name, nREDataGridViewTextBoxColumn.Name, chNFeDataGridViewTextBoxColumn.Name };
                        if (work.Contains(gridExportacao.Columns[gridExportacao.CurrentCell.ColumnIndex].Name))
                        {
                            // These document fields also accept an uppercase 'C' besides digits
                            // and backspace.
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != 'C')
                            {
                                e.Handled = true;
                            }
                        }

                        work = new string[] { qExportDataGridViewTextBoxColumn.Name };
                        if (work.Contains(gridExportacao.Columns[gridExportacao.CurrentCell.ColumnIndex].Name))
                        {
                            // The quantity accepts digits, backspace and comma. Repeated commas
                            // are not checked here.
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != ',')
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    catch
                    {

                    }
                    #endregion

                    break;
            }
        }

        private void gridExportacao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // Column 0 is the delete image column. There is no second action column in this grid.
            if (e.ColumnIndex == 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta linha?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                {
                    ((DataRowView)bsExportacao.Current).Delete();
                    ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
                }
            }
        }

        private void gridExportacao_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ChamandoValidacao_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void btnCalcularII_Click(object sender, EventArgs e)
        {
            // Empty input becomes "0" and is written back, so the confirmation shows the rate
            // actually used. Non-numeric text is refused with a message.
            txtPercII.Text = String.IsNullOrEmpty(txtPercII.Text.Trim()) ? "0" : txtPercII.Text.Trim();

            decimal percII;
            if (!decimal.TryParse(txtPercII.Text, out percII))
            {
                MessageBox.Show("Percentual inválido!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Deseja calcular o imposto de importação para todos os itens da grade com o percentual " + txtPercII.Text + "?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Sets imp_vii on every product row to the unit price times the rate, ignoring
                // quantity. For example, a unit price of 150 at 10 gives 15, written as text with
                // two decimals in the current culture. The main form's totals are then
                // recalculated.
                for (int i = 0; i < Nt_02_00.nt_02_00.dsNotas.Rows.Count; i++)
                {
                    Nt_02_00.nt_02_00.dsNotas.Rows[i]["imp_vii"] = (Convert.ToDecimal(Nt_02_00.nt_02_00.dsNotas.Rows[i]["unitario"]) * (Convert.ToDecimal(txtPercII.Text) / 100)).ToString("n2");
                }
                Nt_02_00.nt_02_00.CalcularTotais();

                MessageBox.Show("Cálculo efetuado com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
