/*
 * Lets the user move items from the sold-products grid into an exchange table, remove them again,
 * and open the product search dialog by button or by barcode. A click on the exchange column
 * checks the requested quantity. It then merges it into an existing exchange line for the same
 * product or adds a new line, copying price and tax columns from the selected row. Lot-controlled
 * products instead load their lots into dtLote for per-lot input. Each change to the exchange
 * table is followed by RecalculaValoresTroca, and both search paths record in
 * tipo_pesquisa_produto which one opened the modal search form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Meus_Controles;
using Mestre.classes;
using padrao;
using nota;

namespace financeiro
{
    public partial class Ge_23_05 : Form_pai3
    {
        /// <summary>
        /// Values are read from gridProdutoPedido.CurrentRow, not from e.RowIndex, so the row acted
        /// on is the grid's current row.
        /// </summary>
        private void gridProdutoPedido_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Validation failures are thrown as exceptions and shown by the catch at the end.
            // Conversion errors from empty or non-numeric cells reach the same message box, and a
            // throw before Rows.Add leaves the exchange table unchanged.
            try
            {
                // Header clicks (index -1) are ignored.
                if (e.ColumnIndex < 0 || e.RowIndex < 0 )
                {
                    return;
                }

                // BOTÃO DE TROCA
                if (e.ColumnIndex == btn_troca.Index)
                {                   
                    // Commits pending edits in the exchange grid and its binding source so the
                    // table values read below are current.
                    gridTrocaVenda.EndEdit();
                    bsTrocaVenda.EndEdit();

                    if (gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value == DBNull.Value ||
                        System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value) == 0)
                    {
                        gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value = "1,000";
                    }

                    // Only this click's quantity is checked here: 3 on a line of 2 goes to the
                    // else branch and throws. The quantity added up over several clicks is checked
                    // in the merge loop below.
                    if (System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value) <= System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["quantidade"].Value))
                    {
                        // These are form-level fields and keep the last clicked product's values
                        // after the handler returns; the lot path below uses codigo_produto and
                        // qtd_troca_produto.
                        codigo_produto        = gridProdutoPedido.CurrentRow.Cells["codigo"].Value.ToString();
                        qtd_troca_produto     = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value);
                        quantidade_produto    = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["quantidade"].Value);
                        valor_desconto        = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["desconto"].Value);
                        valor_unitario        = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["unitario"].Value);

                        // Prorates the line discount to the exchanged quantity, rounded to two
                        // decimals: discount 10 on quantity 4 with 1 exchanged gives 10 / 4 * 1 =
                        // 2.5.
                        calculo_desconto      = Math.Round((System.Convert.ToDouble(valor_desconto) / System.Convert.ToDouble(quantidade_produto)) * System.Convert.ToDouble(qtd_troca_produto), 2);                        

                        // Lot-controlled products skip the exchange table here and go to the lot
                        // panel in the outer else branch.
                        bool controla_lote = System.Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["controla_lote"].Value);
                        bool existe_produto = false;

                        if(controla_lote == false)
                        {
                            // With an empty table there is nothing to merge with, so the else
                            // branch adds a new row directly.
                            if (dtTrocaVenda.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtTrocaVenda.Rows.Count; i++)
                                {
                                    // Rows removed through the exchange grid's delete button
                                    // become Deleted or Detached and their fields can't be read
                                    // normally, so they are skipped.
                                    if (dtTrocaVenda.Rows[i].RowState != DataRowState.Deleted && dtTrocaVenda.Rows[i].RowState != DataRowState.Detached)
                                    {
                                        // Only exchange lines (tipo_venda_troca 2) with the same
                                        // product code are merged; any other line with the same
                                        // code is not.
                                        if (codigo_produto == dtTrocaVenda.Rows[i]["codigo"].ToString() && (System.Convert.ToInt32(dtTrocaVenda.Rows[i]["tipo_venda_troca"]) == 2 /* troca */))

                                        {
                                            // A match either updates and breaks or throws, so the
                                            // loop never goes on past a match and existe_produto
                                            // is still true after it.
                                            existe_produto = true;

                                            // The total is rounded to the product's quantity
                                            // decimals. The check below compares
                                            // this rounded total with the sold quantity.
                                            var calculo    = Math.Round((System.Convert.ToDouble(dtTrocaVenda.Rows[i]["quantidade"]) + qtd_troca_produto), System.Convert.ToInt32(dtTrocaVenda.Rows[i]["decimaisq"]));

                                            // Example: an existing line of 1 plus 1 more on a sold
                                            // quantity of 2 gives 2, which is accepted; a further
                                            // click would give 3 and throw.
                                            if (calculo <= quantidade_produto)
                                            {                                                                                            
                                                // SOMAR A QUANTIDADE

                                                dtTrocaVenda.Rows[i]["quantidade"]  = calculo;
                                                // RECALCULAR VALOR UNITARIO E DESCONTO                                            

                                                if (System.Convert.ToDouble(dtTrocaVenda.Rows[i]["quantidade"]) == (System.Convert.ToDouble(quantidade_produto)))
                                                {
                                                    // When the whole sold quantity is exchanged, the
                                                    // full line discount replaces the sum of the rounded
                                                    // slices. For discount 10 on quantity 3, slices of
                                                    // 3.33 would add up to 9.99, but this step sets 10.
                                                    dtTrocaVenda.Rows[i]["desconto"]    = System.Convert.ToDouble(valor_desconto);
                                                    // The unit value is the sold unit value minus the
                                                    // exchange line's discount, e.g. 50 - 10 = 40.
                                                    dtTrocaVenda.Rows[i]["unitario"]    = System.Convert.ToDouble(valor_unitario) - System.Convert.ToDouble(dtTrocaVenda.Rows[i]["desconto"]);
                                                }
                                                else
                                                {
                                                    // A partial exchange adds the prorated discount:
                                                    // with unitario 50, discount 10 and quantity 4, a
                                                    // second unit raises the discount from 2.5 to 5 and
                                                    // unitario becomes 45.
                                                    dtTrocaVenda.Rows[i]["desconto"]    = System.Convert.ToDouble(dtTrocaVenda.Rows[i]["desconto"]) + calculo_desconto;
                                                    dtTrocaVenda.Rows[i]["unitario"]    = System.Convert.ToDouble(valor_unitario - System.Convert.ToDouble(dtTrocaVenda.Rows[i]["desconto"]));
                                                }

                                                // Totals are recomputed after the quantity and
                                                // prices change. The break ends the search, so one
                                                // exchange line per product code is kept.
                                                RecalculaValoresTroca();
                                                break;
                                            }
                                            else
                                            {
                                                // The caught exception shows this message in the
                                                // warning box.
                                                throw new Exception("O total da quantidade de troca informada excede a quantidade do produto escolhido para troca. Verifique!");
                                            }
                                        }
                                        else
                                        {
                                            // Resetting on a non-matching row has no lasting
                                            // effect, because a match leaves the loop before later
                                            // rows are visited.
                                            existe_produto = false;
                                        }
                                    }
                                }

                                // No live exchange line for this product exists yet, so one is
                                // built from the selected sold row.
                                if (existe_produto == false)
                                {
                                    // Copies identification, tax and decimal-setting columns from
                                    // the sold row; the grid's cf_codigo1 cell feeds the table's
                                    // cf_codigo column.
                                    DataRow dr                      = dtTrocaVenda.NewRow();

                                    dr["codigo"]                    = gridProdutoPedido.CurrentRow.Cells["codigo"].Value.ToString();
                                    dr["produto"]                   = gridProdutoPedido.CurrentRow.Cells["produto"].Value.ToString();
                                    dr["unidade"]                   = gridProdutoPedido.CurrentRow.Cells["unidade"].Value.ToString();
                                    dr["marca"]                     = gridProdutoPedido.CurrentRow.Cells["marca"].Value.ToString();                                    
                                    dr["desconto"]                  = System.Convert.ToDouble(calculo_desconto);
                                    // Uses the prorated discount from above: unitario 50 minus 2.5
                                    // gives 47.5.
                                    dr["unitario"]                  = System.Convert.ToDouble(valor_unitario) - System.Convert.ToDouble(calculo_desconto);
                                    dr["cfo"]                       = gridProdutoPedido.CurrentRow.Cells["cfo"].Value.ToString();
                                    dr["cf_codigo"]                 = gridProdutoPedido.CurrentRow.Cells["cf_codigo1"].Value.ToString();
                                    dr["local"]                     = gridProdutoPedido.CurrentRow.Cells["local"].Value.ToString();
                                    dr["tipo"]                      = gridProdutoPedido.CurrentRow.Cells["tipo"].Value;
                                    dr["record_id"]                 = gridProdutoPedido.CurrentRow.Cells["record_id"].Value;
                                    dr["unidade_nro"]               = gridProdutoPedido.CurrentRow.Cells["unidade_nro"].Value;
                                    dr["tabela"]                    = gridProdutoPedido.CurrentRow.Cells["tabela"].Value;
                                    // The decimaisq stored here is what the merge loop later uses
                                    // to round the added-up quantity.
                                    dr["decimaisq"]                 = System.Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisq"].Value);
                                    dr["decimaisu"]                 = System.Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisu"].Value);
                                    dr["peso"]                      = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["peso"].Value);
                                    dr["grade"]                     = gridProdutoPedido.CurrentRow.Cells["grade"].Value.ToString();
                                    dr["icmsv"]                     = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["icmsv"].Value);
                                    dr["aliquota"]                  = gridProdutoPedido.CurrentRow.Cells["aliquota"].Value.ToString();
                                    dr["aliquota_pis"]              = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_pis"].Value);
                                    dr["aliquota_cofins"]           = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_cofins"].Value);
                                    dr["percentual_ipi"]            = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["percentual_ipi"].Value);
                                    dr["teto"]                      = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["teto"].Value);
                                    dr["nacional"]                  = System.Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["nacional"].Value);
                                    dr["controla_lote"]             = System.Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["controla_lote"].Value);
                                    dr["quantidade_em_estoque"]     = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["quantidade_em_estoque"].Value);
                                    // Marks the row as an exchange line, the value the merge loop
                                    // matches on.
                                    dr["tipo_venda_troca"]          = 2; 

                                    // Taken from the qtd_troca cell, which was set to "1,000"
                                    // above if it was empty or zero.
                                    dr["quantidade"]                = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value);
                                    dr["nomenclatura_troca_venda"]  = "TROCA";
                                    // The row is added, edits are committed, then totals are
                                    // recomputed, in the same order as the merge path.
                                    dtTrocaVenda.Rows.Add(dr);
                                    gridTrocaVenda.EndEdit();
                                    bsTrocaVenda.EndEdit();
                                    // RECALCULA OS VALORES DO PRODUTO

                                    RecalculaValoresTroca();
                                }
                            }
                            else
                            {
                                // Same row construction as the no-match case above; the two blocks
                                // must be changed together when columns are added or renamed.
                                DataRow dr = dtTrocaVenda.NewRow();

                                dr["codigo"]     = gridProdutoPedido.CurrentRow.Cells["codigo"].Value.ToString();
                                dr["produto"]    = gridProdutoPedido.CurrentRow.Cells["produto"].Value.ToString();
                                dr["unidade"]    = gridProdutoPedido.CurrentRow.Cells["unidade"].Value.ToString();                                
                                dr["marca"]      = gridProdutoPedido.CurrentRow.Cells["marca"].Value.ToString();                                
                                dr["unitario"]   = System.Convert.ToDouble(valor_unitario) - System.Convert.ToDouble(calculo_desconto);
                                dr["desconto"]   = System.Convert.ToDouble(calculo_desconto);
                                dr["cfo"]        = gridProdutoPedido.CurrentRow.Cells["cfo"].Value.ToString();
                                dr["cf_codigo"]  = gridProdutoPedido.CurrentRow.Cells["cf_codigo1"].Value.ToString();
                                dr["local"]      = gridProdutoPedido.CurrentRow.Cells["local"].Value.ToString();
                                dr["tipo"]       = gridProdutoPedido.CurrentRow.Cells["tipo"].Value;
                                dr["record_id"]  = gridProdutoPedido.CurrentRow.Cells["record_id"].Value;
                                dr["unidade_nro"]= gridProdutoPedido.CurrentRow.Cells["unidade_nro"].Value;
                                dr["tabela"]     = gridProdutoPedido.CurrentRow.Cells["tabela"].Value;
                                dr["decimaisq"]  = System.Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisq"].Value);
                                dr["decimaisu"]  = System.Convert.ToInt16(gridProdutoPedido.CurrentRow.Cells["decimaisu"].Value);
                                dr["peso"]       = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["peso"].Value);
                                dr["grade"]      = gridProdutoPedido.CurrentRow.Cells["grade"].Value.ToString();
                                dr["icmsv"]      = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["icmsv"].Value);
                                dr["aliquota"]   = gridProdutoPedido.CurrentRow.Cells["aliquota"].Value.ToString();
                                dr["aliquota_pis"] = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_pis"].Value);
                                dr["aliquota_cofins"] = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["aliquota_cofins"].Value);
                                dr["percentual_ipi"] = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["percentual_ipi"].Value);
                                dr["teto"] = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["teto"].Value);
                                dr["nacional"] = System.Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["nacional"].Value);
                                dr["controla_lote"] = System.Convert.ToBoolean(gridProdutoPedido.CurrentRow.Cells["controla_lote"].Value);
                                dr["quantidade_em_estoque"] = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["quantidade_em_estoque"].Value);
                                dr["tipo_venda_troca"] = 2;
                                
                                dr["quantidade"] = System.Convert.ToDouble(gridProdutoPedido.CurrentRow.Cells["qtd_troca"].Value);
                                dr["nomenclatura_troca_venda"] = "TROCA";
                                dtTrocaVenda.Rows.Add(dr);
                                gridTrocaVenda.EndEdit();
                                bsTrocaVenda.EndEdit();
                                RecalculaValoresTroca();
                            }
                        }
                        else
                        {
                            // CHAMA O GRID DO LOTE DO PRODUTO PARA INPUT DE AS QUANTIDADES DE TROCA

                            pnVisualizaLote.Visible = true;
                            // Shows the requested exchange quantity with four decimals on the lot
                            // panel.
                            lblQtdTrocaLote.Text    = qtd_troca_produto.ToString("n4");

                            DataTable dtrGrid31                 = new DataTable();
                            // Lots of the product for the current company, earliest validade
                            // first; single quotes in the code are doubled before it goes into the
                            // SQL text.
                            dtrGrid31.Merge(Consulta_SQL.RetornaDataSet("SELECT * FROM produtos_lote WHERE codigo = '" + codigo_produto.ToString().Replace("'", "''") + "'  AND empresa_id = " + Empresa.ToString() + " ORDER BY validade ASC").Tables[0], true, MissingSchemaAction.Add);

                            // The previous product's lots are cleared before the new product's
                            // lots are loaded.
                            dtLote.Clear();

                            // With no lots, the panel shows an empty lot grid.
                            if (dtrGrid31.Rows.Count > 0)
                            {

                               for (int i = 0; i < dtrGrid31.Rows.Count; i++)
                                {
                                    DataRow dr              = dtLote.NewRow();

                                    dr["record_id"]         = dtrGrid31.Rows[i]["record_id"];
                                    dr["empresa_id"]        = Empresa;
                                    dr["codigo"]            = dtrGrid31.Rows[i]["codigo"];
                                    dr["lote"]              = dtrGrid31.Rows[i]["lote"];
                                    // Keeps only the first ten characters of the value's string
                                    // form; a shorter string throws here and ends in the warning
                                    // box.
                                    dr["validade"]          = dtrGrid31.Rows[i]["validade"].ToString().Substring(0, 10);                                    
                                    dr["quantidade"]        = dtrGrid31.Rows[i]["quantidade"];
                                    // Each lot starts with zero marked for exchange.
                                    dr["qtd_troca_lote"]    = 0;

                                    dtLote.Rows.Add(dr);
                                    // The grid and its binding source are committed after each
                                    // added lot.
                                    gridLote.EndEdit();
                                    bsLote.EndEdit();
                                }
                            }                            
                        }                        
                    }
                    else
                    {
                        throw new Exception("A quantidade de troca informada é maior que a quantidade do produto escolhido para a troca. Verifique!");
                    }                    
                }
                
            }
            catch (Exception ex)
            {
                // Every error raised above, validation or conversion, ends here as a warning box
                // showing the exception's message.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// An empty handler, when attached to the grid's DataError event, stops the grid from
        /// showing its default error dialog, so nothing is reported.
        /// </summary>
        private void gridTrocaVenda_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Same empty handling for the sold-products grid.
        /// </summary>
        private void gridProdutoPedido_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void gridTrocaVenda_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Deletes the binding source's current row. The exchange row becomes Deleted, or
            // Detached if it was added and never accepted, which is why the merge loop skips both
            // states. Totals are recomputed afterwards.
            if (e.ColumnIndex == excluir.Index && e.RowIndex >= 0 && this.bsTrocaVenda.Current != null)
            {
                ((DataRowView)this.bsTrocaVenda.Current).Delete();
                // RECALCULA O VALOR DO PRODUTO
                RecalculaValoresTroca();
            }
        }

        private void btnAdicionarProduto_Click(object sender, EventArgs e)
        {
            // 0 marks a search opened by this button; the barcode path sets 1.
            tipo_pesquisa_produto = 0;

            // A new search form is created on each call, so the handlers attached below don't
            // accumulate across calls.
            re_05_00 = new Re_05_00(this.Name);

            DataTable dtrReadWriteUnitario = new DataTable();
            // A company setting row (numero 16, tipo 1) decides whether the unit value box is
            // editable. The query must return at least one row, since Rows[0] is read without a
            // check.
            dtrReadWriteUnitario.Merge(this.ConsultaSQL.RetornaDataSet("SELECT read_write FROM empresa_grade_itens WHERE empresa_id = " + Empresa.ToString() + " AND numero = 16 AND tipo = 1").Tables[0], true, MissingSchemaAction.Add);

            if (System.Convert.ToBoolean(dtrReadWriteUnitario.Rows[0]["read_write"]))
            {
                re_05_00.txtUnitario.Enabled = true;
            }
            else
            {
                re_05_00.txtUnitario.Enabled = false;
            }

            // Both Enter and Activated on the search form call re_05_00_Activated.
            re_05_00.Enter += new System.EventHandler(this.re_05_00_Activated);
            re_05_00.txtPesquisa.Focus();
            re_05_00.re = 1;            
            re_05_00.radioCodigo.Checked = true;
            // OK, double-click, and keys pressed in the result grid or the quantity box are routed
            // to handlers on this form.
            re_05_00.btnOk.Click += new System.EventHandler(this.btnbuscaOk_Click);
            re_05_00.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
            re_05_00.grid31.DoubleClick += new System.EventHandler(this.gridbusca_DoubleClick);
            re_05_00.txtQuantidade.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_qtd_Re_05_00__PreviewKeyDown);
            re_05_00.txtPesquisa.Focus();
            re_05_00.label8.Visible = true;      
            re_05_00.radioCodigo.Checked = true;
            re_05_00.txtUnitario.Visible = true;

            re_05_00.Activated += new EventHandler(re_05_00_Activated);
            // ShowDialog blocks until the search closes. The form is then disposed, and re_05_00
            // still refers to the disposed instance.
            re_05_00.ShowDialog();
            re_05_00.txtPesquisa.Focus();
            re_05_00.Dispose();
        }

        private void txtCodigoBarras_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only Return or Tab starts the search.
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Blank or whitespace-only input shows a message and puts focus back in the box.
                if (String.IsNullOrEmpty(txtCodigoBarras.Text.Trim()))
                {
                    MessageBox.Show("Informe o código de barras do produto para a pesquisa!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtCodigoBarras.Focus();
                }
                else
                {
                    // TIPO PESQUISA PRODUTO = 1 - POR CÓDIGO DE BARRAS
                    tipo_pesquisa_produto = 1;

                    // Same setup as btnAdicionarProduto_Click, plus an exact barcode search run
                    // before the dialog opens.
                    re_05_00 = new Re_05_00(this.Name);

                    DataTable dtrReadWriteUnitario = new DataTable();
                    dtrReadWriteUnitario.Merge(this.ConsultaSQL.RetornaDataSet("SELECT read_write FROM empresa_grade_itens WHERE empresa_id = " + Empresa.ToString() + " AND numero = 16 AND tipo = 1").Tables[0], true, MissingSchemaAction.Add);

                    if (System.Convert.ToBoolean(dtrReadWriteUnitario.Rows[0]["read_write"]))
                    {
                        re_05_00.txtUnitario.Enabled = true;
                    }
                    else
                    {
                        re_05_00.txtUnitario.Enabled = false;
                    }

                    re_05_00.Enter += new System.EventHandler(this.re_05_00_Activated);
                    re_05_00.txtPesquisa.Focus();
                    re_05_00.re = 1;
                    // Selects exact matching on barcode with the trimmed text; btnFiltrar_Click is
                    // then called directly to fill the result grid before the form is shown.
                    re_05_00.rbExatamente.Checked    = true;
                    re_05_00.rbCodigoBarras.Checked  = true;
                    re_05_00.txtPesquisa.Text        = txtCodigoBarras.Text.Trim();
                    re_05_00.btnFiltrar_Click(new object(), new EventArgs());
                    // Handlers are attached after the filter has already run.
                    re_05_00.btnOk.Click += new System.EventHandler(this.btnbuscaOk_Click);
                    re_05_00.grid31.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.gridbusca_PreviewKeyDown);
                    re_05_00.grid31.DoubleClick += new System.EventHandler(this.gridbusca_DoubleClick);
                    re_05_00.txtQuantidade.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_qtd_Re_05_00__PreviewKeyDown);
                    re_05_00.txtPesquisa.Focus();
                    re_05_00.label8.Visible = true;
                    re_05_00.txtUnitario.Visible = true;                    

                    re_05_00.Activated += new EventHandler(re_05_00_Activated);
                    // The dialog runs modally, then is disposed as in the button path.
                    re_05_00.ShowDialog();
                    re_05_00.txtPesquisa.Focus();
                    re_05_00.Dispose();
                }

               
            }
        }
    }
}
