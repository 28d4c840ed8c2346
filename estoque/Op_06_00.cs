/*
 * Part of the production-order form: it stores the form's settings, limits what can be typed into
 * its grids, moves between orders and checks an order before saving it. The settings are written
 * as one '|'-separated string into parameter item 60 of the current company, then read back
 * through CarregarParametros and CarregarEspecificacoes. Moving between orders and saving both
 * load an order in the same way: they set txtNumero and call txtNumero_PreviewKeyDown with Return,
 * which runs CarregarOP. The order number comes from the first row of dtOrdemProducao. Saving
 * calls ValidarDados(false) first, and SalvarOrdem runs only if it passes.
 */
using Mestre;
using Mestre.classes;
using Npgsql;
using padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using utilitarios = padrao.utilitarios;

namespace estoque
{
    public partial class Op_06_00 : Meus_Controles.Form_pai2
    {
        //Eventos
        #region  Botoões

        #region Guia Parametros

        private void btnSalvarParametros_Click(object sender, EventArgs e)
        {
            try
            {
                // The field order here is the layout stored in item 60: code, description, code
                // Tag, specifications, separate-order flag, debit auxiliary, credit auxiliary,
                // structure-order index.
                List<string> lstString = new List<string>();
                lstString.Add(txtCodigoProcessoPadrao.Text);
                lstString.Add(txtDescProcessoPadrao.Text);
                lstString.Add(txtCodigoProcessoPadrao.Tag.ToString());
                List<string> lstEsp = new List<string>();
                for (int cont = 0; cont < dtEspecificacoes.Rows.Count; cont++)
                {
                    // Each specification message becomes one entry, and the entries are joined
                    // with ';' into a single field of the '|' list.
                    lstEsp.Add(dtEspecificacoes.Rows[cont]["mensagem"].ToString());
                }
                lstString.Add(String.Join(";", lstEsp));
                lstString.Add(ckSepPedido.Checked.ToString());
                lstString.Add(txtAuxDebito.Text.Trim());
                lstString.Add(txtAuxCred.Text.Trim());
                // SelectedIndex is stored as a number, so -1 is saved when nothing is selected.
                lstString.Add(cbOrdemEstrutura.SelectedIndex.ToString());
                // Single quotes are doubled so that the joined text stays one SQL string literal.
                // The statement only updates an existing row and never inserts one.
                long linhas = ConsultaSQL.RetornaUpdate(@"UPDATE empresa_parametro SET campo_string = '" + String.Join("|", lstString).Replace("'", "''") + "' WHERE item = 60 AND empresa_id = " + Empresa.ToString());
                // Zero rows means the company has no item 60 row. That case is sent to the catch
                // below and reported there.
                if (linhas > 0)
                {
                    // Reloading from the stored row makes the screen show exactly what was saved.
                    CarregarParametros();
                    CarregarEspecificacoes();
                    MessageBox.Show("Parâmetros salvos com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    throw new Exception("Não foi possível salvar! Verifique se o parametro 60 existe!");
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Every failure, including a null Tag on the code box, is shown to the user and
                // then logged with the form name and the method name.
                sql_padrao_.relata_erros(this.Name, ec.Message, utilitarios.GetCurrentMethod(), ec.StackTrace.ToString());
            }
        }

        /// <summary>
        /// The factor of a product kept in units of qtd_estocagem: its reciprocal, so 4 gives 0.25, or 1
        /// when the product has no storage quantity (null, empty or zero).
        /// </summary>
        internal static decimal FatorDeEstocagem(object qtd_estocagem)
        {
            decimal qtd;
            // TryParse uses the current culture, so with comma decimals "2,5" gives 0.4. A
            // non-numeric value also falls back to 1.
            return decimal.TryParse(Convert.ToString(qtd_estocagem), out qtd) && qtd != 0 ? 1 / qtd : 1;
        }

        private void btnAddCoposicao_Click(object sender, EventArgs e)
        {
            // The search target is set to gridComposicao before the product search opens, so the
            // chosen products are tied to this grid.
            ControlePesquisar = gridComposicao;
            ChamaPesquisaProdutos();
        }

        private void gridComposicao_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on column 0 of a data row remove a row. A header click has RowIndex -1
            // and is ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // A record_id above 0 means the row exists in pedido_item. A row with id 0 exists
                // only in the grid and is simply dropped.
                if (Convert.ToInt32(gridComposicao.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value) > 0)
                {
                    long linhas = ConsultaSQL.RetornaUpdate(@"DELETE FROM pedido_item WHERE record_id = " + Convert.ToInt32(gridComposicao.CurrentRow.Cells["dataGridViewTextBoxColumn1"].Value).ToString());
                    if (linhas == 0)
                    {
                        MessageBox.Show("Não foi possível remover o produto composição", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                ((DataRowView)bsComposicao.Current).Delete();
            }
        }        

        private void gridParametros_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors get the key filter. Other editor types are left unfiltered.
            if (e.Control is DataGridViewTextBoxEditingControl tb)
            {
                //add the event handler
                e.Control.KeyPress += new KeyPressEventHandler(gridParametros_KeyPress);
            }
        }

        private void gridParametros_KeyPress(object sender, KeyPressEventArgs e)
        {
            // One handler serves several grids. It picks the grid by the name of the grid that
            // owns the editing control.
            switch (((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.Name)
            {
                case "gridParametros":
                    try
                    {
                        // The column type comes from the bound DataTable column, so the filter
                        // applies only to Double and Decimal columns.
                        string dataType = dtParametros.Columns[gridParametros.Columns[gridParametros.CurrentCell.ColumnIndex].DataPropertyName].DataType.ToString();
                        if (dataType == "System.Double" || dataType == "System.Decimal")
                        {
                            // Digits, Backspace, ',' and '-' pass through. Any other key is marked
                            // handled and discarded.
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != ',' && e.KeyChar != '-')
                                e.Handled = true;

                            Int32 existeVirgula = 0;
                            // The comma is rejected when the text already has one: "12" accepts
                            // ',' but "12,5" (index 2) and "0,00" do not.
                            if (gridParametros.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                existeVirgula = gridParametros.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                            if (e.KeyChar == ',' && existeVirgula > -1)
                                e.Handled = true;
                        }
                        // Any exception, such as having no current cell, ends the case and leaves
                        // the key unfiltered.
                        break;
                    }
                    catch { break; }

                //Definição dos produtos
                case "gridComposicao":
                    try
                    {
                        string dataType = dtComposicao.Columns[gridComposicao.Columns[gridComposicao.CurrentCell.ColumnIndex].DataPropertyName].DataType.ToString();
                        if (dataType == "System.Double" || dataType == "System.Decimal")
                        {
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != ',' && e.KeyChar != '-')
                                e.Handled = true;

                            Int32 existeVirgula = 0;
                            if (gridComposicao.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                existeVirgula = gridComposicao.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                            if (e.KeyChar == ',' && existeVirgula > -1)
                                e.Handled = true;
                        }
                        break;
                    }
                    catch { break; }

                case "gridRetrabalho":
                    try
                    {
                        string dataType = dtRetrabalho.Columns[gridRetrabalho.Columns[gridRetrabalho.CurrentCell.ColumnIndex].DataPropertyName].DataType.ToString();
                        if (dataType == "System.Double" || dataType == "System.Decimal")
                        {
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != ',' && e.KeyChar != '-')
                                e.Handled = true;

                            Int32 existeVirgula = 0;
                            if (gridRetrabalho.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                existeVirgula = gridRetrabalho.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                            if (e.KeyChar == ',' && existeVirgula > -1)
                                e.Handled = true;
                        }
                        break;
                    }
                    catch { break; }

                case "gridAprovacao":
                    try
                    {
                        string dataType = dtAprovacao.Columns[gridAprovacao.Columns[gridAprovacao.CurrentCell.ColumnIndex].DataPropertyName].DataType.ToString();
                        if (dataType == "System.Double" || dataType == "System.Decimal")
                        {
                            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != ',' && e.KeyChar != '-')
                                e.Handled = true;

                            Int32 existeVirgula = 0;
                            if (gridAprovacao.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                                existeVirgula = gridAprovacao.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                            if (e.KeyChar == ',' && existeVirgula > -1)
                                e.Handled = true;
                        }
                        break;
                    }
                    catch { break; }
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, keeps DataGridView from showing its default
        /// dialog when a typed value cannot be converted.
        /// </summary>
        private void gridParametros_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        #endregion

        #region Navegação

        private void btnAvancarO_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumero.Text.Trim()))
            {
                if (dtOrdemProducao.Rows.Count > 0)
                {
                    Int32 pedidoP = 0;
                    // pedidoAnterior keeps the current number, so the catch can restore it.
                    pedidoAnterior = (Int32)dtOrdemProducao.Rows[0]["pedido"];
                    try
                    {
                        pedidoP = (Int32)dtOrdemProducao.Rows[0]["pedido"];
                        // Example: when the loaded order is 120, txtNumero becomes 121 and the
                        // simulated Return loads that order.
                        txtNumero.Text = ((Int32)dtOrdemProducao.Rows[0]["pedido"] + 1).ToString();
                        txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));
                    }
                    catch
                    {
                        // If the cast or the load throws, the number goes back to the previous
                        // order, which is then loaded again.
                        pedidoP = pedidoAnterior;
                        txtNumero.Text = pedidoAnterior.ToString();
                        txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));
                    }
                }
            }
        }

