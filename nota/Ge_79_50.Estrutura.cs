/*
 * Recalculates prices for a pricing form as the user edits a structure grid (gridEstrutura, backed
 * by dtEstrutura), freight rules and tax fields, then returns the final price to a calling form.
 * Freight edits are summed by CalculaCustoEstrutua into lblFrete, and cost edits are converted per
 * row by RecalculaCustoEstrutura into a total in lblCustoEstr. Both paths end in
 * cbRegraFrete_SelectedIndexChanged, which divides the freight by the selected rule's indice and
 * adds the structure cost to give lblPrecoDefinido. btnFecharPreco_Click copies that price into
 * another form chosen by Formulario, closing this one only when fechar_tela is true. The
 * validation handlers clear fechar_tela while a calculation runs and set it back to true
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace nota
{
    public partial class Ge_79_50 : Meus_Controles.Form_pai2
    {
        /// <summary>
        /// Only real cells (non-negative row and column) are handled. The cost fix-up reads
        /// CurrentRow rather than e.RowIndex, and the dispatch uses the column's Name.
        /// </summary>
        private void gridEstrutura_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // A blank cost becomes "0,00" and is committed, so later Convert.ToDecimal calls
                // on this cell get a number rather than an empty string.
                gridEstrutura.CurrentRow.Cells["colCustoEstr"].Value = string.IsNullOrEmpty(gridEstrutura.CurrentRow.Cells["colCustoEstr"].Value.ToString()) ? "0,00" : gridEstrutura.CurrentRow.Cells["colCustoEstr"].Value.ToString();
                gridEstrutura.EndEdit();

                gridEstrutura.CurrentRow.Cells["colCustoEstr"].Value = string.IsNullOrEmpty(gridEstrutura.CurrentRow.Cells["colCustoEstr"].Value.ToString()) ? "0,00" : gridEstrutura.CurrentRow.Cells["colCustoEstr"].Value.ToString();
                gridEstrutura.EndEdit();

                // Freight edits re-total freight across all rows, while cost edits recompute only
                // the current row's value and the structure total.
                if (gridEstrutura.Columns[e.ColumnIndex].Name == "colFreteEstr")
                {
                    CalculaCustoEstrutua();
                }
                if (gridEstrutura.Columns[e.ColumnIndex].Name == "colCustoEstr")
                {
                 
                    RecalculaCustoEstrutura();
                }
            }
        }

        /// <summary>
        /// Sums the frete column of every dtEstrutura row, writing "0,00" back into blank cells
        /// first. For example, freights 10,00 and 5,50 give 15,50 in lblFrete and txtCustoFrete,
        /// and txtPrecoFinal becomes txtCustoProduto + 15,50, using casas_decimais_unitario
        /// decimals.
        /// </summary>
        public void CalculaCustoEstrutua()
        {
            // Commits the pending grid edit so the loop below reads the value just typed from
            // dtEstrutura.
            gridEstrutura.EndEdit();
            decimal custo;
            custo = 0;

            for (int i = 0; i < dtEstrutura.Rows.Count; i++)
            { dtEstrutura.Rows[i]["frete"] = string.IsNullOrEmpty(dtEstrutura.Rows[i]["frete"].ToString()) ? "0,00" : dtEstrutura.Rows[i]["frete"].ToString();

                custo += Convert.ToDecimal(dtEstrutura.Rows[i]["frete"]);

            }

            gridEstrutura.EndEdit();

            lblFrete.Text = custo.ToString("n2");
            txtCustoFrete.Text = lblFrete.Text;
            txtPrecoFinal.Text = (Convert.ToDecimal(txtCustoProduto.Text) + Convert.ToDecimal(txtCustoFrete.Text)).ToString("n" + casas_decimais_unitario.ToString());

            // Has to come after lblFrete is set, because the rule handler divides lblFrete by the
            // rule's indice.
            cbRegraFrete_SelectedIndexChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// For text editors, hooks the key filter and locks the editor when the cost cell's row
        /// does not allow value edits.
        /// </summary>
        private void gridEstrutura_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress += new KeyPressEventHandler(gridEstrutura_KeyPress);
                // The cost cell is editable only when the current row's colEdita_valor flag is true.
                ((TextBox)e.Control).ReadOnly = gridEstrutura.CurrentCell.OwningColumn == colCustoEstr && !Convert.ToBoolean(gridEstrutura.CurrentRow.Cells["colEdita_valor"].Value);
            }
        }
        /// <summary>
        /// Columns 3 and 5 accept only digits, Backspace and at most one comma. With "12" the comma
        /// search gives vi = -1 and a comma is allowed. With "12,5" vi = 2 and a second comma is
        /// rejected. With exactly "0,00" vi stays 0, so a comma is rejected there too.
        /// </summary>
        private void gridEstrutura_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEstrutura.CurrentCell.ColumnIndex == 3 || gridEstrutura.CurrentCell.ColumnIndex == 5)
            {

                if (!Char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar != ',')
                    e.Handled = true;

                int vi = 0;

                if (gridEstrutura.CurrentCell.EditedFormattedValue.ToString() != "0,00")
                    vi = gridEstrutura.CurrentCell.EditedFormattedValue.ToString().IndexOf(',');


                if ((e.KeyChar == ',') & (vi > -1))
                    e.Handled = true;
            }
        }

        private void label36_Click(object sender, EventArgs e)
        {

        }

        #region "Botões"

        /// <summary>
        /// Each target form has its own try with an empty catch, so any exception in one branch is
        /// discarded and the other branch still runs.
        /// </summary>
        private void btnFecharPreco_Click(object sender, EventArgs e)
        {
            try
            {

                if (Formulario == "Ge_23_24")
                {
                    financeiro.Ge_23_24.ge_23_24.txtUnitario.Text = lblPrecoDefinido.Text;

                    if (fechar_tela)
                        this.Close();
                }
            }
            catch
            {

            }

            try
            {

                if (Formulario == "Ge_23_23")
                {
                    financeiro.Ge_23_23.ge_23_00.grid1.EndEdit();
                    // Dots are removed before storing, so "1.234,56" is written to the unitario
                    // cell as "1234,56".
                    financeiro.Ge_23_23.ge_23_00.grid1.CurrentRow.Cells["unitario"].Value = lblPrecoDefinido.Text.Replace(".", "");
                    financeiro.Ge_23_23.ge_23_00.grid1.EndEdit();

                    if (fechar_tela)
                        this.Close();
                }
            }
            catch
            {

            }
        }

        #endregion "Botões"

        #region "Formulario"

        #region "ComboBox"

        /// <summary>
        /// Looks up the rule by the text before the first '-'. For "3-..." the filter is "numero =
        /// 3". If the rule has indice 0,80 and freight is 100,00, lblCustoFreteEstr shows 125,00,
        /// and the price is lblCustoEstr plus that amount. If no rule matches, freight adds 0,00.
        /// </summary>
        private void cbRegraFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] vetor;

            vetor = cbRegraFrete.Text.Split('-');

            // The segment goes into the filter expression without quotes, so it is parsed as an
            // expression, not as a string.
            System.Data.DataRow[] tabela_linha = dtTabela.Select("numero = " + vetor[0]);



            if (tabela_linha.Length > 0)
            {
                decimal indice = Convert.ToDecimal(tabela_linha[0]["indice"]);
                decimal custo = Convert.ToDecimal(lblFrete.Text);

                // Rounded to 2 decimals but displayed with casas_decimais_unitario decimals.
                lblCustoFreteEstr.Text = Math.Round(custo / indice, 2).ToString("n" + casas_decimais_unitario.ToString());
                lblPrecoDefinido.Text = (Convert.ToDecimal(lblCustoEstr.Text) + Convert.ToDecimal(lblCustoFreteEstr.Text)).ToString("n" + casas_decimais_unitario.ToString());
            }
            else
            {
                lblCustoFreteEstr.Text = "0,00";

                lblPrecoDefinido.Text = (Convert.ToDecimal(lblCustoEstr.Text) + Convert.ToDecimal(lblCustoFreteEstr.Text)).ToString("n" + casas_decimais_unitario.ToString());
            }
        }

        #endregion "ComboBox"

        #region "Datagrids"

        /// <summary>
        /// Sets ReadOnly for the whole cost column from the clicked row's colEdita_valor flag. The
        /// editing-control check above applies the same rule per cell.
        /// </summary>
        private void gridEstrutura_Click(object sender, EventArgs e)
        {
            colCustoEstr.ReadOnly = !Convert.ToBoolean(gridEstrutura.CurrentRow.Cells["colEdita_valor"].Value);
        }

        #endregion "Datagrids"

        #region "Outros Componentes"

        private void lblFrete_Click(object sender, EventArgs e)
        {

        }

        #region "Custos Original"

        /// <summary>
        /// btnCalcular_Click runs with fechar_tela false, and fechar_tela is always true again once
        /// it returns.
        /// </summary>
        private void txtCustoOriginal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            fechar_tela = false;
            btnCalcular_Click(new object(), new EventArgs());
            fechar_tela = true;
        }



        /// <summary>
        /// Turns double buffering on again for gridRegras on every scroll event.
        /// </summary>
        private void gridRegras_Scroll(object sender, ScrollEventArgs e)
        {
            padrao.utilitarios.DoubleBufferedGrid(gridRegras, true);
        }

        private void txtCustoOriginal2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            fechar_tela = false;
            btnCalcular2_Click(new object(), new EventArgs());
            fechar_tela = true;
        }

        /// <summary>
        /// Resets the field to custo_medio_original and runs the same validation path, with a dummy
        /// sender and fresh CancelEventArgs.
        /// </summary>
        private void btnCustoOriginal_Click(object sender, EventArgs e)
        {
            txtCustoOriginal.Text = custo_medio_original.ToString("n" + casas_decimais_unitario.ToString());
            txtCustoOriginal_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }

        private void btnCustoOriginal2_Click(object sender, EventArgs e)
        {
            txtCustoOriginal2.Text = custo_medio_original.ToString("n" + casas_decimais_unitario.ToString());
            txtCustoOriginal2_Validating(new object(), new System.ComponentModel.CancelEventArgs());
        }
        #endregion "Custos Original"

        #endregion "Outros Componentes"

        #region "Textbox/Monetario"

      
        /// <summary>
        /// Cancel is never set here or in RecalculaMarkup, so focus always leaves the field after
        /// recalculating.
        /// </summary>
        private void RecalculaIndice(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalculaIndice();
        }

        private void RecalculaMarkup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalculaMarkup();
        }

        /// <summary>
        /// Copies each product tax and margin field into its freight counterpart. RetiraNulo is
        /// applied first, then Convert.ToDecimal, and the result uses decimal's default culture
        /// formatting. The freight index is recalculated afterwards.
        /// </summary>
        private void btnTransf_Click(object sender, EventArgs e)
        {
            txtICMSFrete.Text = Convert.ToDecimal(RetiraNulo(txtICMS.Text.Trim())).ToString();
            txtPISFrete.Text = Convert.ToDecimal(RetiraNulo(txtPis.Text.Trim())).ToString();
            txtCofinsFrete.Text = Convert.ToDecimal(RetiraNulo(txtCOFINS.Text.Trim())).ToString();
            txtIRPJFrete.Text = Convert.ToDecimal(RetiraNulo(txtIRPJ.Text.Trim())).ToString();
            txtContrSocialFrete.Text = Convert.ToDecimal(RetiraNulo(txtContrSocial.Text.Trim())).ToString();
            txtINSSFrete.Text = Convert.ToDecimal(RetiraNulo(txtINSS.Text.Trim())).ToString();
            txtComissoesFrete.Text = Convert.ToDecimal(RetiraNulo(txtComissoes.Text.Trim())).ToString();
            txtFinanceiroFrete.Text = Convert.ToDecimal(RetiraNulo(txtFinanceiro.Text.Trim())).ToString();
            txtCustoFixoFrete.Text = Convert.ToDecimal(RetiraNulo(txtCustoFixo.Text.Trim())).ToString();
            txtLucroFrete.Text = Convert.ToDecimal(RetiraNulo(txtLucro.Text.Trim())).ToString();
            txtISSFrete.Text = Convert.ToDecimal(RetiraNulo(txtISS.Text.Trim())).ToString();
            txtIPIFrete.Text = Convert.ToDecimal(RetiraNulo(txtIPI.Text.Trim())).ToString();

            CalculaIndice();
        }

        #endregion "Textbox/Monetario"

        #endregion "Formulario"



        #region "Formulario"

        #region "Datagrids"



        private void txtLucroFrete_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {

                // True when Empresa is 54, 3405, 60 or 21. For those companies a profit of 10,00
                // gives IRPJ 2,50 (×0.25) and contribution 0,90 (×0.09), both in n2 format. A
                // blank profit is first normalized to "0,00".
                if (!(Empresa != 54 && Empresa != 3405 && Empresa != 60) || Empresa == 21)
                {
                    txtLucroFrete.Text = string.IsNullOrEmpty(txtLucroFrete.Text.Trim()) ? "0,00" : txtLucroFrete.Text.Trim();
                    txtIRPJFrete.Text = (Convert.ToDouble(txtLucroFrete.Text) * 0.25).ToString("n2");
                    txtContrSocialFrete.Text = (Convert.ToDouble(txtLucroFrete.Text) * 0.09).ToString("n2");
                }
            }
        }

        #endregion "Datagrids"

        #endregion "Formulario"

        #region "Datagrids"

        /// <summary>
        /// Because a handler exists, even an empty one, the grid does not show its default
        /// data-error dialog, and conversion errors are silently dropped.
        /// </summary>
        private void gridEstrutura_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion "Datagrids"

        #region "DataGrids"
        /// <summary>
        /// A change in column index 4 triggers a recalculation as soon as the cell becomes dirty,
        /// without waiting for validation.
        /// </summary>
        private void gridEstrutura_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridEstrutura.CurrentCell.ColumnIndex == 4)
                RecalculaCustoEstrutura();
        }

        /// <summary>
        /// Commits the edit, then reads the current row's rule number from the text before '-' in
        /// colRegraEstr and sets colValEstr to cost / indice, rounded to casas_decimais_unitario
        /// decimals. For example, cost 80 with indice 0,80 gives 100. With no matching rule the
        /// value is "0,00". The table's valor column is then summed into lblCustoEstr and the final
        /// price is refreshed.
        /// </summary>
        public void RecalculaCustoEstrutura()
        {


            gridEstrutura.EndEdit();
            string[] vetor_regra = gridEstrutura.CurrentRow.Cells["colRegraEstr"].Value.ToString().Split('-');


            System.Data.DataRow[] tabela_linha = dtTabela.Select("numero = " + vetor_regra[0]);

            if (tabela_linha.Length > 0)
            {
                decimal indice = Convert.ToDecimal(tabela_linha[0]["indice"]);
                decimal custo = Convert.ToDecimal(gridEstrutura.CurrentRow.Cells["colCustoEstr"].Value);

                gridEstrutura.CurrentRow.Cells["colValEstr"].Value = Math.Round(custo / indice, casas_decimais_unitario);

                // Commits the new row value before the valor column is summed below.
                gridEstrutura.EndEdit();
            }
            else
            {
                gridEstrutura.CurrentRow.Cells["colValEstr"].Value = "0,00";

                gridEstrutura.EndEdit();
            }

            decimal custo_total;
            custo_total = 0;

            for (int i = 0; i < dtEstrutura.Rows.Count; i++)
                custo_total += Convert.ToDecimal(dtEstrutura.Rows[i]["valor"]);

            lblCustoEstr.Text = custo_total.ToString("n" + casas_decimais_unitario.ToString());

            cbRegraFrete_SelectedIndexChanged(new object(), new EventArgs());
        }


        #endregion "DataGrids"

        #region "CARREGA COM ENQ.IPI"
        /// <summary>
        /// Appends every entry from MontaEnquadramento to cbCodEnq without clearing the existing
        /// items, then selects the last item if there is one.
        /// </summary>
        public void CarregaCodEnqIPI()
        {
            Mestre.classes.enquadramento_ipi enq_ipi = new Mestre.classes.enquadramento_ipi();


            List<string> enq_ipi_lista = enq_ipi.MontaEnquadramento();

            for (int i = 0; i < enq_ipi_lista.Count; i++)
            {
                cbCodEnq.Items.Add(enq_ipi_lista[i]);
            }

            if (cbCodEnq.Items.Count > 0)
                cbCodEnq.SelectedIndex = cbCodEnq.Items.Count - 1;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer's components container only on explicit disposal, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
