/*
 * Handles cell clicks for many configuration grids on this form through one shared handler that
 * branches on the clicked grid's name. In most grids, a click in the removal column asks for
 * confirmation and then deletes the bound row through that grid's BindingSource. Clicks in lookup
 * columns open a modal Nt_02_10 picker for a product code or NCM, or a Ge_63_00 search whose
 * returned row is copied into the cell. Message, sum and formula columns open larger editors
 * instead. The NCM pickers share the autoNCM autocomplete list, which CarregaNCM fills the first
 * time it is found empty; each picker is shown modally before pending edits are committed with
 * EndEdit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Mestre.classes;
using Meus_Controles;
using padrao;
using dataset;
using Size = System.Drawing.Size;
using Font = System.Drawing.Font;
using MessageBox = System.Windows.Forms.MessageBox;

namespace nota
{
    public partial class Nt_03_00 : Form_pai2
    {
        /// <summary>
        /// Shared CellClick handler; the sender's Name picks the branch, so a grid only reacts here
        /// if its designer Name matches one of the case strings exactly.
        /// </summary>
        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex or ColumnIndex is -1 when the column header or row header is clicked, so
            // header clicks are ignored and the column lookups below never index with -1; the
            // non-short-circuit & still evaluates both sides, which is harmless here.
            if (e.RowIndex >= 0 & e.ColumnIndex >= 0)
            {
                // Any grid name not listed falls out of the switch and the click does nothing.
                switch (((DataGridView)sender).Name)
                {
                    // Authorized CNPJ list: only deletion is handled, via the fixed first column.
                    case "gridCNPJAut":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                // Deletion goes through bsCNPJAut.Current, relying on the clicked
                                // row already being the grid's current row; DataRowView.Delete
                                // removes a newly added row outright and marks an existing one as
                                // Deleted until changes are accepted.
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover este CNPJ?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsCNPJAut.Current).Delete();
                            }

                            break;
                        }

                    // Here the removal column is found by its column object's Index rather than a
                    // fixed 0, so it still works if that image column is moved.
                    case "gridCFOPPerm":
                        {
                            if (e.ColumnIndex == dataGridViewImageColumn1.Index)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta CFOP?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsCFOPPerm.Current).Delete();
                            }

                            break;
                        }

                    // Tax substitution grid: column 0 removes, and three named columns open
                    // lookups for product, NCM or client; the name checks run even after a
                    // removal.
                    case "gridSubstTrib":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta linha sobre Subst. Tributária?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsSubst.Current).Delete();
                            }

                            // Columns are matched by Name, so these lookups survive column
                            // reordering, unlike the index-0 removal check above.
                            if (gridSubstTrib.Columns[e.ColumnIndex].Name == colProdSubst.Name)
                            {
                                // The picker receives the grid's current row and
                                // campo_enviado_dado names the column it should fill, so the
                                // chosen value lands in the clicked row's cell.
                                Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O PRODUTO", gridSubstTrib.CurrentRow);
                                form.lblDado.Text = "Código do Produto";
                                form.txtDado.Focus();
                                form.Size = new Size(487, 267);
                                form.campo_enviado_dado = colProdSubst.Name;
                                // ShowDialog blocks until the picker closes, so the EndEdit calls
                                // below run only after any value has been written into the row.
                                form.ShowDialog();

                                // Committing the pending edit pushes the value written by the
                                // picker into the underlying DataRow; without it the change could
                                // stay uncommitted in the grid.
                                bsICMSporCFO.EndEdit();
                                gridSubstTrib.EndEdit();
                            }
                            else
                            {
                                if (gridSubstTrib.Columns[e.ColumnIndex].Name == colNCMSub.Name)
                                {
                                    // The NCM autocomplete list is loaded lazily: CarregaNCM runs
                                    // only while autoNCM is empty, and every later NCM picker in
                                    // this handler reuses the same collection.
                                    if (autoNCM.Count == 0)
                                    {
                                        CarregaNCM();
                                    }

                                    Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O NCM", gridSubstTrib.CurrentRow);
                                    form.lblDado.Text = "NCM do Produto";
                                    form.txtDado.Focus();
                                    // The NCM picker hides its search button and relies on typing
                                    // with autocomplete instead.
                                    form.btnLocalizar.Visible = false;
                                    form.Size = new Size(487, 267);
                                    form.campo_enviado_dado = colNCMSub.Name;
                                    // NCM codes are eight digits, so input is capped at that
                                    // length.
                                    form.txtDado.MaxLength = 8;
                                    form.txtDado.AutoCompleteCustomSource = autoNCM;
                                    form.ShowDialog();
                                    bsICMSporCFO.EndEdit();
                                    gridSubstTrib.EndEdit();
                                }
                                else
                                {
                                    // Client column: opens the Ge_63_00 search, passing this
                                    // form's Name.
                                    if (gridSubstTrib.Columns[e.ColumnIndex].Name == colClienteSubst.Name)
                                    {
                                        Ge_63_00 form2 = new Ge_63_00(Name);
                                        form2.ShowDialog();
                                        // drRetorno stays null when the search closes without a
                                        // selection, leaving the cell unchanged.
                                        if (form2.drRetorno != null)
                                        {
                                            // Stores id and name joined by a hyphen, e.g.
                                            // record_id 15 and nome "LOJA CENTRO" become "15-LOJA
                                            // CENTRO".
                                            gridSubstTrib.CurrentRow.Cells[colClienteSubst.Name].Value = form2.drRetorno["record_id"] + "-" + form2.drRetorno["nome"];
                                        }
                                    }
                                }
                            }

                            break;
                        }

                    // IPI permitted CFOP list: only removal through column 0.
                    case "gridCFOPPermIpi":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta CFOP?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsCFOPPermIPI.Current).Delete();
                            }

                            break;
                        }

                    // IPI by CFOP grid: column 0 removes, the produto column opens the product
                    // picker and the NCM column opens the NCM picker.
                    case "gridCFOPIPI":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta CFOP?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsCFOPIPI.Current).Delete();
                            }

                            // The produto and NCM checks are exclusive through else, so at most
                            // one picker opens per click.
                            if (gridCFOPIPI.Columns[e.ColumnIndex].Name == produto.Name)
                            {
                                Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O PRODUTO", gridCFOPIPI.CurrentRow);
                                form.lblDado.Text = "Código do Produto";
                                form.txtDado.Focus();
                                form.Size = new Size(487, 267);
                                form.campo_enviado_dado = produto.Name;
                                form.ShowDialog();
                                bsCFOPIPI.EndEdit();
                                gridCFOPIPI.EndEdit();
                            }
                            else
                            {
                                // Same NCM picker setup as the other grids, but it fills this
                                // grid's own NCM column and commits through bsCFOPIPI.
                                if (gridCFOPIPI.Columns[e.ColumnIndex].Name == ncmDataGridViewTextBoxColumn3.Name)
                                {
                                    if (autoNCM.Count == 0)
                                    {
                                        CarregaNCM();
                                    }

                                    Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O NCM", gridCFOPIPI.CurrentRow);
                                    form.lblDado.Text = "NCM do Produto";
                                    form.txtDado.Focus();
                                    form.btnLocalizar.Visible = false;
                                    form.Size = new Size(487, 267);
                                    form.campo_enviado_dado = ncmDataGridViewTextBoxColumn3.Name;
                                    form.txtDado.MaxLength = 8;
                                    form.txtDado.AutoCompleteCustomSource = autoNCM;
                                    form.ShowDialog();
                                    bsCFOPIPI.EndEdit();
                                    gridCFOPIPI.EndEdit();
                                }
                            }

                            break;
                        }

                    // ICMS CFOP list: removal through column 0 only.
                    case "gridCFOPICMS":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta CFOP?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsCFOPICMS.Current).Delete();
                            }

                            break;
                        }

                    // ICMS by CFOP grid follows the same pattern: remove at column 0, then product
                    // or NCM lookups chosen by column name.
                    case "gridICMSporCFO":
                        {
                            if ((e.ColumnIndex == 0) & (e.RowIndex >= 0))
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta CFOP?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsICMSporCFO.Current).Delete();
                            }

                            // Product lookup fills cod_produto in the current row, then both the
                            // binding source and the grid commit the edit.
                            if (gridICMSporCFO.Columns[e.ColumnIndex].Name == cod_produto.Name)
                            {
                                Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O PRODUTO", gridICMSporCFO.CurrentRow);
                                form.lblDado.Text = "Código do Produto";
                                form.txtDado.Focus();
                                form.Size = new Size(487, 267);
                                form.campo_enviado_dado = cod_produto.Name;
                                form.ShowDialog();
                                bsICMSporCFO.EndEdit();
                                gridICMSporCFO.EndEdit();
                            }
                            else if (gridICMSporCFO.Columns[e.ColumnIndex].Name == ncmDataGridViewTextBoxColumn4.Name)
                            {
                                // Reuses the shared autocomplete list, loading it only when
                                // nothing has been loaded yet.
                                if (autoNCM.Count == 0)
                                {
                                    CarregaNCM();
                                }

                                Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O NCM", gridICMSporCFO.CurrentRow);
                                form.lblDado.Text = "NCM do Produto";
                                form.txtDado.Focus();
                                form.btnLocalizar.Visible = false;
                                form.Size = new Size(487, 267);
                                form.campo_enviado_dado = ncmDataGridViewTextBoxColumn4.Name;
                                form.txtDado.MaxLength = 8;
                                form.txtDado.AutoCompleteCustomSource = autoNCM;
                                form.ShowDialog();
                                bsICMSporCFO.EndEdit();
                                gridICMSporCFO.EndEdit();
                            }

                            break;
                        }

                    // Additional-data message grid: column 0 removes, and NCM, CNPJ and message
                    // columns each open their own dialog; all three checks are independent ifs.
                    case "gridMsgCFOP":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta mensagem?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsMensagens.Current).Delete();
                            }

                            if (gridMsgCFOP.Columns[e.ColumnIndex].Name == nCMDataGridViewTextBoxColumn.Name)
                            {
                                if (autoNCM.Count == 0)
                                {
                                    CarregaNCM();
                                }

                                Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O NCM", gridMsgCFOP.CurrentRow);
                                form.lblDado.Text = "NCM do Produto";
                                form.txtDado.Focus();
                                form.btnLocalizar.Visible = false;
                                form.Size = new Size(487, 267);
                                form.campo_enviado_dado = nCMDataGridViewTextBoxColumn.Name;
                                form.txtDado.MaxLength = 8;
                                form.txtDado.AutoCompleteCustomSource = autoNCM;
                                // Besides NCM autocomplete, this picker also turns on
                                // suggest-and-append mode for its CFOP text box.
                                form.txtCFOPs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                                form.ShowDialog();
                                bsMensagens.EndEdit();
                                gridMsgCFOP.EndEdit();
                            }

                            // CNPJ column: only the document number cgc_cic from the search result
                            // is stored here, not the id-and-name form used for the substitution
                            // client.
                            if (gridMsgCFOP.Columns[e.ColumnIndex].Name == cnpj.Name)
                            {
                                Ge_63_00 form2 = new Ge_63_00(Name);
                                form2.ShowDialog();
                                if (form2.drRetorno != null)
                                {
                                    gridMsgCFOP.CurrentRow.Cells[cnpj.Name].Value = form2.drRetorno["cgc_cic"].ToString();
                                }
                            }

                            // Message column opens the Pa_15_00 text editor preloaded with the
                            // message and a tree of fields that can be referenced in it.
                            if (gridMsgCFOP.Columns[e.ColumnIndex].Name == mensagemDataGridViewTextBoxColumn.Name)
                            {
                                // Finds the DataRow by building a filter from the row's item cell,
                                // e.g. item 7 gives the expression "item = 7"; the editor is
                                // handed the first match.
                                DataRow[] aux = dsConfig.dtMensagens.Select("item = " + gridMsgCFOP.CurrentRow.Cells[item.Name].Value);

                                Pa_15_00 pnForm = new Pa_15_00();
                                // The editor's document panel, file and formatting buttons are
                                // hidden and saving is enabled, leaving only text editing and
                                // save.
                                pnForm.pnDocs.Visible = false;
                                pnForm.tbrFecharPnDocs.Visible = false;
                                pnForm.txt.Enabled = true;
                                pnForm.tbrAbrir.Visible = false;
                                pnForm.tbrFecharPnCampos.Visible = false;
                                pnForm.tbrFonte.Visible = false;
                                pnForm.tbrSalvar.Enabled = true;
                                pnForm.tbrVisualizar.Visible = false;
                                pnForm.drItem = aux[0];
                                // tipo is set to 1 and drItem receives the matched message row
                                // before the dialog opens.
                                pnForm.tipo = 1;
                                pnForm.tbrNovo.Visible = false;
                                pnForm.tbrAlinhar.Visible = false;
                                pnForm.Size = new Size(800, 400);
                                pnForm.txt.Font = new Font("Arial", 10, FontStyle.Bold);
                                // The editor starts from the grid cell's current text rather than
                                // the DataRow's stored value.
                                pnForm.txt.Text = gridMsgCFOP.CurrentRow.Cells[mensagemDataGridViewTextBoxColumn.Name].Value.ToString();
                                pnForm.txt.ForeColor = Color.Navy;
                                pnForm.label_Controles.Text = "EDITAR MENSAGEM DE DADOS ADICIONAIS";
                                // The tree is rebuilt from scratch each time, so its contents
                                // always reflect the current note fields, sums and formulas.
                                pnForm.tv.Nodes.Clear();
                                // First group: note total fields taken from
                                // monta_nfe.campos_formula, listed without a prefix.
                                TreeNode t0 = new TreeNode("Totais Nota");
                                t0.NodeFont = new Font("Verdana", 8, FontStyle.Bold);
                                for (int i = 0; i < monta_nfe.campos_formula.Count; i++)
                                {
                                    t0.Nodes.Add(new TreeNode(monta_nfe.campos_formula[i]));
                                }

                                pnForm.tv.Nodes.Add(t0);

                                // Second group: every configured sum by name, prefixed with "#",
                                // e.g. a sum named BASE appears as "#BASE".
                                TreeNode t1 = new TreeNode("Somatórias");
                                t1.NodeFont = new Font("Verdana", 8, FontStyle.Bold);
                                for (int i = 0; i < dsConfig.dtSomatoria.Rows.Count; i++)
                                {
                                    t1.Nodes.Add(new TreeNode("#" + dsConfig.dtSomatoria.Rows[i]["nome"]));
                                }

                                pnForm.tv.Nodes.Add(t1);

                                // Third group: every configured formula, also prefixed with "#".
                                TreeNode t2 = new TreeNode("Fórmulas");
                                t2.NodeFont = new Font("Verdana", 8, FontStyle.Bold);
                                for (int i = 0; i < dsConfig.dtFormula.Rows.Count; i++)
                                {
                                    t2.Nodes.Add(new TreeNode("#" + dsConfig.dtFormula.Rows[i]["nome"]));
                                }

                                pnForm.tv.Nodes.Add(t2);
                                // All groups are expanded and the text box focused before the
                                // editor is shown modally.
                                pnForm.tv.ExpandAll();
                                pnForm.txt.Focus();
                                pnForm.ShowDialog();
                            }

                            break;
                        }

                    // Financial CFOP grid: a click in column 0 deletes the current row
                    // immediately, with no confirmation prompt.
                    case "gridCFOPFinanceiro":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                ((DataRowView)bsCFOFin.Current).Delete();
                            }

                            break;
                        }

                    // CST grid: removal, NCM and product columns are all identified by column
                    // name, not by position.
                    case "gridCSTs":
                        {
                            // Removal only triggers on the colExcluirCSt column, wherever it sits
                            // in the grid.
                            if (gridCSTs.Columns[e.ColumnIndex].Name == colExcluirCSt.Name)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta CST?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsCST.Current).Delete();
                            }

                            // NCM lookup for the CST rule, committed through bsCST after the
                            // picker closes.
                            if (gridCSTs.Columns[e.ColumnIndex].Name == nCMDataGridViewTextBoxColumn1.Name)
                            {
                                if (autoNCM.Count == 0)
                                {
                                    CarregaNCM();
                                }

                                Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O NCM", gridCSTs.CurrentRow);
                                form.lblDado.Text = "NCM do Produto";
                                form.txtDado.Focus();
                                form.btnLocalizar.Visible = false;
                                form.Size = new Size(487, 267);
                                form.campo_enviado_dado = nCMDataGridViewTextBoxColumn1.Name;
                                form.txtDado.MaxLength = 8;
                                form.txtDado.AutoCompleteCustomSource = autoNCM;
                                form.ShowDialog();
                                bsCST.EndEdit();
                                gridCSTs.EndEdit();
                            }

                            // The button column dataGridViewButtonColumn1 acts as the product
                            // lookup for the CST row.
                            if (gridCSTs.Columns[e.ColumnIndex].Name == dataGridViewButtonColumn1.Name)
                            {
                                Nt_02_10 form = new Nt_02_10("tabDados", "SELECIONE O PRODUTO", gridCSTs.CurrentRow);
                                form.lblDado.Text = "Código do Produto";
                                form.txtDado.Focus();
                                form.Size = new Size(487, 267);
                                form.campo_enviado_dado = dataGridViewButtonColumn1.Name;
                                form.ShowDialog();
                                bsCST.EndEdit();
                                gridCSTs.EndEdit();
                            }

                            break;
                        }

                    // Sums grid: column 0 removes; column 1 opens the sum editor, and the else
                    // keeps a removal click from also opening the editor.
                    case "gridSomatoria":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta somatória?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsSomatoria.Current).Delete();
                            }
                            else
                            {
                                if (e.ColumnIndex == 1)
                                {
                                    // Looks up the sum's DataRow by the row's item value, using
                                    // the same "item = n" filter pattern as the message editor.
                                    DataRow[] rows = dsConfig.dtSomatoria.Select("item = " + gridSomatoria.CurrentRow.Cells[colItemSomaCFOPs.Name].Value);

                                    // The sum editor gets NCM autocomplete as well, so the shared
                                    // list is loaded first if it is still empty.
                                    if (autoNCM.Count == 0)
                                    {
                                        CarregaNCM();
                                    }

                                    // Unlike the lookup pickers, the editor is opened on its sum
                                    // tab and receives the item value rather than the grid row.
                                    Nt_02_10 form = new Nt_02_10("tabSomatoria", "CRIAR SOMATÓRIA", rows[0]["item"]);
                                    form.txtCFOPs.Focus();
                                    form.txtSomaNCM.AutoCompleteCustomSource = autoNCM;
                                    form.txtSomaNCM.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                                    form.ShowDialog();
                                }
                            }

                            break;
                        }

                    // Formulas grid: the removal column deletes, and clicks on the formula, name
                    // or condition columns open the formula editor.
                    case "gridFormulas":
                        {
                            if (gridFormulas.Columns[e.ColumnIndex].Name == colRemFormula.Name)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta fórmula?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsFormula.Current).Delete();
                            }
                            else
                            {
                                // The three column-name comparisons are combined with |, so any of
                                // the three columns opens the same editor.
                                if (gridFormulas.Columns[e.ColumnIndex].Name == colFormula.Name | gridFormulas.Columns[e.ColumnIndex].Name == nomeDataGridViewTextBoxColumn1.Name | gridFormulas.Columns[e.ColumnIndex].Name == condicao.Name)
                                {
                                    // Finds the formula's DataRow from the item cell, then passes
                                    // that row's item to the editor on its formula tab.
                                    DataRow[] rows = dsConfig.dtFormula.Select("item = " + gridFormulas.CurrentRow.Cells[colItemFormula.Name].Value);

                                    // The formula tab gets a larger window than the lookup
                                    // pickers.
                                    Nt_02_10 form = new Nt_02_10("tabFormulas", "CRIAR FÓRMULAS", rows[0]["ITEM"]);
                                    form.Size = new Size(847, 430);
                                    form.txtCFOPs.Focus();
                                    form.ShowDialog();
                                }
                            }

                            break;
                        }

                    // Options grid: column 0 removes, and the CNPJ column fills in a document
                    // number from the search.
                    case "gridOpcoes":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta opção?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsOpcoes.Current).Delete();
                            }

                            if (gridOpcoes.Columns[e.ColumnIndex].Name == colCNPJOpt.Name)
                            {
                                Ge_63_00 form2 = new Ge_63_00(Name);
                                form2.ShowDialog();
                                if (form2.drRetorno != null)
                                {
                                    // As in the message grid, only cgc_cic is copied into the
                                    // cell, and only when a result was returned.
                                    gridOpcoes.CurrentRow.Cells[colCNPJOpt.Name].Value = form2.drRetorno["cgc_cic"].ToString();
                                }
                            }

                            break;
                        }

                    // Blocked CFOP list: only removal through column 0, with confirmation.
                    case "gridCFOPsBloqueados":
                        {
                            if (e.ColumnIndex == 0)
                            {
                                if (DialogResult.Yes == MessageBox.Show("Deseja remover esta CFOP?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                                    ((DataRowView)bsCFOPBloq.Current).Delete();
                            }

                            break;
                        }

                }
            }
        }
    }
}