        private void txtNumero_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys.Return and Keys.Enter have the same value, so the first test is a plain Enter
            // check. Tab also triggers a load.
            if ((e.KeyCode == Keys.Return && e.KeyCode == Keys.Enter) || e.KeyCode == Keys.Tab)
            {
                // An empty box or "0" does not start a load.
                if (!string.IsNullOrEmpty(txtNumero.Text.Trim()) && txtNumero.Text.Trim() != "0")
                {
                    CarregarOP();
                }
            }
        }

        private void btnVoltarO_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumero.Text.Trim()))
            {
                if (dtOrdemProducao.Rows.Count > 0)
                {
                    try
                    {
                        Int32 ped = (Int32)dtOrdemProducao.Rows[0]["pedido"];
                        // Example: order 120 becomes 119, which is then loaded through the same
                        // simulated Return.
                        txtNumero.Text = ((Int32)dtOrdemProducao.Rows[0]["pedido"] - 1).ToString();
                        txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));
                    }
                    catch
                    {
                        // A failed step back turns the button off instead of restoring the number.
                        btnVoltarO.Enabled = false;
                    }
                }
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (ValidarDados(false))
            {
                // Passing false means no order item is being finalized, so a partial-order
                // shortfall does not block the save.
                Boolean salvo = SalvarOrdem(false);
                if (salvo)
                {
                    // After saving, the order is reloaded so that the form shows the stored
                    // values.
                    txtNumero_PreviewKeyDown(new Object(), new PreviewKeyDownEventArgs(Keys.Return));
                    MessageBox.Show("Ordem de Produção salva com sucesso!", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Valida os dados no momento de salvar uma OP
        /// </summary>
        /// <param name="fecha_final">Indica se um item do pedido está sendo finalizado</param>
        /// <returns>Retorna true ou false</returns>
        public Boolean ValidarDados(Boolean fecha_final)
        {
            // resultado is never changed, so every failure path returns false from the catch
            // instead.
            Boolean resultado = true;
            try
            {
                //Campo peso cortado precisa estar preenchido
                if (string.IsNullOrEmpty(txtPeso.Text.Trim()))
                    txtPeso.Text = "0,00";

                // Campo QUANTIDADE precisa esta preenchido
                if (string.IsNullOrEmpty(txtQtdeProduto.Text.Trim()))
                {
                    txtQtdeProduto.Text = "0,00";
                }

                if (string.IsNullOrEmpty(txtQtdeTotal.Text.Trim()))
                {
                    txtQtdeTotal.Text = "0,00";
                }

                //Campo FORNO precisa esta preenchido
                if (string.IsNullOrEmpty(txtForno.Text.Trim()))
                    txtForno.Text = "1";

                for (int cont = 0; cont < dtRetrabalho.Rows.Count; cont++)
                {
                    // An empty oven value on a rework row is set to "0", while the form's own oven
                    // box defaults to "1".
                    if (string.IsNullOrEmpty(dtRetrabalho.Rows[cont]["forno"].ToString()))
                    {
                        dtRetrabalho.Rows[cont]["forno"] = "0";
                    }
                }

                Boolean pedidoParcial = false;
                Double qtdFaturarPedido = 0;
                for (int cont = 0; cont < dtAprovacao.Rows.Count; cont++)
                {
                    // Any approval row with a pedido other than "0" marks the order as partial.
                    // qtdFaturar is summed over every row.
                    if (dtAprovacao.Rows[cont]["pedido"].ToString() != "0")
                    {
                        pedidoParcial = true;
                    }
                    qtdFaturarPedido += Convert.ToDouble(dtAprovacao.Rows[cont]["qtdFaturar"]);
                }
                if (pedidoParcial)
                {
                    // Example: to-invoice amounts of 30 and 20 plus 10 without processing give 60,
                    // which is under 100 produced. That blocks only when fecha_final is true.
                    if (qtdFaturarPedido + Convert.ToDouble(txtQtdSemBenef.Text) < Convert.ToDouble(txtQtdeProduto.Text))
                    {
                        if (fecha_final)
                            throw new Exception("A quantidade de itens do pedido parcial é menor que a quantidade total!");
                    }
                }

                // This check runs after the defaulting above, so an empty quantity becomes "0,00"
                // and is rejected here.
                if (Convert.ToDouble(txtQtdeProduto.Text.Trim()) <= 0)
                    throw new Exception("A quantidade de produtos deve ser maior que zero!");

                long auxCred, auxDebito;
                // Text that fails to parse leaves the value at 0, and the query then looks for
                // auxiliary 0.
                long.TryParse(txtAuxCred.Text.Trim(), out auxCred);
                long.TryParse(txtAuxDebito.Text.Trim(), out auxDebito);

                // The table is cleared first, so the lookups below see only the two accounts
                // fetched now. Merge adds any columns the table lacks.
                dtContasContabeis.Rows.Clear();
                dtContasContabeis.Merge(ConsultaSQL.RetornaDataSet("SELECT auxiliar, descricao FROM contas WHERE empresa_id = " + Empresa.ToString() 
                    + " and auxiliar in(" + auxCred.ToString() + "," + auxDebito.ToString() + ")").Tables[0], true, MissingSchemaAction.Add);

                // The filter uses the raw box text. An empty box makes the filter expression
                // invalid, which throws and is reported like the other checks.
                DataRow[] rows = dtContasContabeis.Select("auxiliar = " + txtAuxDebito.Text);
                if (rows.Length == 0)
                    throw new Exception("Conta de débito não selecionada! Digite uma auxiliar válido na tela de configurações!");

                rows = dtContasContabeis.Select("auxiliar = " + txtAuxCred.Text);
                if (rows.Length == 0) 
                    throw new Exception("Conta de credito não selecionada! Digite uma auxiliar válido na tela de configurações!");
            }
            catch (Exception error)
            {
                // The message is shown first and then the error is logged. The caller only sees
                // false.
                MessageBox.Show(error.Message, "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sql_padrao_.relata_erros(this.Name, error.Message, utilitarios.GetCurrentMethod(), error.StackTrace.ToString());
                return false;
            }
            return resultado;
        }
    }
}
